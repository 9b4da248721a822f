// Stand-in for DevExpress.XtraLayout.TabbedControlGroup: a layout group that shows one of its
// TabPages (layout groups) at a time under a strip of tabs with the pages' Text. A click on a tab
// selects its page (SelectedTabPage); the controls of the other pages are hidden. The stand-in
// holds the strip and the selected page as its items, so the layout control places them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    /// <summary>The look of a group shown as a tab page: its tab (Header) and its page (PageClient).</summary>
    public class TabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabbedControlGroup : LayoutControlGroup, ISupportInitialize
    {
        const int StripHeight = 26;
        readonly TabStrip strip;
        readonly LayoutControlItem stripItem;
        LayoutControlGroup selectedTabPage;

        public TabbedControlGroup()
        {
            TabPages = new TabPageCollection(this);
            strip = new TabStrip(this);
            stripItem = new LayoutControlItem { Control = strip, TextVisible = false, Name = "tabStrip", Size = new Size(0, StripHeight) };
            GroupBordersVisible = false;
        }

        public TabPageCollection TabPages { get; }

        public LayoutControlGroup SelectedTabPage
        {
            get => selectedTabPage;
            set
            {
                selectedTabPage = value;
                ShowSelected();
            }
        }

        /// <summary>Puts the strip and the selected page into the items and shows only that page's controls.</summary>
        internal void ShowSelected()
        {
            if (selectedTabPage == null || !TabPages.Contains(selectedTabPage))
                selectedTabPage = TabPages.FirstOrDefault();
            LayoutControl owner = Owner;
            if (owner != null && strip.Parent != owner)
                owner.Controls.Add(strip);
            foreach (LayoutControlGroup page in TabPages)
                foreach (Control control in ControlsOf(page))
                    control.Visible = page == selectedTabPage;
            Items.Clear();
            if (selectedTabPage == null)
                return;
            stripItem.Location = Point.Empty;
            stripItem.Size = new Size(selectedTabPage.Size.Width, stripItem.Size.Height);
            selectedTabPage.Location = new Point(0, stripItem.Size.Height);
            Items.Add(stripItem);
            Items.Add(selectedTabPage);
            strip.Invalidate();
        }

        static IEnumerable<Control> ControlsOf(LayoutControlGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlGroup inner)
                    foreach (Control control in ControlsOf(inner))
                        yield return control;
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                    yield return controlItem.Control;
            }
        }

        public new void BeginInit() { }

        public new void EndInit() => ShowSelected();

        public class TabPageCollection : Collection<LayoutControlGroup>
        {
            readonly TabbedControlGroup group;

            internal TabPageCollection(TabbedControlGroup group)
            {
                this.group = group;
            }

            public void AddRange(BaseLayoutItem[] pages)
            {
                foreach (BaseLayoutItem page in pages)
                    Add((LayoutControlGroup)page);
            }

            protected override void InsertItem(int index, LayoutControlGroup item)
            {
                item.GroupBordersVisible = false;
                base.InsertItem(index, item);
                group.ShowSelected();
            }
        }

        /// <summary>The tabs: one per page, the selected one raised; a click selects.</summary>
        class TabStrip : Control
        {
            readonly TabbedControlGroup group;

            public TabStrip(TabbedControlGroup group)
            {
                this.group = group;
                SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            }

            IEnumerable<(LayoutControlGroup Page, Rectangle Bounds)> Tabs()
            {
                int x = 0;
                foreach (LayoutControlGroup page in group.TabPages)
                {
                    int width = TextRenderer.MeasureText(page.Text ?? string.Empty, FontOf(page)).Width + 16;
                    yield return (page, new Rectangle(x, 0, width, Height - 1));
                    x += width;
                }
            }

            Font FontOf(LayoutControlGroup page) => page.AppearanceTabPage.Header.Options.UseFont && page.AppearanceTabPage.Header.Font != null ? page.AppearanceTabPage.Header.Font : Font;

            /// <summary>
            /// The layout control scales the items it holds (the strip and the selected page) as
            /// the form scales; the pages not shown scale with the strip.
            /// </summary>
            protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
            {
                base.ScaleControl(factor, specified);
                foreach (LayoutControlGroup page in group.TabPages)
                    if (page != group.selectedTabPage)
                        LayoutControl.Scale(page, factor);
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                foreach (var tab in Tabs().ToList())
                    if (tab.Bounds.Contains(e.Location))
                        group.SelectedTabPage = tab.Page;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
                foreach (var tab in Tabs())
                {
                    bool selected = tab.Page == group.selectedTabPage;
                    e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, tab.Bounds);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, tab.Bounds);
                    if (selected)
                        e.Graphics.DrawLine(SystemPens.Window, tab.Bounds.Left + 1, tab.Bounds.Bottom, tab.Bounds.Right - 1, tab.Bounds.Bottom);
                    TextRenderer.DrawText(e.Graphics, tab.Page.Text, FontOf(tab.Page), tab.Bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }
    }
}
