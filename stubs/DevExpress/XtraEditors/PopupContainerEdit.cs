// Stand-in for DevExpress.XtraEditors.PopupContainerEdit and PopupContainerControl: the editor's
// popup shows the panel set as Properties.PopupControl, moved into the popup while it is open and
// back (hidden) afterwards. The panel is never seen outside the popup; its Visible setting says
// whether it shows in the popup.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupContainerEdit : PopupBaseEdit
    {
        Control homeParent;
        Point homeLocation;

        public PopupContainerEdit()
        {
            Properties = new RepositoryItemPopupContainerEdit(this);
        }

        public RepositoryItemPopupContainerEdit Properties { get; }

        internal override RepositoryItemPopupBase PopupProperties => Properties;

        protected override Control CreatePopupContent()
        {
            PopupContainerControl control = Properties.PopupControl;
            if (control == null)
                return null;
            homeParent = control.Parent;
            homeLocation = control.Location;
            control.SetInPopup(true);
            return control;
        }

        protected override void OnPopupClosing(Control content, PopupCloseMode mode)
        {
            PopupContainerControl control = (PopupContainerControl)content;
            control.SetInPopup(false);
            control.Dock = DockStyle.None;
            homeParent?.Controls.Add(control);
            control.Location = homeLocation;
        }
    }

    public class PopupContainerControl : PanelControl
    {
        bool wanted = true;
        bool inPopup;

        public PopupContainerControl()
        {
            base.SetVisibleCore(false);
        }

        protected override void SetVisibleCore(bool value)
        {
            wanted = value;
            base.SetVisibleCore(value && inPopup);
        }

        internal void SetInPopup(bool value)
        {
            inPopup = value;
            base.SetVisibleCore(wanted && value);
        }
    }
}
