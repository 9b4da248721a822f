// Stand-in for the DevExpress.XtraEditors.Controls event types the editors raise: ItemChecking of a
// checked list (before a user's check changes; Cancel keeps the old state) and Closed of a popup.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue)
        {
            Index = index;
            NewValue = newValue;
        }

        public int Index { get; }
        public CheckState NewValue { get; set; }
    }

    /// <summary>How a popup was closed: Normal keeps the choice made in it, Cancel drops it.</summary>
    public enum PopupCloseMode
    {
        Normal,
        Cancel
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ClosedEventArgs : System.EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }
}
