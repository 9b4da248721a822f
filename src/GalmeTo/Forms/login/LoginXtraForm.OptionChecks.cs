/*
 * Decides, one criterion per method, whether a car ad passes the user's saved filter. The ad comes
 * in one of three shapes: Rootobject, RootobjectEbay or AutoscountRootobject. Every method takes
 * the same four arguments and reads the first non-null ad in that order. In most methods,
 * source-specific values are first rewritten into a shared vocabulary, and the result is written
 * back into the ad's own field, so the ad stays normalized after the call. The normalized value is
 * then tested against the matching FilterResult string. An empty or "Any" filter, and in most
 * methods a missing ad value, lets the ad pass. No state is shared apart from the ad objects that
 * are mutated.
 */
using System;
using System.Linq;
using Valtatro.Class.Objects;
using DevExpress.XtraEditors;

namespace GalmeTo.Forms.login
{
    public partial class LoginXtraForm : XtraForm
    {
        /// <summary>
        /// Returns true when the ad's body category is allowed by itemfilter.Category. The ad's
        /// category text is mapped onto the filter's wording, then tested as a case-insensitive
        /// substring of the filter string. As a side effect, the mapped value replaces the ad's own
        /// category field.
        /// </summary>
        private bool checkcategoryConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            // Every branch below either returns early or overwrites this, so the empty default
            // never reaches the comparison.
            var AdsCategory = string.Empty;

            // Precedence is the Rootobject ad, then the eBay ad, then the AutoScout ad. When the
            // first two are null, autoscoutitem is dereferenced without a check, so callers must
            // pass at least one non-null ad.
            if (item != null)
            {
                // A missing category cannot be judged, so the ad passes whatever the filter says,
                // and the field is left as null.
                if (item.ad.category == null) return true;
                // Mapped values never equal any case label, so calling the method again on the
                // same ad leaves the field as it is. Values not listed pass through unchanged.
                switch (item.ad.category)
                {
                    case "EstateCar":
                        item.ad.category = "Estate car";
                        break;

                    case "SmallCar":
                        item.ad.category = "Small";
                        break;

                    case "SportsCar":
                        item.ad.category = "Sport";
                        break;

                    case "OtherCar":
                        item.ad.category = "Other";
                        break;
                }

                // An empty category is not caught here; it then matches any filter text, because
                // every string contains the empty string.
                AdsCategory = item.ad.category;
            }
            else if (ebayitem != null)
            {
                // Only one eBay value is rewritten; all others are compared as delivered.
                if (ebayitem.ad.category == null) return true;
                switch (ebayitem.ad.category)
                {
                    case "Andere Fahrzeugtypen":
                        ebayitem.ad.category = "Other";
                        break;
                }

                AdsCategory = ebayitem.ad.category;
            }
            else
            {
                // AutoScout ads treat both null and empty as "no category" and pass early.
                if (autoscoutitem.ad.category == null) return true;
                if (autoscoutitem.ad.category == string.Empty) return true;
                switch (autoscoutitem.ad.category)
                {
                    case "Coupe":
                        autoscoutitem.ad.category = "Sport";
                        break;

                    case "Compact":
                        autoscoutitem.ad.category = "Small";
                        break;

                    case "Convertible":
                        autoscoutitem.ad.category = "Cabrio";
                        break;

                    case "Sedans":
                        autoscoutitem.ad.category = "Limousine";
                        break;

                    case "Sedan":
                        autoscoutitem.ad.category = "Limousine";
                        break;

                    case "Station wagon":
                        autoscoutitem.ad.category = "Estate Car";
                        break;

                    // Both AutoScout off-road spellings collapse to the same "OffRoad" value.
                    case "SUV/Off-Road/Pick-up":
                        autoscoutitem.ad.category = "OffRoad";
                        break;

                    case "Off-Road/Pick-up":
                        autoscoutitem.ad.category = "OffRoad";
                        break;

                    case "Other":
                        // The lower-case result compares the same as "Other", because both sides
                        // are lower-cased at the comparison below.
                        autoscoutitem.ad.category = "other";
                        break;
                }

                AdsCategory = autoscoutitem.ad.category;
            }

