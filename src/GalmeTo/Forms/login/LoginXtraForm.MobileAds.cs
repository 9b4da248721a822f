/*
 * Turns one parsed listing (Rootobject) into a Car record, translating English attribute values
 * into German through the paired word lists in AssistantClass.enDict and deDict, and builds the
 * HTML name, price and details texts for the results grid. The Car is then added to the shared
 * AssistantClass.CarList, which is capped at Settings.Default.LimitOfCar by dropping the entry
 * with the oldest DateAdded. An alert tone from the settings is played, and the open MainForm is
 * asked to reload its grid. In automatic mode the seller's first phone number is also passed on:
 * call() builds a comma-separated message of make, model, year, price, number and this machine's
 * IP for each device in DeviceForUse, and a Phoner object may dial the number. All state shared
 * between calls lives in static AssistantClass members; the helpers below download the main
 * picture, format the price and build the details text.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Properties;
using nsoftware.IPWorks;

namespace GalmeTo.Forms.login
{
    public partial class LoginXtraForm : DevExpress.XtraEditors.XtraForm
    {
        #region Variable

        /// <summary>
        /// Instance used only for GetDistance. The word lists, coordinates, car list and devices
        /// read below are static members of AssistantClass.
        /// </summary>
        private AssistantClass assistantClass = new AssistantClass();

        #endregion Variable

        #region Mobile Methods

        /// <summary>
        /// Runs the whole pipeline for one ad: map fields, translate, build display strings,
        /// optionally call the seller, store in CarList, play a tone and refresh MainForm. Fields
        /// are filled in a fixed order, because later steps (names, details, seller text, the call)
        /// read values set earlier on mycar.
        /// </summary>
        private void AddMobileCarToList(Rootobject objectdes)
        {
            Car mycar = new Car();

            // A null ID leaves Car.ID at its default. The eviction step further down calls
            // ID.ToString() on the oldest car.
            if (objectdes.mobileAdId != null)
            {
                mycar.ID = objectdes.mobileAdId;
            }

            // TimeSpan.Days truncates toward zero. For example, created at 10:00 and modified the
            // next day at 09:00 is 23 hours, which gives 0 days, so the ad counts as new.
            int Age = (objectdes.ad.modificationDate - objectdes.ad.creationDate).Days;
            if (Age == 0)
            {
                mycar.IsNew = true;
            }
            else
            {
                mycar.IsNew = false;
            }

            // Version is always empty for these ads. The names built near the end therefore end
            // with a trailing space.
            mycar.Version = "";

            // Make and Models are set only when present. Otherwise they keep the Car defaults,
            // which the name strings and call() read.
            if (objectdes.ad.make != null)
            {
                mycar.Make = objectdes.ad.make;
            }

            if (objectdes.ad.modelDescription != null)
            {
                mycar.Models = objectdes.ad.modelDescription;
            }

            if (objectdes.ad.condition != null)
            {
                // The English and German entries for a key are comma-separated lists matched by
                // position. The value is compared trimmed and case-insensitively, and the German
                // entry at the same index is used. For example, a match on the third English word
                // takes the third German word. Both lists must keep the same order and length. An
                // unmatched value is stored untranslated, and a null condition leaves Status
                // unset.
                var enWords = AssistantClass.enDict["status"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.condition.ToLower().Trim());
                if (index == -1)
                {
                    mycar.Status = objectdes.ad.condition;
                }
                else
                {
                    var deWord = AssistantClass.deDict["status"].Split(',')[index];
                    mycar.Status = deWord;
                }
            }

            // Same positional lookup with the "category" lists. A null category leaves Category
            // unset.
            if (objectdes.ad.category != null)
            {
                var enWords = AssistantClass.enDict["category"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.category.ToLower().Trim());
                if (index == -1)
                {
                    mycar.Category = objectdes.ad.category;
                }
                else
                {
                    var deWord = AssistantClass.deDict["category"].Split(',')[index];
                    mycar.Category = deWord;
                }
            }

            // Unlike condition and category, a missing gearbox is stored as an empty string.
            // GetCarDetailsString then leaves the gearbox part out.
            if (objectdes.ad.gearbox != null)
            {
                var enWords = AssistantClass.enDict["gearboxes"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.gearbox.ToLower().Trim());
                if (index == -1)
                {
                    mycar.TransmissionType = objectdes.ad.gearbox;
                }
                else
                {
                    var deWord = AssistantClass.deDict["gearboxes"].Split(',')[index];
                    mycar.TransmissionType = deWord;
                }
            }
            else
            {
                mycar.TransmissionType = "";
            }

            if (objectdes.ad.fuel != null)
            {
                // The key here is "Fuel" with a capital F, unlike the lower-case keys around it. A
                // null fuel leaves FuelType unset.
                var enWords = AssistantClass.enDict["Fuel"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.fuel.ToLower().Trim());
                if (index == -1)
                {
                    mycar.FuelType = objectdes.ad.fuel;
                }
                else
                {
                    var deWord = AssistantClass.deDict["Fuel"].Split(',')[index];
                    mycar.FuelType = deWord;
                }
            }

            if (objectdes.ad.exteriorColor != null)
            {
                var enWords = AssistantClass.enDict["colors"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.exteriorColor.ToLower().Trim());
                if (index == -1)
                {
                    mycar.Colors = objectdes.ad.exteriorColor;
                }
                else
                {
                    var deWord = AssistantClass.deDict["colors"].Split(',')[index];
                    mycar.Colors = deWord;
                }
            }

            // The translated value is written to both AirConditioning and climatisation, so the
            // two always hold the same text.
            if (objectdes.ad.climatisation != null)
            {
                var enWords = AssistantClass.enDict["airconditioning"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.climatisation.ToLower().Trim());
                if (index == -1)
                {
                    mycar.AirConditioning = objectdes.ad.climatisation;
                    mycar.climatisation = objectdes.ad.climatisation;
                }
                else
                {
                    var deWord = AssistantClass.deDict["airconditioning"].Split(',')[index];
                    mycar.AirConditioning = deWord;
                    mycar.climatisation = deWord;
                }
            }
            else
            {
                mycar.AirConditioning = "";
                mycar.climatisation = "";
            }

            // Collects English labels for the boolean equipment flags below, in the order they are
            // checked. They are joined with commas once all flags are read.
            var equipment = new List<string>();

            // From here, each translated attribute is set to "" when missing rather than left
            // unset.
            if (objectdes.ad.vehicleClass == null)
            {
                mycar.VehicleClass = "";
            }
            else
            {
                var enWords = AssistantClass.enDict["vehicleclass"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.vehicleClass.ToLower().Trim());
                if (index == -1)
                {
                    mycar.VehicleClass = objectdes.ad.vehicleClass;
                }
                else
                {
                    var deWord = AssistantClass.deDict["vehicleclass"].Split(',')[index];
                    mycar.VehicleClass = deWord;
                }
            }

            if (objectdes.ad.emissionClass == null)
            {
                mycar.EmissionClass = "";
            }
            else
            {
                var enWords = AssistantClass.enDict["emissionclass"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.emissionClass.ToLower().Trim());
                if (index == -1)
                {
                    mycar.EmissionClass = objectdes.ad.emissionClass;
                }
                else
                {
                    var deWord = AssistantClass.deDict["emissionclass"].Split(',')[index];
                    mycar.EmissionClass = deWord;
                }
            }

            if (objectdes.ad.emissionSticker == null)
            {
                mycar.EmissionsSticker = "";
            }
            else
            {
                var enWords = AssistantClass.enDict["emissionstickers"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.emissionSticker.ToLower().Trim());
                if (index == -1)
                {
                    mycar.EmissionsSticker = objectdes.ad.emissionSticker;
                }
                else
                {
                    var deWord = AssistantClass.deDict["emissionstickers"].Split(',')[index];
                    mycar.EmissionsSticker = deWord;
                }
            }

            if (objectdes.ad.interiorColor == null)
            {
                mycar.InteriorColor = "";
            }
            else
            {
                var enWords = AssistantClass.enDict["interiorcolor"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.interiorColor.ToLower().Trim());
                if (index == -1)
                {
                    mycar.InteriorColor = objectdes.ad.interiorColor;
                }
                else
                {
                    var deWord = AssistantClass.deDict["interiorcolor"].Split(',')[index];
                    mycar.InteriorColor = deWord;
                }
            }

            if (objectdes.ad.interiorType == null)
            {
                mycar.InteriorMaterial = "";
            }
            else
            {
                var enWords = AssistantClass.enDict["interiormaterial"].Split(',');
                var index = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.interiorType.ToLower().Trim());
                if (index == -1)
                {
                    mycar.InteriorMaterial = objectdes.ad.interiorType;
                }
                else
                {
                    var deWord = AssistantClass.deDict["interiormaterial"].Split(',')[index];
                    mycar.InteriorMaterial = deWord;
                }
            }

            if (objectdes.ad.detailPageUrl != null)
            {
                mycar.WebPage = objectdes.ad.detailPageUrl;
            }

            if (objectdes.ad.usageType != null)
            {
                mycar.usageType = objectdes.ad.usageType;
            }

            // These values are copied without null checks and are not translated.
            mycar.axles = objectdes.ad.axles;

            mycar.particulateFilterDiesel = objectdes.ad.particulateFilterDiesel;

            mycar.metallic = objectdes.ad.metallic;

            mycar.fullServiceHistory = objectdes.ad.fullServiceHistory;

            mycar.damageUnrepaired = objectdes.ad.damageUnrepaired;

            // Ausstattungsmerkmale
            mycar.abs = objectdes.ad.abs;

            // Each true flag is copied to the Car and also adds its label. For example, only abs
            // and esp true gives Equipment "ABS,ESP".
            if (objectdes.ad.abs)
            {
                equipment.Add("ABS");
            }

            mycar.auxiliaryHeating = objectdes.ad.auxiliaryHeating;

            if (objectdes.ad.auxiliaryHeating)
            {
                equipment.Add("Auxiliary Heating");
            }

            mycar.awning = objectdes.ad.awning;

            if (objectdes.ad.awning)
            {
                equipment.Add("Awning");
            }

            mycar.bed = objectdes.ad.bed;

            if (objectdes.ad.bed)
            {
                equipment.Add("Bed");
            }

            mycar.centralLocking = objectdes.ad.centralLocking;

            if (objectdes.ad.centralLocking)
            {
                equipment.Add("Central Locking");
            }

            mycar.esp = objectdes.ad.esp;

            if (objectdes.ad.esp)
            {
                equipment.Add("ESP");
            }

            // licensedWeight is copied but adds no equipment label.
            mycar.licensedWeight = objectdes.ad.licensedWeight;

            mycar.navigationSystem = objectdes.ad.navigationSystem;

            if (objectdes.ad.navigationSystem)
            {
                equipment.Add("Navigation System");
            }

            // A missing list becomes an empty array, so readers of parkingAssistants never get
            // null from this path.
            if (objectdes.ad.parkingAssistants != null)
            {
                mycar.parkingAssistants = objectdes.ad.parkingAssistants;
            }
            else
            {
                mycar.parkingAssistants = new string[] { };
            }

            if (objectdes.ad.cubicCapacity != null)
            {
                mycar.CubicCapacity = objectdes.ad.cubicCapacity.ToString();
            }
            else
            {
                mycar.CubicCapacity = "";
            }

            // A null speedControl leaves the Car's value unset.
            if (objectdes.ad.speedControl != null)
            {
                mycar.speedControl = objectdes.ad.speedControl;
            }

            mycar.powerAssistedSteering = objectdes.ad.powerAssistedSteering;

            if (objectdes.ad.powerAssistedSteering)
            {
                equipment.Add("Power Assisted Steering");
            }

            mycar.sideSeatingArrangement = objectdes.ad.sideSeatingArrangement;

            if (objectdes.ad.sideSeatingArrangement)
            {
                equipment.Add("Side Seating Arrangement");
            }

            mycar.solarEnergySystem = objectdes.ad.solarEnergySystem;

            if (objectdes.ad.solarEnergySystem)
            {
                equipment.Add("Solar Energy System");
            }

            mycar.wc = objectdes.ad.wc;

            if (objectdes.ad.wc)
            {
                equipment.Add("WC");
            }

            // No flags set gives an empty Equipment string.
            mycar.Equipment = string.Join(",", equipment);

            mycar.warranty = objectdes.ad.warranty;

            if (objectdes.ad.generalInspection != null)
            {
                mycar.GeneralInspectionAt = objectdes.ad.generalInspection;
            }
            else
            {
                mycar.GeneralInspectionAt = "";
            }

            if (objectdes.ad.doors != null)
            {
                mycar.NumberOfDoors = objectdes.ad.doors;
            }
            else
            {
                mycar.NumberOfDoors = "";
            }

            // A missing owner count is stored as 0, not as blank.
            if (objectdes.ad.numberOfPreviousOwners != null)
            {
                mycar.PreviousOwners = objectdes.ad.numberOfPreviousOwners;
            }
            else
            {
                mycar.PreviousOwners = 0;
            }

            // DamagedVehicules, Regulate and AdsType are not read from the ad. They are always set
            // to empty strings.
            mycar.DamagedVehicules = "";

            if (objectdes.ad.seller != null)
            {
                // The vendor caption comes from deDict: the dealer entry for commercial sellers,
                // the private entry otherwise.
                if (objectdes.ad.seller.commercial)
                {
                    mycar.Vendor = AssistantClass.deDict["vendorfeilddealer"];
                }
                else
                {
                    mycar.Vendor = AssistantClass.deDict["vendorfeildprivate"];
                }
            }
            else
            {
                mycar.Vendor = "";
            }

            // call() relies on this text. It checks Exchange.Contains("mobile") to pick the price
            // and year format used for these ads.
            mycar.Exchange = "mobile.de";
            mycar.ExchangeImage = Resources.Mobile;

            // Price stays the raw gross consumer price text. It is empty when either the price
            // block or the gross value is missing, and GetPriceString and call() both accept an
            // empty price.
            if (objectdes.ad.price != null)
            {
                if (objectdes.ad.price.consumerPriceGross != null)
                {
                    mycar.Price = objectdes.ad.price.consumerPriceGross;
                }
                else
                {
                    mycar.Price = "";
                }
            }
            else
            {
                mycar.Price = "";
            }

            if (objectdes.ad.firstRegistration != null)
            {
                mycar.FirstRegistration = objectdes.ad.firstRegistration;
            }
            else
            {
                mycar.FirstRegistration = "";
            }

            if (objectdes.ad.mileage != null)
            {
                mycar.Mealage = objectdes.ad.mileage.ToString();
            }
            else
            {
                mycar.Mealage = "";
            }

            if (objectdes.ad.power != null)
            {
                mycar.Performance = objectdes.ad.power.ToString();
            }
            else
            {
                mycar.Performance = "";
            }

            if (objectdes.ad.seats != null)
            {
                mycar.Seats = objectdes.ad.seats.ToString();
            }
            else
            {
                mycar.Seats = "";
            }

            mycar.Regulate = "";
            mycar.AdsType = "";

            #region Phone Number

            // Numbers come from the seller's phones array. The cell entry is used only when that
            // array is null, so an empty array yields no numbers at all.
            List<string> phNumberList = new List<string>();

            if (objectdes.ad.seller != null)
            {
                if (objectdes.ad.seller.phones != null)
                {
                    for (int i = 0; i < objectdes.ad.seller.phones.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(objectdes.ad.seller.phones[i].nationalPrefix))
                        {
                            // IsNullOrEmpty runs first, so Substring never sees an empty prefix.
                            // One leading trunk zero is dropped for the international form. For
                            // example, international 49, national "0171", number "1234567" gives
                            // "+491711234567". The change is written back into the input object.
                            if (objectdes.ad.seller.phones[i].nationalPrefix.Substring(0, 1) == "0")
                            {
                                objectdes.ad.seller.phones[i].nationalPrefix = objectdes.ad.seller.phones[i].nationalPrefix.Substring(1, objectdes.ad.seller.phones[i].nationalPrefix.Length - 1);
                            }
                        }
                        // A null nationalPrefix simply adds nothing to the concatenated number.
                        phNumberList.Add("+" + objectdes.ad.seller.phones[i].internationalPrefix.ToString() + objectdes.ad.seller.phones[i].nationalPrefix + objectdes.ad.seller.phones[i].number);
                    }
                }
                else
                {
                    if (objectdes.ad.seller.cell != null)
                    {
                        if (!string.IsNullOrEmpty(objectdes.ad.seller.cell.nationalPrefix))
                        {
                            if (objectdes.ad.seller.cell.nationalPrefix.Substring(0, 1) == "0")
                            {
                                objectdes.ad.seller.cell.nationalPrefix = objectdes.ad.seller.cell.nationalPrefix.Substring(1, objectdes.ad.seller.cell.nationalPrefix.Length - 1);
                            }
                        }
                        phNumberList.Add("+" + objectdes.ad.seller.cell.internationalPrefix.ToString() + objectdes.ad.seller.cell.nationalPrefix + objectdes.ad.seller.cell.number);
                    }
                }
            }

            mycar.PhoneNumbers = phNumberList.ToArray();

            // Only the first number, trimmed, becomes PhoneNumberToString. With no numbers it
            // stays unset, and the automatic call step below is skipped.
            foreach (var item in mycar.PhoneNumbers)
            {
                mycar.PhoneNumberToString = item.Trim();
                break;
            }

            #endregion Phone Number

            if (objectdes.ad.seller != null)
            {
                if (objectdes.ad.seller.address != null)
                {
                    mycar.ZipCode = objectdes.ad.seller.address.zipcode;
                }
                else
                {
                    mycar.ZipCode = "";
                }
            }
            else
            {
                mycar.ZipCode = "";
            }

            // The first coordinate entry with an equal zip code gives the city. An empty or
            // unknown zip leaves City empty.
            var koord = AssistantClass.KoordList.Where(i => i.ZipCode == mycar.ZipCode).FirstOrDefault();

            if (koord != null)
            {
                mycar.City = koord.Location;
            }
            else
            {
                mycar.City = "";
            }

            // With no city this gives the zip code followed by a space, for example "12345 ".
            mycar.Location = mycar.ZipCode + " " + mycar.City;

            // GetDistance compares the seller's zip with AssistantClass.MyZipCode over KoordList.
            // It is called twice, and a non-empty result gets " KM" appended.
            if (!string.IsNullOrEmpty(assistantClass.GetDistance(mycar.ZipCode, AssistantClass.MyZipCode, AssistantClass.KoordList)))
            {
                mycar.Distance = assistantClass.GetDistance(mycar.ZipCode, AssistantClass.MyZipCode, AssistantClass.KoordList) + " KM";
            }
            else
            {
                mycar.Distance = "";
            }

            if (objectdes.ad.description != null)
            {
                // Line breaks become commas so the description fits on one line of text.
                mycar.Description = objectdes.ad.description.Replace("\n", ",");
            }
            else
            {
                mycar.Description = "";
            }

            var PiclistsUrl = new List<string>();

            if (objectdes.ad.images != null && objectdes.ad.images.Length > 0)
            {
                foreach (ImageMobile item in objectdes.ad.images)
                {
                    // The xxl URL of each image is collected in the ad's order. The picture
                    // download below runs synchronously on the calling thread and returns null on
                    // failure.
                    PiclistsUrl.Add(item.xxl);
                }

                mycar.imagesListsUrl = PiclistsUrl.ToArray();

                // The first image URL also serves as the main image and its URL. Listings without
                // images, or with an empty image list, keep MainImage unset.
                mycar.MainImage = GetImageFromPicPath(mycar.imagesListsUrl[0]);
                mycar.MainImageUrl = mycar.imagesListsUrl[0];
            }
            else
            {
                // An ad without images gets an empty URL array and an empty main image URL.
                mycar.imagesListsUrl = new string[] { };
                mycar.MainImageUrl = "";
            }

            // Make, model and the empty version are shortened by ReTruncate with limit 45 and
            // suffix "...". The result is wrapped in bold-italic tags for the grid's HTML cell.
            // NameForShow keeps the full text.
            var firstpart = mycar.Make + " " + mycar.Models + " " + mycar.Version;
            var showname = Valtatro.Forms.UserControls.XtraUserControlResults.ReTruncate(firstpart, 45, "...");
            mycar.Name = "<b><i>" + showname + "</i></b>";
            mycar.NameForShow = mycar.Make + " " + mycar.Models + " " + mycar.Version;
            // For example, a price of "12500.00" becomes "<b>12,500 EUR</b>" in an en-US culture,
            // and an empty price gives "<b> EUR</b>".
            mycar.PriceToString = "<b>" + GetPriceString(mycar.Price) + " EUR</b>";

            // Three lines: the first phone number, the distance and the location. Any of them can
            // be blank.
            mycar.SellerDetails = mycar.PhoneNumberToString + "\r\n" + mycar.Distance + "\r\n" + mycar.Location;

            // Must come after Name and the registration, mileage, power, fuel, gearbox and
            // category fields are set, because GetCarDetailsString reads them all.
            mycar.Details = GetCarDetailsString(mycar);
            // DateAdded is what the eviction step uses to find the oldest car.
            mycar.DateAdded = DateTime.Now;

            if (objectdes.ad.detailPageUrl != null)
            {
                mycar.WebPage = objectdes.ad.detailPageUrl;
            }

            // Automatic mode acts only when a phone number exists. The WhatsApp setting sends the
            // car to the devices through call(), and the Phoner setting dials the number directly.
            // Both settings may be on together.
            if (AssistantClass._isAuto)
            {
                if (!string.IsNullOrEmpty(mycar.PhoneNumberToString))
                {
                    if (Valtatro.SettingsClient.Default.whatsapp)
                    {
                        call(mycar.PhoneNumberToString.Trim(), mycar);
                    }
                    if (Valtatro.SettingsClient.Default.Phoner)
                    {
                        try
                        {
                            if (mycar.PhoneNumberToString.Trim() != "")
                            {
                                // The Phoner object is created once and kept in the shared
                                // AssistantClass.myPhoner. It is created only if
                                // checkInstalled("Phoner") succeeds. Any exception in this block
                                // is ignored, so the ad is still stored and shown.
                                if (AssistantClass.myPhoner == null)
                                {
                                    if (Valtatro.Forms.UserControls.XtraUserControlResults.checkInstalled("Phoner"))
                                    {
                                        AssistantClass.myPhoner = new Phoner.CPhoner();
                                    }
                                }
                                AssistantClass.myPhoner.MakeCall(mycar.PhoneNumberToString.Trim());
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The list stays at most LimitOfCar long once full. For example, with a limit of 100
            // and 100 cars, the car with the earliest DateAdded is removed and the new one added,
            // leaving 100. The removed car's ID is also taken out of ListOfID, so the two
            // collections stay in step.
            if (AssistantClass.CarList.Count < Settings.Default.LimitOfCar)
            {
                AssistantClass.CarList.Add(mycar);
            }
            else
            {
                var oldestCar = AssistantClass.CarList.OrderBy(a => a.DateAdded).First();
                if (AssistantClass.ListOfID.Contains(oldestCar.ID.ToString()))
                {
                    AssistantClass.ListOfID.Remove(oldestCar.ID.ToString());
                }
                AssistantClass.CarList.Remove(oldestCar);
                AssistantClass.CarList.Add(mycar);
            }

            var sound = Valtatro.SettingsClient.Default.ToneName;

            // "none" is matched in any letter case. The switch is case-sensitive, though, so only
            // exact names Alert_00 to Alert_11 play a tone; any other name plays nothing.
            // SoundPlayer.Play returns without waiting for the sound to finish.
            if (sound.ToLower() != "none")
            {
                switch (sound)
                {
                    case "Alert_00":
                        System.Media.SoundPlayer sound0 = new System.Media.SoundPlayer(Resources.Alert_00);
                        sound0.Play();
                        break;

                    case "Alert_01":
                        System.Media.SoundPlayer sound1 = new System.Media.SoundPlayer(Resources.Alert_01);
                        sound1.Play();
                        break;

                    case "Alert_02":
                        System.Media.SoundPlayer sound2 = new System.Media.SoundPlayer(Resources.Alert_02);
                        sound2.Play();
                        break;

                    case "Alert_03":
                        System.Media.SoundPlayer sound3 = new System.Media.SoundPlayer(Resources.Alert_03);
                        sound3.Play();
                        break;

                    case "Alert_04":
                        System.Media.SoundPlayer sound4 = new System.Media.SoundPlayer(Resources.Alert_04);
                        sound4.Play();
                        break;

                    case "Alert_05":
                        System.Media.SoundPlayer sound5 = new System.Media.SoundPlayer(Resources.Alert_05);
                        sound5.Play();
                        break;

                    case "Alert_06":
                        System.Media.SoundPlayer sound6 = new System.Media.SoundPlayer(Resources.Alert_06);
                        sound6.Play();
                        break;

                    case "Alert_07":
                        System.Media.SoundPlayer sound7 = new System.Media.SoundPlayer(Resources.Alert_07);
                        sound7.Play();
                        break;

                    case "Alert_08":
                        System.Media.SoundPlayer sound8 = new System.Media.SoundPlayer(Resources.Alert_08);
                        sound8.Play();
                        break;

                    case "Alert_09":
                        System.Media.SoundPlayer sound9 = new System.Media.SoundPlayer(Resources.Alert_09);
                        sound9.Play();
                        break;

                    case "Alert_10":
                        System.Media.SoundPlayer sound10 = new System.Media.SoundPlayer(Resources.Alert_10);
                        sound10.Play();
                        break;

                    case "Alert_11":
                        System.Media.SoundPlayer sound11 = new System.Media.SoundPlayer(Resources.Alert_11);
                        sound11.Play();
                        break;
                }
            }

            try
            {
                // Single throws when no MainForm, or more than one, is open. That exception is
                // swallowed, so a missing window only skips the refresh. loadresults itself moves
                // the grid update onto the window's thread.
                MainForm main = Application.OpenForms.OfType<MainForm>().Single();
                main.loadresults();
            }
            catch
            {
            }
        }

        #endregion Mobile Methods


        #region MobileCommands

        /// <summary>
        /// Builds one comma-separated line describing the car and sets it, with each device's
        /// address, on the shared AssistantClass.udpport. Any exception is shown in a message box
        /// rather than passed to AddMobileCarToList.
        /// </summary>
        private void call(string nb, Car selectedcar)
        {
            try
            {
                string model = string.Empty;
                // A model longer than 10 characters is cut to its first 9. For example, "Golf
                // Variant" (12 characters) becomes "Golf Vari". Models of 10 characters or fewer
                // are kept whole.
                if (selectedcar.Models.Length > 10)
                {
                    model = selectedcar.Models.Substring(0, 9);
                }
                else
                {
                    model = selectedcar.Models;
                }
                // Commas are removed because commas separate the fields of the message. Make and
                // the other fields are not cleaned this way.
                if (model.Contains(","))
                {
                    model = model.Replace(",", "");
                }
                string price = string.Empty;
                string myyear = string.Empty;

                if (selectedcar.Exchange.Contains("mobile"))
                {
                    if (!string.IsNullOrEmpty(selectedcar.Price))
                    {
                        // The price is cut at the first ".", so "12500.00" gives "12500". A price
                        // without "." is sent as it stands.
                        int indexofpoint = selectedcar.Price.IndexOf(".");
                        price = indexofpoint < 0 ? selectedcar.Price : selectedcar.Price.Substring(0, indexofpoint);
                    }

                    // The year is the first four characters. For example, "2015-05" gives "2015".
                    // A registration shorter than four characters throws and ends in the message
                    // box.
                    if (!string.IsNullOrEmpty(selectedcar.FirstRegistration))
                    {
                        myyear = selectedcar.FirstRegistration.Substring(0, 4);
                    }
                }
                else if (selectedcar.Exchange.Contains("Kleinanzeigen"))
                {
                    // For this exchange, price and registration are sent exactly as stored.
                    price = selectedcar.Price;
                    myyear = selectedcar.FirstRegistration;
                }
                else
                {
                    // Thousands commas are removed from the price, and the year is read only when
                    // a price is present.
                    if (!string.IsNullOrEmpty(selectedcar.Price))
                    {
                        if (selectedcar.Price.Contains(","))
                        {
                            price = selectedcar.Price.Replace(",", "");
                        }
                        else
                        {
                            price = selectedcar.Price;
                        }

                        if (!string.IsNullOrEmpty(selectedcar.FirstRegistration))
                        {
                            // Here the year is read from characters 3 to 6. For example, "05/2015"
                            // gives "2015".
                            myyear = selectedcar.FirstRegistration.Substring(3, 4);
                        }
                    }
                }

                // The fields are make, model, year, price, the seller's number, this machine's IP
                // from GetMyIp (possibly empty) and the constant "False". Empty fields still keep
                // their commas, so the field positions never shift.
                string myinfo = selectedcar.Make + "," + model + "," + myyear + "," + price + "," + nb + "," + GetMyIp() + ",False";

                // The same port object is reused: RemoteHost and DataToSend are set in turn for
                // each device in DeviceForUse. An empty device list leaves the port untouched.
                foreach (Valtatro.Class.Objects.Device mydevice in AssistantClass.DeviceForUse)
                {
                    AssistantClass.udpport.RemoteHost = mydevice.IPAdress;
                    AssistantClass.udpport.DataToSend = myinfo;
                    AssistantClass.udpport.DontRoute = true;
                    AssistantClass.udpport.AcceptData = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns the local IPv4 address of the interface that routes to SettingsClient.IpRouteHost, or
        /// an empty string on any failure.
        /// </summary>
        private string GetMyIp()
        {
            try
            {
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.IP))
                {
                    // Connect on a datagram socket sends no packet. It only makes the OS pick the
                    // local interface for that route, which LocalEndPoint then reports.
                    s.Connect(Valtatro.SettingsClient.Default.IpRouteHost, 65530);
                    IPEndPoint endPoint = s.LocalEndPoint as IPEndPoint;
                    return endPoint.Address.ToString();
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }


        #endregion MobileCommands

        #region Car Helpers

        /// <summary>
        /// Downloads one picture. Returns null when the address cannot be read or is not an image,
        /// so a listing without a reachable picture is still added.
        /// </summary>
        private System.Drawing.Image GetImageFromPicPath(string strUrl)
        {
            try
            {
                using (WebResponse webresponse = WebRequest.Create(strUrl).GetResponse())
                using (System.IO.Stream stream = webresponse.GetResponseStream())
                {
                    // The response is copied into a MemoryStream because Image.FromStream needs
                    // its stream to stay readable for the image's lifetime, and the response
                    // stream is disposed when the using block ends. The memory stream is therefore
                    // not disposed here. Position is reset because CopyTo leaves it at the end.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    stream.CopyTo(ms);
                    ms.Position = 0;
                    return System.Drawing.Image.FromStream(ms);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The price as shown, with thousands grouped in the current culture. A price that is not
        /// a number, such as an empty one, is shown as it stands.
        /// </summary>
        private string GetPriceString(string price)
        {
            // Parsing uses the invariant culture, so "12500.00" is read as 12500 on any machine.
            // "n0" then formats it with the current culture's grouping and no decimals, rounding:
            // "12500.60" becomes "12,501" in en-US. Text that does not parse, such as "", is
            // returned unchanged.
            return decimal.TryParse(price, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal number) ? string.Format("{0:n0}", number) : price;
        }

        /// <summary>
        /// The text of the results grid's Details cell, drawn as HTML: the name, then registration,
        /// mileage and power, then fuel, gearbox and category, each with its German caption. Empty
        /// values are left out.
        /// </summary>
        private string GetCarDetailsString(Car car)
        {
            // part returns null for an empty value, and the Where filters drop those entries. For
            // example, registration "2015-05", no mileage and power "110" gives the two captioned
            // parts joined by " | ".
            Func<string, string, string> part = (key, value) => string.IsNullOrEmpty(value) ? null : AssistantClass.deDict[key] + ": " + value;
            string figures = string.Join(" | ", new[] { part("rowFirstRegistration", car.FirstRegistration), part("rowMealage", car.Mealage), part("rowPerformance", car.Performance) }.Where(i => i != null));
            string kinds = string.Join(" | ", new[] { part("rowFuelType", car.FuelType), part("rowTransmissionType", car.TransmissionType), part("rowCategory", car.Category) }.Where(i => i != null));
            // All three lines are always present and separated by CRLF. When every value is empty,
            // the second and third lines are blank.
            return car.Name + "\r\n" + figures + "\r\n" + kinds;
        }

        #endregion Car Helpers


        #region MobileOVerride

        private void UdpportCallingWhatsapp_OnDataIn(object sender, UdpDataInEventArgs e)
        {
        } 
        #endregion MobileOVerride

    }
}
