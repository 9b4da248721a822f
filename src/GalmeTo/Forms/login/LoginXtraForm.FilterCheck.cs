/*
 * Decides whether a car listing matches any saved search filter for its make. The listing comes in
 * one of three shapes, and only one is set. checkinfilter reads the filter list from the shared
 * AssistantClass.DicFilterSubList by lowercased make, falling back to the "all makes" list. It
 * then runs each filter through a fixed chain of per-field checks. Every check takes the same
 * filter and three listing parameters, reads its field from whichever listing is non-null, reduces
 * the value to a number or comparable text, and tests it against the filter's bounds or list. The
 * listing matches when at least one filter passes every check in the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.Json;
using System.Data.SqlClient;
using DevExpress.XtraBars.Alerter;
using Valtatro.Class.Tools;
using Valtatro.Class.Objects;
using System.Text.RegularExpressions;
using nsoftware.IPWorks;
using DevExpress.XtraRichEdit.API.Native;
using ListBox = System.Windows.Forms.ListBox;
using System.Net.NetworkInformation;

namespace GalmeTo.Forms.login {
    public partial class LoginXtraForm : XtraForm {
        /// <summary>
        /// Exactly one of the three listing arguments is expected to be non-null. They are tested
        /// in the order item, ebayitem, autoscoutitem, and the last branch dereferences
        /// autoscoutitem without a check, so passing three nulls throws NullReferenceException.
        /// Returns true when at least one filter for the listing's make passes every check, and
        /// false otherwise, including when no filter list applies.
        /// </summary>
        private bool checkinfilter(Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            // Only ever set to true and never reset. Once any filter matches, the result stays
            // true while the loop goes on through the remaining filters.
            bool status = false;
            // Starts as an empty list. A make with no stored list and no "all makes" entry
            // therefore fails the Count test below, and the method returns false.
            List<FilterResult> filters = new List<FilterResult>();

            if (item != null) {
                #region //Szures
                // The make is lowercased before each lookup. Example: make "BMW" is looked up as
                // "bmw". If that key is absent but "all makes" exists, the general list is used
                // instead.
                if (AssistantClass.DicFilterSubList.ContainsKey(item.ad.make.ToLower()) || AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                    if (AssistantClass.DicFilterSubList.ContainsKey(item.ad.make.ToLower())) {
                        // The per-make list takes priority over the "all makes" list whenever it
                        // has entries. It is only read here, never changed.
                        filters = AssistantClass.DicFilterSubList[item.ad.make.ToLower()];
                        // A make that has a key but an empty list is treated like a make with no
                        // list, and the "all makes" list is used instead when there is one.
                        if (filters.Count == 0 && AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    } else {
                        // Reached when the make has no key of its own. The outer condition then
                        // guarantees that "all makes" exists.
                        if (AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    }

                    // An empty list leaves nothing to match, so the listing is rejected.
                    if (filters.Count > 0) {
                        // Filters are tried one after another with no break, so every filter is
                        // evaluated even after one has matched.
                        foreach (var filter in filters) {

                            // The checks form a short-circuit chain: the first one that fails
                            // skips all later checks for this filter. The order matters beyond
                            // cost. Parsing checks further down, such as price, only see, and can
                            // only throw on, text from listings that passed every earlier check.
                            if (checkmodelConvenient(filter, item, null, null)) {
                                if (checkcategoryConvenient(filter, item, null, null)) {
                                    if (checktransmissiontypeConvenient(filter, item, null, null)) {
                                        if (checkfuelConvenient(filter, item, null, null)) {
                                            if (checkstatusConvenient(filter, item, null, null)) {
                                                if (checkcolorConvenient(filter, item, null, null)) {
                                                    if (checkaircondConvenient(filter, item, null, null)) {
                                                        if (checkcemissionclassConvenient(filter, item, null, null)) {
                                                            if (checkcemissionstickerConvenient(filter, item, null, null)) {
                                                                if (checkgeneralinspectionConvenient(filter, item, null, null)) {
                                                                    if (checkdoorsConvenient(filter, item, null, null)) {
                                                                        if (checkpreviousownerConvenient(filter, item, null, null)) {
                                                                            if (checkinteriormaterialConvenient(filter, item, null, null)) {
                                                                                if (checkinteriorcolorConvenient(filter, item, null, null)) {
                                                                                    if (checkdamageConvenient(filter, item, null, null)) {
                                                                                        if (checkvendorConvenient(filter, item, null, null)) {
                                                                                            if (checkexchangeConvenient(filter, item, null, null)) {
                                                                                                if (checkregulateConvenient(filter, item, null, null)) {
                                                                                                    if (checkadsConvenient(filter, item, null, null)) {
                                                                                                        if (checkpriceConvenient(filter, item, null, null)) {
                                                                                                            if (checkFirstRegistrationConvenient(filter, item, null, null)) {
                                                                                                                if (checkMealageConvenient(filter, item, null, null)) {
                                                                                                                    if (checkPerformanceConvenient(filter, item, null, null)) {
                                                                                                                        if (checkSeatsConvenient(filter, item, null, null)) {
                                                                                                                            if (checkCubicCapacityConvenient(filter, item, null, null)) {
                                                                                                                                // The vehicle class check appears only in this
                                                                                                                                // branch. The chains for the other two listing
                                                                                                                                // shapes go straight from cubic capacity to
                                                                                                                                // equipment.
                                                                                                                                if (checkvehicleclassConvenient(filter, item, null, null)) {
                                                                                                                                    if (checkEquipments(filter, item, null, null)) {
                                                                                                                                        if (checkmetalicConvenient(filter, item, null, null)) {
                                                                                                                                            // Reached only when all checks in the chain pass for
                                                                                                                                            // this filter.
                                                                                                                                            status = true;
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            } else if (ebayitem != null) {
                #region //Szures
                // Same make lookup and "all makes" fallback as above, read from the second listing
                // shape.
                if (AssistantClass.DicFilterSubList.ContainsKey(ebayitem.ad.make.ToLower()) || AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                    if (AssistantClass.DicFilterSubList.ContainsKey(ebayitem.ad.make.ToLower())) {
                        filters = AssistantClass.DicFilterSubList[ebayitem.ad.make.ToLower()];
                        if (filters.Count == 0 && AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    } else {
                        if (AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    }

                    if (filters.Count > 0) {
                        foreach (var filter in filters) {

                            // Same order of checks as the first chain, minus the vehicle class
                            // check.
                            if (checkmodelConvenient(filter, null, ebayitem, null)) {
                                if (checkcategoryConvenient(filter, null, ebayitem, null)) {
                                    if (checktransmissiontypeConvenient(filter, null, ebayitem, null)) {
                                        if (checkfuelConvenient(filter, null, ebayitem, null)) {
                                            if (checkstatusConvenient(filter, null, ebayitem, null)) {
                                                if (checkcolorConvenient(filter, null, ebayitem, null)) {
                                                    if (checkaircondConvenient(filter, null, ebayitem, null)) {
                                                        if (checkcemissionclassConvenient(filter, null, ebayitem, null)) {
                                                            if (checkcemissionstickerConvenient(filter, null, ebayitem, null)) {
                                                                if (checkgeneralinspectionConvenient(filter, null, ebayitem, null)) {
                                                                    if (checkdoorsConvenient(filter, null, ebayitem, null)) {
                                                                        if (checkpreviousownerConvenient(filter, null, ebayitem, null)) {
                                                                            if (checkinteriormaterialConvenient(filter, null, ebayitem, null)) {
                                                                                if (checkinteriorcolorConvenient(filter, null, ebayitem, null)) {
                                                                                    if (checkdamageConvenient(filter, null, ebayitem, null)) {
                                                                                        if (checkvendorConvenient(filter, null, ebayitem, null)) {
                                                                                            if (checkexchangeConvenient(filter, null, ebayitem, null)) {
                                                                                                if (checkregulateConvenient(filter, null, ebayitem, null)) {
                                                                                                    if (checkadsConvenient(filter, null, ebayitem, null)) {
                                                                                                        if (checkpriceConvenient(filter, null, ebayitem, null)) {
                                                                                                            if (checkFirstRegistrationConvenient(filter, null, ebayitem, null)) {
                                                                                                                if (checkMealageConvenient(filter, null, ebayitem, null)) {
                                                                                                                    if (checkPerformanceConvenient(filter, null, ebayitem, null)) {
                                                                                                                        if (checkSeatsConvenient(filter, null, ebayitem, null)) {
                                                                                                                            if (checkCubicCapacityConvenient(filter, null, ebayitem, null)) {
                                                                                                                                if (checkEquipments(filter, null, ebayitem, null)) {
                                                                                                                                    if (checkmetalicConvenient(filter, null, ebayitem, null)) {
                                                                                                                                        status = true;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            } else {
                #region //Szures
                // Reached when item and ebayitem are both null. autoscoutitem is dereferenced here
                // without a null check.
                if (AssistantClass.DicFilterSubList.ContainsKey(autoscoutitem.ad.make.ToLower()) || AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                    if (AssistantClass.DicFilterSubList.ContainsKey(autoscoutitem.ad.make.ToLower())) {
                        filters = AssistantClass.DicFilterSubList[autoscoutitem.ad.make.ToLower()];
                        if (filters.Count == 0 && AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    } else {
                        if (AssistantClass.DicFilterSubList.ContainsKey("all makes")) {
                            filters = AssistantClass.DicFilterSubList["all makes"];
                        }
                    }

                    if (filters.Count > 0) {
                        foreach (var filter in filters) {

                            // Same chain as the second listing shape, with every check reading
                            // from autoscoutitem.
                            if (checkmodelConvenient(filter, null, null, autoscoutitem)) {
                                if (checkcategoryConvenient(filter, null, null, autoscoutitem)) {
                                    if (checktransmissiontypeConvenient(filter, null, null, autoscoutitem)) {
                                        if (checkfuelConvenient(filter, null, null, autoscoutitem)) {
                                            if (checkstatusConvenient(filter, null, null, autoscoutitem)) {
                                                if (checkcolorConvenient(filter, null, null, autoscoutitem)) {
                                                    if (checkaircondConvenient(filter, null, null, autoscoutitem)) {
                                                        if (checkcemissionclassConvenient(filter, null, null, autoscoutitem)) {
                                                            if (checkcemissionstickerConvenient(filter, null, null, autoscoutitem)) {
                                                                if (checkgeneralinspectionConvenient(filter, null,null, autoscoutitem)) {
                                                                    if (checkdoorsConvenient(filter, null, null, autoscoutitem)) {
                                                                        if (checkpreviousownerConvenient(filter, null, null, autoscoutitem)) {
                                                                            if (checkinteriormaterialConvenient(filter, null, null, autoscoutitem)) {
                                                                                if (checkinteriorcolorConvenient(filter, null, null, autoscoutitem)) {
                                                                                    if (checkdamageConvenient(filter, null, null, autoscoutitem)) {
                                                                                        if (checkvendorConvenient(filter, null, null, autoscoutitem)) {
                                                                                            if (checkexchangeConvenient(filter, null, null, autoscoutitem)) {
                                                                                                if (checkregulateConvenient(filter, null, null, autoscoutitem)) {
                                                                                                    if (checkadsConvenient(filter,  null, null , autoscoutitem)) {
                                                                                                        if (checkpriceConvenient(filter, null, null, autoscoutitem)) {
                                                                                                            if (checkFirstRegistrationConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                if (checkMealageConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                    if (checkPerformanceConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                        if (checkSeatsConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                            if (checkCubicCapacityConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                                if (checkEquipments(filter, null, null, autoscoutitem)) {
                                                                                                                                    if (checkmetalicConvenient(filter, null, null, autoscoutitem)) {
                                                                                                                                        status = true;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion
            }

            // False when no filter list applies, when the chosen list is empty, or when no filter
            // passes the full chain.
            return status;
        }
        /// <summary>
        /// Reads the gross consumer price from whichever listing is set and reduces it to digit
        /// text. It then checks that value against the filter's inclusive PriceFrom/PriceTo bounds,
        /// where an empty bound means no limit on that side.
        /// </summary>
        private bool checkpriceConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model;
            if (item != null) {
                // A listing with no price object, or a null or empty gross price, passes rather
                // than being rejected.
                if (item.ad.price == null) {
                    return true;
                }
                if (item.ad.price.consumerPriceGross == null) {
                    return true;
                }
                if (item.ad.price.consumerPriceGross == string.Empty) {
                    return true;
                }
                model = item.ad.price.consumerPriceGross;

                // The first source's price carries a decimal point. Everything from the first "."
                // on is dropped, so "12500.00" becomes "12500". A whole number stays as it is.
                int pnt = model.IndexOf(".");
                if (pnt >= 0) {
                    model = model.Substring(0, pnt);
                }
            } else if (ebayitem != null) {
                if (ebayitem.ad.price == null) {
                    return true;
                }
                if (ebayitem.ad.price.consumerPriceGross == null) {
                    return true;
                }
                if (ebayitem.ad.price.consumerPriceGross == string.Empty) {
                    return true;
                }
                // Used unchanged, so this source's price has to be plain integer text already for
                // int.Parse below to accept it.
                model = ebayitem.ad.price.consumerPriceGross;
            } else {
                if (autoscoutitem.ad.price == null) {
                    return true;
                }
                if (autoscoutitem.ad.price.consumerPriceGross == null) {
                    return true;
                }
                if (autoscoutitem.ad.price.consumerPriceGross == string.Empty) {
                    return true;
                }
                model = autoscoutitem.ad.price.consumerPriceGross;
                // A dot marks the start of a fraction, which is cut off. Without a dot, commas are
                // removed as thousands separators. Example: "12,500" becomes "12500", and
                // "9999.50" becomes "9999".
                if (model.Contains(".")) {
                    int pnt = model.IndexOf(".");
                    model = model.Substring(0, pnt);
                } else if (model.Contains(",")) {
                    model = model.Replace(",", "");
                }
            }

            // String.Empty marks an unset bound. With both bounds empty there is no price limit,
            // and the listing passes without its price ever being parsed.
            if (itemfilter.PriceFrom.ToString() == string.Empty && itemfilter.PriceTo.ToString() == string.Empty) {

                return true;

            } else if (itemfilter.PriceFrom.ToString() != string.Empty && itemfilter.PriceTo.ToString() == string.Empty) {

                // Lower bound only, inclusive. Example: price "12500" with PriceFrom "10000"
                // passes. int.Parse throws FormatException when either side is not plain integer
                // text.
                if (int.Parse(model) >= int.Parse(itemfilter.PriceFrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.PriceFrom.ToString() == string.Empty && itemfilter.PriceTo.ToString() != string.Empty) {

                // Upper bound only, inclusive. Example: "12500" against PriceTo "12000" fails.
                if (int.Parse(model) <= int.Parse(itemfilter.PriceTo)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.PriceFrom.ToString() != string.Empty && itemfilter.PriceTo.ToString() != string.Empty) {

                // Both bounds set, so the price must lie in the closed range. Example: "12500"
                // passes for 10000 to 12500, because both ends count.
                if (int.Parse(model) >= int.Parse(itemfilter.PriceFrom) && int.Parse(model) <= int.Parse(itemfilter.PriceTo)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Builds a comma-joined equipment string for the listing and requires it to hold every
        /// comma-separated entry of the filter's Equipment text, compared case-insensitively. An
        /// empty filter always passes. A non-empty filter against a listing with no equipment
        /// fails.
        /// </summary>
        private bool checkEquipments(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model = string.Empty;
            if (item != null) {
                // The first source keeps equipment as separate flags. A display name is added for
                // each flag equal to true, and any other value adds nothing.
                List<string> text = new List<string>();
                if (item.ad.abs == true) {
                    text.Add("ABS");
                }
                if (item.ad.auxiliaryHeating == true) {
                    text.Add("Auxiliary Heating");
                }
                if (item.ad.awning == true) {
                    text.Add("Awning");
                }
                if (item.ad.bed == true) {
                    text.Add("Bed");
                }
                if (item.ad.centralLocking == true) {
                    text.Add("Central Locking");
                }
                if (item.ad.esp == true) {
                    text.Add("ESP");
                }
                if (item.ad.navigationSystem == true) {
                    text.Add("Navigation System");
                }
                if (item.ad.powerAssistedSteering == true) {
                    text.Add("Power Assisted Steering");
                }
                if (item.ad.sideSeatingArrangement == true) {
                    text.Add("Side Seating Arrangement");
                }
                if (item.ad.solarEnergySystem == true) {
                    text.Add("Solar Energy System");
                }
                if (item.ad.wc == true) {
                    text.Add("WC");
                }
                if (text == null) {
                    model = string.Empty;
                } else {
                    // Example: with abs and esp set, the result is "ABS,ESP". With no flags set,
                    // the empty list joins to an empty string, which the tests below treat as no
                    // equipment.
                    model = string.Join(",", text);
                }
            } else if (ebayitem != null) {
                // A null equipments collection counts as no equipment.
                if(ebayitem.ad.equipments == null) {
                    model = string.Empty;
                } else {
                    // The collection's entries are joined as they are, so they are compared in
                    // this source's own spelling.
                    model = string.Join(",", ebayitem.ad.equipments);
                }
            } else {
                if (autoscoutitem.ad.equipments == null) {
                    model = string.Empty;
                } else {
                    model = string.Join(",", autoscoutitem.ad.equipments);
                }
            }

            // An empty Equipment filter sets no requirement, whatever the listing holds.
            if (itemfilter.Equipment.ToString() == string.Empty && model != string.Empty) {

                return true;

            } else if (itemfilter.Equipment.ToString() != string.Empty && model == string.Empty) {

                // A filter that asks for equipment rejects a listing that reports none.
                return false;

            } else if (itemfilter.Equipment.ToString() == string.Empty && model == string.Empty) {

                return true;

            } else if (itemfilter.Equipment.ToString() != string.Empty && model != string.Empty) {

                // Both sides are split on commas without trimming, so a space after a comma
                // becomes part of the entry and stops it matching. The loops below lowercase both
                // sides before comparing.
                string[] arrfilter = itemfilter.Equipment.Split(',');
                string[] arrmodel = model.Split(',');

                List<string> matchecond = new List<string>();

                // Equal lengths also take this branch. Example: filter "esp,abs" and listing
                // "ABS,ESP,WC" collect "esp" and "abs". That count of 2 equals the filter's 2
                // entries, so the listing passes.
                if (arrfilter.Length <= arrmodel.Length) {

                    foreach (var itemm in arrmodel) {
                        foreach (string itemf in arrfilter) {
                            if (itemm.ToLower() == itemf.ToLower() && !matchecond.Contains(itemf)) {
                                matchecond.Add(itemf);
                            }
                        }
                    }

                    // Each filter entry counts once, however often the listing repeats it, so
                    // listing "ABS,ABS,WC" against filter "ABS,ESP" reaches only 1.
                    if (matchecond.Count == arrfilter.Length) {
                        return true;
                    } else {
                        return false;
                    }
                } else if (arrfilter.Length >= arrmodel.Length) {

                    // Here the filter has more entries than the listing. Each matching
                    // filter/listing pair adds one entry, with no check for repeats. Example:
                    // filter "ABS,ESP,WC" against listing "wc,abs" collects "ABS" and "WC", which
                    // is 2 of 3, so the listing fails.
                    foreach (var itemm in arrfilter) {
                        foreach (string itemf in arrmodel) {
                            if (itemm.ToLower() == itemf.ToLower()) {
                                matchecond.Add(itemm);
                            }
                        }
                    }

                    // The listing must still hold every filter entry, so a listing whose entries
                    // are only part of the filter's fails.
                    if (matchecond.Count == arrfilter.Length) {
                        return true;
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Extracts a four-digit year from the listing's first-registration text and checks it
        /// against the filter's inclusive FirstRegistrationFrom/FirstRegistrationTo years. A
        /// missing or empty registration passes.
        /// </summary>
        private bool checkFirstRegistrationConvenient(FilterResult itemfilter,Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model;
            if (item != null) {
                if (item.ad.firstRegistration == null) {
                    return true;
                }
                if (item.ad.firstRegistration == string.Empty) {
                    return true;
                }
                // Takes the first four characters, so a value such as "2015-03" gives "2015". Text
                // shorter than four characters makes Substring throw ArgumentOutOfRangeException.
                model = item.ad.firstRegistration.Substring(0, 4);
            } else if (ebayitem != null) {
                if (ebayitem.ad.firstRegistration == null) {
                    return true;
                }
                if (ebayitem.ad.firstRegistration == string.Empty) {
                    return true;
                }
                // Used whole, so this source must give a bare year such as "2015" for int.Parse
                // below to accept it.
                model = ebayitem.ad.firstRegistration;
            } else {
                if (autoscoutitem.ad.firstRegistration == null) {
                    return true;
                }
                if (autoscoutitem.ad.firstRegistration == string.Empty) {
                    return true;
                }
                // Takes four characters starting at index 3, so "03/2015" gives "2015". Text
                // shorter than seven characters makes Substring throw ArgumentOutOfRangeException.
                model = autoscoutitem.ad.firstRegistration.Substring(3, 4);
            }

            // Empty bound text means no limit on that side. With both bounds empty, the year is
            // never parsed.
            if (itemfilter.FirstRegistrationFrom.ToString() == string.Empty && itemfilter.FirstRegistrationTo.ToString() == string.Empty) {
               
                return true;

            } else if (itemfilter.FirstRegistrationFrom.ToString() != string.Empty && itemfilter.FirstRegistrationTo.ToString() == string.Empty) {

                // Lower bound only, inclusive. Example: year 2015 with FirstRegistrationFrom
                // "2015" passes.
                if (int.Parse(model) >= int.Parse(itemfilter.FirstRegistrationFrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.FirstRegistrationFrom.ToString() == string.Empty && itemfilter.FirstRegistrationTo.ToString() != string.Empty) {

                // Upper bound only, inclusive. Example: year 2016 with FirstRegistrationTo "2015"
                // fails.
                if (int.Parse(model) <= int.Parse(itemfilter.FirstRegistrationTo)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.FirstRegistrationFrom.ToString() != string.Empty && itemfilter.FirstRegistrationTo.ToString() != string.Empty) {

                // Closed range. Example: 2015 passes for 2010 to 2015, because both ends count.
                if (int.Parse(model) >= int.Parse(itemfilter.FirstRegistrationFrom) && int.Parse(model) <= int.Parse(itemfilter.FirstRegistrationTo)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Reduces the listing's mileage to digit text and checks it against the inclusive
        /// MealageFrom/MealageTo bounds. A missing value passes, and so does empty text for the
        /// second and third sources.
        /// </summary>
        private bool checkMealageConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model;
            if (item != null) {
                if (item.ad.mileage == null) {
                    return true;
                }
                // The first source's mileage is turned into text so that all three sources share
                // the int.Parse comparison below.
                model = item.ad.mileage.ToString();
            } else if (ebayitem != null) {
                if (ebayitem.ad.mileage == null) {
                    return true;
                }
                if (ebayitem.ad.mileage == string.Empty) {
                    return true;
                }
                // Takes the first number-like run: digits, an optional dot, then digits or commas.
                // Dots are then removed as thousands separators. Example: "125.000 km" matches
                // "125.000" and becomes "125000".
                model = Regex.Match(ebayitem.ad.mileage, @"[0-9]+\.?[0-9,]*").Value;
                model = model.Replace(".", "");
            } else {
                if (autoscoutitem.ad.mileage == null) {
                    return true;
                }
                if (autoscoutitem.ad.mileage == string.Empty) {
                    return true;
                }
                // Same pattern, but commas are removed instead. Example: "125,000 mi" becomes
                // "125000". If the text holds no digits, the match is empty, and int.Parse below
                // throws once a bound is set.
                model = Regex.Match(autoscoutitem.ad.mileage, @"[0-9]+\.?[0-9,]*").Value;
                model = model.Replace(",", "");
            }

            // Both bounds empty, so the listing passes without its mileage being parsed.
            if (itemfilter.MealageFrom.ToString() == string.Empty && itemfilter.MealageTo.ToString() == string.Empty) {

                return true;

            } else if (itemfilter.MealageFrom.ToString() != string.Empty && itemfilter.MealageTo.ToString() == string.Empty) {

                // Lower bound only, inclusive. Example: 125000 with MealageFrom "150000" fails.
                if (int.Parse(model) >= int.Parse(itemfilter.MealageFrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.MealageFrom.ToString() == string.Empty && itemfilter.MealageTo.ToString() != string.Empty) {

                if (int.Parse(model) <= int.Parse(itemfilter.MealageTo)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.MealageFrom.ToString() != string.Empty && itemfilter.MealageTo.ToString() != string.Empty) {

                // Closed range. Example: 125000 passes for MealageFrom "100000" and MealageTo
                // "150000".
                if (int.Parse(model) >= int.Parse(itemfilter.MealageFrom) && int.Parse(model) <= int.Parse(itemfilter.MealageTo)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Checks engine capacity against the inclusive Cubicfrom/Cubicto bounds. The first two
        /// sources supply the value as an int directly. The third supplies text, which is parsed
        /// here.
        /// </summary>
        private bool checkCubicCapacityConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            int model;
            if (item != null) {
                if (item.ad.cubicCapacity == null) {
                    return true;
                }
                model = item.ad.cubicCapacity;
            } else if (ebayitem != null) {
                if (ebayitem.ad.cubicCapacity == null) {
                    return true;
                }
                model = ebayitem.ad.cubicCapacity;
            } else {
                if (autoscoutitem.ad.cubicCapacity == null) {
                    return true;
                }
                if (autoscoutitem.ad.cubicCapacity == string.Empty) {
                    return true;
                }
                // Same number pattern as the mileage check, with commas removed. Example: "1,998
                // cm³" matches "1,998" and becomes 1998.
                string digits = Regex.Match(autoscoutitem.ad.cubicCapacity, @"[0-9]+\.?[0-9,]*").Value;
                digits = digits.Replace(",", "");
                // Parsed before the bounds are looked at, so this source's text is converted even
                // when the filter sets no capacity range. Text with no digits makes int.Parse
                // throw FormatException at this point.
                model = int.Parse(digits);
            }

            // Empty bound text means no limit on that side. The int value is compared directly,
            // and only the bound strings are parsed.
            if (itemfilter.Cubicfrom.ToString() == string.Empty && itemfilter.Cubicto.ToString() == string.Empty) {
                
                return true;
            
            } else if (itemfilter.Cubicfrom.ToString() != string.Empty && itemfilter.Cubicto.ToString() == string.Empty) {

                if (model >= int.Parse(itemfilter.Cubicfrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.Cubicfrom.ToString() == string.Empty && itemfilter.Cubicto.ToString() != string.Empty) {

                if (model <= int.Parse(itemfilter.Cubicto)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.Cubicfrom.ToString() != string.Empty && itemfilter.Cubicto.ToString() != string.Empty) {

                // Closed range. Example: 1998 passes for Cubicfrom "1500" and Cubicto "2000".
                if (model >= int.Parse(itemfilter.Cubicfrom) && model <= int.Parse(itemfilter.Cubicto)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Reads engine power and checks it against the inclusive PerformanceFrom/PerformanceTo
        /// bounds. A missing value passes, and so does empty text for the second and third sources.
        /// </summary>
        private bool checkPerformanceConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model;
            if (item != null) {
                if (item.ad.power == null) {
                    return true;
                }
                // The first source's power is turned into text so that every source meets the same
                // int.Parse comparison.
                model = item.ad.power.ToString();
            } else if (ebayitem != null) {
                if (ebayitem.ad.power == null) {
                    return true;
                }
                if (ebayitem.ad.power == string.Empty) {
                    return true;
                }
                // Keeps only the first run of digits, so "110 kW (150 PS)" gives "110", the number
                // written first.
                model = Regex.Match(ebayitem.ad.power, @"\d+").Value;
            } else {
                if (autoscoutitem.ad.power == null) {
                    return true;
                }
                if (autoscoutitem.ad.power == string.Empty) {
                    return true;
                }
                // Same first-digits rule as above. Text with no digits gives an empty match, which
                // int.Parse rejects once a bound is set.
                model = Regex.Match(autoscoutitem.ad.power, @"\d+").Value;
            }

            // Both bounds empty, so the listing passes without its power being parsed.
            if (itemfilter.PerformanceFrom.ToString() == string.Empty && itemfilter.PerformanceTo.ToString() == string.Empty) {

                return true;

            } else if (itemfilter.PerformanceFrom.ToString() != string.Empty && itemfilter.PerformanceTo.ToString() == string.Empty) {

                if (int.Parse(model) >= int.Parse(itemfilter.PerformanceFrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.PerformanceFrom.ToString() == string.Empty && itemfilter.PerformanceTo.ToString() != string.Empty) {

                if (int.Parse(model) <= int.Parse(itemfilter.PerformanceTo)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.PerformanceFrom.ToString() != string.Empty && itemfilter.PerformanceTo.ToString() != string.Empty) {

                // Closed range. Example: power 110 passes for PerformanceFrom "100" and
                // PerformanceTo "150".
                if (int.Parse(model) >= int.Parse(itemfilter.PerformanceFrom) && int.Parse(model) <= int.Parse(itemfilter.PerformanceTo)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Checks the seat count against the inclusive SeatsFrom/SeatsTo bounds. Each source's
        /// seats value is turned into text and parsed back for the comparison, and a missing value
        /// passes.
        /// </summary>
        private bool checkSeatsConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model;
            if (item != null) {
                if (item.ad.seats == null) {
                    return true;
                }
                model = item.ad.seats.ToString();
            } else if (ebayitem != null) {
                if (ebayitem.ad.seats == null) {
                    return true;
                }
                model = ebayitem.ad.seats.ToString();
            } else {
                if (autoscoutitem.ad.seats == null) {
                    return true;
                }
                model = autoscoutitem.ad.seats.ToString();
            }

            // Both bounds empty, so the seat count is never parsed. Otherwise its text form has to
            // be a whole number such as "5".
            if (itemfilter.SeatsFrom.ToString() == string.Empty && itemfilter.SeatsTo.ToString() == string.Empty) {

                return true;

            } else if (itemfilter.SeatsFrom.ToString() != string.Empty && itemfilter.SeatsTo.ToString() == string.Empty) {

                // Lower bound only, inclusive. Example: 5 seats with SeatsFrom "7" fails.
                if (int.Parse(model) >= int.Parse(itemfilter.SeatsFrom)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.SeatsFrom.ToString() == string.Empty && itemfilter.SeatsTo.ToString() != string.Empty) {

                if (int.Parse(model) <= int.Parse(itemfilter.SeatsTo)) {

                    return true;

                } else {

                    return false;

                }

            } else if (itemfilter.SeatsFrom.ToString() != string.Empty && itemfilter.SeatsTo.ToString() != string.Empty) {

                // Closed range. Example: 5 seats pass for SeatsFrom "4" and SeatsTo "5".
                if (int.Parse(model) >= int.Parse(itemfilter.SeatsFrom) && int.Parse(model) <= int.Parse(itemfilter.SeatsTo)) {

                    return true;

                } else {

                    return false;

                }

            } else {

                return false;

            }
        }
        /// <summary>
        /// Matches the listing's model name against the filter's comma-separated Models list, by
        /// case-insensitive containment in either direction. The first source supplies
        /// modelDescription and the other two supply model. A missing value passes.
        /// </summary>
        private bool checkmodelConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem) {
            string model = string.Empty;
            if (item != null) {
                if (item.ad.modelDescription == null) {
                    return true;
                }
                model = item.ad.modelDescription;
            } else if (ebayitem != null) {
                if (ebayitem.ad.model == null) {
                    return true;
                }
                model = ebayitem.ad.model;
            } else {
                if (autoscoutitem.ad.model  == null) {
                    return true;
                }
                model = autoscoutitem.ad.model;
            }

            // An empty Models list accepts every model.
            if (itemfilter.Models == string.Empty) {

                return true;

            } else if (itemfilter.Models == string.Empty) {

                return true;

            } else if (itemfilter.Models.ToLower() == "all models") {

                return true;

            } else {

                // Entries are not trimmed, so a space after a comma stays in the entry and must
                // also appear in the model text.
                string[] arr = itemfilter.Models.Split(',');

                // The first entry that matches returns true, and the remaining entries are not
                // checked.
                foreach (var item1 in arr) {

                    // The shorter text is searched for inside the longer one. Example: entry "X5"
                    // matches model "X5 xDrive30d", and entry "Golf GTI" matches model "Golf"
                    // because "golf gti" contains "golf". An empty model text matches any entry,
                    // since every string contains the empty string.
                    if (model.Length >= item1.Length) {

                        if (model.ToLower().Contains(item1.ToLower())) {

                            return true;

                        }
                    } else {

                        if (item1.ToLower().Contains(model.ToLower())) {

                            return true;

                        }
                    }
                }
                // No entry overlaps the model text in either direction, so this filter rejects the
                // listing.
                return false;
            }
        }
    }
}
