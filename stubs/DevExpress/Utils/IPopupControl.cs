// Stand-in for DevExpress.Utils.Win.IPopupControl: an editor that opens a popup window. Callers
// reach the open window through PopupWindow (a DevExpress.XtraEditors.Popup.PopupContainerForm).
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        /// <summary>The open popup window, or null while the popup is closed.</summary>
        Form PopupWindow { get; }
    }
}
