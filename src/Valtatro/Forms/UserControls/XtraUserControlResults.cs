/*
 * Shows the search results: a banded grid bound to the shared AssistantClass.CarList, and a dock
 * panel with details of the focused car, whose pictures download on a background task. Row buttons
 * and the grid's row menu share code paths: parking appends a reflected text line to
 * Files/Parking.txt, and deleting removes cars from CarList and ListOfID together. A phone link
 * can send a comma-separated call request over the shared udpport to each device in DeviceForUse,
 * can dial through a lazily created CPhoner, or both. Devices answer on udpport, and replies
 * update AssistantClass.udpdevices. Load must run first, because it sets the captions, binds the
 * grid and opens the UDP port that the call path and device updates use.
 */
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.Settings;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraVerticalGrid.Events;
using Microsoft.Win32;
using nsoftware.IPWorks;
using nsoftware.IPWorksEncrypt;
using Phoner;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;

namespace Valtatro.Forms.UserControls
{
    public partial class XtraUserControlResults : XtraUserControl
    {
        /// <summary>
        /// The lock AddImageFromPicPath takes, so the pictures download one at a time.
        /// </summary>
        private readonly object pictureLock = new object();

        /// <summary>
        /// The folder of the program, beside the assembly; it holds Files/.
        /// </summary>
        private readonly string Mainpath = Path.GetDirectoryName(typeof(XtraUserControlResults).Assembly.Location);

        /// <summary>
        /// The car whose pictures the slider shows; downloads for any other car stop.
        /// </summary>
        private volatile Car shownCar;

        /// <summary>
        /// One bold font shared by every NEU mark that CustomDrawCell paints, created once for the
        /// type rather than on each paint.
        /// </summary>
        private static readonly Font NewMarkFont = new Font("Tahoma", 7.8F, FontStyle.Bold);

        public XtraUserControlResults()
        {
            // Builds the designer controls only; captions, grid binding and the UDP port are set
            // later in Load.
            InitializeComponent();
        }