            // itemfilter.Category must be non-null, since it is lower-cased below. Example: filter
            // "Limousine, Sport" and an AutoScout ad "Coupe" → mapped to "Sport" → "limousine,
            // sport" contains "sport" → true.
            if (itemfilter.Category == string.Empty) return true;
            if (itemfilter.Category == "Any") return true;
            if (itemfilter.Category.ToLower().Contains(AdsCategory.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Applies the metallic-paint flag. When the filter flag is off, every ad passes; when it
        /// is on, only ads whose metallic flag is true pass.
        /// </summary>
        private bool checkmetalicConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            // Read from whichever ad is present, with the same precedence as the other checks.
            // There is no null test on the flag itself.
            var metalic = false;
            if (item != null)
            {
                metalic = item.ad.metallic;
            }
            else if (ebayitem != null)
            {
                metalic = ebayitem.ad.metallic;
            }
            else
            {
                metalic = autoscoutitem.ad.metallic;
            }

            // Most ads exit here, because an unset filter flag means metallic paint is not
            // required.
            if (!itemfilter.Metallic) return true;
            // Filter on and ad not metallic: rejected. Filter on and ad metallic: accepted on the
            // next line.
            if (itemfilter.Metallic == true && metalic == false) return false;
            if (itemfilter.Metallic == true && metalic == true) return true;
            if (itemfilter.Metallic == false && metalic == true) return false;
            if (itemfilter.Metallic == false && metalic == false) return true;

            return false;
        }

        /// <summary>
        /// Classifies a Rootobject ad as new or modified from its timestamps and compares that
        /// label exactly with itemfilter.AdsType. eBay and AutoScout ads are always labelled "Only
        /// New".
        /// </summary>
        private bool checkadsConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var AdsType = string.Empty;
            if (item != null)
            {
                // Only whole days count. Created at 10:00 and modified at 09:00 the next day is 23
                // hours, so Days is 0 and the ad is "Only New". A gap of 25 hours gives 1, which
                // is "Only Modified".
                var diffcreationmodificationdate = (item.ad.modificationDate - item.ad.creationDate).Days;
                if (diffcreationmodificationdate == 0)
                    AdsType = "Only New";
                else
                    AdsType = "Only Modified";
            }
            else
            {
                // These sources carry no creation/modification pair that is read here, so they can
                // only match an "Only New" or open filter.
                AdsType = "Only New";
            }

            // Unlike most other checks, the final test is exact equality, not a substring match.
            // The filter must therefore hold exactly one of the two labels.
            if (itemfilter.AdsType == string.Empty) return true;
            if (itemfilter.AdsType == "Any") return true;
            if (itemfilter.AdsType == AdsType) return true;
            return false;
        }

        /// <summary>
        /// Applies the listing-quality filter held in itemfilter.Regulate, which can combine an
        /// image requirement with a phone requirement. The phrases are found by substring, and the
        /// first matching combination wins. If the filter text contains none of the known phrases,
        /// regulater stays false and the ad is rejected.
        /// </summary>
        private bool checkregulateConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var regulater = false;
            // An empty filter or "None" imposes no requirement, so the ad passes before any ad
            // field is read.
            if (itemfilter.Regulate == string.Empty) return true;
            if (itemfilter.Regulate == "None") return true;
            // The combined cases must be tested before the single-phrase cases. A filter holding
            // both phrases also contains each one alone, and a single-phrase branch would
            // otherwise take it and ignore the other requirement.
            if (itemfilter.Regulate.Contains("Listing with images only") &&
                itemfilter.Regulate.Contains("Listing with phone numbers only"))
            {
                // imgck records whether images are present; phckImg records whether the phone
                // requirement of this branch is met.
                var imgck = false;
                var phckImg = false;
                if (item != null)
                {
                    // For Rootobject ads, any non-null images value counts as having images, even
                    // an empty one.
                    if (item.ad.images == null)
                        imgck = false;
                    else
                        imgck = true;
                    // A Rootobject seller counts as reachable by phone whenever its phones
                    // collection is non-null. The individual numbers are not inspected.
                    if (item.ad.seller == null)
                    {
                        phckImg = false;
                    }
                    else
                    {
                        if (item.ad.seller.phones == null)
                            phckImg = false;
                        else
                            phckImg = true;
                    }
                }
                else if (ebayitem != null)
                {
                    // eBay and AutoScout ads need an image URL array with at least one entry. A
                    // null or zero-length array both mean no images.
                    if (ebayitem.ad.imagesurl == null)
                        imgck = false;
                    else
                        imgck = ebayitem.ad.imagesurl.Length != 0;
                    if (ebayitem.ad.seller == null)
                    {
                        phckImg = false;
                    }
                    else
                    {
                        if (ebayitem.ad.seller.phones == null)
                            phckImg = false;
                        else
                        {
                            // eBay and AutoScout ads need at least one phone entry whose number is
                            // not the empty string. A list holding only empty numbers counts as no
                            // phone.
                            var ph = false;
                            foreach (var phn in ebayitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = true;
                                    break;
                                }

                            if (ph)
                                phckImg = true;
                            else
                                phckImg = false;
                        }
                    }
                }
                else
                {
                    if (autoscoutitem.ad.imagesurl == null)
                        imgck = false;
                    else
                        imgck = autoscoutitem.ad.imagesurl.Length != 0;
                    if (autoscoutitem.ad.seller == null)
                    {
                        phckImg = false;
                    }
                    else
                    {
                        if (autoscoutitem.ad.seller.phones == null)
                            phckImg = false;
                        else
                        {
                            var ph = false;
                            foreach (var phn in autoscoutitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = true;
                                    break;
                                }

                            if (ph)
                                phckImg = true;
                            else
                                phckImg = false;
                        }
                    }
                }

                // Both requirements must hold. Example: images present but no usable phone →
                // false.
                if (imgck && phckImg)
                    regulater = true;
                else
                    regulater = false;
            }

