// Stand-in for DevExpress.XtraEditors.PopupBaseEdit, the base of the editors that open a popup
// (PopupContainerEdit, CheckedComboBoxEdit): a read-only text box showing EditValue and a drop
// button. The button (or a click on the text) opens a PopupContainerForm under the editor and then
// raises Popup; a click outside it, OK or ClosePopup() closes it keeping the choice, Escape or
// Cancel drops it; either way Closed follows. A read-only editor does not open.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        ContentWidth
    }

    public abstract class PopupBaseEdit : Control, IPopupControl
    {
        readonly TextBox box = new TextBox { ReadOnly = true, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
        readonly Button button = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
        object editValue;
        bool readOnly;
        PopupContainerForm popup;

        protected PopupBaseEdit()
        {
            box.Click += (s, e) => ShowPopup();
            button.Click += (s, e) => ShowPopup();
            button.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, button.ClientRectangle, button.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            Controls.Add(box);
            Controls.Add(button);
        }

        internal abstract RepositoryItemPopupBase PopupProperties { get; }

        /// <summary>Whether the popup shows OK and Cancel buttons.</summary>
        internal virtual bool ShowPopupButtons => false;

        public IStyleController StyleController { get; set; }

        public Form PopupWindow => popup;

        public event EventHandler EditValueChanged;

        public event ClosedEventHandler Closed;

        /// <summary>Raised (sender: this editor) once the popup window is open; the same event as Properties.Popup.</summary>
        public event EventHandler Popup
        {
            add => PopupProperties.Popup += value;
            remove => PopupProperties.Popup -= value;
        }

        public bool ReadOnly
        {
            get => readOnly;
            set
            {
                readOnly = value;
                button.Enabled = !value;
            }
        }

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                box.Text = value?.ToString() ?? string.Empty;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Keeps the height of one line of text, as the other editors do.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, box.PreferredHeight, specified);
        }

        /// <summary>The control the popup shows (sized as it should open), or null for no popup.</summary>
        protected abstract Control CreatePopupContent();

        /// <summary>Called as the popup closes, while the content is still in it.</summary>
        protected virtual void OnPopupClosing(Control content, PopupCloseMode mode) { }

        public void ShowPopup()
        {
            if (popup != null || readOnly || !Enabled)
                return;
            Control content = CreatePopupContent();
            if (content == null)
                return;
            Size size = new Size(Math.Max(Width, content.Width), content.Height + (ShowPopupButtons ? PopupContainerForm.FooterHeight : 0));
            popup = new PopupContainerForm(this, content, ShowPopupButtons);
            Rectangle area = Screen.FromControl(this).WorkingArea;
            Point at = PointToScreen(new Point(0, Height));
            if (at.Y + size.Height > area.Bottom)
                at.Y = Math.Max(area.Top, PointToScreen(Point.Empty).Y - size.Height);
            at.X = Math.Max(area.Left, Math.Min(at.X, area.Right - size.Width));
            popup.Bounds = new Rectangle(at, size);
            PopupContainerForm shown = popup;
            shown.Deactivate += (s, e) => BeginInvoke((Action)(() => { if (popup == shown) ClosePopup(PopupCloseMode.Normal); }));
            shown.Show(FindForm());
            PopupProperties.RaisePopup(this);
        }

        public void ClosePopup() => ClosePopup(PopupCloseMode.Normal);

        internal void ClosePopup(PopupCloseMode mode)
        {
            PopupContainerForm form = popup;
            if (form == null)
                return;
            popup = null;
            OnPopupClosing(form.Content, mode);
            form.Close();
            form.Dispose();
            Closed?.Invoke(this, new ClosedEventArgs(mode));
        }
    }
}