        #region Load
        /// <summary>
        /// Takes the captions from the word list (each control's Name is its key; the buttons
        /// share their texts with the row menu) and binds the grid to the shared car list.
        /// </summary>
        private void XtraUserControlResults_Load(object sender, EventArgs e)
        {
            nbpark.Caption = AssistantClass.deDict[nbpark.Name];
            nbsendcontract.Caption = AssistantClass.deDict[nbsendcontract.Name];
            nbDeleteCar.Caption = AssistantClass.deDict["nvdeletepark"];
            nbdeleteAll.Caption = AssistantClass.deDict["nvdeleteall"];
            // The caption and image follow the shared _isAuto flag at load time;
            // nbAutoCall_ElementClick flips the flag and updates both again, so the two places
            // must change together.
            nbAutoCall.Caption = AssistantClass._isAuto ? AssistantClass.deDict["nbAutoCallActivated"] : AssistantClass.deDict["nbAutoCallDeactivated"];
            nbAutoCall.ImageOptions.Image = AssistantClass._isAuto ? Properties.Resources.activatecalltrue : Properties.Resources.notactivecall;
            groupControlAdd.Text = AssistantClass.deDict[nbsendcontract.Name];
            gbdesc.Caption = AssistantClass.deDict[gbdesc.Name];
            gbseller.Caption = AssistantClass.deDict[gbseller.Name];
            gbdatasource.Caption = AssistantClass.deDict[gbdatasource.Name];
            dpdetail.Text = AssistantClass.deDict[dpdetail.Name];
            lcgoverview.Text = AssistantClass.deDict[lcgoverview.Name];
            lcgpicture.Text = AssistantClass.deDict[lcgpicture.Name];
            lcgmap.Text = AssistantClass.deDict[lcgmap.Name];
            lcgvehicledata.Text = AssistantClass.deDict[lcgvehicledata.Name];
            lcgequipment.Text = AssistantClass.deDict[lcgequipment.Name];
            lcgvehicledesc.Text = AssistantClass.deDict[lcgvehicledesc.Name];
            // Every row of the vertical grid uses its Name as its key in the word list.
            foreach (BaseRow row in vGridControl1.Rows)
            {
                row.Properties.Caption = AssistantClass.deDict[row.Name];
            }
            // The grid shows this shared list object itself, so the delete handlers change the
            // list and then refresh the view rather than rebinding.
            carBindingSource.DataSource = AssistantClass.CarList;

            // Devices announce themselves on this machine's UDP port, at the address call() tells
            // them; call() sends to them on the devices' port.
            AssistantClass.udpport.OnDataIn += Udpport_OnDataIn;
            // The handler is attached before this block, so it stays attached even when binding
            // the port fails below.
            try
            {
                // GetMyIp returns an empty string when it cannot find a route address.
                AssistantClass.udpport.LocalHost = GetMyIp();
                AssistantClass.udpport.LocalPort = SettingsClient.Default.UdpPort;
                AssistantClass.udpport.RemotePort = SettingsClient.Default.DevicePort;
                // Activating opens the socket; a SocketException, for example a port already in
                // use, is shown to the user and loading carries on.
                AssistantClass.udpport.Active = true;
            }
            catch (SocketException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Details
        /// <summary>
        /// Fills the detail panel from the focused car: the title (cut to the panel's width),
        /// price, exchange, vehicle data, equipment and description at once, and the pictures as
        /// they download in the background. No focused car empties the panel.
        /// </summary>
        private void advBandedGridViewResults_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The as-cast yields null when no data row is focused, which sends control to the
            // clearing branch.
            Car car = advBandedGridViewResults.GetFocusedRow() as Car;
            if (car == null)
            {
                ClearControls();
                return;
            }
            // Calls the sizing handler directly with the panel's current size and the Left side,
            // so the title is cut for the present width. For example, a width of 480 keeps 34
            // characters. The Cancel flag on this new args object is read by nobody.
            dockManagerDetails_Sizing(dockManagerDetails, new SizingEventArgs(dpdetail, dpdetail.Size, SizingSide.Left));
            labelControlPrice.Text = car.PriceToString;
            labelControlExchangeName.Text = car.Exchange;
            pictureEditExchange.Image = car.ExchangeImage;
            // Binding the second source to the single car fills the vertical grid rows with its
            // values.
            carBindingSource1.DataSource = car;
            checkedListBoxControlEq.Items.Clear();
            // Equipment is one comma-separated string. Null becomes empty and adds no items, and
            // RemoveEmptyEntries drops empty pieces: "ABS, Navi,,Klima" gives three checked items,
            // "ABS", "Navi" and "Klima", after Trim.
            foreach (string equipment in (car.Equipment ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                checkedListBoxControlEq.Items.Add(new CheckedListBoxItem(equipment.Trim(), CheckState.Checked));
            }
            memoExEditDesc.Text = car.Description;
            // Runs last, so the text fields are filled at once while the pictures follow.
            ShowPictures(car);
        }

        /// <summary>
        /// Empties the slider and downloads the car's pictures into it on a background thread,
        /// one at a time. Each download checks, under the same lock, that the car is still the one
        /// shown, so a picture of a car shown before never lands in the slider.
        /// </summary>
        private void ShowPictures(Car car)
        {
            // Setting the volatile field first makes a task still downloading for the previous car
            // stop at its next check.
            shownCar = car;
            // Clears on the UI thread right away, so the old car's pictures vanish before any
            // download starts.
            imageSliderPic.Images.Clear();
            // A null car, as ClearControls passes, gives no URLs, so the task only does the
            // clearing step.
            string[] urls = car?.imagesListsUrl ?? new string[0];
            System.Threading.Tasks.Task.Run(() =>
            {
                lock (pictureLock)
                {
                    // A download for the car shown before may have ended while this waited.
                    if (shownCar == car)
                    {
                        imageSliderPic.Images.Clear();
                    }
                }
                // Iterates the array taken when the car was shown; each URL re-checks the shown
                // car under the lock before it downloads.
                foreach (string url in urls)
                {
                    lock (pictureLock)
                    {
                        if (shownCar != car)
                        {
                            return;
                        }
                        // AddImageFromPicPath takes pictureLock again on this same thread; C#
                        // locks are reentrant, so this nested lock does not block.
                        AddImageFromPicPath(url);
                    }
                }
            });
        }

        /// <summary>
        /// Empties the detail panel.
        /// </summary>
        private void ClearControls()
        {
            // labelControlDetail holds the title that dockManagerDetails_Sizing writes.
            labelControlDetail.Text = string.Empty;
            labelControlPrice.Text = string.Empty;
            labelControlExchangeName.Text = string.Empty;
            pictureEditExchange.Image = null;
            // Giving the binding source a Type keeps the vertical grid's rows bound to the Car
            // shape while it shows no record.
            carBindingSource1.DataSource = typeof(Car);
            checkedListBoxControlEq.Items.Clear();
            memoExEditDesc.Text = string.Empty;
            // Passing null also sets shownCar to null, so any download still running stops before
            // its next picture.
            ShowPictures(null);
        }

        /// <summary>
        /// Draws the new-car mark in colNewImage for a car whose IsNew is set.
        /// </summary>
        private void advBandedGridViewResults_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles are not data rows and get no mark. Equals with a boxed true
            // draws the mark only when IsNew is exactly true; null or false leave the cell to the
            // grid.
            if (e.Column == colNewImage && e.RowHandle > -1 && Equals(advBandedGridViewResults.GetRowCellValue(e.RowHandle, colIsNew), true))
            {
                // Draws the cell normally first, so the mark is painted on top of it.
                e.DefaultDraw();
                // The mark is inset 4 pixels on the left, top and right and is 18 pixels high. A
                // cell at (100,20) that is 60 wide gets the mark (104,24,52,18).
                Rectangle mark = new Rectangle(e.Bounds.X + 4, e.Bounds.Y + 4, e.Bounds.Width - 8, 18);
                e.Graphics.FillRectangle(Brushes.OrangeRed, mark);
                TextRenderer.DrawText(e.Graphics, "NEU", NewMarkFont, mark, Color.White, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                // Marks the cell as drawn, so the grid does not paint over the mark.
                e.Handled = true;
            }
        }
        #endregion

        #region Pic Path
        /// <summary>
        /// Downloads one picture and appends it to the photo slider. Callers locking the same
        /// pictureLock object run one download at a time. Any network or image error is swallowed, so
        /// a failed URL leaves the slider unchanged.
        /// </summary>
        public void AddImageFromPicPath(string strUrl)
        {
            // Reentrant for a caller that already holds pictureLock, as the ShowPictures task
            // does.
            lock (pictureLock)
            {
                try
                {
                    // A malformed URL throws here and lands in the outer catch.
                    System.Net.WebRequest wrGetURL = System.Net.WebRequest.Create(strUrl);
                    using (System.Net.WebResponse webresponse = wrGetURL.GetResponse())
                    {
                        using (Stream stream = webresponse.GetResponseStream())
                        {
                            try
                            {
                                // The bytes are copied into memory because Image.FromStream needs
                                // its stream kept open for the image's life, and the response
                                // stream is disposed when the using blocks end. For the same
                                // reason this MemoryStream is left undisposed.
                                MemoryStream ms = new MemoryStream();
                                // Copies the whole response in 8 KB chunks.
                                stream.CopyTo(ms, 1024 * 8);
                                // Rewinds to the start, since CopyTo leaves the position at the
                                // end and decoding reads from the current position.
                                ms.Position = 0;
                                // Image.FromStream throws for data that is not an image; the inner
                                // catch drops such a picture.
                                this.imageSliderPic.Images.Add(System.Drawing.Image.FromStream(ms));
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                catch
                {

                }
            }

        }
        #endregion

        #region Parking

        /// <summary>
        /// Parks the focused car unless Parking.txt already has a line holding its ID; this is the
        /// same logic as the row menu's parkcar.
        /// </summary>
        private void navButtonPark_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                // A handle above -1 is a data row; with no focused row, nothing happens.
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car CarForParking = (Car)advBandedGridViewResults.GetFocusedRow();
                    // A missing Parking.txt makes ReadAllLines throw, and the catch shows its
                    // message.
                    var lines = File.ReadAllLines(Mainpath + "/Files/Parking.txt").ToList();
                    // A line counts as this car when the ID's text appears anywhere in that line.
                    int index = lines.FindIndex(a => a.Contains(CarForParking.ID.ToString()));
                    if (index == -1)
                    {
                        AddParkingToFile(CarForParking);

                    }
                    else
                    {
                        MessageBox.Show(AssistantClass.deDict["parkingmessage"],"SellaLio Software",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one line for the car: each public property that is not null becomes
        /// Name:##:Value, and the pairs are joined by "|". Image lists and images get special
        /// forms. The line is appended to Parking.txt.
        /// </summary>
        private void AddParkingToFile(Car row)
        {
            try
            {
                // Counts every property that is not null, including excluded ones. Only when the
                // very first such property is a plain one does the line start without a leading
                // "|".
                int indicator = 0;
                Type carType = row.GetType();
                string parkingLine = string.Empty;
                // The first image URL brings the "|imagesListsUrl:##:" header and later ones join
                // with " , ". For example, URLs a and b give "|imagesListsUrl:##:a , b".
                int im = 0;
                // The break after the first phone number means ph never goes above zero. Only the
                // first number that is not null is written, trimmed: ["  0171 ", "0172"] gives
                // "|PhoneNumbers:##:0171".
                int ph = 0;
                foreach (System.Reflection.PropertyInfo prop_info in carType.GetProperties())
                {
                    // Null properties write nothing, but an image list with no non-null URLs also
                    // writes nothing.
                    if (prop_info.GetValue(row, null) != null)
                    {
                        // These three properties are never written.
                        if (prop_info.Name != "PhoneNumberToString" && prop_info.Name != "SellerDetails" && prop_info.Name != "Details")
                        {
                            if (prop_info.Name == "imagesListsUrl")
                            {
                                foreach (String item in row.imagesListsUrl)
                                {
                                    if (item != null)
                                    {
                                        if (im == 0)
                                        {
                                            parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + item;
                                        }
                                        else
                                        {
                                            parkingLine = parkingLine + " , " + item;
                                        }
                                        im++;
                                    }
                                }
                            }
                            else if (prop_info.Name == "MainImage")
                            {
                                // Pictures are stored as Base64 of the bytes from
                                // AssistantClass.ImageToBinary, which keeps them on one text line.
                                parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + Convert.ToBase64String(AssistantClass.ImageToBinary(row.MainImage));
                            }
                            else if (prop_info.Name.ToLower() == "url")
                            {
                                // A property named url in any letter case is written even when its
                                // text is empty.
                                parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + prop_info.GetValue(row, null)?.ToString();
                            }
                            else if (prop_info.Name == "ExchangeImage")
                            {
                                parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + Convert.ToBase64String(AssistantClass.ImageToBinary(row.ExchangeImage));
                            }
                            else if (prop_info.Name == "PhoneNumbers")
                            {
                                foreach (String item in row.PhoneNumbers)
                                {
                                    if (item != null)
                                    {
                                        if (ph == 0)
                                        {

                                            parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + item.Trim();
                                            break;
                                        }
                                        else
                                        {
                                            parkingLine = parkingLine + " , " + item;
                                        }
                                        ph++;
                                    }
                                }
                            }
                            else
                            {
                                // Other properties are written only when their text is not empty.
                                if (!String.IsNullOrEmpty(prop_info.GetValue(row, null).ToString()))
                                {
                                    if (indicator == 0)
                                    {
                                        // Assigns rather than appends, so this pair starts the
                                        // line.
                                        parkingLine = prop_info.Name + ":##:" + prop_info.GetValue(row, null).ToString();
                                    }
                                    else
                                    {
                                        parkingLine = parkingLine + "|" + prop_info.Name + ":##:" + prop_info.GetValue(row, null)?.ToString();
                                    }
                                }

                            }
                        }

                        // Counts every property that is not null, whether or not it added text.
                        indicator++;
                    }
                }

                // Opening with append true adds a line at the end and creates the file if it does
                // not exist.
                StreamWriter file = new StreamWriter(Mainpath + "/Files/Parking.txt", true);
                file.WriteLine(parkingLine);
                // Close flushes the buffered line to disk.
                file.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            finally
            {
                // Runs on success and on failure alike.
                Console.WriteLine("Executing finally block.");
            }
        }

        #endregion

        #region UDP

        private void navButtonUDP_ElementClick(object sender, NavElementEventArgs e)
        {
        }
        private string GetMyIp()
        {
            try
            {

                // Connecting a UDP socket sends no datagram; it only makes the system choose the
                // route toward IpRouteHost. LocalEndPoint then gives this machine's IPv4 address
                // on the interface facing that host.
                using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, 0))
                {
                    socket.Connect(SettingsClient.Default.IpRouteHost, 65530);
                    var endPoint = socket.LocalEndPoint as IPEndPoint;
                    return endPoint.Address.ToString();
                }
            }
            catch (Exception)
            {

                // Any failure, such as an IpRouteHost that cannot be resolved, gives an empty
                // string, which call() then puts into its message as is.
                return String.Empty;
            }

        }
        private void Udpport_OnDataIn(object sender, UdpDataInEventArgs e)
        {
            // A datagram is the text "IP,State", and fields after the second are ignored. For
            // example, "dev1,ready,x" sets the device "dev1" to "ready".
            if (e.Datagram == null)
            {
                return;
            }
            string[] messagesplited = e.Datagram.Split(',');
            // With fewer than two fields there is no state, so the datagram is dropped.
            if (messagesplited.Length < 2)
            {
                return;
            }
            // Devices are matched by the exact IP text, so a repeat announcement updates the
            // existing entry instead of adding a second one.
            UdpDevice udpDevice = AssistantClass.udpdevices.Where(i => i.IP == messagesplited[0]).FirstOrDefault();
            if (udpDevice != null)
            {
                udpDevice.State = messagesplited[1];
            }
            else
            {
                UdpDevice newDevice = new UdpDevice();
                newDevice.IP = messagesplited[0];
                newDevice.State = messagesplited[1];
                AssistantClass.udpdevices.Add(newDevice);
            }
        }
        #endregion

        private void navButtonEnd_ElementClick(object sender, NavElementEventArgs e)
        {
        }

        private void navButtonCallwhatsapp_ElementClick(object sender, NavElementEventArgs e)
        {
        }

        private void imageSliderPic_CurrentImageIndexChanged(object sender, ImageSliderCurrentImageIndexChangedEventArgs e)
        {

        }
        #region VGrid style
        private void vGridControl1_RecordCellStyle(object sender, GetCustomRowCellStyleEventArgs e)
        {
            // Row 0 gives (0+1)%2 = 1, which is WhiteSmoke, and row 1 is transparent, so visible
            // rows alternate, starting with shaded.
            if ((e.Row.VisibleIndex + 1) % 2 == 0)
                e.Appearance.BackColor = Color.Transparent;
            else
                e.Appearance.BackColor = Color.WhiteSmoke;
        }
        #endregion

        #region Resize
        private void dockManagerDetails_EndSizing(object sender, EndSizingEventArgs e)
        {

        }
        private void dockPanelDetail_Resize(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Keeps value when it is null or no longer than maxLength. Otherwise it returns the first
        /// maxLength characters plus the suffix, so a 40-character title cut at 34 with "..."
        /// becomes 37 characters.
        /// </summary>
        public static string ReTruncate(string value, int maxLength, string truncationSuffix = "…")
        {
            return value?.Length > maxLength
                ? value.Substring(0, maxLength) + truncationSuffix
                : value;
        }

        /// <summary>
        /// Writes the title cut to the dock panel's width and keeps the panel at least 460 pixels
        /// wide. The FocusedRowChanged handler also calls it with a new args object, to set only
        /// the title.
        /// </summary>
        private void dockManagerDetails_Sizing(object sender, SizingEventArgs e)
        {
            if (advBandedGridViewResults.FocusedRowHandle > -1)
            {
                Car car = (Car)advBandedGridViewResults.GetFocusedRow();
                if (e.SizingSide == SizingSide.Left)
                {
                    // Width bands when dragging the left edge: 460 to 500 keeps 34 characters, 501
                    // to 550 keeps 38, 551 to 600 keeps 42, and above 600 shows the whole title.
                    if (e.NewSize.Width >= 460 && e.NewSize.Width <= 500)
                    {
                        labelControlDetail.Text = ReTruncate(car.NameForShow, 34, "...");
                    }
                    else if (e.NewSize.Width >= 501 && e.NewSize.Width <= 550)
                    {
                        labelControlDetail.Text = ReTruncate(car.NameForShow, 38, "...");
                    }
                    else if (e.NewSize.Width >= 551 && e.NewSize.Width <= 600)
                    {
                        labelControlDetail.Text = ReTruncate(car.NameForShow, 42, "...");
                    }
                    else
                    {
                        // Below 460, the title is cut to 30 characters and the resize is
                        // cancelled, which holds the panel at its minimum width.
                        if (e.NewSize.Width <= 459)
                        {
                            labelControlDetail.Text = ReTruncate(car.NameForShow, 30, "...");
                            e.Cancel = true;
                        }
                        else
                        {
                            labelControlDetail.Text = car.NameForShow;
                        }
                    }
                }
                else if (e.SizingSide == SizingSide.Right)
                {
                    if (e.NewSize.Width <= 459)
                    {
                        e.Cancel = true;
                    }
                }
            }
            else
            {
                // With no focused car there is no title, but the minimum width still holds.
                if (e.NewSize.Width <= 459)
                {
                    e.Cancel = true;
                }
            }


        }
        /// <summary>
        /// Hands the slider's own image collection and current index to a modal viewer, which opens
        /// at the picture being shown.
        /// </summary>
        private void imageSliderPic_DoubleClick(object sender, EventArgs e)
        {
            int selectedIndex = imageSliderPic.CurrentImageIndex;
            PictureViewXtraForm pictureViewXtraForm = new PictureViewXtraForm(imageSliderPic.Images, selectedIndex);
            pictureViewXtraForm.ShowDialog();
        }
        #endregion

        #region Delete Right Click
        private void advBandedGridViewResults_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row menus get these items; their handlers share the logic of the navigation
            // buttons.
            if (e.MenuType == GridMenuType.Row)
            {
                // The texts come from the same keys that label the buttons in Load.
                e.Menu.Items.Add(new DXMenuItem(AssistantClass.deDict[nbpark.Name], new EventHandler(this.parkcar)));
                e.Menu.Items.Add(new DXMenuItem(AssistantClass.deDict["nbsendcontract"], new EventHandler(this.CarContract)));
                e.Menu.Items.Add(new DXMenuItem(AssistantClass.deDict["nvdeletepark"], new EventHandler(this.deleterow)));
                e.Menu.Items.Add(new DXMenuItem(AssistantClass.deDict["nvdeleteall"], new EventHandler(this.deleteall)));
            }
        }
        /// <summary>
        /// Removes the focused car from the grid, CarList and ListOfID, then refreshes the detail
        /// panel for whatever row takes the focus.
        /// </summary>
        private void deleterow(object sender, EventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car car = (Car)advBandedGridViewResults.GetFocusedRow();
                    // ListOfID holds car IDs as strings and is kept in step with CarList.
                    if (AssistantClass.ListOfID.Contains(car.ID.ToString()))
                    {
                        AssistantClass.ListOfID.Remove(car.ID.ToString());
                    }
                    advBandedGridViewResults.DeleteRow(advBandedGridViewResults.FocusedRowHandle);
                    AssistantClass.CarList.Remove(car);
                    advBandedGridViewResults.RefreshData();
                    // The handler reads the newly focused row itself and ignores its args, so
                    // these two handle values play no part.
                    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs args = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0);
                    advBandedGridViewResults_FocusedRowChanged(advBandedGridViewResults, args);
                    // An emptied grid means no row is focused, so the detail panel is cleared.
                    if (advBandedGridViewResults.DataRowCount == 0)
                    {
                        ClearControls();
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Asks for confirmation, then empties CarList and ListOfID and the detail panel.
        /// </summary>
        private void deleteall(object sender, EventArgs e)
        {
            if (advBandedGridViewResults.DataRowCount > 0)
            {

                if (MessageBox.Show(AssistantClass.deDict["deleteallcarmessage"], "SellaLio Software", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    AssistantClass.CarList.Clear();
                    AssistantClass.ListOfID.Clear();
                    // Setting the source to null and back forces the grid to rebind to the emptied
                    // list.
                    carBindingSource.DataSource = null;
                    carBindingSource.DataSource = AssistantClass.CarList;
                    ClearControls();
                }
            }
        }
        /// <summary>
        /// Opens the contract form modally for the focused car; any exception from it is swallowed.
        /// </summary>
        private void CarContract(object sender, EventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car car = (Car)advBandedGridViewResults.GetFocusedRow();
                    ContractXtraForm contractXtraForm = new ContractXtraForm(car);
                    contractXtraForm.ShowDialog();
                }
            }
            catch
            {

            }


        }

        /// <summary>
        /// The same as navButtonPark_ElementClick, for the row menu.
        /// </summary>
        private void parkcar(object sender, EventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car CarForParking = (Car)advBandedGridViewResults.GetFocusedRow();

                    var lines = File.ReadAllLines(Mainpath + "/Files/Parking.txt").ToList();
                    int index = lines.FindIndex(a => a.Contains(CarForParking.ID.ToString()));
                    if (index == -1)
                    {
                        AddParkingToFile(CarForParking);

                    }
                    else
                    {
                        MessageBox.Show(AssistantClass.deDict["parkingmessage"],"SellaLio Software",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region Delete Right Click tools
        /// <summary>
        /// The same removal as deleterow, for the navigation button.
        /// </summary>
        private void navButtonDeleteCar_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car car = (Car)advBandedGridViewResults.GetFocusedRow();
                    if (AssistantClass.ListOfID.Contains(car.ID.ToString()))
                    {
                        AssistantClass.ListOfID.Remove(car.ID.ToString());
                    }
                    advBandedGridViewResults.DeleteRow(advBandedGridViewResults.FocusedRowHandle);
                    AssistantClass.CarList.Remove(car);
                    advBandedGridViewResults.RefreshData();
                    DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs args = new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0);
                    advBandedGridViewResults_FocusedRowChanged(advBandedGridViewResults, args);
                    if (advBandedGridViewResults.DataRowCount == 0)
                    {
                        ClearControls();
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// The same as deleteall, for the navigation button.
        /// </summary>
        private void navButtondeleteAll_ElementClick(object sender, NavElementEventArgs e)
        {
            if (advBandedGridViewResults.DataRowCount > 0)
            {
                if (MessageBox.Show(AssistantClass.deDict["deleteallcarmessage"], "SellaLio Software", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    AssistantClass.CarList.Clear();
                    AssistantClass.ListOfID.Clear();
                    carBindingSource.DataSource = null;
                    carBindingSource.DataSource = AssistantClass.CarList;
                    ClearControls();
                }
            }
        }
        #endregion

        #region Double click
        private void advBandedGridViewResults_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car row = (Car)advBandedGridViewResults.GetFocusedRow();
                    string dBrowser = SettingsClient.Default.BrowserName;
                    string fullPath = string.Empty;
                    // The browser setting picks an executable. "Default" instead opens WebPage
                    // through the shell's default handler and skips the block below. Any other
                    // name leaves fullPath empty, so nothing is opened, and the error is swallowed
                    // by the catch.
                    switch (dBrowser)
                    {
                        case "Chrome":
                            fullPath = "chrome.exe";
                            break;
                        case "Firefox":
                            fullPath = "firefox.exe";
                            break;
                        case "Microsoft Edge":
                            fullPath = "msedge.exe";
                            break;
                        case "Default":
                            System.Diagnostics.Process.Start(row.WebPage);
                            break;
                        default:
                            break;
                    }
                    if (dBrowser != "Default")
                    {
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.UseShellExecute = true;
                        process.StartInfo.FileName = fullPath;
                        // Double quotes in the URL become %22 and the whole URL is wrapped in
                        // quotes, so it reaches the browser as one argument even when it holds
                        // spaces. For example, a"b becomes "a%22b".
                        process.StartInfo.Arguments = "\"" + row.WebPage?.Replace("\"", "%22") + "\"";
                        process.Start();
                    }

                }
            }
            catch
            {

            }
        }
        #endregion

        #region Call 
        private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
        {

            // The sender is the in-place editor of the grid cell that was clicked.
            HyperLinkEdit phoneedit = (HyperLinkEdit)sender;
            string nb = string.Empty;

            if (phoneedit.EditValue == null)
            {
                nb = String.Empty;
            }
            else
            {
                nb = phoneedit.EditValue.ToString().Trim();
            }
            // An empty or blank number does nothing.
            if (!string.IsNullOrEmpty(nb))
            {
                // The two settings are checked one after the other, so both call paths can run for
                // one click.
                if (SettingsClient.Default.whatsapp)
                {
                    Car selectedcar = (Car)advBandedGridViewResults.GetFocusedRow();
                    call(nb, selectedcar);
                }
                if (SettingsClient.Default.Phoner)
                {
                    #region Phone
                    try
                    {
                        if (nb != "")
                        {

                            // The CPhoner object is created once, only when an install is found in
                            // the registry, and is kept on AssistantClass for later calls.
                            if (AssistantClass.myPhoner == null)
                            {
                                if (checkInstalled("Phoner"))
                                {
                                    AssistantClass.myPhoner = new CPhoner();
                                }
                            }
                            AssistantClass.myPhoner.MakeCall(nb);
                        }
                    }
                    catch (Exception ex)
                    {

                        MessageBox.Show(ex.Message);
                    }
                    #endregion

                }
            }
        }
        /// <summary>
        /// Searches both the 64-bit and 32-bit uninstall registry views for a DisplayName
        /// containing programName. The match is case-sensitive and returns at the first hit.
        /// </summary>
        public static bool checkInstalled(string programName)
        {
            string displayName;
            string registry_key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registry_key))
            {
                if (key != null)
                {
                    foreach (RegistryKey subkey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
                    {
                        displayName = subkey.GetValue("DisplayName") as string;
                        if (displayName != null && displayName.Contains(programName))
                        {
                            return true;
                        }
                    }
                    key.Close();
                }
            }

            registry_key = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registry_key))
            {
                if (key != null)
                {
                    foreach (RegistryKey subkey in key.GetSubKeyNames().Select(keyName => key.OpenSubKey(keyName)))
                    {
                        displayName = subkey.GetValue("DisplayName") as string;
                        if (displayName != null && displayName.Contains(programName))
                        {
                            return true;
                        }
                    }
                    key.Close();
                }
            }
            return false;
        }
        /// <summary>
        /// Builds a comma-separated call request from the car and the number and sends it to each
        /// device in AssistantClass.DeviceForUse over the port opened in Load. Each exchange stores
        /// price and first registration in its own form, so they are normalized first.
        /// </summary>
        private void call(string nb, Car selectedcar)
        {
            try
            {
                string m_firstRegistration = string.Empty;
                string m_price = string.Empty;
                string value = string.Empty;
                // A model name longer than 10 characters keeps only its first 9: "3er Reihe 320d"
                // becomes "3er Reihe". A name of exactly 10 characters is kept whole.
                if (selectedcar.Models.Length > 10)
                {
                    value = selectedcar.Models.Substring(0, 9);
                }
                else
                {
                    value = selectedcar.Models;
                }
                // Commas are removed because the message separates its fields with commas.
                if (value.Contains(","))
                {
                    value = value.Replace(",", "");
                }

                // The exchange name decides how price and registration are read; each exchange
                // stores them in a different form.
                if (selectedcar.Exchange.Contains("mobile"))
                {

                    if (!string.IsNullOrEmpty(selectedcar.Price))
                    {
                        // For this exchange, the price is kept up to the first ".", so "25000.00"
                        // becomes "25000", and a price without "." is kept whole. The registration
                        // keeps its first four characters.
                        int price_indexof = (selectedcar.Price).IndexOf(".");
                        m_price = price_indexof < 0 ? selectedcar.Price : (selectedcar.Price).Substring(0, price_indexof);
                    }
                    if (!string.IsNullOrEmpty(selectedcar.FirstRegistration))
                    {
                        // Keeps the first four characters: "2018-05" becomes "2018". A shorter
                        // value throws, and the catch shows its message.
                        m_firstRegistration = (selectedcar.FirstRegistration).Substring(0, 4);
                    }

                }
                else if (selectedcar.Exchange.Contains("Kleinanzeigen"))
                {

                    // The second exchange's values are sent as they are.
                    m_price = selectedcar.Price;
                    m_firstRegistration = selectedcar.FirstRegistration;
                }
                else
                {
                    if (!string.IsNullOrEmpty(selectedcar.Price))
                    {
                        if (selectedcar.Price.Contains(","))
                        {
                            // Thousands commas are removed so the price stays a single field:
                            // "25,000" becomes "25000".
                            m_price = selectedcar.Price.Replace(",", "");
                        }
                        else
                        {
                            m_price = selectedcar.Price;
                        }
                        // In this branch, the registration is read only when a price is present.
                        if (!string.IsNullOrEmpty(selectedcar.FirstRegistration))
                        {
                            // Takes four characters starting at index 3: "05/2018" becomes "2018".
                            m_firstRegistration = (selectedcar.FirstRegistration).Substring(3, 4);
                        }

                    }
                }
                // Field order is make, model, registration, price, number, this machine's address
                // and the text False. A device reads the fields by position, so changing the order
                // changes what it receives.
                string message = selectedcar.Make + "," + value + "," + m_firstRegistration + "," + m_price + "," + nb + "," + GetMyIp() + ",False";
                // Every device gets the same message; RemoteHost is set before DataToSend, so the
                // text goes to that device.
                foreach (Device d in AssistantClass.DeviceForUse)
                {
                    AssistantClass.udpport.RemoteHost = d.IPAdress;
                    AssistantClass.udpport.DataToSend = message;
                    AssistantClass.udpport.DontRoute = true;
                    AssistantClass.udpport.AcceptData = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void UdpportCallingWhatsapp_OnDataIn(object sender, UdpDataInEventArgs e)
        {

        }
        private void nbAutoCall_ElementClick(object sender, NavElementEventArgs e)
        {
            // Flips the shared auto-call flag, and the caption and image follow it so they match
            // what Load sets.
            if (AssistantClass._isAuto == false)
            {
                AssistantClass._isAuto = true;
                this.nbAutoCall.Caption = AssistantClass.deDict["nbAutoCallActivated"];
                this.nbAutoCall.ImageOptions.Image = Properties.Resources.activatecalltrue;
            }
            else
            {
                AssistantClass._isAuto = false;
                this.nbAutoCall.Caption = AssistantClass.deDict["nbAutoCallDeactivated"];
                this.nbAutoCall.ImageOptions.Image = Properties.Resources.notactivecall;
            }
        }
        #endregion


        private void sbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Each mail setting is checked in turn; the first one missing is reported, and
                // nothing is sent.
                if (SettingsClient.Default.MailUser == null)
                {
                    MessageBox.Show("Please fill the user (Email) feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (String.IsNullOrEmpty(SettingsClient.Default.MailUser))
                {
                    MessageBox.Show("Please fill the user (Email) feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (SettingsClient.Default.MailPort == 0)
                {
                    MessageBox.Show("Please fill the email port feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (SettingsClient.Default.MailPassword == null)
                {
                    MessageBox.Show("Please fill the email password feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (String.IsNullOrEmpty(SettingsClient.Default.MailPassword))
                {
                    MessageBox.Show("Please fill the email password feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (String.IsNullOrEmpty(SettingsClient.Default.MailServer))
                {
                    MessageBox.Show("Please fill the email server feild into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An editor that is never shown is used only to load the RTF template and read it
                // back as HTML.
                RichEditControl richEditControl1 = new RichEditControl();

                // A missing or unreadable Contract.txt throws, and the outer catch shows the
                // error.
                richEditControl1.LoadDocument(Mainpath + "/Files/Contract.txt", DevExpress.XtraRichEdit.DocumentFormat.Rtf);

                // A template with no text stops the send and asks for it to be edited.
                if (string.IsNullOrEmpty(richEditControl1.Document.Text))
                {
                    MessageBox.Show("Please edit the contract template into settings. ", "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                using (MailMessage mailMessage = new MailMessage())
                {
                    // The mail goes from the configured address to that same address.
                    mailMessage.From = new MailAddress(SettingsClient.Default.MailUser);
                    mailMessage.To.Add(SettingsClient.Default.MailUser);
                    mailMessage.Subject = "Test2222";

                    string MessageForSend = richEditControl1.Document.HtmlText;
                    // The template's (##Make##) and (##Model##) markers are replaced with fixed
                    // text, not with values from a car.
                    MessageForSend = MessageForSend.Replace("(##Make##)", "BMW");
                    MessageForSend = MessageForSend.Replace("(##Model##)", "X5");
                    mailMessage.Body = MessageForSend;
                    mailMessage.IsBodyHtml = true;


                    // Disposing the client after Send ends the SMTP session; Send blocks the UI
                    // thread until the server answers or fails.
                    using (SmtpClient smtp = new SmtpClient(SettingsClient.Default.MailServer, SettingsClient.Default.MailPort))
                    {
                        smtp.Credentials = new NetworkCredential(SettingsClient.Default.MailUser, SettingsClient.Default.MailPassword);
                        smtp.EnableSsl = true;
                        smtp.Send(mailMessage);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





        private void groupControlAdd_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #region Contract
        /// <summary>
        /// The same as CarContract, for the navigation button.
        /// </summary>
        private void nbsendcontract_ElementClick(object sender, NavElementEventArgs e)
        {
            try
            {
                if (advBandedGridViewResults.FocusedRowHandle > -1)
                {
                    Car car = (Car)advBandedGridViewResults.GetFocusedRow();
                    ContractXtraForm contractXtraForm = new ContractXtraForm(car);
                    contractXtraForm.ShowDialog();
                }
            }
            catch
            {

            }
        }
        #endregion

        private void navButton2_ElementClick(object sender, NavElementEventArgs e)
        {
        }
    }


}
