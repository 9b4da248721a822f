/*
 * Opens MainForm as at start and exercises its device path over UDP on loopback. A throwaway
 * client announces "IP,State" to the app's UdpPort. Private handlers of the devices control,
 * invoked by reflection, list the devices and set Use. A client bound to DevicePort plays the
 * device in use and receives the lines the app sends for a call. Calls come from feed ads while
 * auto-call is on and from the results grid. The static lists on AssistantClass and the ToneName
 * and whatsapp settings are set before each test and reset in Dispose.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using GalmeTo.Forms.login;
using nsoftware.IPWorks;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.UserControls;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>Devices announce themselves by UDP and receive the calls, with the main window open as at start.</summary>
    [Collection("App")]
    public class DeviceTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Field initializers run before the constructor body, so the window exists and the
        /// DevicePort socket is bound before the static lists are cleared.
        /// </summary>
        readonly MainForm main = new MainForm();
        readonly XtraUserControlUdpDevices devices;
        /// <summary>
        /// Constructing the client with an endpoint binds it, and the constructor throws if another
        /// socket already holds DevicePort.
        /// </summary>
        readonly UdpClient phone = new UdpClient(new IPEndPoint(IPAddress.Loopback, SettingsClient.Default.DevicePort));
        readonly string tone = SettingsClient.Default.ToneName;

        public DeviceTests()
        {
            new Deserialize().LoadDicWord();
            AssistantClass.udpdevices.Clear();
            AssistantClass.AllDevices.Clear();
            AssistantClass.DeviceForUse.Clear();
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            AssistantClass.DicFilterSubList.Clear();
            SettingsClient.Default.ToneName = "none";
            SettingsClient.Default.whatsapp = true;
            // Received waits at most one second and then throws SocketException, which
            // ADeviceTakenOutOfUse takes as proof that nothing was sent.
            phone.Client.ReceiveTimeout = 1000;
            main.Show();
            // The devices control is read from the window's private field once the window is
            // shown.
            devices = (XtraUserControlUdpDevices)typeof(MainForm).GetField("xtraUserControlUdpDevices1", Private).GetValue(main);
        }

        public void Dispose()
        {
            main.Dispose();
            phone.Close();
            SettingsClient.Default.whatsapp = false;
            SettingsClient.Default.ToneName = tone;
            // AutoCallToTheAnnouncedDevice turns auto-call on; it is switched off here so that no
            // later test places calls by itself.
            AssistantClass._isAuto = false;
            AssistantClass.DeviceForUse.Clear();
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            AssistantClass.DicFilterSubList.Clear();
        }

        static void Announce(string datagram)
        {
            // The byte count passed is datagram.Length, which matches the UTF-8 bytes only for
            // ASCII text. The wait then lasts until the app lists an entry whose IP and State,
            // joined by a comma, equal the datagram, so a datagram must have exactly that form.
            using (UdpClient device = new UdpClient())
                device.Send(Encoding.UTF8.GetBytes(datagram), datagram.Length, "127.0.0.1", SettingsClient.Default.UdpPort);
            Support.WaitFor(() => AssistantClass.udpdevices.Any(d => datagram == d.IP + "," + d.State));
        }

        /// <summary>
        /// Finds a private instance method by name on the owner's runtime type; handlers that
        /// ignore their sender get null.
        /// </summary>
        void Invoke(object owner, string method, params object[] args) => owner.GetType().GetMethod(method, Private).Invoke(owner, args);

        string Received()
        {
            IPEndPoint from = null;
            // Blocks until a datagram arrives on DevicePort or the one-second timeout throws; from
            // receives the sender's address.
            return Encoding.UTF8.GetString(phone.Receive(ref from));
        }

        /// <summary>Ticks or unticks Use in the device list's first row, as the grid's check box does.</summary>
        void Use(bool use)
        {
            // The row's Use is set before the grid's handler runs, so the handler reads the new
            // value. The handler keeps DeviceForUse in step, as ADeviceTakenOutOfUse shows.
            AssistantClass.AllDevices[0].Use = use;
            GridColumn colUse = (GridColumn)typeof(XtraUserControlUdpDevices).GetField("colUse", Private).GetValue(devices);
            Invoke(devices, "gridViewDevices_CellValueChanged", null, new CellValueChangedEventArgs(0, colUse, use));
        }

        /// <summary>The announced device in use, auto-call on and a filter for all makes; returns the window that takes the feed.</summary>
        LoginXtraForm AutoCallToTheAnnouncedDevice()
        {
            // The device is announced, listed and put in use. With auto-call on and an "all makes"
            // filter whose fields are all empty, every ad that arrives is called.
            Announce("127.0.0.1,Online");
            Invoke(devices, "nbGetDevice_ElementClick", null, null);
            Use(true);
            AssistantClass._isAuto = true;
            FeedTests.Filter("all makes");
            return new LoginXtraForm();
        }

        [Fact]
        public void AnAnnouncedDevice_ShowsAfterGetDevice_AndFollowsItsState()
        {
            Announce("127.0.0.1,Online");
            Invoke(devices, "nbGetDevice_ElementClick", null, null);
            Device device = AssistantClass.AllDevices.Single();
            Assert.Equal("127.0.0.1", device.IPAdress);
            Assert.True(device.Active);

            Announce("127.0.0.1,Offline");
            Invoke(devices, "nbGetDevice_ElementClick", null, null);
            // A later announcement updates the listed Device object instead of adding a second
            // one.
            Assert.Same(device, AssistantClass.AllDevices.Single());
            Assert.False(device.Active);
        }

        [Fact]
        public void NewAdsWithAutoCall_AndAClickOnTheNumber_SendEachSourcesLineToTheDeviceInUse()
        {
            LoginXtraForm login = AutoCallToTheAnnouncedDevice();
            // Each source's ad goes through the handler a websocket frame reaches. The lines
            // arrive in no fixed order, so they are compared sorted. Each line is make, model,
            // year, price, phone, device IP and a flag; the prices "12,500" and "14500.00" are
            // sent as 12500 and 14500.
            foreach (var (tag, ad) in new[] { ("Mobile", FeedTests.MobileAd), ("Ebay", FeedTests.EbayAd), ("Autoscout", FeedTests.AutoscoutAd) })
                typeof(LoginXtraForm).GetMethod("Websocketclient1_OnDataIn", Private).Invoke(login, new object[] { null, new WsclientDataInEventArgs(Support.Frame(tag, ad.Replace('\'', '"'))) });

            string[] lines = { Received(), Received(), Received() };
            Assert.Equal(new[] {
                "Audi,A4 Avant,2018,12500,+4989987654,127.0.0.1,False",
                "BMW,320d Tour,2018,14500,+491711234567,127.0.0.1,False",
                "Volkswagen,Golf,2016,11900,+4930123456,127.0.0.1,False" }, lines.OrderBy(l => l));

            // The results grid's phone link sends the focused car's line.
            XtraUserControlResults results = (XtraUserControlResults)typeof(MainForm).GetField("xtraUserControlResults1", Private).GetValue(main);
            BindingSource cars = (BindingSource)typeof(XtraUserControlResults).GetField("carBindingSource", Private).GetValue(results);
            // loadresults fills the grid's binding source later, so the test waits for the three
            // cars and then opens the phone link of the focused one.
            main.loadresults();
            Support.WaitFor(() => cars.Count == 3);
            Car focused = (Car)cars.Current;
            Invoke(results, "repositoryItemHyperLinkEdit1_OpenLink", new HyperLinkEdit { EditValue = focused.PhoneNumberToString }, new OpenLinkEventArgs(focused.PhoneNumberToString));
            Assert.Contains("," + focused.PhoneNumberToString + ",127.0.0.1,False", Received());
        }

        [Fact]
        public void PricesWithoutADecimalPointOrAComma_AreSentAsTheyStand_ByAutoCallAndByTheResultsGrid()
        {
            LoginXtraForm login = AutoCallToTheAnnouncedDevice();
            // Prices already written as whole numbers must pass through unchanged. Each car is
            // sent once by auto-call and once by the results grid's call, so four lines arrive,
            // two per car.
            foreach (var (tag, ad) in new[] { ("Mobile", FeedTests.MobileAd.Replace("14500.00", "14500")), ("Autoscout", FeedTests.AutoscoutAd.Replace("12,500", "12500")) })
                Support.WithDialogs(() => typeof(LoginXtraForm).GetMethod("Websocketclient1_OnDataIn", Private).Invoke(login, new object[] { null, new WsclientDataInEventArgs(Support.Frame(tag, ad.Replace('\'', '"'))) }));
            Support.WaitFor(() => AssistantClass.CarList.Count == 2);
            XtraUserControlResults results = (XtraUserControlResults)typeof(MainForm).GetField("xtraUserControlResults1", Private).GetValue(main);
            foreach (Car car in AssistantClass.CarList.ToList())
                Support.WithDialogs(() => Invoke(results, "call", car.PhoneNumberToString, car));

            string[] lines = { Received(), Received(), Received(), Received() };
            Assert.Equal(new[] {
                "Audi,A4 Avant,2018,12500,+4989987654,127.0.0.1,False",
                "Audi,A4 Avant,2018,12500,+4989987654,127.0.0.1,False",
                "BMW,320d Tour,2018,14500,+491711234567,127.0.0.1,False",
                "BMW,320d Tour,2018,14500,+491711234567,127.0.0.1,False" }, lines.OrderBy(l => l));
        }

        [Fact]
        public void ADeviceTakenOutOfUse_ReceivesNothing()
        {
            Announce("127.0.0.1,Online");
            Invoke(devices, "nbGetDevice_ElementClick", null, null);
            Use(true);
            Assert.Single(AssistantClass.DeviceForUse);
            Use(false);
            Assert.Empty(AssistantClass.DeviceForUse);

            XtraUserControlResults results = (XtraUserControlResults)typeof(MainForm).GetField("xtraUserControlResults1", Private).GetValue(main);
            Invoke(results, "call", "+4930123456", new Car { Make = "Opel", Models = "Corsa", Exchange = "Kleinanzeigen", Price = "5000", FirstRegistration = "2012" });
            // With the device out of use the call sends nothing, and Received times out.
            Assert.Throws<SocketException>(() => Received());
        }
    }
}
