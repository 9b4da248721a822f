// Stand-in for DevExpress.XtraLayout.LayoutControl: a Windows Forms scrollable control that
// places the controls of its Root group's items where the designer put the items, and paints the
// items' captions (Text, left of the control) and the borders and captions of groups with borders.
// A group's items sit inside the room its designer size leaves around them: equal on the left,
// right and bottom, the rest on top (a bordered group's caption). Each item keeps 3 pixels of
// padding around its caption and control. Controls not in an item stay where they are. When the
// form scales its controls, the items' places and sizes scale too.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : ScrollableControl, ISupportInitialize, IStyleController
    {
        const int ItemPadding = 3;
        LayoutControlGroup root;

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AutoScroll = true;
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                if (value != null)
                    value.RootOwner = this;
                PerformLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        /// <summary>
        /// Kept but never read here: this stub paints with system pens and colours, whereas
        /// DevExpress paints the layout control with the skin its look and feel names.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        /// <summary>
        /// Empty in this stub, so changes made before EndInit can each lay the control out again;
        /// DevExpress's LayoutControl holds off layout between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() => PerformLayout();

        /// <summary>When the form scales its controls (another font or screen resolution), the items scale with them.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            if (root != null)
                Scale(root, factor);
        }

        internal static void Scale(BaseLayoutItem item, SizeF factor)
        {
            item.Location = new Point((int)Math.Round(item.Location.X * factor.Width), (int)Math.Round(item.Location.Y * factor.Height));
            item.Size = new Size((int)Math.Round(item.Size.Width * factor.Width), (int)Math.Round(item.Size.Height * factor.Height));
            item.TextSize = new Size((int)Math.Round(item.TextSize.Width * factor.Width), (int)Math.Round(item.TextSize.Height * factor.Height));
            if (item is LayoutControlItem controlItem)
                controlItem.TextToControlDistance = (int)Math.Round(controlItem.TextToControlDistance * factor.Width);
            if (item is LayoutControlGroup group)
                foreach (BaseLayoutItem child in group.Items)
                    Scale(child, factor);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null)
                return;
            Point origin = AutoScrollPosition;
            Rectangle used = Rectangle.Empty;
            // A root group with a designer size keeps that size, and each item keeps its designer
            // place, so nothing stretches when the control is resized; in DevExpress the root
            // group always fills the client area and its items stretch with it.
            Arrange(root, new Rectangle(origin, root.Size.IsEmpty ? ClientSize : root.Size), ref used);
            AutoScrollMinSize = used.IsEmpty ? Size.Empty : new Size(used.Right - origin.X, used.Bottom - origin.Y);
            Invalidate();
        }

        void Arrange(LayoutControlGroup group, Rectangle bounds, ref Rectangle used)
        {
            group.Bounds = bounds;
            Padding room = Room(group);
            foreach (BaseLayoutItem item in group.Items)
            {
                Rectangle itemBounds = new Rectangle(bounds.X + room.Left + item.Location.X, bounds.Y + room.Top + item.Location.Y, item.Size.Width, item.Size.Height);
                item.Bounds = itemBounds;
                if (item is LayoutControlGroup subGroup)
                    Arrange(subGroup, itemBounds, ref used);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null)
                {
                    Rectangle inner = Rectangle.Inflate(itemBounds, -ItemPadding, -ItemPadding);
                    int caption = controlItem.TextVisible ? CaptionWidth(controlItem) + controlItem.TextToControlDistance : 0;
                    controlItem.Control.Bounds = new Rectangle(inner.X + caption, inner.Y, Math.Max(0, inner.Width - caption), inner.Height);
                    used = used.IsEmpty ? itemBounds : Rectangle.Union(used, itemBounds);
                }
            }
        }

        static Padding Room(LayoutControlGroup group)
        {
            if (group.Size.IsEmpty || group.Items.Count == 0)
                return Padding.Empty;
            int right = group.Items.Max(item => item.Location.X + item.Size.Width);
            int bottom = group.Items.Max(item => item.Location.Y + item.Size.Height);
            int side = Math.Max(0, (group.Size.Width - right) / 2);
            return new Padding(side, Math.Max(side, group.Size.Height - bottom - side), side, side);
        }

        int CaptionWidth(LayoutControlItem item)
        {
            return item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text ?? string.Empty, CaptionFont(item)).Width;
        }

        Font CaptionFont(LayoutControlItem item) => item.AppearanceItemCaption.Options.UseFont && item.AppearanceItemCaption.Font != null ? item.AppearanceItemCaption.Font : Font;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root != null)
                PaintGroup(e.Graphics, root);
        }

        void PaintGroup(Graphics graphics, LayoutControlGroup group)
        {
            if (group.GroupBordersVisible)
            {
                Rectangle frame = Rectangle.Inflate(group.Bounds, -ItemPadding, -ItemPadding);
                graphics.DrawRectangle(SystemPens.ControlDark, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
                if (group.TextVisible && !string.IsNullOrEmpty(group.Text))
                {
                    Font font = group.AppearanceGroup.Options.UseFont && group.AppearanceGroup.Font != null ? group.AppearanceGroup.Font : Font;
                    Color color = group.AppearanceGroup.Options.UseForeColor ? group.AppearanceGroup.ForeColor : ForeColor;
                    int x = frame.X + 8;
                    Image image = group.CaptionImageOptions.Image;
                    if (image != null)
                    {
                        graphics.DrawImage(image, x, frame.Y + 8, 16, 16);
                        x += 20;
                    }
                    TextRenderer.DrawText(graphics, group.Text, font, new Point(x, frame.Y + 8), color);
                }
            }
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutControlGroup subGroup)
                    PaintGroup(graphics, subGroup);
                else if (item is LayoutControlItem controlItem && controlItem.Control != null && controlItem.TextVisible && !string.IsNullOrEmpty(controlItem.Text))
                {
                    Rectangle inner = Rectangle.Inflate(item.Bounds, -ItemPadding, -ItemPadding);
                    Color color = controlItem.AppearanceItemCaption.Options.UseForeColor ? controlItem.AppearanceItemCaption.ForeColor : ForeColor;
                    TextRenderer.DrawText(graphics, controlItem.Text, CaptionFont(controlItem), new Rectangle(inner.X, inner.Y, CaptionWidth(controlItem), inner.Height), color,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }
}
