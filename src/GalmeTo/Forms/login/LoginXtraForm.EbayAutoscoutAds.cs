/*
 * Turns one deserialized car listing into a Valtatro Car and publishes it to the shared
 * AssistantClass.CarList. There are two versions, one for the Kleinanzeigen listing type and one
 * for the AutoScout24 listing type. Both follow the same path. First they copy the fields,
 * translating enumerated values to German through positional comma lists in enDict and deDict.
 * Then they normalise phone numbers, resolve city and distance from the seller's zip code, build
 * display strings and stamp DateAdded. If auto mode is on, they dial the first number through
 * call() and/or Phoner. Last, they add the car under the LimitOfCar cap, play the chosen alert
 * tone and refresh the single open MainForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Valtatro.Class.Tools;
using Phoner;
using Valtatro;
using System.Text.RegularExpressions;


namespace GalmeTo.Forms.login
{
    public partial class LoginXtraForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kleinanzeigen path. When the source value is null, the first five translated fields
        /// (status through colors) keep the Car default. The later class, emission, sticker and
        /// interior fields are set to "" instead. The inspection text is rebuilt as year digits
        /// followed by a two-digit month.
        /// </summary>
        private void AddEbayCarToList(RootobjectEbay objectdes)
        {
            Valtatro.Class.Objects.Car carDet = new Valtatro.Class.Objects.Car();



            if (objectdes.EbayAdId != null)
            {
                carDet.ID = objectdes.EbayAdId;
            }

            carDet.IsNew = false;

            carDet.Version = "";

            if (objectdes.ad.make != null)
            {
            
               
                carDet.Make = objectdes.ad.make;


            }
            if (objectdes.ad.model != null)
            {
                carDet.Models = objectdes.ad.model;

            }

            if (objectdes.ad.condition != null)
            {
                // Translation is positional. The value is trimmed and lowercased, then matched
                // against the comma-split English list, and the German list's entry at the same
                // index is used. For example, with English "a,b,c", the value " B " matches index
                // 1 and yields the second German entry.
                string[] enWords = AssistantClass.enDict["status"].Split(',');
                string stat = objectdes.ad.condition;
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == stat.ToLower().Trim());
                // A value with no English match is stored unchanged.
                if (actualindex == -1)
                {
                    carDet.Status = stat;
                }
                else
                {
                    // The German list for each key must have an entry at every index of its
                    // English list, or this indexing throws.
                    string deWord = AssistantClass.deDict["status"].Split(',')[actualindex];
                    carDet.Status = deWord;
                }
            }


            // The same lookup runs for category, gearboxes, Fuel and colors; a null source value
            // skips the assignment.
            if (objectdes.ad.category != null)
            {
                string[] enWords = AssistantClass.enDict["category"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes. ad.category.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.Category = objectdes.ad.category;
                }
                else
                {
                    string deWord = AssistantClass.deDict["category"].Split(',')[actualindex];
                    carDet.Category = deWord;
                }
            }


            if (objectdes.ad.gearbox != null)
            {
                string[] enWords = AssistantClass.enDict["gearboxes"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.gearbox.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.TransmissionType = objectdes.ad.gearbox;
                }
                else
                {
                    string deWord = AssistantClass.deDict["gearboxes"].Split(',')[actualindex];
                    carDet.TransmissionType = deWord;
                }
            }

            if (objectdes.ad.fuel != null)
            {
                string[] enWords = AssistantClass.enDict["Fuel"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.fuel.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.FuelType = objectdes.ad.fuel;
                }
                else
                {
                    string deWord = AssistantClass.deDict["Fuel"].Split(',')[actualindex];
                    carDet.FuelType = deWord;
                }

            }

            if (objectdes.ad.exteriorColor != null)
            {
                string[] enWords = AssistantClass.enDict["colors"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.exteriorColor.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.Colors = objectdes.ad.exteriorColor;
                }
                else
                {
                    string deWord = AssistantClass.deDict["colors"].Split(',')[actualindex];
                    carDet.Colors = deWord;
                }
            }


            carDet.AirConditioning = "";


            // From here on, a null source value is written as "" rather than left at the Car
            // default.
            if (objectdes.ad.vehicleClass == null)
            {
                carDet.VehicleClass = "";
            }
            else
            {
                string[] enWords = AssistantClass.enDict["vehicleclass"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.vehicleClass.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.VehicleClass = objectdes.ad.vehicleClass;
                }
                else
                {
                    string deWord = AssistantClass.deDict["vehicleclass"].Split(',')[actualindex];
                    carDet.VehicleClass = deWord;
                }
            }

            if (objectdes.ad.emissionClass == null)
            {
                carDet.EmissionClass = "";
            }
            else
            {
                string[] enWords = AssistantClass.enDict["emissionclass"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.emissionClass.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.EmissionClass = objectdes.ad.emissionClass;
                }
                else
                {
                    string deWord = AssistantClass.deDict["emissionclass"].Split(',')[actualindex];
                    carDet.EmissionClass = deWord;
                }
            }

            if (objectdes.ad.emissionSticker == null)
            {
                carDet.EmissionsSticker = "";
            }
            else
            {
                string[] enWords = AssistantClass.enDict["emissionstickers"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.emissionSticker.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.EmissionsSticker = objectdes.ad.emissionSticker;
                }
                else
                {
                    string deWord = AssistantClass.deDict["emissionstickers"].Split(',')[actualindex];
                    carDet.EmissionsSticker = deWord;
                }
            }

            if (objectdes.ad.interiorType == null)
            {
                carDet.InteriorMaterial = "";
            }
            else
            {
                string[] enWords = AssistantClass.enDict["interiormaterial"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.interiorType.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.InteriorMaterial = objectdes.ad.interiorType;
                }
                else
                {
                    string deWord = AssistantClass.deDict["interiormaterial"].Split(',')[actualindex];
                    carDet.InteriorMaterial = deWord;
                }
            }

            if (objectdes.ad.interiorColor == null)
            {
                carDet.InteriorColor = "";
            }
            else
            {
                string[] enWords = AssistantClass.enDict["interiorcolor"].Split(',');
                //Search for actual index
                int actualindex = Array.FindIndex(enWords, row => row.ToLower().Trim() == objectdes.ad.interiorColor.ToLower().Trim());
                if (actualindex == -1)
                {
                    carDet.InteriorColor = objectdes.ad.interiorColor;
                }
                else
                {
                    string deWord = AssistantClass.deDict["interiorcolor"].Split(',')[actualindex];
                    carDet.InteriorColor = deWord;
                }
            }




            // "01" is the month used when no German month name is found, and also the default for
            // every case below.
            string month = "01";
            if (objectdes.ad.huTo != null)
            {
                // The names are tested in this order on the lowercased text, and the first
                // contained name wins.
                if (objectdes.ad.huTo.ToLower().Contains("januar"))
                { month = "01"; }
                else if (objectdes.ad.huTo.ToLower().Contains("februar"))
                { month = "02"; }
                else if (objectdes.ad.huTo.ToLower().Contains("märz"))
                { month = "03"; }
                else if (objectdes.ad.huTo.ToLower().Contains("april"))
                { month = "04"; }
                else if (objectdes.ad.huTo.ToLower().Contains("mai"))
                { month = "05"; }
                else if (objectdes.ad.huTo.ToLower().Contains("juni"))
                { month = "06"; }
                else if (objectdes.ad.huTo.ToLower().Contains("juli"))
                { month = "07"; }
                else if (objectdes.ad.huTo.ToLower().Contains("august"))
                { month = "08"; }
                else if (objectdes.ad.huTo.ToLower().Contains("september"))
                { month = "09"; }
                else if (objectdes.ad.huTo.ToLower().Contains("oktober"))
                { month = "10"; }
                else if (objectdes.ad.huTo.ToLower().Contains("november"))
                { month = "11"; }
                else if (objectdes.ad.huTo.ToLower().Contains("dezember"))
                { month = "12"; }
                else { month = "01"; }

                 
                // Takes the first run of digits in the text. If there is none, Value is "", so
                // only the month remains.
                string pattern = @"\d+";
                string years = Regex.Match(objectdes.ad.huTo, pattern).Value;

                // The year digits come before the month: a text holding "Juni" and "12" gives
                // "1206".
                carDet.GeneralInspectionAt = years + month;
            }
            else
            {
                carDet.GeneralInspectionAt = "";
            }




            if (objectdes.ad.doors != null)
            {
                carDet.NumberOfDoors = objectdes.ad.doors;
            }

            // This source sets PreviousOwners to a fixed 0; the AutoScout path copies
            // numberOfPreviousOwners.
            carDet.PreviousOwners = 0;
            carDet.DamagedVehicules = "";
            carDet.damageUnrepaired = objectdes.ad.damageUnrepaired;

            if (objectdes.ad.seller != null)
            {

                // Any commercial value other than true gives the private-seller label from deDict.
                if (objectdes.ad.seller.commercial == true )
                {
                    carDet.Vendor = Valtatro.Class.Tools.AssistantClass.deDict["vendorfeilddealer"];
                }
                else
                {
                    carDet.Vendor = Valtatro.Class.Tools.AssistantClass.deDict["vendorfeildprivate"];
                }
            }

            // The Exchange text and image mark the listing's source in the results.
            carDet.Exchange = "Kleinanzeigen";
            carDet.ExchangeImage = Valtatro.Properties.Resources.ebaynew1;


            carDet.CubicCapacity = objectdes.ad.cubicCapacity.ToString();

            if (objectdes.ad.price != null)
            {
                if (objectdes.ad.price.consumerPriceGross != null)
                {
                    carDet.Price = objectdes.ad.price.consumerPriceGross;
                }
            }



            if (objectdes.ad.firstRegistration != null)
            {
                carDet.FirstRegistration = objectdes.ad.firstRegistration;
            }

            if (objectdes.ad.mileage != null)
            {
                carDet.Mealage = objectdes.ad.mileage;
            }

            if (objectdes.ad.power != null)
            {
                carDet.Performance = objectdes.ad.power;
            }

            carDet.Seats = objectdes.ad.seats.ToString();

            carDet.Regulate = "";
            carDet.AdsType = "";




            // The equipment names are joined with commas. An empty array leaves Equipment at the
            // Car default.
            if (objectdes.ad.equipments.Length >= 1)
            {
                carDet.Equipment = string.Join(",", objectdes.ad.equipments);
            }


            List<string> nums = new List<string>();
            if (objectdes.ad.seller != null)
            {
                if (objectdes.ad.seller.phones != null)
                {
                    for (int i = 0; i < objectdes.ad.seller.phones.Length; i++)
                    {
                        // A null or empty number skips normalisation but is still added to nums
                        // below.
                        if (!string.IsNullOrEmpty(objectdes.ad.seller.phones[i].number))

                        {
                            // One leading zero is dropped before "+49" is prefixed, so "0123456"
                            // becomes "+49123456". The normalised number is also written back into
                            // the listing object.
                            if (objectdes.ad.seller.phones[i].number.Substring(0, 1) == "0")
                            {
                                objectdes.ad.seller.phones[i].number = objectdes.ad.seller.phones[i].number.Substring(1, objectdes.ad.seller.phones[i].number.Length - 1);
                            }

                            objectdes.ad.seller.phones[i].number = "+49" + objectdes.ad.seller.phones[i].number;
                        }
                        nums.Add((objectdes.ad.seller.phones[i].number));
                    }

                }
            }




            carDet.PhoneNumbers = nums.ToArray();

            // Only the first number is kept as PhoneNumberToString. It is what gets dialled and
            // shown in SellerDetails. With no phones it keeps the Car default, and a null first
            // number leaves it null.
            foreach (string item in carDet.PhoneNumbers)
            {


                carDet.PhoneNumberToString = item?.Trim();
                break;
            }

            if (objectdes.ad.seller != null)
            {
                if (objectdes.ad.seller.address != null) 
                {
                    if (objectdes.ad.seller.address.zipcode != null)
                    {
                        carDet.ZipCode = objectdes.ad.seller.address.zipcode;

                    }
                }
            

            }

          


            // get location from zip code

            Valtatro.Class.Objects.Koord koord = Valtatro.Class.Tools.AssistantClass.KoordList.Where(i => i.ZipCode == carDet.ZipCode).FirstOrDefault();
            // The city comes from the first KoordList entry with the same zip. With no match the
            // city is "", and Location becomes the zip followed by a space.
            if (koord != null)
            {
                carDet.City = koord.Location;
            }
            else
            {
                carDet.City = "";
            }
            carDet.Location = carDet.ZipCode + " " + carDet.City;

            // GetDistance takes the car's zip, the own zip and the coordinate list. An empty or
            // null result leaves Distance "", and anything else gets " KM" appended.
            if (!string.IsNullOrEmpty(assistantClass. GetDistance(carDet.ZipCode, Valtatro.Class.Tools.AssistantClass.MyZipCode, Valtatro.Class.Tools.AssistantClass.KoordList)))
            {
                carDet.Distance = assistantClass.GetDistance(carDet.ZipCode, Valtatro.Class.Tools.AssistantClass.MyZipCode, Valtatro.Class.Tools.AssistantClass.KoordList) + " KM";
            }
            else
            {
                carDet.Distance = "";
            }



            if (objectdes.ad.description != null)
            {
                carDet.Description = objectdes.ad.description;
            }


            // The URLs are copied into a new array. A null source gives an empty array, so
            // imagesListsUrl is never null after this.
            List<string> MyImgList = new List<string>();
            if (objectdes.ad.imagesurl != null)
            {
                foreach (string img in objectdes.ad.imagesurl)
                {
                    MyImgList.Add(img);
                }
            }

            carDet.imagesListsUrl = MyImgList.ToArray();




            // The first URL becomes the main image, loaded through GetImageFromPicPath; with no
            // URLs, both main-image fields keep their defaults.
            if (carDet.imagesListsUrl.Length != 0)
            {
                carDet.MainImage = GetImageFromPicPath(carDet.imagesListsUrl[0]);
                carDet.MainImageUrl = carDet.imagesListsUrl[0];
            }




            // The 45-character limit passed to ReTruncate counts the markup tags as well. Version is
            // always "" here, so the name ends in a space.
            string shortName = "<b><i>" + carDet.Make + " " + carDet.Models + " " + carDet.Version + "</i></b>";
            carDet.Name = Valtatro.Forms.UserControls.XtraUserControlResults.ReTruncate(shortName, 45, "...");
            carDet.NameForShow = carDet.Make + " " + carDet.Models + " " + carDet.Version;
            // Price is wrapped in bold markup with " EUR" after whatever GetPriceString returns.
            carDet.PriceToString = "<b>" + GetPriceString(carDet.Price) + " EUR</b>";


            // Three CRLF-separated lines; a null first number is concatenated as an empty first
            // line.
            carDet.SellerDetails = carDet.PhoneNumberToString + "\r\n" + carDet.Distance + "\r\n" + carDet.Location;


            // GetCarDetailsString receives the whole car, so it runs after every field it could
            // read has been filled.
            carDet.Details = GetCarDetailsString(carDet);
            // DateAdded is the key the LimitOfCar cap uses to pick the oldest car for removal.
            carDet.DateAdded = DateTime.Now;

            if (objectdes.ad.detailPageUrl != null)
            {
                carDet.WebPage = objectdes.ad.detailPageUrl;
            }

            // Dialling happens only in auto mode and only when a first number exists. The WhatsApp
            // call and Phoner are checked independently, so both can run for one car.
            if (AssistantClass._isAuto)
            {
                if (!string.IsNullOrEmpty(carDet.PhoneNumberToString))
                {


                    if (Valtatro.SettingsClient.Default.whatsapp)
                    {
                        this.call(carDet.PhoneNumberToString.Trim(), carDet);
                    }


                    if (Valtatro.SettingsClient.Default.Phoner)
                    {
                        try
                        {
                            if (carDet.PhoneNumberToString.Trim() != "")
                            {

                                // The CPhoner instance is created once, only when checkInstalled
                                // reports Phoner. It is then kept on AssistantClass and reused by
                                // later cars.
                                if (Valtatro.Class.Tools.AssistantClass.myPhoner == null)
                                {
                                    if (Valtatro.Forms.UserControls.XtraUserControlResults.checkInstalled("Phoner"))
                                    {
                                        Valtatro.Class.Tools.AssistantClass.myPhoner = new CPhoner();
                                    }

                                }
                                // Any exception from creating the dialler or placing the call is
                                // caught just below, so the car is still added to the list.
                                Valtatro.Class.Tools.AssistantClass.myPhoner.MakeCall(carDet.PhoneNumberToString.Trim());

                            }
                        }
                        catch (Exception ex)
                        {

                        }
                    }






                }

            }

            // Cap example: with LimitOfCar 100 and 100 cars, the oldest by DateAdded is removed
            // and the new car is added, so the count stays 100. Only one car is removed per add.
            // OrderBy is stable, so among equal DateAdded values the earliest in the list goes.
            if (Valtatro.Class.Tools.AssistantClass.CarList.Count >= Valtatro.Properties.Settings.Default.LimitOfCar)
            {
                //getting oldest one to delete
                Valtatro.Class.Objects.Car oldestCar = Valtatro.Class.Tools.AssistantClass.CarList.OrderBy(a => a.DateAdded).First();

                //Deleting it from list
                if (Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(oldestCar.ID.ToString()))
                {
                    // The removed car's ID string is dropped from ListOfID together with the car.
                    Valtatro.Class.Tools.AssistantClass.ListOfID.Remove(oldestCar.ID.ToString());
                }

                Valtatro.Class.Tools.AssistantClass.CarList.Remove(oldestCar);

                // The new car is added in both branches, after any removal.
                Valtatro.Class.Tools.AssistantClass.CarList.Add(carDet);

            }
            else
            {
                Valtatro.Class.Tools.AssistantClass.CarList.Add(carDet);

            }




            // "none" is compared ignoring case, but the switch below is case-sensitive. Only the
            // exact names Alert_00 to Alert_11 play, and any other name is silent.
            string alert = Valtatro.SettingsClient.Default.ToneName;

            if (alert.ToLower() != "none")
            {
                switch (alert)
                {
                    case "Alert_00":

                        // SoundPlayer.Play starts playback without waiting for it to finish, so
                        // the method continues at once.
                        System.Media.SoundPlayer player0 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_00);
                        player0.Play();
                        break;
                    case "Alert_01":

                        System.Media.SoundPlayer player1 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_01);
                        player1.Play();
                        break;
                    case
                    "Alert_02":

                        System.Media.SoundPlayer player2 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_02);
                        player2.Play();
                        break;
                    case "Alert_03":

                        System.Media.SoundPlayer player3 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_03);
                        player3.Play();
                        break;
                    case "Alert_04":

                        System.Media.SoundPlayer player4 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_04);
                        player4.Play();
                        break;
                    case "Alert_05":

                        System.Media.SoundPlayer player5 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_05);
                        player5.Play();
                        break;
                    case "Alert_06":

                        System.Media.SoundPlayer player6 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_06);
                        player6.Play();
                        break;
                    case "Alert_07":

                        System.Media.SoundPlayer player7 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_07);
                        player7.Play();
                        break;
                    case "Alert_08":

                        System.Media.SoundPlayer player8 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_08);
                        player8.Play();
                        break;
                    case "Alert_09":

                        System.Media.SoundPlayer player9 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_09);
                        player9.Play();
                        break;
                    case "Alert_10":

                        System.Media.SoundPlayer player10 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_10);
                        player10.Play();
                        break;
                    case "Alert_11":

                        System.Media.SoundPlayer player11 = new System.Media.SoundPlayer(Valtatro.Properties.Resources.Alert_11);
                        player11.Play();
                        break;


                }

            }


            try
            {

                // Single() throws when there is no open MainForm or more than one. The exception
                // is ignored, so the car stays in CarList but the results are not reloaded.
                MainForm frm = System.Windows.Forms.Application.OpenForms.OfType<MainForm>().Single();

                 frm.loadresults();

            }

            catch(Exception ex)
            {

            }


        }

        /// <summary>
        /// Builds a Car from an AutoScout listing in the same way as AddEbayCarToList: values are
        /// translated into German through the positional dictionary lists, the seller may be
        /// dialled, the car joins the capped CarList, the tone plays and MainForm is refreshed.
        /// </summary>
        private void AddAutoscoutCarToList(AutoscountRootobject objectdes)
        {
            Valtatro.Class.Objects.Car carDet = new Valtatro.Class.Objects.Car();

            // Same positional translation as the other sources: the English entry's index picks
            // the German entry, and a value with no match is kept unchanged.
            Func<string, string, string> translate = (key, value) =>
            {
                // Unlike the Kleinanzeigen path, a null value always becomes "" here, for every
                // translated field.
                if (value == null)
                {
                    return "";
                }
                // Same matching as the other source: trimmed, lowercased, first matching English
                // index.
                int actualindex = Array.FindIndex(AssistantClass.enDict[key].Split(','), row => row.ToLower().Trim() == value.ToLower().Trim());
                // The German list must have an entry at any index the English list can return.
                return actualindex == -1 ? value : AssistantClass.deDict[key].Split(',')[actualindex];
            };

            // The ID is copied as-is, with no null check.
            carDet.ID = objectdes.AutoscoutAdId;
            carDet.IsNew = false;
            carDet.Version = "";
            carDet.Make = objectdes.ad.make;
            carDet.Models = objectdes.ad.model;
            carDet.Status = translate("status", objectdes.ad.condition);
            carDet.Category = translate("category", objectdes.ad.category);
            carDet.TransmissionType = translate("gearboxes", objectdes.ad.gearbox);
            carDet.FuelType = translate("Fuel", objectdes.ad.fuel);
            carDet.Colors = translate("colors", objectdes.ad.exteriorColor);
            carDet.AirConditioning = "";
            carDet.VehicleClass = translate("vehicleclass", objectdes.ad.vehicleClass);
            carDet.EmissionClass = translate("emissionclass", objectdes.ad.emissionClass);
            carDet.EmissionsSticker = translate("emissionstickers", objectdes.ad.emissionSticker);
            carDet.InteriorMaterial = translate("interiormaterial", objectdes.ad.interiorType);
            carDet.InteriorColor = translate("interiorcolor", objectdes.ad.interiorColor);
            // The inspection text is kept as given, with no month-name conversion.
            carDet.GeneralInspectionAt = objectdes.ad.generalInspection ?? "";
            carDet.NumberOfDoors = objectdes.ad.doors ?? "";
            // Previous owners come from the listing, not a fixed 0.
            carDet.PreviousOwners = objectdes.ad.numberOfPreviousOwners;
            carDet.DamagedVehicules = "";
            carDet.damageUnrepaired = objectdes.ad.damageUnrepaired;
            carDet.metallic = objectdes.ad.metallic;

            if (objectdes.ad.seller != null)
            {
                // The commercial flag is used directly as the condition for the dealer or private
                // label.
                carDet.Vendor = objectdes.ad.seller.commercial ? AssistantClass.deDict["vendorfeilddealer"] : AssistantClass.deDict["vendorfeildprivate"];
            }

            carDet.Exchange = "AutoScout24";

            // AutoScout writes thousands with ",", e.g. price "12,500" and registration "05/2018";
            // call() cuts both for this source.
            carDet.Price = objectdes.ad.price?.consumerPriceGross ?? "";
            // Null source values become "" for these text fields instead of keeping Car defaults.
            carDet.FirstRegistration = objectdes.ad.firstRegistration ?? "";
            carDet.Mealage = objectdes.ad.mileage ?? "";
            carDet.Performance = objectdes.ad.power ?? "";
            carDet.CubicCapacity = objectdes.ad.cubicCapacity ?? "";
            // Seats is converted with ToString, so it is never null here.
            carDet.Seats = objectdes.ad.seats.ToString();
            carDet.Regulate = "";
            carDet.AdsType = "";

            // Equipment is joined only when the array exists and has at least one entry.
            if (objectdes.ad.equipments != null && objectdes.ad.equipments.Length >= 1)
            {
                carDet.Equipment = string.Join(",", objectdes.ad.equipments);
            }

            // Numbers are written as "+" international prefix, national prefix without its
            // leading zero, and number, as for the mobile.de source.
            List<string> nums = new List<string>();
            // Both the seller and its phone array must be present; otherwise PhoneNumbers becomes
            // an empty array.
            if (objectdes.ad.seller != null && objectdes.ad.seller.phones != null)
            {
                foreach (AutoscoutPhone phone in objectdes.ad.seller.phones)
                {
                    string prefix = phone.nationalPrefix ?? "";
                    if (prefix.StartsWith("0"))
                    {
                        prefix = prefix.Substring(1);
                    }
                    // Example: international "49", national "0123" and number "4567" become
                    // "+491234567". A null international prefix or number is concatenated as
                    // empty.
                    nums.Add("+" + phone.internationalPrefix + prefix + phone.number);
                }
            }
            carDet.PhoneNumbers = nums.ToArray();
            // This is null when there are no numbers, so auto-dialling is skipped below.
            carDet.PhoneNumberToString = carDet.PhoneNumbers.FirstOrDefault()?.Trim();

            // A missing seller, address or zip all give "", which the KoordList lookup then
            // searches for like any other zip.
            carDet.ZipCode = objectdes.ad.seller?.address?.zipcode ?? "";
            carDet.City = AssistantClass.KoordList.Where(i => i.ZipCode == carDet.ZipCode).FirstOrDefault()?.Location ?? "";
            carDet.Location = carDet.ZipCode + " " + carDet.City;

            string distance = assistantClass.GetDistance(carDet.ZipCode, AssistantClass.MyZipCode, AssistantClass.KoordList);
            // GetDistance is called once and its result reused; an empty result leaves Distance
            // "".
            carDet.Distance = string.IsNullOrEmpty(distance) ? "" : distance + " KM";

            carDet.Description = objectdes.ad.description ?? "";

            // The listing's own array is used without copying; null becomes an empty array so the
            // length check is safe.
            carDet.imagesListsUrl = objectdes.ad.imagesurl ?? new string[] { };
            if (carDet.imagesListsUrl.Length != 0)
            {
                carDet.MainImage = GetImageFromPicPath(carDet.imagesListsUrl[0]);
                carDet.MainImageUrl = carDet.imagesListsUrl[0];
            }

            string shortName = "<b><i>" + carDet.Make + " " + carDet.Models + " " + carDet.Version + "</i></b>";
            carDet.Name = Valtatro.Forms.UserControls.XtraUserControlResults.ReTruncate(shortName, 45, "...");
            carDet.NameForShow = carDet.Make + " " + carDet.Models + " " + carDet.Version;
            carDet.PriceToString = "<b>" + GetPriceString(carDet.Price) + " EUR</b>";
            carDet.SellerDetails = carDet.PhoneNumberToString + "\r\n" + carDet.Distance + "\r\n" + carDet.Location;
            carDet.Details = GetCarDetailsString(carDet);
            carDet.DateAdded = DateTime.Now;
            // WebPage takes detailPageUrl even when it is null.
            carDet.WebPage = objectdes.ad.detailPageUrl;

            // Both conditions are combined here, so dialling needs auto mode and a non-empty first
            // number.
            if (AssistantClass._isAuto && !string.IsNullOrEmpty(carDet.PhoneNumberToString))
            {
                if (Valtatro.SettingsClient.Default.whatsapp)
                {
                    this.call(carDet.PhoneNumberToString.Trim(), carDet);
                }
                if (Valtatro.SettingsClient.Default.Phoner)
                {
                    // As for the other sources, a dialler failure is swallowed so the car is
                    // still added.
                    try
                    {
                        // The dialler is created lazily on first use and shared through
                        // AssistantClass for later cars.
                        if (AssistantClass.myPhoner == null && Valtatro.Forms.UserControls.XtraUserControlResults.checkInstalled("Phoner"))
                        {
                            AssistantClass.myPhoner = new CPhoner();
                        }
                        AssistantClass.myPhoner.MakeCall(carDet.PhoneNumberToString.Trim());
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // The cap at LimitOfCar drops the oldest car and its ID, as for the other sources.
            if (AssistantClass.CarList.Count >= Valtatro.Properties.Settings.Default.LimitOfCar)
            {
                Valtatro.Class.Objects.Car oldestCar = AssistantClass.CarList.OrderBy(a => a.DateAdded).First();
                // The oldest car's ID is removed before the car itself, keeping ListOfID and
                // CarList in step.
                AssistantClass.ListOfID.Remove(oldestCar.ID.ToString());
                AssistantClass.CarList.Remove(oldestCar);
            }
            // The new car is always added, after the optional removal of the oldest.
            AssistantClass.CarList.Add(carDet);

            // The tone as for the other sources: only Alert_00 to Alert_11 play, so "none" in any
            // letter case and an unknown name play nothing.
            string tone = Valtatro.SettingsClient.Default.ToneName;
            // "Alert_07" matches, while "alert_07" and "Alert_12" do not. \z also rejects a
            // trailing newline, which $ would accept.
            if (System.Text.RegularExpressions.Regex.IsMatch(tone, @"^Alert_(0[0-9]|1[01])\z"))
            {
                // The WAV stream is looked up in the resources by the tone's name, so the name
                // must equal a resource name.
                new System.Media.SoundPlayer(Valtatro.Properties.Resources.ResourceManager.GetStream(tone, Valtatro.Properties.Resources.Culture)).Play();
            }

            try
            {
                // As in the Kleinanzeigen path, a missing or duplicate MainForm makes Single()
                // throw; the exception is ignored, so the car is added but the view is not
                // refreshed.
                MainForm frm = System.Windows.Forms.Application.OpenForms.OfType<MainForm>().Single();
                frm.loadresults();
            }
            catch (Exception)
            {
            }
        }

    }

}
