// Stand-in for DevExpress.XtraEditors.Popup.PopupContainerForm: the borderless window a popup
// editor opens. Its Controls are, in this order: [0] OK and [1] Cancel (shown when the editor asks
// for buttons), [2] the strip under them, [3] the host panel whose Controls[0] is the popup's
// content (the list of a CheckedComboBoxEdit, the PopupControl of a PopupContainerEdit). A mouse
// press outside the window closes it keeping the choice (a press on the editor itself only closes it).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Popup
{
    public class PopupContainerForm : Form, IMessageFilter
    {
        internal const int FooterHeight = 30;

        readonly Button okButton = new Button { Text = "OK" };
        readonly Button cancelButton = new Button { Text = "Cancel" };
        readonly Panel footer = new Panel();
        readonly Panel host = new Panel { BorderStyle = BorderStyle.FixedSingle };
        readonly PopupBaseEdit owner;
        readonly bool showButtons;

        internal PopupContainerForm(PopupBaseEdit owner, Control content, bool showButtons)
        {
            this.owner = owner;
            this.showButtons = showButtons;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            content.Dock = DockStyle.Fill;
            host.Controls.Add(content);
            okButton.Click += (s, e) => owner.ClosePopup(PopupCloseMode.Normal);
            cancelButton.Click += (s, e) => owner.ClosePopup(PopupCloseMode.Cancel);
            okButton.Visible = cancelButton.Visible = footer.Visible = showButtons;
            Controls.AddRange(new Control[] { okButton, cancelButton, footer, host });
        }

        /// <summary>The control the popup shows.</summary>
        internal Control Content => host.Controls[0];

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int footerHeight = showButtons ? FooterHeight : 0;
            Size size = ClientSize;
            host.SetBounds(0, 0, size.Width, size.Height - footerHeight);
            footer.SetBounds(0, size.Height - footerHeight, size.Width, footerHeight);
            cancelButton.SetBounds(size.Width - 80, size.Height - footerHeight + 3, 75, 24);
            okButton.SetBounds(size.Width - 160, size.Height - footerHeight + 3, 75, 24);
        }

        protected override void OnShown(EventArgs e)
        {
            Application.AddMessageFilter(this);
            base.OnShown(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Application.RemoveMessageFilter(this);
            base.OnFormClosed(e);
        }

        public bool PreFilterMessage(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207, WM_NCLBUTTONDOWN = 0xA1;
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN && m.Msg != WM_MBUTTONDOWN && m.Msg != WM_NCLBUTTONDOWN)
                return false;
            Control target = Control.FromHandle(m.HWnd);
            if (target != null && target.FindForm() == this)
                return false;
            bool onOwner = target != null && (target == owner || owner.Contains(target));
            owner.BeginInvoke((Action)(() => { if (owner.PopupWindow == this) owner.ClosePopup(PopupCloseMode.Normal); }));
            return onOwner;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                owner.ClosePopup(PopupCloseMode.Cancel);
            base.OnKeyDown(e);
        }
    }
}
