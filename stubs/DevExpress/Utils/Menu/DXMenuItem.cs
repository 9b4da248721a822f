// Stand-in for DevExpress.Utils.Menu: the items of a popup menu (DXMenuItem: a caption and a Click
// handler) and the menu holding them (DXPopupMenu), shown as a Windows Forms context menu strip.
// Choosing an item raises its Click with the item as the sender.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            if (click != null)
                Click += click;
        }

        public string Caption { get; set; }

        public event EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
    }

    public class DXPopupMenu
    {
        static ContextMenuStrip shown;

        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        /// <summary>Shows the items as a context menu at a point of a control.</summary>
        internal void Show(Control control, Point location)
        {
            shown?.Dispose();
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (DXMenuItem item in Items)
            {
                DXMenuItem chosen = item;
                ToolStripMenuItem menuItem = new ToolStripMenuItem(item.Caption);
                menuItem.Click += (s, e) => chosen.RaiseClick();
                strip.Items.Add(menuItem);
            }
            shown = strip;
            strip.Show(control, location);
        }
    }
}
