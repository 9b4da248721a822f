// Stand-in for the DevExpress.XtraLayout items of a LayoutControl: groups (LayoutControlGroup),
// items holding one control each (LayoutControlItem) and empty space (EmptySpaceItem). An item's
// Location is relative to the content of the group holding it; its Size includes the caption,
// which takes TextSize.Width plus TextToControlDistance on the left when TextVisible. The look
// settings (appearance fonts and colours, images) are kept; the layout control paints captions
// with the caption fonts and colours.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public abstract class BaseLayoutItem : ISupportInitialize
    {
        string text;

        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }

        public string Text
        {
            get => text;
            set
            {
                text = value;
                Owner?.Invalidate();
            }
        }

        /// <summary>The group that holds this item (null for a root group).</summary>
        public LayoutControlGroup Parent { get; internal set; }

        /// <summary>The layout control this item belongs to.</summary>
        internal virtual LayoutControl Owner => Parent?.Owner;

        /// <summary>Where the last layout put this item, in the layout control's coordinates.</summary>
        internal Rectangle Bounds { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 16;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;

        /// <summary>Set on the root group of a layout control.</summary>
        internal LayoutControl RootOwner { get; set; }

        internal override LayoutControl Owner => RootOwner ?? base.Owner;
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            this.group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (BaseLayoutItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = group;
            base.InsertItem(index, item);
            group.Owner?.PerformLayout();
        }
    }

    public class LayoutItemImageOptions
    {
        public SvgImage SvgImage { get; set; }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
    }
}