            else if (itemfilter.Regulate.Contains("Listing with images only") &&
                     itemfilter.Regulate.Contains("Listings without phone numbers only"))
            {
                var imgck = false;
                var phckImg = false;
                if (item != null)
                {
                    if (item.ad.images == null)
                        imgck = false;
                    else
                        imgck = true;
                    // The test is inverted here: a missing seller means there is no phone, which
                    // satisfies the "without phone numbers" requirement.
                    if (item.ad.seller == null)
                    {
                        phckImg = true;
                    }
                    else
                    {
                        // For Rootobject ads, any non-null phones collection counts as having a
                        // phone, even if it holds no real number.
                        if (item.ad.seller.phones == null)
                            phckImg = true;
                        else
                            phckImg = false;
                    }
                }
                else if (ebayitem != null)
                {
                    if (ebayitem.ad.imagesurl == null)
                        imgck = false;
                    else
                        imgck = ebayitem.ad.imagesurl.Length != 0;
                    if (ebayitem.ad.seller == null)
                    {
                        phckImg = true;
                    }
                    else
                    {
                        if (ebayitem.ad.seller.phones == null)
                            phckImg = true;
                        else
                        {
                            // Starts as "no phone found". The first entry with a non-empty number
                            // flips it to false and stops the scan.
                            var ph = true;
                            foreach (var phn in ebayitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = false;
                                    break;
                                }

                            if (ph)
                                phckImg = true;
                            else
                                phckImg = false;
                        }
                    }
                }
                else
                {
                    if (autoscoutitem.ad.imagesurl == null)
                        imgck = false;
                    else
                        imgck = autoscoutitem.ad.imagesurl.Length != 0;
                    if (autoscoutitem.ad.seller == null)
                    {
                        phckImg = true;
                    }
                    else
                    {
                        if (autoscoutitem.ad.seller.phones == null)
                            phckImg = true;
                        else
                        {
                            var ph = true;
                            foreach (var phn in autoscoutitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = false;
                                    break;
                                }

                            if (ph)
                                phckImg = true;
                            else
                                phckImg = false;
                        }
                    }
                }

                // Example: an eBay ad with two image URLs and a seller whose only phone number is
                // empty → imgck true and phckImg true → accepted.
                if (imgck && phckImg)
                    regulater = true;
                else
                    regulater = false;
            }
            else if (itemfilter.Regulate.Contains("Listing with images only"))
            {
                if (item != null)
                {
                    if (item.ad.images == null)
                        regulater = false;
                    else
                        regulater = true;
                }
                else if (ebayitem != null)
                {
                    if (ebayitem.ad.imagesurl == null)
                        regulater = false;
                    else
                        regulater = ebayitem.ad.imagesurl.Length != 0;
                }
                else
                {
                    if (autoscoutitem.ad.imagesurl == null)
                        regulater = false;
                    else
                        regulater = autoscoutitem.ad.imagesurl.Length != 0;
                }
            }
            else if (itemfilter.Regulate.Contains("Listing with phone numbers only"))
            {
                if (item != null)
                {
                    if (item.ad.seller == null)
                        regulater = false;
                    else
                    {
                        if (item.ad.seller.phones == null)
                            regulater = false;
                        else
                            regulater = true;
                    }
                }
                else if (ebayitem != null)
                {
                    if (ebayitem.ad.seller == null)
                        regulater = false;
                    else
                    {
                        if (ebayitem.ad.seller.phones == null)
                            regulater = false;
                        else
                        {
                            var ph = false;
                            foreach (var phn in ebayitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = true;
                                    break;
                                }

                            if (ph)
                                regulater = true;
                            else
                                regulater = false;
                        }
                    }
                }
                else
                {
                    if (autoscoutitem.ad.seller == null)
                        regulater = false;
                    else
                    {
                        if (autoscoutitem.ad.seller.phones == null)
                            regulater = false;
                        else
                        {
                            var ph = false;
                            foreach (var phn in autoscoutitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = true;
                                    break;
                                }

                            if (ph)
                                regulater = true;
                            else
                                regulater = false;
                        }
                    }
                }
            }
            else if (itemfilter.Regulate.Contains("Listings without phone numbers only"))
            {
                if (item != null)
                {
                    if (item.ad.seller == null)
                        regulater = true;
                    else
                    {
                        if (item.ad.seller.phones == null)
                            regulater = true;
                        else
                            regulater = false;
                    }
                }
                else if (ebayitem != null)
                {
                    if (ebayitem.ad.seller == null)
                        regulater = true;
                    else
                    {
                        if (ebayitem.ad.seller.phones == null)
                            regulater = true;
                        else
                        {
                            // An empty phones list leaves ph true, so the ad counts as having no
                            // phone.
                            var ph = true;
                            foreach (var phn in ebayitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = false;
                                    break;
                                }

                            if (ph)
                                regulater = true;
                            else
                                regulater = false;
                        }
                    }
                }
                else
                {
                    if (autoscoutitem.ad.seller == null)
                        regulater = true;
                    else
                    {
                        if (autoscoutitem.ad.seller.phones == null)
                            regulater = true;
                        else
                        {
                            var ph = true;
                            foreach (var phn in autoscoutitem.ad.seller.phones)
                                if (phn.number != string.Empty)
                                {
                                    ph = false;
                                    break;
                                }

                            if (ph)
                                regulater = true;
                            else
                                regulater = false;
                        }
                    }
                }
            }

