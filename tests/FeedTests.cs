/*
 * Feeds websocket frames, built by Support.Frame with a tag and a signature, into LoginXtraForm's
 * private Websocketclient1_OnDataIn as its IPWorks client raises it. It also calls the form's
 * private checkinfilter with deserialized ads. It then checks what reaches AssistantClass.CarList
 * and ListOfID and how many dialogs appear. One sample ad per source is kept in that source's own
 * formats for price, registration, mileage, power and capacity, and the range tests vary them at a
 * filter's edges. Filters go straight into DicFilterSubList through Filter, which DeviceTests also
 * uses.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeTo.Forms.login;
using Newtonsoft.Json;
using nsoftware.IPWorks;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>The start and the ad feed, through LoginXtraForm's own handler as its websocket client raises it.</summary>
    [Collection("App")]
    public class FeedTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The samples are written with single quotes and become JSON by replacing every ' with ",
        /// so no value in them may contain an apostrophe.
        /// </summary>
        internal const string MobileAd = "{'mobileAdId':'m-1','ad':{'creationDate':'2026-12-13T08:00:00','modificationDate':'2026-12-13T09:00:00','make':'BMW','modelDescription':'320d Touring','category':'EstateCar','condition':'USED','firstRegistration':'2018-05','mileage':120000,'power':140,'fuel':'DIESEL','seats':5,'cubicCapacity':1995,'price':{'consumerPriceGross':'14500.00'},'seller':{'commercial':true,'phones':[{'internationalPrefix':49,'nationalPrefix':'0171','number':'1234567'}],'address':{'zipcode':'80331'}}}}";
        internal const string EbayAd = "{'EbayAdId':'e-1','ad':{'make':'Volkswagen','model':'Golf','category':'Limousine','condition':'Used','firstRegistration':'2016','mileage':'98.000 km','power':'92 kW (125 PS)','gearbox':'Manual','fuel':'Petrol','seats':5,'cubicCapacity':1395,'equipments':['ABS','ESP'],'price':{'consumerPriceGross':'11900'},'seller':{'commercial':false,'phones':[{'number':'030123456'}],'address':{'zipcode':'20095'}}}}";
        internal const string AutoscoutAd = "{'AutoscoutAdId':'a-1','ad':{'make':'Audi','model':'A4 Avant','category':'Station wagon','condition':'Used','firstRegistration':'05/2018','mileage':'125,000 km','cubicCapacity':'1,968 ccm','power':'110 kW (150 PS)','gearbox':'Automatic','fuel':'Diesel (Particle filter)','seats':5,'equipments':['ABS','ESP','Navigation System'],'price':{'consumerPriceGross':'12,500'},'seller':{'commercial':true,'phones':[{'internationalPrefix':49,'nationalPrefix':'089','number':'987654'}],'address':{'zipcode':'01067'}}}}";

        readonly LoginXtraForm login = new LoginXtraForm();
        readonly string tone = SettingsClient.Default.ToneName;

        public FeedTests()
        {
            new Deserialize().LoadDicWord();
            // Each zip code is formatted with "D5", so 1067 becomes "01067", the form the ads' zip
            // codes take. The Audi's location "01067 Dresden" asserted below comes from this list.
            AssistantClass.KoordList = new Deserialize().ReturnKoord().data.Select(d => new Koord { ZipCode = d.postalcode.ToString("D5"), Width = d.koord_width, Lenght = d.koord_lenght, Location = d.ort }).ToList();
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            AssistantClass.DicFilterSubList.Clear();
            // The own zip code; the BMW ad's asserted distance of "505 KM" depends on it.
            AssistantClass.MyZipCode = "10115";
            SettingsClient.Default.ToneName = "none";
        }

        public void Dispose()
        {
            login.Dispose();
            SettingsClient.Default.ToneName = tone;
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            AssistantClass.DicFilterSubList.Clear();
        }

        /// <summary>A filter as the dialog saves it: every text field empty (no restriction) but those the test sets.</summary>
        internal static FilterResult Filter(string make, Action<FilterResult> set = null)
        {
            FilterResult filter = new FilterResult { Make = make };
            // Only string properties that are still null are set, so values the constructor gives
            // are kept. set runs afterwards and can override any of them.
            foreach (PropertyInfo property in typeof(FilterResult).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(filter) == null))
                property.SetValue(filter, string.Empty);
            set?.Invoke(filter);
            // The make's list is replaced, not added to, so a second call for the same make drops
            // the first filter.
            AssistantClass.DicFilterSubList[make] = new[] { filter }.ToList();
            return filter;
        }

        /// <summary>
        /// The number of dialogs shown while the frame is handled; 0 means the frame was handled
        /// without a message.
        /// </summary>
        int Receive(string text) => Support.WithDialogs(() => typeof(LoginXtraForm).GetMethod("Websocketclient1_OnDataIn", Private).Invoke(login, new object[] { null, new WsclientDataInEventArgs(text) })).Count;

        /// <summary>
        /// checkinfilter takes one slot per source; the "as" casts put the ad in its own slot and
        /// null in the other two.
        /// </summary>
        bool Passes(object ad) => (bool)typeof(LoginXtraForm).GetMethod("checkinfilter", Private).Invoke(login, new object[] { ad as Rootobject, ad as RootobjectEbay, ad as AutoscountRootobject });

        static T Ad<T>(string json, Action<T> change = null)
        {
            T ad = JsonConvert.DeserializeObject<T>(json.Replace('\'', '"'));
            change?.Invoke(ad);
            return ad;
        }

        [Fact]
        public void Start_LoadsTheDataOpensMainFormAndEndsWithIt()
        {
            string url = SettingsClient.Default.ServerUrl;
            // KoordList and deDict are emptied first, so the assertions below prove that Show
            // loads them again.
            AssistantClass.KoordList.Clear();
            AssistantClass.deDict = null;
            SettingsClient.Default.ServerUrl = "ws://127.0.0.1:9/";
            try
            {
                // Nothing listens on the feed address here: the failed connection is reported.
                Assert.Equal(1, Support.WithDialogs(login.Show).Count);
                MainForm main = Application.OpenForms.OfType<MainForm>().Single();
                Assert.Equal("Dresden", AssistantClass.KoordList.Single(k => k.ZipCode == "01067").Location);
                Assert.NotEmpty(AssistantClass.deDict);

                // Closing the main window disposes the login form as well.
                main.Close();
                Assert.True(login.IsDisposed);
            }
            finally
            {
                SettingsClient.Default.ServerUrl = url;
            }
        }

        [Fact]
        public void SignedAdsOfEachSource_ThatPassAFilter_ReachCarListOnceInGerman()
        {
            // A PriceTo of 15000 lets all three samples through.
            Filter("all makes", f => f.PriceTo = "15000");

            Assert.Equal(0, Receive(Support.Frame("Mobile", MobileAd.Replace('\'', '"'))));
            Assert.Equal(0, Receive(Support.Frame("Ebay", EbayAd.Replace('\'', '"'))));
            Assert.Equal(0, Receive(Support.Frame("Autoscout", AutoscoutAd.Replace('\'', '"'))));
            Support.WaitFor(() => AssistantClass.CarList.Count == 3);

            Car bmw = AssistantClass.CarList.Single(c => c.ID == "m-1");
            // The ads' English values arrive translated into German, and each source gets its
            // exchange name. The phone number is joined from its parts with the national prefix's
            // leading zero dropped: 49, 0171 and 1234567 give +491711234567.
            Assert.Equal(new[] { "Kombi", "Gebraucht", "Diesel", "mobile.de", "+491711234567" }, new[] { bmw.Category, bmw.Status, bmw.FuelType, bmw.Exchange, bmw.PhoneNumberToString });
            Assert.Equal("505 KM", bmw.Distance);
            Car golf = AssistantClass.CarList.Single(c => c.ID == "e-1");
            // A non-commercial seller shows as "Privatanbieter".
            Assert.Equal(new[] { "Schaltgetriebe", "Benzin", "Kleinanzeigen", "+4930123456", "Privatanbieter" }, new[] { golf.TransmissionType, golf.FuelType, golf.Exchange, golf.PhoneNumberToString, golf.Vendor });
            Car audi = AssistantClass.CarList.Single(c => c.ID == "a-1");
            Assert.Equal(new[] { "Kombi", "Automatik", "AutoScout24", "+4989987654", "01067 Dresden" }, new[] { audi.Category, audi.TransmissionType, audi.Exchange, audi.PhoneNumberToString, audi.Location });
            Assert.NotEqual(string.Empty, audi.Distance);

            // A repeated ID, an ad that fails every filter and a frame with a bad signature add nothing.
            Assert.Equal(0, Receive(Support.Frame("Mobile", MobileAd.Replace('\'', '"'))));
            // m-2 costs 18500, above PriceTo, so it fails the only filter. e-2 is signed with
            // another key, and its one dialog is the only trace it leaves.
            Assert.Equal(0, Receive(Support.Frame("Mobile", MobileAd.Replace("m-1", "m-2").Replace("14500.00", "18500.00").Replace('\'', '"'))));
            Assert.Equal(1, Receive(Support.Frame("Ebay", EbayAd.Replace("e-1", "e-2").Replace('\'', '"'), "another key")));
            // No condition can show that nothing arrived, so the test gives the handler a fixed
            // time before counting.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(3, AssistantClass.CarList.Count);
            // IDs are kept in arrival order.
            Assert.Equal(new[] { "m-1", "e-1", "a-1" }, AssistantClass.ListOfID);
        }

        [Fact]
        public void AdsWithNoImages_ANullFirstPhoneOrAWholeNumberPrice_AreStillAdded()
        {
            Filter("all makes");

            // An empty image list, a null first phone and a whole-number price each still end up
            // as a car.
            Assert.Equal(0, Receive(Support.Frame("Mobile", MobileAd.Replace("'seats'", "'images':[],'seats'").Replace('\'', '"'))));
            Assert.Equal(0, Receive(Support.Frame("Mobile", MobileAd.Replace("m-1", "m-2").Replace("14500.00", "14500").Replace('\'', '"'))));
            Assert.Equal(0, Receive(Support.Frame("Ebay", EbayAd.Replace("[{'number'", "[{'number':null},{'number'").Replace('\'', '"'))));
            Support.WaitFor(() => AssistantClass.CarList.Count == 3);
        }

        [Fact]
        public void NewAds_BeyondLimitOfCar_ReplaceTheOldestAndItsId()
        {
            int limit = Properties.Settings.Default.LimitOfCar;
            // Lowered to 2 so that the third ad exceeds the limit; the old value is restored in
            // finally.
            Properties.Settings.Default.LimitOfCar = 2;
            try
            {
                Filter("all makes");
                foreach (string id in new[] { "e-1", "e-2", "e-3" })
                {
                    Receive(Support.Frame("Ebay", EbayAd.Replace("e-1", id).Replace('\'', '"')));
                    // Each ad is awaited before the next is sent, so they arrive as e-1, e-2, e-3.
                    // e-1 is therefore the oldest and is removed from both lists.
                    Support.WaitFor(() => AssistantClass.CarList.Any(c => c.ID == id));
                    System.Threading.Thread.Sleep(20);
                }
                Assert.Equal(new[] { "e-2", "e-3" }, AssistantClass.CarList.Select(c => c.ID));
                Assert.Equal(new[] { "e-2", "e-3" }, AssistantClass.ListOfID);
            }
            finally
            {
                Properties.Settings.Default.LimitOfCar = limit;
            }
        }

        [Fact]
        public void ClientInfo_StoresTheAddressTheFirstTimeAndKeepsTheStoredOneOtherwise()
        {
            SettingsClient settings = SettingsClient.Default;
            string[] kept = { settings.Name, settings.Country, settings.Street, settings.City, settings.PostalCode };
            string info = "{'FirstName':'Erika','LastName':'Mustermann','Street':'Unter den Linden 1','City':'Berlin','CodePostal':'10115','Country':'Deutschland'}".Replace('\'', '"');
            try
            {
                // An empty stored address and no own zip code make this message count as the first
                // one.
                settings.Name = settings.Country = settings.Street = settings.City = settings.PostalCode = string.Empty;
                AssistantClass.MyZipCode = null;
                Receive(Support.Frame("ClientInfo", info));
                // The name is the first and last names joined by a space, and the postal code also
                // becomes the own zip code.
                Assert.Equal(new[] { "Erika Mustermann", "Unter den Linden 1", "10115", "10115" }, new[] { settings.Name, settings.Street, settings.PostalCode, AssistantClass.MyZipCode });

                AssistantClass.MyZipCode = null;
                // A second message with another city and postal code keeps the stored ones, and
                // the own zip code is taken from the stored 10115.
                Receive(Support.Frame("ClientInfo", info.Replace("10115", "80331").Replace("Berlin", "München")));
                Assert.Equal(new[] { "Berlin", "10115", "10115" }, new[] { settings.City, settings.PostalCode, AssistantClass.MyZipCode });
            }
            finally
            {
                // The settings are restored and saved, so the user settings hold the values from
                // before the test.
                settings.Name = kept[0]; settings.Country = kept[1]; settings.Street = kept[2]; settings.City = kept[3]; settings.PostalCode = kept[4];
                settings.Save();
            }
        }

        [Fact]
        public void ServerMessages_LicenseAndLoginEndedCloseAfterTheirMessage_ConnectionLossKeepsTheWindow()
        {
            // "Connection Loss" is stored without a dialog and the window stays open.
            Assert.Equal(0, Receive("Connection Loss"));
            Assert.Equal("Connection Loss", typeof(LoginXtraForm).GetField("disconnectedmsg", Private).GetValue(login));
            Assert.False(login.IsDisposed);

            // "Login Ended" shows one dialog and disposes the window, so "License Info" is tried
            // on a second window, with the same outcome.
            Assert.Equal(1, Receive("Login Ended"));
            Assert.Equal("Login Ended", typeof(LoginXtraForm).GetField("disconnectedmsg", Private).GetValue(login));
            Assert.True(login.IsDisposed);

            using (LoginXtraForm other = new LoginXtraForm())
            {
                Assert.Single(Support.WithDialogs(() => typeof(LoginXtraForm).GetMethod("Websocketclient1_OnDataIn", Private).Invoke(other, new object[] { null, new WsclientDataInEventArgs("License Info") })));
                Assert.True(other.IsDisposed);
            }
        }

        [Fact]
        public void CheckInFilter_TakesTheMakesOwnListOrAllMakes()
        {
            Rootobject bmw = Ad<Rootobject>(MobileAd);
            AutoscountRootobject audi = Ad<AutoscountRootobject>(AutoscoutAd);

            // With only a "bmw" list, the Audi has neither a list of its own nor one for all
            // makes, and it fails.
            Filter("bmw");
            Assert.True(Passes(bmw));
            Assert.False(Passes(audi));

            // The BMW still passes by its own list, because a make's list is used instead of "all
            // makes" while it holds filters. The Audi fails the Golf filter.
            Filter("all makes", f => f.Models = "Golf");
            Assert.True(Passes(bmw));
            Assert.False(Passes(audi));
            // A make whose own list is empty falls back to "all makes".
            AssistantClass.DicFilterSubList["bmw"].Clear();
            Assert.False(Passes(bmw));
            // "a4" passes a model "A4 Avant", so the model check is neither exact nor
            // case-sensitive.
            Filter("all makes", f => f.Models = "a4");
            Assert.True(Passes(audi));
            // Without an "all makes" list, the make's empty list passes nothing.
            AssistantClass.DicFilterSubList.Remove("all makes");
            Assert.False(Passes(bmw));
        }

        [Fact]
        public void CheckInFilter_RangesAreInclusiveWithOpenEnds_ForEachSourcesFormat()
        {
            // Each bound equals the Autoscout sample's value, so the sample passes on the edge and
            // each one-step change fails. Price "12,500" reads as 12500, "05/2018" counts as 2018
            // and "125,000 km" as 125000. Power is compared in kW (110), and capacity "1,968 ccm"
            // reads as 1968 at both ends.
            Filter("all makes", f => { f.PriceFrom = "12500"; f.FirstRegistrationFrom = "2018"; f.MealageTo = "125000"; f.PerformanceFrom = "110"; f.SeatsTo = "5"; f.Cubicfrom = "1968"; f.Cubicto = "1968"; });
            Assert.True(Passes(Ad<AutoscountRootobject>(AutoscoutAd)));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.price.consumerPriceGross = "12,499")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.firstRegistration = "12/2017")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.mileage = "125,001 km")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.power = "109 kW (148 PS)")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.seats = 7)));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.cubicCapacity = "1,998 ccm")));

            // For mobile, "14500.00" reads as 14500 and "2018-05" counts as 2018. For Ebay, the
            // dot in "98.000 km" is a thousands separator, so it equals MealageFrom and "97.999
            // km" falls below it.
            Filter("all makes", f => { f.PriceTo = "14500"; f.FirstRegistrationTo = "2018"; f.MealageFrom = "98000"; });
            Assert.True(Passes(Ad<Rootobject>(MobileAd)));
            Assert.False(Passes(Ad<Rootobject>(MobileAd, m => m.ad.price.consumerPriceGross = "14501.00")));
            Assert.False(Passes(Ad<Rootobject>(MobileAd, m => m.ad.firstRegistration = "2019-01")));
            Assert.True(Passes(Ad<RootobjectEbay>(EbayAd)));
            Assert.False(Passes(Ad<RootobjectEbay>(EbayAd, e => e.ad.mileage = "97.999 km")));
            // A missing value never rejects.
            Assert.True(Passes(Ad<RootobjectEbay>(EbayAd, e => { e.ad.mileage = null; e.ad.price = null; })));
        }

        [Fact]
        public void CheckInFilter_OptionListsAndEquipment()
        {
            // Category "Estate car" passes both the mobile "EstateCar" and the Autoscout "Station
            // wagon". A fuel list passes if one entry matches, as "Diesel (Particle filter)" does
            // against "Diesel,Hybrid".
            Filter("all makes", f => { f.Category = "Estate car"; f.FuelType = "Diesel,Hybrid"; f.Status = "Used"; f.Equipment = "ABS,ESP"; });
            Assert.True(Passes(Ad<Rootobject>(MobileAd, m => { m.ad.abs = true; m.ad.esp = true; })));
            Assert.True(Passes(Ad<AutoscountRootobject>(AutoscoutAd)));
            // Every equipment item of the filter must be present: wc alone or abs alone fails,
            // while the Autoscout's extra "Navigation System" does no harm. The Ebay sample, a
            // petrol "Limousine", fails.
            Assert.False(Passes(Ad<Rootobject>(MobileAd, m => m.ad.wc = true)));
            Assert.False(Passes(Ad<Rootobject>(MobileAd, m => m.ad.abs = true)));
            Assert.False(Passes(Ad<RootobjectEbay>(EbayAd)));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.condition = "New")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.category = "Convertible")));
            Assert.False(Passes(Ad<AutoscountRootobject>(AutoscoutAd, a => a.ad.equipments = new string[0])));
        }
    }
}
