/*
 * Starts the client session and handles the server's push messages. On load it fills the shared
 * zip-code table, opens MainForm, hides itself and connects a WebSocket client whose OnDataIn
 * handler sorts each text message by keyword. Ad and ClientInfo messages have the form tag, then
 * ":##:", then a signed JWS token; the token is verified and its JSON payload is deserialized. A
 * new ad is recorded in the shared AssistantClass.ListOfID and passed to a background task only
 * after checkinfilter accepts it. ClientInfo refreshes the saved user settings when checkUserInfo
 * agrees, and license or login-end notices close the form.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using ModelLoader;
using DevExpress.XtraEditors;
using nsoftware.IPWorks;
using nsoftware.IPWorksEncrypt;
using Valtatro.Class.Tools;

namespace GalmeTo.Forms.login
{
    public partial class LoginXtraForm : XtraForm
    {
        #region Start

        /// <summary>
        /// Why the session ended, as the last server message said ("Login Ended" or "Connection
        /// Loss"), or why the connection failed; empty while connected.
        /// </summary>
        private string disconnectedmsg = string.Empty;

        public LoginXtraForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the word lists and the zip codes, opens MainForm (closing it ends the program)
        /// and connects the feed client to the server address in the settings. Zip codes are
        /// written with five digits, as the ads write them, so 1067 becomes "01067".
        /// </summary>
        private void LoginXtraForm_Load(object sender, EventArgs e)
        {
            new Deserialize().LoadDicWord();
            // Each zip code is stored as a string, so later lookups must compare against the
            // five-digit text and not against the number. The list is replaced as a whole, not
            // merged.
            AssistantClass.KoordList = new Deserialize().ReturnKoord().data.Select(i => new Valtatro.Class.Objects.Koord { ZipCode = i.postalcode.ToString("D5"), Width = i.koord_width, Lenght = i.koord_lenght, Location = i.ort }).ToList();

            MainForm mainForm = new MainForm();
            // The handler is attached before Show, so closing MainForm at any point after this
            // line also closes this form.
            mainForm.FormClosed += (s, args) => Close();
            mainForm.Show();
            // Hide is queued through BeginInvoke instead of called directly. It then runs after
            // Load returns and the form has been made visible, so the hide is not undone by the
            // show that follows Load.
            BeginInvoke(new Action(Hide));

            websocketclient1 = new Wsclient();
            // The handler is attached before ConnectTo, so a message the server sends right after
            // the connection opens still reaches Websocketclient1_OnDataIn.
            websocketclient1.OnDataIn += Websocketclient1_OnDataIn;
            try
            {
                websocketclient1.ConnectTo(Valtatro.SettingsClient.Default.ServerUrl);
            }
            catch (Exception ex)
            {
                // A failed connect leaves the exception text in disconnectedmsg. The form stays
                // hidden and MainForm stays open, and no reconnect is tried here.
                disconnectedmsg = ex.Message;
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Start

        /// <summary>
        /// Runs the same sequence of checks, parsing and settings updates as
        /// Websocketclient1_OnDataIn, and keeps the same keyword order and the same ":##:" format.
        /// </summary>
        private void Websocketclient1_OnDataIn1(object sender, WsclientDataInEventArgs e)
        {
            try
            {
                if (e.Text.Contains("Ebay") || e.Text.Contains("Mobile") || e.Text.Contains("Autoscout"))
                {
                    // RemoveEmptyEntries drops blank pieces, so text such as ":##:token" gives one
                    // piece. The datas[1] read below then throws and lands in the catch block.
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    var formatted = jsonObject.ToString();
                    if (datas[0] == "Ebay")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectEbay>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.EbayAdId))
                        {
                            if (checkinfilter(null, objectdes, null))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.EbayAdId);
                                // Task.Run lets the handler return at once. AddEbayCarToList
                                // therefore runs on a thread-pool thread and not on the handler's
                                // thread.
                                Task.Run(() => AddEbayCarToList(objectdes));
                            }

                        }
                    }
                    else if (datas[0] == "Autoscout")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<AutoscountRootobject>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.AutoscoutAdId))
                        {
                            if (checkinfilter(null, null, objectdes))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.AutoscoutAdId);
                                Task.Run(() => AddAutoscoutCarToList(objectdes));
                            }

                        }
                    }
                    else
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.mobileAdId))
                        {
                            if (checkinfilter(objectdes, null, null))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.mobileAdId);
                                Task.Run(() => AddMobileCarToList(objectdes));
                            }
                        }
                    }
                }
                else if (e.Text.Contains("ClientInfo"))
                {
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    var formatted = jsonObject.ToString();
                    var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectUserInfo>(formatted);
                    if (checkUserInfo(objectdes))
                    {
                        Valtatro.SettingsClient.Default.Name = objectdes.FirstName + " " + objectdes.LastName;
                        Valtatro.SettingsClient.Default.Country = objectdes.Country;
                        Valtatro.SettingsClient.Default.Street = objectdes.Street;
                        Valtatro.SettingsClient.Default.City = objectdes.City;
                        Valtatro.SettingsClient.Default.PostalCode = objectdes.CodePostal;
                        AssistantClass.MyZipCode = objectdes.CodePostal;
                        Valtatro.SettingsClient.Default.Save();
                    }
                    else
                        Valtatro.Class.Tools.AssistantClass.MyZipCode = Valtatro.SettingsClient.Default.PostalCode;
                }
                else if (e.Text.Contains("License Info"))
                {
                    MessageBox.Show(AssistantClass.deDict["licensemessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Login Ended"))
                {
                    disconnectedmsg = "Login Ended";
                    MessageBox.Show(AssistantClass.deDict["loginendedmessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Connection Loss"))
                {
                    disconnectedmsg = "Connection Loss";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Performs the same steps, in the same order, as Websocketclient1_OnDataIn.
        /// </summary>
        private void Websocketclient1_OnDataIn12(object sender, WsclientDataInEventArgs e)
        {
            try
            {
                if (e.Text.Contains("Ebay") || e.Text.Contains("Mobile") || e.Text.Contains("Autoscout"))
                {
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    var formatted = jsonObject.ToString();
                    if (datas[0] == "Ebay")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectEbay>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.EbayAdId))
                        {
                            if (checkinfilter(null, objectdes, null))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.EbayAdId);
                                // The ID has already been added, so if the same ad arrives again
                                // while this task is still running, it is skipped.
                                Task.Run(() => AddEbayCarToList(objectdes));
                            }

                        }
                    }
                    else if (datas[0] == "Autoscout")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<AutoscountRootobject>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.AutoscoutAdId))
                        {
                            if (checkinfilter(null, null, objectdes))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.AutoscoutAdId);
                                Task.Run(() => AddAutoscoutCarToList(objectdes));
                            }

                        }
                    }
                    else
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.mobileAdId))
                        {
                            if (checkinfilter(objectdes, null, null))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.mobileAdId);
                                Task.Run(() => AddMobileCarToList(objectdes));
                            }
                        }
                    }
                }
                else if (e.Text.Contains("ClientInfo"))
                {
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    var formatted = jsonObject.ToString();
                    var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectUserInfo>(formatted);
                    if (checkUserInfo(objectdes))
                    {
                        Valtatro.SettingsClient.Default.Name = objectdes.FirstName + " " + objectdes.LastName;
                        Valtatro.SettingsClient.Default.Country = objectdes.Country;
                        Valtatro.SettingsClient.Default.Street = objectdes.Street;
                        Valtatro.SettingsClient.Default.City = objectdes.City;
                        Valtatro.SettingsClient.Default.PostalCode = objectdes.CodePostal;
                        // MyZipCode gets the server's postal code only after checkUserInfo passes.
                        // In the else branch it keeps the value saved in the settings.
                        AssistantClass.MyZipCode = objectdes.CodePostal;
                        Valtatro.SettingsClient.Default.Save();
                    }
                    else
                        Valtatro.Class.Tools.AssistantClass.MyZipCode = Valtatro.SettingsClient.Default.PostalCode;
                }
                else if (e.Text.Contains("License Info"))
                {
                    MessageBox.Show(AssistantClass.deDict["licensemessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Login Ended"))
                {
                    disconnectedmsg = "Login Ended";
                    MessageBox.Show(AssistantClass.deDict["loginendedmessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Connection Loss"))
                {
                    disconnectedmsg = "Connection Loss";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Handler for each text message, attached in LoginXtraForm_Load. The keyword tests run in
        /// a fixed order, so text containing both "Mobile" and "Login Ended" is treated as an ad.
        /// Text that matches no keyword is ignored.
        /// </summary>
        private void Websocketclient1_OnDataIn(object sender, WsclientDataInEventArgs e)
        {
            try
            {
                // The test looks anywhere in the text, but the branch is chosen below by the exact
                // first piece after the split. For example, "Ebay:##:token" takes the Ebay branch,
                // while "xEbay:##:token" falls into the final else.
                if (e.Text.Contains("Ebay") || e.Text.Contains("Mobile") || e.Text.Contains("Autoscout"))
                {
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    // A new Jws object is built for every message. Verify checks the token's
                    // signature against Key, and OutputMessage then holds the decoded payload.
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    // JObject.Parse throws if the payload is not a JSON object, so a payload that
                    // is an array or plain text ends in the catch block.
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    // The parsed object is written back to text and then deserialized into the
                    // typed model chosen by the tag.
                    var formatted = jsonObject.ToString();
                    if (datas[0] == "Ebay")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectEbay>(formatted);
                        // Duplicate check first: an ad whose ID is already in ListOfID is dropped
                        // before checkinfilter is even called.
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.EbayAdId))
                        {
                            // checkinfilter receives exactly one non-null argument, and its
                            // position tells the method which source the ad came from (first
                            // argument for Mobile, second for Ebay, third for Autoscout).
                            if (checkinfilter(null, objectdes, null))
                            {
                                // Only ads that pass the filter are recorded. A rejected ad stays
                                // unknown, so it is filtered again if the server sends it once
                                // more.
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.EbayAdId);
                                // The ID is recorded before the task starts, so a second copy that
                                // arrives while AddEbayCarToList is still running is already seen
                                // as a duplicate.
                                Task.Run(() => AddEbayCarToList(objectdes));
                            }

                        }
                    }
                    else if (datas[0] == "Autoscout")
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<AutoscountRootobject>(formatted);
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.AutoscoutAdId))
                        {
                            if (checkinfilter(null, null, objectdes))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.AutoscoutAdId);
                                Task.Run(() => AddAutoscoutCarToList(objectdes));
                            }

                        }
                    }
                    else
                    {
                        var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootobject>(formatted);
                        // Mobile ads use mobileAdId as their key in the same ListOfID that holds
                        // eBay and AutoScout IDs, so one list covers all three sources.
                        if (!Valtatro.Class.Tools.AssistantClass.ListOfID.Contains(objectdes.mobileAdId))
                        {
                            if (checkinfilter(objectdes, null, null))
                            {
                                Valtatro.Class.Tools.AssistantClass.ListOfID.Add(objectdes.mobileAdId);
                                Task.Run(() => AddMobileCarToList(objectdes));
                            }
                        }
                    }
                }
                else if (e.Text.Contains("ClientInfo"))
                {
                    // ClientInfo uses the same tag, ":##:" and JWS layout as the ad messages. Here
                    // the payload is always read as RootobjectUserInfo.
                    string[] datas = e.Text.Split(new string[] { ":##:" }, StringSplitOptions.RemoveEmptyEntries);
                    var jws = new Jws();
                    jws.RuntimeLicense = "YOUR_IPWORKS_RUNTIME_LICENSE";
                    jws.Config("KeyEncoding=1");
                    jws.Key = "YOUR_JWS_KEY";
                    jws.InputMessage = datas[1];
                    jws.Verify();
                    string payload = jws.OutputMessage;
                    var jsonObject = Newtonsoft.Json.Linq.JObject.Parse(payload);
                    var formatted = jsonObject.ToString();
                    var objectdes = Newtonsoft.Json.JsonConvert.DeserializeObject<RootobjectUserInfo>(formatted);
                    // The server's profile overwrites the settings only when no profile is saved
                    // yet or the saved one matches it. Otherwise the saved values stay and only
                    // MyZipCode is set from them.
                    if (checkUserInfo(objectdes))
                    {
                        // Name is stored as first name, one space, last name. This is the shape
                        // checkUserInfo rebuilds when it compares names on the next ClientInfo.
                        Valtatro.SettingsClient.Default.Name = objectdes.FirstName + " " + objectdes.LastName;
                        Valtatro.SettingsClient.Default.Country = objectdes.Country;
                        Valtatro.SettingsClient.Default.Street = objectdes.Street;
                        Valtatro.SettingsClient.Default.City = objectdes.City;
                        Valtatro.SettingsClient.Default.PostalCode = objectdes.CodePostal;
                        AssistantClass.MyZipCode = objectdes.CodePostal;
                        // Save persists the values so that checkUserInfo sees them after a
                        // restart.
                        Valtatro.SettingsClient.Default.Save();
                    }
                    else
                        Valtatro.Class.Tools.AssistantClass.MyZipCode = Valtatro.SettingsClient.Default.PostalCode;
                }
                else if (e.Text.Contains("License Info"))
                {
                    // AssistantClass.deDict must contain "licensemessage". A missing key throws
                    // KeyNotFoundException, which the catch block shows instead of the notice, and
                    // the form is then not closed.
                    MessageBox.Show(AssistantClass.deDict["licensemessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Login Ended"))
                {
                    // The reason is recorded before the modal message box, so it is already set
                    // while the box waits for the user.
                    disconnectedmsg = "Login Ended";
                    MessageBox.Show(AssistantClass.deDict["loginendedmessage"], "SellaLio Software", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                }
                else if (e.Text.Contains("Connection Loss"))
                {
                    // A connection-loss notice only records the reason; no message box is shown
                    // and the form stays open.
                    disconnectedmsg = "Connection Loss";
                }
            }
            catch (Exception ex)
            {
                // Every failure inside the handler ends here: too few pieces after the split, a
                // failed Verify, bad JSON or a missing dictionary key. The error is shown and not
                // rethrown.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true on a first run, when all five saved fields are empty. Otherwise it returns
        /// true only if every saved field equals the matching server field, ignoring case. For
        /// example, a saved city "Berlin" against a server city "BERLIN" still passes, but a saved
        /// postal code "01067" against "01069" makes it return false.
        /// </summary>
        private bool checkUserInfo(RootobjectUserInfo objectdes)
        {
            bool result = true;
            // The first-run shortcut needs all five fields to be empty. If even one field is
            // filled, all five are compared below.
            if (string.IsNullOrEmpty(Valtatro.SettingsClient.Default.Name) && string.IsNullOrEmpty(Valtatro.SettingsClient.Default.Country) &&
                string.IsNullOrEmpty(Valtatro.SettingsClient.Default.Street) && string.IsNullOrEmpty(Valtatro.SettingsClient.Default.City) &&
                string.IsNullOrEmpty(Valtatro.SettingsClient.Default.PostalCode))
                return result;
            else
            {
                // The server's names are joined with one space before the comparison, matching how
                // the handler stores Name. A saved name with two spaces between the parts
                // therefore fails this check.
                if (Valtatro.SettingsClient.Default.Name.ToLower() != objectdes.FirstName.ToLower() + " " + objectdes.LastName.ToLower())
                    result = false;
                // Each check only ever clears result and none returns early, so all five
                // comparisons run and any single mismatch decides the outcome.
                if (Valtatro.SettingsClient.Default.Country.ToLower() != objectdes.Country.ToLower())
                    result = false;
                if (Valtatro.SettingsClient.Default.Street.ToLower() != objectdes.Street.ToLower())
                    result = false;
                if (Valtatro.SettingsClient.Default.City.ToLower() != objectdes.City.ToLower())
                    result = false;
                // Postal codes are compared as text, so "1067" and "01067" count as different
                // values.
                if (Valtatro.SettingsClient.Default.PostalCode.ToLower() != objectdes.CodePostal.ToLower())
                    result = false;
                return result;
            }
        }


    }
}
