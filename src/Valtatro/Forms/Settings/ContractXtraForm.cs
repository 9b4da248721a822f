/*
 * Loads the RTF contract template that sits beside the assembly and fills its make and model
 * placeholders from the given car; the button only closes the window.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;

namespace Valtatro.Forms.Settings
{
    /// <summary>
    /// Shows the contract template Files/Contract.txt (RTF) with (##Make##) and (##Model##)
    /// filled with the car's make and model.
    /// </summary>
    public class ContractXtraForm : XtraForm
    {
        private RichEditControl richEditControlContract;
        private SimpleButton sbClose;

        public ContractXtraForm(Car car)
        {
            InitializeComponent();
            // Uses the assembly's folder, not the working directory, so the template is found
            // however the program starts.
            string path = Path.GetDirectoryName(typeof(ContractXtraForm).Assembly.Location);
            richEditControlContract.LoadDocument(path + "/Files/Contract.txt", DocumentFormat.Rtf);
            // A null make or model still clears its placeholder, since empty text replaces it.
            richEditControlContract.Document.ReplaceAll("(##Make##)", car.Make ?? string.Empty, SearchOptions.None);
            richEditControlContract.Document.ReplaceAll("(##Model##)", car.Models ?? string.Empty, SearchOptions.None);
        }

        private void InitializeComponent()
        {
            this.richEditControlContract = new RichEditControl();
            this.sbClose = new SimpleButton();
            this.richEditControlContract.Dock = DockStyle.Fill;
            this.richEditControlContract.Name = "richEditControlContract";
            this.sbClose.Dock = DockStyle.Bottom;
            this.sbClose.Height = 32;
            this.sbClose.Name = "sbClose";
            this.sbClose.Text = AssistantClass.deDict["sbClose"];
            this.sbClose.Click += (sender, e) => this.Close();
            this.ClientSize = new Size(700, 600);
            this.Controls.Add(this.richEditControlContract);
            this.Controls.Add(this.sbClose);
            this.Name = "ContractXtraForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = AssistantClass.deDict["nbsendcontract"];
        }
    }
}
