using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using Phoner;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.Settings;
using Valtatro.Forms.UserControls;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>The results grid hosted in a form as the main window hosts it, with cars the tests build.</summary>
    [Collection("App")]
    public class ResultsControlTests : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        static readonly string Folder = Path.GetDirectoryName(typeof(XtraUserControlResults).Assembly.Location);
        static readonly string ParkingFile = Path.Combine(Folder, "Files", "Parking.txt");
        /// <summary>
        /// A folder of its own per test, deleted in Dispose.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "results-" + Guid.NewGuid().ToString("N"));
        readonly Form form = new Form { Size = new Size(1300, 850) };
        readonly XtraUserControlResults control = new XtraUserControlResults { Dock = DockStyle.Fill };
        readonly AdvBandedGridView view;

        public ResultsControlTests()
        {
            new Deserialize().LoadDicWord();
            Directory.CreateDirectory(temp);
            File.WriteAllText(ParkingFile, string.Empty);
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            // Static flag, reset so AutoCall starts from off.
            AssistantClass._isAuto = false;
            foreach (var (make, model) in new[] { ("BMW", "X5"), ("Audi", "A4"), ("Opel", "Corsa") })
            {
                // IDs are "900", "901", "902" from the list count. Park expects 900 and Delete
                // leaves 902.
                Car car = new Car { ID = "90" + AssistantClass.CarList.Count, Make = make, Models = model, NameForShow = make + " " + model, Price = "25000.00", PriceToString = "<b>25000.00 EUR</b>",
                    Exchange = "mobile.de", ExchangeImage = new Bitmap(8, 8), Equipment = "ABS,ESP,Navigationssystem", Description = "Scheckheftgepflegt", PhoneNumbers = new[] { "0170 1" } };
                AssistantClass.CarList.Add(car);
                AssistantClass.ListOfID.Add(car.ID);
            }
            form.Controls.Add(control);
            // Shown before the view is read, so the grid is created.
            form.Show();
            view = Get<AdvBandedGridView>("advBandedGridViewResults");
        }

        public void Dispose()
        {
            form.Dispose();
            AssistantClass.CarList.Clear();
            AssistantClass.ListOfID.Clear();
            AssistantClass._isAuto = false;
            File.WriteAllText(ParkingFile, string.Empty);
            Directory.Delete(temp, true);
        }

        T Get<T>(string field) => (T)typeof(XtraUserControlResults).GetField(field, Private).GetValue(control);

        object Call(string method, params object[] args) => typeof(XtraUserControlResults).GetMethod(method, Private).Invoke(control, args);

        Car Focused => (Car)view.GetFocusedRow();

        /// <summary>Chooses an item of the row menu the grid shows on a right click.</summary>
        void ChooseFromRowMenu(string caption)
        {
            PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs(GridMenuType.Row, new GridViewMenu(view));
            Call("advBandedGridViewResults_PopupMenuShowing", view, args);
            // Captions are German, looked up through deDict by key.
            DXMenuItem item = args.Menu.Items.Single(i => i.Caption == AssistantClass.deDict[caption]);
            // RaiseClick is private; invoking it runs the item's handler as a click would.
            typeof(DXMenuItem).GetMethod("RaiseClick", Private).Invoke(item, null);
        }

        /// <summary>
        /// The message box dialog is recognised by being declared inside MessageBox.
        /// </summary>
        static bool IsMessageBox(Form dialog) => dialog.GetType().DeclaringType == typeof(MessageBox);

        string[] PictureUrls(int count)
        {
            return Enumerable.Range(0, count).Select(i =>
            {
                string file = Path.Combine(temp, i + ".png");
                // Widths 40, 41, 42... let a test check the order of loaded pictures.
                new Bitmap(40 + i, 30).Save(file, ImageFormat.Png);
                return new Uri(file).AbsoluteUri;
            }).ToArray();
        }

        [Fact]
        public void FocusingARow_FillsTheDetailPanel()
        {
            Car car = AssistantClass.CarList[1];
            car.imagesListsUrl = PictureUrls(2);

            // Changing focus is what fills the detail panel.
            view.FocusedRowHandle = 1;

            Assert.Equal("Audi A4", Get<LabelControl>("labelControlDetail").Text);
            Assert.Equal("<b>25000.00 EUR</b>", Get<LabelControl>("labelControlPrice").Text);
            Assert.Equal("mobile.de", Get<LabelControl>("labelControlExchangeName").Text);
            Assert.Same(car.ExchangeImage, Get<PictureEdit>("pictureEditExchange").Image);
            Assert.Same(car, Get<BindingSource>("carBindingSource1").Current);
            Assert.Equal(new object[] { "ABS", "ESP", "Navigationssystem" }, Get<CheckedListBoxControl>("checkedListBoxControlEq").CheckedItems);
            Assert.Equal("Scheckheftgepflegt", Get<MemoEdit>("memoExEditDesc").Text);
            ImageSlider slider = Get<ImageSlider>("imageSliderPic");
            // Pictures load asynchronously.
            Support.WaitFor(() => slider.Images.Count == 2);
            Assert.Equal(new[] { 40, 41 }, slider.Images.Select(image => image.Width));
        }

        [Fact]
        public void Park_ByButtonAndRowMenu_WritesOneLineThenSaysItIsParked()
        {
            // Parks the first focused car (900) without a dialog.
            Assert.Empty(Support.WithDialogs(() => Call("navButtonPark_ElementClick", null, null)));

            string[] lines = File.ReadAllLines(ParkingFile);
            Assert.Single(lines);
            Assert.StartsWith("ID:##:900|", lines[0]);
            Assert.Contains("|Make:##:BMW|Models:##:X5|", lines[0]);

            // Parking the same car again shows a message and writes no second line.
            List<Form> shown = Support.WithDialogs(() => ChooseFromRowMenu("nbpark"));
            Assert.True(IsMessageBox(shown.Single()));
            Assert.Single(File.ReadAllLines(ParkingFile));
        }

        [Fact]
        public void Delete_ByKeyButtonAndRowMenu_KeepsCarListAndListOfIDInStep()
        {
            Call("advBandedGridViewResults_KeyDown", view, new KeyEventArgs(Keys.Delete));
            // Delete key removes 900, then the button removes the newly focused 901.
            Call("navButtonDeleteCar_ElementClick", null, null);
            Assert.Equal(new[] { "902" }, AssistantClass.CarList.Select(car => car.ID));
            Assert.Equal(new[] { "902" }, AssistantClass.ListOfID);
            Assert.Equal(1, view.DataRowCount);
            // Details follow the remaining row.
            Assert.Equal("Opel Corsa", Get<LabelControl>("labelControlDetail").Text);

            ChooseFromRowMenu("nvdeletepark");

            Assert.Empty(AssistantClass.CarList);
            Assert.Empty(AssistantClass.ListOfID);
            Assert.Equal(0, view.DataRowCount);
            Assert.Equal(string.Empty, Get<LabelControl>("labelControlDetail").Text);
        }

        [Fact]
        public void DeleteAll_AsksAndClearsOnlyOnYes()
        {
            // No keeps all three rows.
            Assert.True(IsMessageBox(Support.WithDialogs(() => Call("navButtondeleteAll_ElementClick", null, null), DialogResult.No).Single()));
            Assert.Equal(3, view.DataRowCount);

            Support.WithDialogs(() => ChooseFromRowMenu("nvdeleteall"), DialogResult.Yes);

            Assert.Empty(AssistantClass.CarList);
            Assert.Empty(AssistantClass.ListOfID);
            Assert.Equal(0, view.DataRowCount);
            Assert.Equal(string.Empty, Get<MemoEdit>("memoExEditDesc").Text);
        }

        [Fact]
        public void DoubleClick_HandsTheAdPageToTheSystemWithTheDefaultBrowser()
        {
            string marker = Path.Combine(temp, "opened");
            string page = Path.Combine(temp, "page.sh");
            // A shell script stands as the page: if the system runs it, the marker file appears.
            // This needs sh and chmod.
            File.WriteAllText(page, "#!/bin/sh\necho opened > " + marker + "\n");
            Process.Start("chmod", "+x " + page).WaitForExit();
            Focused.WebPage = page;
            string browser = SettingsClient.Default.BrowserName;
            try
            {
                SettingsClient.Default.BrowserName = "Default";
                Call("advBandedGridViewResults_DoubleClick", view, EventArgs.Empty);
                Support.WaitFor(() => File.Exists(marker));
            }
            finally
            {
                SettingsClient.Default.BrowserName = browser;
            }
        }

        [Fact]
        public void PictureViewer_ShowsTheSlidersPicturesFromTheOneShown()
        {
            Focused.imagesListsUrl = PictureUrls(3);
            view.FocusedRowHandle = 1;
            // Refocusing reloads the slider with the new URLs.
            view.FocusedRowHandle = 0;
            ImageSlider slider = Get<ImageSlider>("imageSliderPic");
            Support.WaitFor(() => slider.Images.Count == 3);
            // The viewer must open on this third picture.
            slider.CurrentImageIndex = 2;

            List<Form> shown = Support.WithDialogs(() => Call("imageSliderPic_DoubleClick", slider, EventArgs.Empty), check: dialog =>
            {
                ImageSlider large = (ImageSlider)typeof(PictureViewXtraForm).GetField("imageSliderView", Private).GetValue(dialog);
                Assert.Equal(slider.Images, large.Images);
                Assert.Equal(2, large.CurrentImageIndex);
            });

            Assert.IsType<PictureViewXtraForm>(shown.Single());
        }

        [Fact]
        public void Contract_ByButtonAndRowMenu_ShowsTheTemplateWithMakeAndModel()
        {
            List<string> texts = new List<string>();
            Action<Form> read = dialog => texts.Add(((RichEditControl)typeof(ContractXtraForm).GetField("richEditControlContract", Private).GetValue(dialog)).Text);

            Support.WithDialogs(() => Call("nbsendcontract_ElementClick", null, null), check: read);
            view.FocusedRowHandle = 1;
            Support.WithDialogs(() => ChooseFromRowMenu("nbsendcontract"), check: read);

            Assert.Equal(2, texts.Count);
            Assert.Contains("Marke: BMW", texts[0]);
            Assert.Contains("Modell: X5", texts[0]);
            Assert.Contains("Marke: Audi", texts[1]);
            // No "(##" placeholder may be left in the text.
            Assert.DoesNotContain("(##", texts[1]);
        }

        [Fact]
        public void AutoCall_TogglesTheFlagAndCaption()
        {
            var button = Get<DevExpress.XtraBars.Navigation.NavButton>("nbAutoCall");

            Call("nbAutoCall_ElementClick", null, null);
            Assert.True(AssistantClass._isAuto);
            Assert.Equal(AssistantClass.deDict["nbAutoCallActivated"], button.Caption);

            Call("nbAutoCall_ElementClick", null, null);
            Assert.False(AssistantClass._isAuto);
            Assert.Equal(AssistantClass.deDict["nbAutoCallDeactivated"], button.Caption);
        }

        [Fact]
        public void ContractMail_WithoutTheMailUser_SaysSoAndSendsNothing()
        {
            string user = SettingsClient.Default.MailUser;
            try
            {
                SettingsClient.Default.MailUser = string.Empty;
                List<Form> shown = Support.WithDialogs(() => Get<SimpleButton>("sbAdd").PerformClick());
                Assert.True(IsMessageBox(shown.Single()));
                Assert.Same(Get<GroupControl>("groupControlAdd"), Get<SimpleButton>("sbAdd").Parent);
            }
            finally
            {
                SettingsClient.Default.MailUser = user;
            }
        }

        [Fact]
        public void PhoneLink_DialsTheTrimmedNumberThroughPhoner()
        {
            // Dialled is static and cleared first. Phoner and myPhoner are reset in finally.
            CPhoner.Dialled.Clear();
            AssistantClass.myPhoner = new CPhoner();
            SettingsClient.Default.Phoner = true;
            try
            {
                // Surrounding spaces are trimmed; the inner one stays.
                Call("repositoryItemHyperLinkEdit1_OpenLink", new HyperLinkEdit { EditValue = " 0170 1234 " }, new OpenLinkEventArgs(" 0170 1234 "));
                Assert.Equal(new[] { "0170 1234" }, CPhoner.Dialled);
            }
            finally
            {
                SettingsClient.Default.Phoner = false;
                AssistantClass.myPhoner = null;
            }
        }

        [Fact]
        public void ReTruncate_CutsToTheLengthAndAppendsTheSuffix()
        {
            // The default suffix is one ellipsis character. A text no longer than the length is
            // not cut, and null comes back null.
            Assert.Equal("abc…", XtraUserControlResults.ReTruncate("abcdef", 3));
            Assert.Equal("abc...", XtraUserControlResults.ReTruncate("abcdef", 3, "..."));
            Assert.Equal("abc", XtraUserControlResults.ReTruncate("abc", 3));
            Assert.Null(XtraUserControlResults.ReTruncate(null, 3));
        }

        [Fact]
        public void AddParkingToFile_WritesOneLineOfNamedValuesAndSkipsTheShownOnes()
        {
            // The empty Models and the null URL must not be written.
            Car car = new Car { ID = "77", Make = "VW", Models = "", PhoneNumbers = new[] { " 0170 1 ", "0170 2" }, imagesListsUrl = new[] { "a", null, "b" },
                MainImage = new Bitmap(3, 2), PhoneNumberToString = "0170 1", SellerDetails = "x", Details = "y", WebPage = "https://x" };

            Call("AddParkingToFile", car);

            string line = File.ReadAllLines(ParkingFile).Single();
            string[] fields = line.Split('|');
            Assert.Equal("ID:##:77", fields[0]);
            Assert.Contains("Make:##:VW", fields);
            Assert.Contains("IsNew:##:False", fields);
            Assert.Contains("WebPage:##:https://x", fields);
            Assert.Contains("imagesListsUrl:##:a , b", fields);
            Assert.Contains("PhoneNumbers:##:0170 1", fields);
            // 13 is the length of "MainImage:##:". The rest is base64 of the image, decoded back
            // to 3×2.
            string image = fields.Single(f => f.StartsWith("MainImage:##:")).Substring(13);
            Assert.Equal(new Size(3, 2), new AssistantClass().BinaryToImage(Convert.FromBase64String(image)).Size);
            // Shown or derived fields are not written.
            Assert.DoesNotContain(fields, f => f.StartsWith("Models:") || f.StartsWith("PhoneNumberToString:") || f.StartsWith("SellerDetails:") || f.StartsWith("Details:") || f.StartsWith("Description:"));
        }

        [Fact]
        public void DockPanelSizing_KeepsAtLeast460AndCutsTheTitleToTheWidth()
        {
            Focused.NameForShow = new string('x', 50);
            DockPanel panel = Get<DockPanel>("dpdetail");
            LabelControl title = Get<LabelControl>("labelControlDetail");
            SizingEventArgs Size(int width, SizingSide side)
            {
                SizingEventArgs args = new SizingEventArgs(panel, new Size(width, 700), side);
                Call("dockManagerDetails_Sizing", null, args);
                return args;
            }

            // Below 460 sizing is cancelled, yet the title is still cut, here to 33 characters
            // with its suffix.
            Assert.True(Size(459, SizingSide.Left).Cancel);
            Assert.Equal(33, title.Text.Length);
            // The 50-character name is cut to 37 up to 500 wide, 41 up to 550, 45 up to 600, and
            // shown whole above.
            foreach (var (width, length) in new[] { (460, 37), (500, 37), (501, 41), (550, 41), (551, 45), (600, 45), (601, 50) })
            {
                Assert.False(Size(width, SizingSide.Left).Cancel);
                Assert.Equal(length, title.Text.Length);
            }
            Assert.True(Size(459, SizingSide.Right).Cancel);
            Assert.False(Size(460, SizingSide.Right).Cancel);

            Support.WithDialogs(() => Call("navButtondeleteAll_ElementClick", null, null), DialogResult.Yes);
            // With no rows left, the 460 minimum still holds.
            Assert.True(Size(459, SizingSide.Left).Cancel);
            Assert.False(Size(460, SizingSide.Left).Cancel);
        }
    }
}
