/*
 * These methods decide whether one listing passes one criterion of a saved filter. Each takes a
 * FilterResult plus three listing arguments and reads from the first non-null of item, ebayitem
 * and autoscoutitem, treating autoscoutitem as present when the other two are null. Most checks
 * normalise the listing's value, pass when the filter field is empty or "Any", and otherwise
 * compare. The checks that read optional listing fields pass listings that lack them. The interior
 * color check rewrites some color values inside the listing object itself, so a checked listing is
 * changed.
 */
using Valtatro.Class;
using Valtatro.Class.Objects;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit;
using DevExpress.XtraVerticalGrid;
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using System.Security.Policy;

namespace GalmeTo.Forms.login
{
    public partial class LoginXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Interior color test. A listing with no color passes even when the filter names one.
        /// Otherwise the match is a case-insensitive substring test of the filter text containing
        /// the listing color, so a filter of "Dark Grey" accepts a listing whose color is "Grey".
        /// </summary>
        private bool checkinteriorcolorConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {
            string interiorcolor = string.Empty;
            if (item != null)
            {
                if (item.ad.interiorColor == null)
                {
                   
                    return true;
                }
                // The source-specific "other" code is overwritten with "Others" in the listing
                // itself, so any later reader of item.ad.interiorColor sees the rewritten value.
                switch (item.ad.interiorColor)
                {
                    case "OTHER_INTERIOR_COLOR":
                        item.ad.interiorColor = "Others";
                        break;
                }
                interiorcolor = item.ad.interiorColor.ToString();
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.interiorColor == null)
                {
                   
                    return true;
                }
                interiorcolor = ebayitem.ad.interiorColor.ToString();
            }
            else
            {
                if (autoscoutitem.ad.interiorColor == null)
                {
                  
                    return true;
                }
                // Only this source also treats an empty color as missing. For the other two
                // sources an empty color would still pass, because every string contains the empty
                // string.
                if(autoscoutitem.ad.interiorColor == string.Empty)
                {
                   
                    return true;
                }
                switch (autoscoutitem.ad.interiorColor)
                {
                    // The "Other" value is rewritten to "Others", the same label used for the
                    // first source, and the listing object keeps the new value.
                    case "Other":
                        autoscoutitem.ad.interiorColor = "Others";
                        break;
                }

                interiorcolor = autoscoutitem.ad.interiorColor.ToString();
            }