            // Still false when Regulate held text matching none of the five branches.
            return regulater;
        }

        /// <summary>
        /// Compares the ad's gearbox with itemfilter.TransmissionType by case-insensitive
        /// substring. Only Rootobject gearbox codes are rewritten; eBay and AutoScout values are
        /// compared as delivered.
        /// </summary>
        private bool checktransmissiontypeConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var gearbox = string.Empty;
            if (item != null)
            {
                // A null gearbox passes. An empty one is not caught, and it then matches every
                // non-empty filter through Contains.
                if (item.ad.gearbox == null) return true;
                // Turns the upper-case code into the label used by the filter, e.g.
                // "SEMIAUTOMATIC_GEAR" → "Semi-automatic", and stores it back in the ad.
                switch (item.ad.gearbox)
                {
                    case "MANUAL_GEAR":
                        item.ad.gearbox = "Manual";
                        break;

                    case "SEMIAUTOMATIC_GEAR":
                        item.ad.gearbox = "Semi-automatic";
                        break;

                    case "AUTOMATIC_GEAR":
                        item.ad.gearbox = "Automatic";
                        break;
                }

                gearbox = item.ad.gearbox;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.gearbox == null) return true;
                gearbox = ebayitem.ad.gearbox;
            }
            else
            {
                if (autoscoutitem.ad.gearbox == null) return true;
                gearbox = autoscoutitem.ad.gearbox;
            }

            // Example: filter "Manual, Automatic" and an ad with "AUTOMATIC_GEAR" → "automatic" is
            // found in the filter text → true.
            if (itemfilter.TransmissionType == string.Empty) return true;
            if (itemfilter.TransmissionType == "Any") return true;
            if (itemfilter.TransmissionType.ToLower().Contains(gearbox.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the ad's fuel type with itemfilter.FuelType by case-insensitive substring.
        /// Rootobject codes and AutoScout descriptions are first reduced to the filter's fuel
        /// names, and the result is written back into the ad.
        /// </summary>
        private bool checkfuelConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var fuel = string.Empty;
            if (item != null)
            {
                if (item.ad.fuel == null) return true;
                // Listed codes become filter names; unlisted codes, for example plain diesel or
                // petrol codes, are kept and compared after lower-casing.
                switch (item.ad.fuel)
                {
                    case "ELECTRICITY":
                        item.ad.fuel = "Electric";
                        break;

                    case "HYDROGENIUM":
                        item.ad.fuel = "Hydro";
                        break;

                    case "HYBRID_DIESEL":
                        item.ad.fuel = "Hybrid-Diesel";
                        break;

                    case "OTHER":
                        item.ad.fuel = "Others";
                        break;
                }

                fuel = item.ad.fuel;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.fuel == null) return true;
                fuel = ebayitem.ad.fuel;
            }
            else
            {
                if (autoscoutitem.ad.fuel == null) return true;
                if (autoscoutitem.ad.fuel == string.Empty) return true;
                // Many AutoScout petrol grades, with or without a particle filter, all collapse to
                // "Petrol", so a single filter entry covers them all.
                switch (autoscoutitem.ad.fuel)
                {
                    case "Hydrogen":
                        autoscoutitem.ad.fuel = "Hydro";
                        break;

                    case "Super Plus 98":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super E10 95":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super Plus 98 (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super Plus E10 98":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super Plus E10 98 (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Regular/Benzine 91":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super 95":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super 95 (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Super E10 95 (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Regular/Benzine 91 (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Regular/Benzine E10 91":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Gasoline":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    case "Gasoline (Particle filter)":
                        autoscoutitem.ad.fuel = "Petrol";
                        break;

                    // Hybrids are split by their combustion partner: gasoline gives "Hybrid",
                    // diesel gives "Hybrid-Diesel".
                    case "Hybrid (Electric/Gasoline)":
                        autoscoutitem.ad.fuel = "Hybrid";
                        break;

                    case "Hybrid (Electric/Diesel)":
                        autoscoutitem.ad.fuel = "Hybrid-Diesel";
                        break;

                    case "Diesel (Particle filter)":
                        autoscoutitem.ad.fuel = "Diesel";
                        break;

                    case "Electricity":
                        autoscoutitem.ad.fuel = "Electric";
                        break;

                    case "Others":
                        autoscoutitem.ad.fuel = "Others";
                        break;
                    // Values that no case lists are matched by keyword. CNG is checked first and
                    // breaks out of the switch, so a description naming both gases becomes "CNG".
                    // A value with neither keyword is kept as it is.
                    default:

                        if (autoscoutitem.ad.fuel.Contains("CNG"))
                        {
                            autoscoutitem.ad.fuel = "CNG";
                            break;
                        }

                        if (autoscoutitem.ad.fuel.Contains("LPG"))
                            autoscoutitem.ad.fuel = "LPG";

                        break;
                }

                fuel = autoscoutitem.ad.fuel;
            }

            // Example: an AutoScout ad "Super E10 95" becomes "Petrol"; a filter "Petrol, Diesel"
            // contains "petrol" → true.
            if (itemfilter.FuelType == string.Empty) return true;
            if (itemfilter.FuelType == "Any") return true;
            if (itemfilter.FuelType.ToLower().Contains(fuel.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the vehicle condition with itemfilter.Status by case-insensitive substring.
        /// Only AutoScout conditions are normalized, and several kinds of pre-owned vehicle are
        /// folded into "Used".
        /// </summary>
        private bool checkstatusConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var Status = string.Empty;
            if (item != null)
            {
                // Rootobject and eBay conditions are taken verbatim; a null condition passes.
                if (item.ad.condition == null) return true;
                Status = item.ad.condition;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.condition == null) return true;
                Status = ebayitem.ad.condition;
            }
            else
            {
                // An empty AutoScout condition is not caught here and would then match any
                // non-empty filter.
                if (autoscoutitem.ad.condition == null) return true;
                switch (autoscoutitem.ad.condition)
                {
                    case "Antique / Classic":
                        autoscoutitem.ad.condition = "Used";
                        break;

                    case "Demonstration":
                        autoscoutitem.ad.condition = "Used";
                        break;

                    // Any condition containing "Employee" is treated as used. All other unlisted
                    // values stay as they are.
                    default:
                        if (autoscoutitem.ad.condition.Contains("Employee"))
                            autoscoutitem.ad.condition = "Used";
                        break;
                }

                Status = autoscoutitem.ad.condition;
            }

            // Example: an AutoScout ad "Demonstration" becomes "Used", which is accepted by a
            // filter "New, Used".
            if (itemfilter.Status == string.Empty) return true;
            if (itemfilter.Status == "Any") return true;
            if (itemfilter.Status.ToLower().Contains(Status.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the exterior colour with itemfilter.Colors by case-insensitive substring. Only
        /// one eBay value is rewritten; Rootobject and AutoScout colours are used as delivered.
        /// </summary>
        private bool checkcolorConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var Color = string.Empty;
            if (item != null)
            {
                if (item.ad.exteriorColor == null) return true;
                Color = item.ad.exteriorColor;
            }
            else if (ebayitem != null)
            {
                // eBay and AutoScout ads treat both null and empty colour as unknown and pass.
                // Rootobject ads only short-circuit on null.
                if (ebayitem.ad.exteriorColor == null) return true;
                if (ebayitem.ad.exteriorColor == string.Empty) return true;
                switch (ebayitem.ad.exteriorColor)
                {
                    // This eBay label is stored back as "Others", so it can match an "Others"
                    // entry in the filter.
                    case "Andere Außenfarben":
                        ebayitem.ad.exteriorColor = "Others";
                        break;
                }

                Color = ebayitem.ad.exteriorColor;
            }
            else
            {
                if (autoscoutitem.ad.exteriorColor == null) return true;
                if (autoscoutitem.ad.exteriorColor == string.Empty) return true;
                Color = autoscoutitem.ad.exteriorColor;
            }

            // Example: filter "Black, White" and colour "white" → true, because both sides are
            // lower-cased before the substring test.
            if (itemfilter.Colors == string.Empty) return true;
            if (itemfilter.Colors == "Any") return true;
            if (itemfilter.Colors.ToLower().Contains(Color.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Checks air conditioning only for Rootobject ads. eBay and AutoScout ads always pass this
        /// criterion, whatever itemfilter.AirConditioning holds.
        /// </summary>
        private bool checkaircondConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var AirCondi = string.Empty;
            if (item != null)
            {
                if (item.ad.climatisation == null) return true;
                // All automatic variants, whatever the number of zones, collapse to "Automatic",
                // so the filter cannot tell them apart.
                switch (item.ad.climatisation)
                {
                    case "NO_CLIMATISATION":
                        item.ad.climatisation = "None";
                        break;

                    case "MANUAL_CLIMATISATION":
                        item.ad.climatisation = "Manual";
                        break;

                    case "AUTOMATIC_CLIMATISATION":
                        item.ad.climatisation = "Automatic";
                        break;

                    case "AUTOMATIC_CLIMATISATION_2_ZONES":
                        item.ad.climatisation = "Automatic";
                        break;

                    case "AUTOMATIC_CLIMATISATION_3_ZONES":
                        item.ad.climatisation = "Automatic";
                        break;

                    case "AUTOMATIC_CLIMATISATION_4_ZONES":
                        item.ad.climatisation = "Automatic";
                        break;
                }

                AirCondi = item.ad.climatisation;
            }
            else
            {
                // No climate field is read from the other two sources; returning here skips the
                // filter comparison entirely.
                return true;
            }

            // Example: an ad with "AUTOMATIC_CLIMATISATION_3_ZONES" becomes "Automatic", which
            // matches the filter "Manual, Automatic".
            if (itemfilter.AirConditioning == string.Empty) return true;
            if (itemfilter.AirConditioning == "Any") return true;
            if (itemfilter.AirConditioning.ToLower().Contains(AirCondi.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the emission class with itemfilter.EmissionClass by case-insensitive substring.
        /// Only one Rootobject code and the spacing of AutoScout values are normalized.
        /// </summary>
        private bool checkcemissionclassConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var EmiClass = string.Empty;
            if (item != null)
            {
                if (item.ad.emissionClass == null) return true;
                // Only "EURO6D_TEMP" is rewritten; every other Rootobject code is compared as it
                // stands after lower-casing.
                switch (item.ad.emissionClass)
                {
                    case "EURO6D_TEMP":
                        item.ad.emissionClass = "Euro6D-Temp";
                        break;
                }

                EmiClass = item.ad.emissionClass;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.emissionClass == null) return true;
                EmiClass = ebayitem.ad.emissionClass;
            }
            else
            {
                if (autoscoutitem.ad.emissionClass == null) return true;
                if (autoscoutitem.ad.emissionClass == string.Empty) return true;
                // All spaces are removed so AutoScout spellings line up with the filter's compact
                // form, e.g. "Euro 6" → "Euro6". The stripped value is stored back in the ad.
                autoscoutitem.ad.emissionClass = autoscoutitem.ad.emissionClass.Replace(" ", "");
                EmiClass = autoscoutitem.ad.emissionClass;
            }

            // Matching is by substring, so the filter text must contain the whole normalized class
            // for the ad to pass.
            if (itemfilter.EmissionClass == string.Empty) return true;
            if (itemfilter.EmissionClass == "Any") return true;
            if (itemfilter.EmissionClass.ToLower().Contains(EmiClass.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the vehicle class with itemfilter.VehicleClass by case-insensitive substring.
        /// No value is rewritten for any source; only null, and for AutoScout also empty, leads to
        /// an early pass.
        /// </summary>
        private bool checkvehicleclassConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var VehClass = string.Empty;
            if (item != null)
            {
                if (item.ad.vehicleClass == null) return true;
                VehClass = item.ad.vehicleClass;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.vehicleClass == null) return true;
                VehClass = ebayitem.ad.vehicleClass;
            }
            else
            {
                if (autoscoutitem.ad.vehicleClass == null) return true;
                if (autoscoutitem.ad.vehicleClass == string.Empty) return true;
                VehClass = autoscoutitem.ad.vehicleClass;
            }

            // Example: vehicle class "Car" and filter "Car, Motorbike" → "car" is contained →
            // true.
            if (itemfilter.VehicleClass == string.Empty) return true;
            if (itemfilter.VehicleClass == "Any") return true;
            if (itemfilter.VehicleClass.ToLower().Contains(VehClass.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the emission sticker with itemfilter.EmissionsSticker by case-insensitive
        /// substring. The sticker is reduced to a colour name or "None" for Rootobject and
        /// AutoScout ads; eBay values are compared as delivered.
        /// </summary>
        private bool checkcemissionstickerConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var EmissionSticker = string.Empty;
            if (item != null)
            {
                if (item.ad.emissionSticker == null) return true;
                // Rootobject codes map one-to-one onto the colour names; unlisted codes are kept.
                switch (item.ad.emissionSticker)
                {
                    case "EMISSIONSSTICKER_GREEN":
                        item.ad.emissionSticker = "Green";
                        break;

                    case "EMISSIONSSTICKER_YELLOW":
                        item.ad.emissionSticker = "Yellow";
                        break;

                    case "EMISSIONSSTICKER_RED":
                        item.ad.emissionSticker = "Red";
                        break;

                    case "EMISSIONSSTICKER_NONE":
                        item.ad.emissionSticker = "None";
                        break;
                }

                EmissionSticker = item.ad.emissionSticker;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.emissionSticker == null) return true;
                EmissionSticker = ebayitem.ad.emissionSticker;
            }
            else
            {
                if (autoscoutitem.ad.emissionSticker == null) return true;
                if (autoscoutitem.ad.emissionSticker == string.Empty) return true;
                // AutoScout descriptions are matched by keyword in the order Green, Yellow, Red,
                // No sticker, so the first keyword found decides. A description with none of them
                // is kept unchanged.
                if (autoscoutitem.ad.emissionSticker.Contains("Green"))
                    autoscoutitem.ad.emissionSticker = "Green";
                else if (autoscoutitem.ad.emissionSticker.Contains("Yellow"))
                    autoscoutitem.ad.emissionSticker = "Yellow";
                else if (autoscoutitem.ad.emissionSticker.Contains("Red"))
                    autoscoutitem.ad.emissionSticker = "Red";
                else if (autoscoutitem.ad.emissionSticker.Contains("No sticker"))
                    autoscoutitem.ad.emissionSticker = "None";

                EmissionSticker = autoscoutitem.ad.emissionSticker;
            }

            // Example: an AutoScout description containing "Green" becomes "Green", which is
            // accepted by the filter "Green, Yellow".
            if (itemfilter.EmissionsSticker == string.Empty) return true;
            if (itemfilter.EmissionsSticker == "Any") return true;
            if (itemfilter.EmissionsSticker.ToLower().Contains(EmissionSticker.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the door count with itemfilter.NumberOfDoors by case-insensitive substring.
        /// Only Rootobject codes are rewritten into the filter's "n/m" ranges; the other sources
        /// are compared as delivered.
        /// </summary>
        private bool checkdoorsConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var Doors = string.Empty;
            if (item != null)
            {
                if (item.ad.doors == null) return true;
                // Example: "FOUR_OR_FIVE" becomes "4/5", which is found in the filter "2/3, 4/5".
                // Unlisted codes are kept as they are.
                switch (item.ad.doors)
                {
                    case "TWO_OR_THREE":
                        item.ad.doors = "2/3";
                        break;

                    case "FOUR_OR_FIVE":
                        item.ad.doors = "4/5";
                        break;

                    case "SIX_OR_SEVEN":
                        item.ad.doors = "6/7";
                        break;
                }

                Doors = item.ad.doors;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.doors == null) return true;
                Doors = ebayitem.ad.doors;
            }
            else
            {
                // For AutoScout ads only null passes early; an empty door value then matches any
                // non-empty filter.
                if (autoscoutitem.ad.doors == null) return true;
                Doors = autoscoutitem.ad.doors;
            }

            if (itemfilter.NumberOfDoors == string.Empty) return true;
            if (itemfilter.NumberOfDoors == "Any") return true;
            if (itemfilter.NumberOfDoors.ToLower().Contains(Doors.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the number of previous owners, turned into text, with itemfilter.PreviousOwners
        /// by substring. No value is treated as missing, so every ad reaches the comparison unless
        /// the filter is empty or "Any".
        /// </summary>
        private bool checkpreviousownerConvenient(FilterResult itemfilter, Rootobject item, RootobjectEbay ebayitem,
            AutoscountRootobject autoscoutitem)
        {
            var prevowners = string.Empty;
            if (item != null)
            {
                // The owner count is read without a null test and becomes text such as "2" for the
                // substring match below.
                prevowners = item.ad.numberOfPreviousOwners.ToString();
            }
            else if (ebayitem != null)
            {
                prevowners = ebayitem.ad.numberOfPreviousOwners.ToString();
            }
            else
            {
                prevowners = autoscoutitem.ad.numberOfPreviousOwners.ToString();
            }

            // Example: two previous owners and filter "1, 2" → "2" is contained → true. The match
            // is by characters, not by numeric range.
            if (itemfilter.PreviousOwners == string.Empty) return true;
            if (itemfilter.PreviousOwners == "Any") return true;
            if (itemfilter.PreviousOwners.ToLower().Contains(prevowners.ToLower()))
                return true;
            return false;
        }

        /// <summary>
        /// Compares the interior material with itemfilter.InteriorMaterial by case-insensitive
        /// substring. The values of all three sources are mapped onto the same names, such as
        /// "Leather" or "Part Leather", and stored back in the ad.
        /// </summary>
        private bool checkinteriormaterialConvenient(FilterResult itemfilter, Rootobject item,
            RootobjectEbay ebayitem, AutoscountRootobject autoscoutitem)
        {
            var interiorMaterial = string.Empty;
            if (item != null)
            {
                if (item.ad.interiorType == null) return true;
                // Rootobject upper-case codes map onto the filter names; OTHER_INTERIOR_TYPE
                // becomes "Others". Unlisted codes are kept.
                switch (item.ad.interiorType)
                {
                    case "LEATHER":
                        item.ad.interiorType = "Leather";
                        break;

                    case "PARTIAL_LEATHER":
                        item.ad.interiorType = "Part Leather";
                        break;

                    case "FABRIC":
                        item.ad.interiorType = "Fabric";
                        break;

                    case "VELOUR":
                        item.ad.interiorType = "Velour";
                        break;

                    case "ALCANTARA":
                        item.ad.interiorType = "Alcantara";
                        break;

                    case "OTHER_INTERIOR_TYPE":
                        item.ad.interiorType = "Others";
                        break;
                }

                interiorMaterial = item.ad.interiorType;
            }
            else if (ebayitem != null)
            {
                if (ebayitem.ad.interiorType == null) return true;
                // Only the eBay "other materials" label is rewritten; other eBay values are
                // compared as delivered.
                switch (ebayitem.ad.interiorType)
                {
                    case "Andere Materialien Innenausstattung":
                        ebayitem.ad.interiorType = "Others";
                        break;
                }

                interiorMaterial = ebayitem.ad.interiorType;
            }
            else
            {
                // AutoScout ads pass early on both null and empty material, matching their
                // handling in the other checks.
                if (autoscoutitem.ad.interiorType == null) return true;
                if (autoscoutitem.ad.interiorType == string.Empty) return true;
                switch (autoscoutitem.ad.interiorType)
                {
                    case "Full leather":
                        autoscoutitem.ad.interiorType = "Leather";
                        break;

                    case "Part leather":
                        autoscoutitem.ad.interiorType = "Part Leather";
                        break;

                    case "Cloth":
                        autoscoutitem.ad.interiorType = "Fabric";
                        break;

                    // "Velour" and "Alcantara" are mapped to themselves, so these cases leave the
                    // value unchanged.
                    case "Velour":
                        autoscoutitem.ad.interiorType = "Velour";
                        break;

                    case "Alcantara":
                        autoscoutitem.ad.interiorType = "Alcantara";
                        break;

                    case "Other":
                        autoscoutitem.ad.interiorType = "Others";
                        break;
                }

                interiorMaterial = autoscoutitem.ad.interiorType;
            }

            // Example: an AutoScout ad "Cloth" becomes "Fabric", which is accepted by a filter
            // "Leather, Fabric".
            if (itemfilter.InteriorMaterial == string.Empty) return true;
            if (itemfilter.InteriorMaterial == "Any") return true;
            if (itemfilter.InteriorMaterial.ToLower().Contains(interiorMaterial.ToLower()))
                return true;
            return false;
        }
    }
}
