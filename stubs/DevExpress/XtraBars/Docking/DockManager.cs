// Stand-in for DevExpress.XtraBars.Docking: DockManager and its DockPanels. A dock panel is a
// Windows Forms panel docked to a side of the form (Dock), with its Text as a caption bar and its
// ControlContainer filling the rest. Its inner edge is a sizing grip: dragging it raises the
// manager's Sizing for each new size (SizingSide: the edge dragged; Cancel keeps the old size)
// and EndSizing when the mouse is released. Floating, tabbing and the other options are plain
// values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking.Helpers;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle
    {
        Float,
        Top,
        Bottom,
        Left,
        Right,
        Fill
    }

    public enum SizingSide
    {
        Left,
        Right,
        Top,
        Bottom
    }

    public delegate void SizingEventHandler(object sender, SizingEventArgs e);

    public class SizingEventArgs : CancelEventArgs
    {
        public SizingEventArgs(DockPanel panel, Size newSize, SizingSide sizingSide)
        {
            Panel = panel;
            NewSize = newSize;
            SizingSide = sizingSide;
        }

        public DockPanel Panel { get; }
        public Size NewSize { get; }
        public SizingSide SizingSide { get; }
    }

    public delegate void EndSizingEventHandler(object sender, EndSizingEventArgs e);

    public class EndSizingEventArgs : EventArgs
    {
        public EndSizingEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager()
        {
            RootPanels = new DockPanelCollection(this);
        }

        public DockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        /// <summary>
        /// Nothing in this stub reads these entries. DevExpress keeps controls of the listed types
        /// above the dock panels.
        /// </summary>
        public List<string> TopZIndexControls { get; } = new List<string>();

        public event SizingEventHandler Sizing;
        public event EndSizingEventHandler EndSizing;

        internal bool RaiseSizing(DockPanel panel, Size newSize, SizingSide side)
        {
            SizingEventArgs args = new SizingEventArgs(panel, newSize, side);
            Sizing?.Invoke(this, args);
            return !args.Cancel;
        }

        internal void RaiseEndSizing(DockPanel panel) => EndSizing?.Invoke(this, new EndSizingEventArgs(panel));

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        readonly DockManager manager;

        internal DockPanelCollection(DockManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (DockPanel panel in panels)
                Add(panel);
        }

        protected override void InsertItem(int index, DockPanel item)
        {
            item.Manager = manager;
            base.InsertItem(index, item);
        }
    }

    public class DockingOptions
    {
        public bool FloatOnDblClick { get; set; } = true;
        public DefaultBoolean FloatPanelsAlwaysOnTop { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }

    public class DockPanel : Panel
    {
        const int CaptionHeight = 24;
        const int GripWidth = 5;
        DockingStyle dock;
        Point dragStart;
        Size sizeAtStart;
        bool dragging;

        public DockPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        internal DockManager Manager { get; set; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public DefaultBoolean DockVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }

        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Left:
                        base.Dock = DockStyle.Left;
                        Padding = new Padding(0, CaptionHeight, GripWidth, 0);
                        break;
                    case DockingStyle.Right:
                        base.Dock = DockStyle.Right;
                        Padding = new Padding(GripWidth, CaptionHeight, 0, 0);
                        break;
                    case DockingStyle.Top:
                        base.Dock = DockStyle.Top;
                        Padding = new Padding(0, CaptionHeight, 0, GripWidth);
                        break;
                    case DockingStyle.Bottom:
                        base.Dock = DockStyle.Bottom;
                        Padding = new Padding(0, CaptionHeight + GripWidth, 0, 0);
                        break;
                    case DockingStyle.Fill:
                        base.Dock = DockStyle.Fill;
                        break;
                    // DockingStyle.Float only turns off Windows Forms docking here, so the panel
                    // stays inside its parent at its Location. In DevExpress a floating panel
                    // moves into a separate floating form.
                    default:
                        base.Dock = DockStyle.None;
                        break;
                }
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>The edge that sizes the panel, or null when it has none (fill or float).</summary>
        SizingSide? GripSide
        {
            get
            {
                switch (dock)
                {
                    case DockingStyle.Right: return SizingSide.Left;
                    case DockingStyle.Left: return SizingSide.Right;
                    case DockingStyle.Top: return SizingSide.Bottom;
                    case DockingStyle.Bottom: return SizingSide.Top;
                    default: return null;
                }
            }
        }

        bool OnGrip(Point point)
        {
            switch (GripSide)
            {
                case SizingSide.Left: return point.X < GripWidth;
                case SizingSide.Right: return point.X >= Width - GripWidth;
                case SizingSide.Top: return point.Y < GripWidth;
                case SizingSide.Bottom: return point.Y >= Height - GripWidth;
                default: return false;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && OnGrip(e.Location))
            {
                dragging = true;
                dragStart = Control.MousePosition;
                sizeAtStart = Size;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging)
            {
                Cursor = OnGrip(e.Location) ? (GripSide == SizingSide.Left || GripSide == SizingSide.Right ? Cursors.SizeWE : Cursors.SizeNS) : Cursors.Default;
                return;
            }
            Point now = Control.MousePosition;
            int dx = now.X - dragStart.X;
            int dy = now.Y - dragStart.Y;
            Size newSize = sizeAtStart;
            switch (GripSide)
            {
                case SizingSide.Left: newSize.Width -= dx; break;
                case SizingSide.Right: newSize.Width += dx; break;
                case SizingSide.Top: newSize.Height -= dy; break;
                case SizingSide.Bottom: newSize.Height += dy; break;
            }
            if (newSize != Size && (Manager == null || Manager.RaiseSizing(this, newSize, GripSide.Value)))
                Size = newSize;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging)
                return;
            dragging = false;
            Capture = false;
            Manager?.RaiseEndSizing(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            base.OnPaint(e);
            // The caption bar holds only the text, even when DockingOptions.ShowCloseButton or
            // Options.ShowCloseButton is true. DevExpress draws a close button in the caption when
            // those are set.
            Rectangle caption = new Rectangle(Padding.Left, 0, Width - Padding.Horizontal, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.Control, caption);
            using (Font font = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, Text, font, Rectangle.Inflate(caption, -6, 0), SystemColors.ControlText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (GripSide == SizingSide.Left)
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, 1, Height);
            else if (GripSide == SizingSide.Right)
                e.Graphics.FillRectangle(SystemBrushes.ControlDark, Width - 1, 0, 1, Height);
        }
    }

    /// <summary>The panel inside a DockPanel that holds its controls; it fills the dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer()
        {
            base.Dock = DockStyle.Fill;
        }
    }

    public class DockPanelOptions
    {
        public bool AllowDockAsTabbedDocument { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        /// <summary>
        /// ResizeDirection is never read, so the grip always sizes the panel across its inner edge
        /// whatever the value. DevExpress limits resizing to the chosen direction.
        /// </summary>
        public ResizeDirection ResizeDirection { get; set; }
        public bool ShowCloseButton { get; set; } = true;
    }
}

namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum ResizeDirection
    {
        All,
        EastWest,
        NorthSouth
    }
}