            if (itemfilter.InteriorColor == string.Empty)
            {
                return true;
            }
            else if (itemfilter.InteriorColor == "Any")
            {
                return true;
            }
            else
            {
                // The filter text is searched for the listing color, not the reverse.
                if (itemfilter.InteriorColor.ToLower().Contains(interiorcolor.ToLower()))
                {
                    return true;
                }
                else
                {
                

                    return false;
                }
               
            }
        }

        /// <summary>
        /// Inspection due-date test. The listing's inspection date is reduced to a "yyyyMM" string
        /// or "New", turned into a bucket of months from today ("1", "3", "6", "9", "12", "18" or
        /// "New"), and compared by exact equality with the filter's token.
        /// </summary>
        private bool checkgeneralinspectionConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {
            string itemgeneralinspection = string.Empty;
            if (item != null)
            {
                if (item.ad.generalInspection == null)
                {
                   
                    return true;
                }
              
               
                // The first source's value is used unchanged, so it must already start with a
                // four-digit year followed by a two-digit month for the parsing below.
                itemgeneralinspection = item.ad.generalInspection;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.huTo == null)
                {
                   
                    return true;
                }
                if (ebayitem.ad.huTo == string.Empty)
                {
                   
                    return true;
                }

                // This source gives free text with a German month name and a year. The month
                // defaults to "01" when no name is found, so "2025" alone becomes "202501".
                string month = "01";
                if (ebayitem.ad.huTo != null)
                {
                    if (ebayitem.ad.huTo.ToLower().Contains("januar"))
                    {
                        month = "01";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("februar"))
                    {
                        month = "02";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("märz"))
                    {
                        month = "03";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("april"))
                    {
                        month = "04";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("mai"))
                    {
                        month = "05";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("juni"))
                    {
                        month = "06";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("juli"))
                    {
                        month = "07";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("august"))
                    {
                        month = "08";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("september"))
                    {
                        month = "09";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("oktober"))
                    {
                        month = "10";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("november"))
                    {
                        month = "11";
                    }
                    else if (ebayitem.ad.huTo.ToLower().Contains("dezember"))
                    {
                        month = "12";
                    }
                    else
                    {
                        month = "01";
                    }
                    // The first run of digits is taken as the year, so "Juni 2025" gives "2025"
                    // and a final value of "202506". Later parsing reads the first four characters
                    // as the year.
                    string year = Regex.Match(ebayitem.ad.huTo, @"\d+").Value;
                    itemgeneralinspection = year + month;
                }
            }
            else
            {
                if (autoscoutitem.ad.generalInspection == null)
                {
                   
                    return true;
                }
                if (string.IsNullOrEmpty(autoscoutitem.ad.generalInspection))
                {
                   
                    return true;
                }
                // Text other than "New" is expected to look like "06/2025": a two-digit month, one
                // separator character, then a four-digit year, which the substrings turn into
                // "202506".
                if (autoscoutitem.ad.generalInspection.Trim() == "New")
                {
                    itemgeneralinspection = "New";
                }
                else
                {
                    string year = autoscoutitem.ad.generalInspection.Substring(3, 4);
                    string month = autoscoutitem.ad.generalInspection.Substring(0, 2);
                    itemgeneralinspection = year + month;
                }
               

            }

            if (itemfilter.GeneralInspectionAt == "Any")
            {
                return true;
            }
            else if (itemfilter.GeneralInspectionAt == string.Empty)
            {
                return true;
            }
            else
            {
                string inspectionmonth = "";
                if (itemgeneralinspection == "New")
                {
                    inspectionmonth = "New";
                }
                else
                {
                    // The year is read from the first four characters and the month from the next
                    // two.
                    int year = int.Parse(itemgeneralinspection.Substring(0, 4));
                    int month = int.Parse(itemgeneralinspection.Substring(4, 2));
                    DateTime date = new DateTime(year, month, 1);

                    // Whole months between the current month and the inspection month, ignoring
                    // days. With today in March 2025 and inspection in June 2025: (2025-2025)*12 +
                    // 6 - 3 = 3, which falls in bucket "3".
                    int monthDifference = (date.Year - DateTime.Now.Year) * 12 + date.Month - DateTime.Now.Month;
                    // A difference of 2 also maps to "3". A difference of 0 or less matches no
                    // branch and leaves inspectionmonth as "", which never equals a filter token
                    // at this point, so listings due this month or overdue fail.
                    if (monthDifference >= 1 && monthDifference <= 3)
                    {
                        if (monthDifference == 1)
                        {
                            inspectionmonth = "1";
                        }
                        else if (monthDifference == 2)
                        {
                            inspectionmonth = "3";
                        }
                        else if (monthDifference == 3)
                        {
                            inspectionmonth = "3";
                        }
                    }
                    else if (monthDifference > 3 && monthDifference <= 6)
                    {
                        inspectionmonth = "6";
                    }
                    else if (monthDifference > 6 && monthDifference <= 9)
                    {
                        inspectionmonth = "9";
                    }
                    else if (monthDifference > 9 && monthDifference <= 12)
                    {
                        inspectionmonth = "12";
                    }
                    else if (monthDifference > 12 && monthDifference <= 18)
                    {
                        inspectionmonth = "18";
                    }
                    else if (monthDifference > 18)
                    {
                        // More than 18 months out shares the "New" bucket with listings that
                        // report "New" directly.
                        inspectionmonth = "New";
                    }
                }


                // Exact, case-sensitive comparison, so the filter must hold one of the bucket
                // tokens verbatim.
                if (itemfilter.GeneralInspectionAt == inspectionmonth)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Unrepaired-damage test. The listing flag is read without a null check on ad, then
        /// matched against the filter choice.
        /// </summary>
        private bool checkdamageConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {

            bool itemconditiondamageunrepaired;
            if (item != null)
            {
                itemconditiondamageunrepaired =
                    item.ad.damageUnrepaired;
                
            }
            else if (ebayitem != null)
            {
                itemconditiondamageunrepaired =
                    ebayitem.ad.damageUnrepaired;
            }
            else
            {
                itemconditiondamageunrepaired =
                    autoscoutitem.ad.damageUnrepaired;
            }

            // An empty or "Any" filter accepts every listing whatever its damage flag.
            if (itemfilter.DamagedVehicules == string.Empty)
            {
                return true;
            }
            else if (itemfilter.DamagedVehicules == "Any")
            {
                return true;
            }
            else
            {
                // "Only show" accepts only damaged listings, and "Do not show" accepts only
                // undamaged ones.
                if (itemfilter.DamagedVehicules == "Only show" && itemconditiondamageunrepaired)
                {
                    return true;
                }
                else if (itemfilter.DamagedVehicules == "Only show" && !itemconditiondamageunrepaired)
                {
                    
                    return false;
                }
                else if (itemfilter.DamagedVehicules == "Do not show" && itemconditiondamageunrepaired)
                {
                    
                    return false;
                }
                else if (itemfilter.DamagedVehicules == "Do not show" && !itemconditiondamageunrepaired)
                {
                    
                    return true;
                }
                else
                {
                    // Any other filter text rejects every listing, damaged or not.
                    return false;
                }
            }

        }

        /// <summary>
        /// Seller type test. The listing's commercial flag is mapped to "Private seller" or
        /// "Dealer", and a listing without seller data passes.
        /// </summary>
        private bool checkvendorConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {
            string itemsellercommercial;
            if (item != null)
            {
                if (item.ad.seller == null)
                {
                    
                    return true;
                }
                // Only false maps to "Private seller". Every other value of commercial is labelled
                // "Dealer".
                if (item.ad.seller.commercial == false)
                {
                    itemsellercommercial = "Private seller";
                }
                else
                {
                    itemsellercommercial = "Dealer";

                }
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.seller == null)
                {
                    
                    return true;
                }
                if (ebayitem.ad.seller.commercial == false)
                {
                    itemsellercommercial = "Private seller";
                }
                else
                {
                    itemsellercommercial = "Dealer";

                }
            }
            else
            {
                if (autoscoutitem.ad.seller == null)
                {
                    
                    return true;
                }
                if (autoscoutitem.ad.seller.commercial == false)
                {
                    itemsellercommercial = "Private seller";
                }
                else
                {
                    itemsellercommercial = "Dealer";
                }
            }

            // An empty or "Any" filter accepts every seller.
            if (itemfilter.Vendor == "Any")
            {
                return true;
            }
            else if (itemfilter.Vendor == string.Empty)
            {
                return true;
            }
            else
            {
                // Case-insensitive equality, so a filter of "dealer" matches "Dealer", but a
                // partial label such as "Private" matches nothing.
                if (itemfilter.Vendor.ToLower() == itemsellercommercial.ToLower())
                {
                    return true;
                }
                else
                {
                   
                    return false;
                }
            }
        }

        /// <summary>
        /// Marketplace test. The source name comes from which argument is non-null, not from
        /// listing data.
        /// </summary>
        private bool checkexchangeConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {
            string itemexchange;
            if (item != null)
            {
                itemexchange = "mobile.de";
            }
            else if (ebayitem != null)
            {
                itemexchange = "Kleinanzeigen";
            }
            else
            {
                itemexchange = "autoscout24";
            }

            // An empty or "Any" filter accepts listings from every marketplace.
            if (itemfilter.Exchange == "Any")
            {
                return true;
            }
            else if (itemfilter.Exchange == string.Empty)
            {
                return true;
            }
            else
            {
                // Case-insensitive equality against the fixed source name, so "Mobile.de" in the
                // filter matches listings from the first source.
                if (itemfilter.Exchange.ToLower() == itemexchange.ToLower())
                {
                    return true;
                }
                else
                {
                  
                    return false;
                }
            }
        }

    }
}
