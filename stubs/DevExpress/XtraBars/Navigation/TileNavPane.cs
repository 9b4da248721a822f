// Stand-in for DevExpress.XtraBars.Navigation.TileNavPane and NavButton: a bar of flat buttons,
// each showing its ImageOptions.Image before its Caption in the font of its Appearance. Buttons
// aligned Left line up from the left edge, those aligned Right from the right edge; a hidden
// button (Visible = false) takes no room. A click raises the button's ElementClick (sender: the
// NavButton). The other look settings are plain values.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavButtonAlignment
    {
        Default,
        Left,
        Right
    }

    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavButton element)
        {
            Element = element;
        }

        public NavButton Element { get; }
    }

    public class TileNavPane : Control, ISupportInitialize
    {
        public TileNavPane()
        {
            Buttons = new NavButtonCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Height = 45;
        }

        public NavButtonCollection Buttons { get; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();
        public TileNavCategory DefaultCategory { get; } = new TileNavCategory();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int left = 2;
            int right = ClientSize.Width - 2;
            foreach (NavButton navButton in Buttons)
            {
                Button button = navButton.Button;
                button.Visible = navButton.Visible;
                if (!navButton.Visible)
                    continue;
                if (navButton.Appearance.Options.UseFont && navButton.Appearance.Font != null)
                    button.Font = navButton.Appearance.Font;
                int width = TextRenderer.MeasureText(navButton.Caption ?? string.Empty, button.Font).Width + (button.Image != null ? button.Image.Width + 6 : 0) + 20;
                if (navButton.Alignment == NavButtonAlignment.Right)
                {
                    right -= width;
                    button.Bounds = new Rectangle(right, 2, width, ClientSize.Height - 4);
                }
                else
                {
                    button.Bounds = new Rectangle(left, 2, width, ClientSize.Height - 4);
                    left += width + 2;
                }
            }
        }

        /// <summary>
        /// BeginInit is empty and EndInit only lays the buttons out again, so each change made
        /// between the two calls still re-lays out the pane at once. In DevExpress, these calls
        /// bracket initialization so that updates wait until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => PerformLayout();
    }

    public class TileNavCategory
    {
        public string Name { get; set; }
        public TileNavItem Tile { get; } = new TileNavItem();
    }

    public class TileNavItem
    {
        public TileNavDropDownOptions DropDownOptions { get; } = new TileNavDropDownOptions();
    }

    public class TileNavDropDownOptions
    {
        public Color BeakColor { get; set; }
    }

    public class NavButtonCollection : Collection<NavButton>
    {
        readonly TileNavPane pane;

        internal NavButtonCollection(TileNavPane pane)
        {
            this.pane = pane;
        }

        protected override void InsertItem(int index, NavButton item)
        {
            base.InsertItem(index, item);
            pane.Controls.Add(item.Button);
            item.Pane = pane;
            pane.PerformLayout();
        }
    }

    public class NavButton
    {
        bool visible = true;

        public NavButton()
        {
            Button = new Button
            {
                FlatStyle = FlatStyle.Flat,
                TextImageRelation = TextImageRelation.ImageBeforeText,
                ImageAlign = ContentAlignment.MiddleLeft,
                BackColor = Color.Transparent,
                UseVisualStyleBackColor = false,
                TabStop = false
            };
            Button.FlatAppearance.BorderSize = 0;
            Button.Click += (s, e) => ElementClick?.Invoke(this, new NavElementEventArgs(this));
            ImageOptions = new NavButtonImageOptions(this);
        }

        /// <summary>The Windows Forms button that shows this element.</summary>
        internal Button Button { get; }

        internal TileNavPane Pane { get; set; }

        public string Name { get; set; }
        public NavButtonAlignment Alignment { get; set; }
        public NavButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceSelected { get; } = new AppearanceObject();

        public event NavElementClickEventHandler ElementClick;

        public string Caption
        {
            get => Button.Text;
            set
            {
                Button.Text = value;
                Pane?.PerformLayout();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Pane?.PerformLayout();
            }
        }
    }

    public class NavButtonImageOptions
    {
        readonly NavButton owner;

        internal NavButtonImageOptions(NavButton owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get => owner.Button.Image;
            set
            {
                owner.Button.Image = value;
                owner.Pane?.PerformLayout();
            }
        }
    }
}
