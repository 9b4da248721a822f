// Stand-in for DevExpress.XtraEditors.Controls.ImageSlider: a control that shows one picture of
// Images at a time (zoomed to fit) with a previous and a next arrow at its sides. A click on an
// arrow (or the Left/Right key) moves CurrentImageIndex and raises CurrentImageIndexChanged; a
// double-click elsewhere is the control's DoubleClick. Images may be added from any thread; the
// control repaints on its own thread.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ImageSliderCurrentImageIndexChangedEventHandler(object sender, ImageSliderCurrentImageIndexChangedEventArgs e);

    public class ImageSliderCurrentImageIndexChangedEventArgs : EventArgs
    {
        public ImageSliderCurrentImageIndexChangedEventArgs(int currentIndex)
        {
            CurrentIndex = currentIndex;
        }

        public int CurrentIndex { get; }
    }

    /// <summary>
    /// The pictures of an ImageSlider. Adding, clearing, reading and enumerating (a copy of the
    /// pictures as they are) are safe from any thread.
    /// </summary>
    public class SliderImageCollection : IEnumerable<Image>
    {
        readonly List<Image> images = new List<Image>();

        internal event Action Changed;

        public int Count
        {
            get
            {
                lock (images)
                    return images.Count;
            }
        }

        public void Add(Image image)
        {
            lock (images)
                images.Add(image);
            Changed?.Invoke();
        }

        public void Clear()
        {
            lock (images)
                images.Clear();
            Changed?.Invoke();
        }

        /// <summary>The picture at index, or null when there is none.</summary>
        internal Image ImageAt(int index)
        {
            lock (images)
                return index >= 0 && index < images.Count ? images[index] : null;
        }

        public IEnumerator<Image> GetEnumerator()
        {
            lock (images)
                return images.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ImageSlider : Control, ISupportInitialize
    {
        const int ArrowWidth = 32;
        int currentImageIndex;

        public ImageSlider()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Images.Changed += OnImagesChanged;
        }

        public SliderImageCollection Images { get; } = new SliderImageCollection();
        public IStyleController StyleController { get; set; }

        public event ImageSliderCurrentImageIndexChangedEventHandler CurrentImageIndexChanged;

        /// <summary>The index of the picture shown (0 when there are none).</summary>
        public int CurrentImageIndex
        {
            get => currentImageIndex;
            set
            {
                int count = Images.Count;
                int index = count == 0 ? 0 : Math.Max(0, Math.Min(value, count - 1));
                if (index == currentImageIndex)
                    return;
                currentImageIndex = index;
                Invalidate();
                CurrentImageIndexChanged?.Invoke(this, new ImageSliderCurrentImageIndexChangedEventArgs(index));
            }
        }

        /// <summary>
        /// SlidePrev and SlideNext are private in this stub, unlike the DevExpress ImageSlider,
        /// where they are public methods. Here a move past the first or last picture is clamped by
        /// CurrentImageIndex and stops there.
        /// </summary>
        void SlidePrev() => CurrentImageIndex = currentImageIndex - 1;

        void SlideNext() => CurrentImageIndex = currentImageIndex + 1;

        void OnImagesChanged()
        {
            if (InvokeRequired)
            {
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke((Action)OnImagesChanged);
                return;
            }
            if (currentImageIndex >= Images.Count)
                currentImageIndex = Math.Max(0, Images.Count - 1);
            Invalidate();
        }

        Rectangle PrevArrow => new Rectangle(0, 0, ArrowWidth, Height);

        Rectangle NextArrow => new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height);

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (e.Button != MouseButtons.Left)
                return;
            if (PrevArrow.Contains(e.Location))
                SlidePrev();
            else if (NextArrow.Contains(e.Location))
                SlideNext();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            Point at = PointToClient(MousePosition);
            if (PrevArrow.Contains(at) || NextArrow.Contains(at))
                return;
            base.OnDoubleClick(e);
        }

        protected override bool IsInputKey(Keys keyData) => keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Left)
                SlidePrev();
            else if (e.KeyCode == Keys.Right)
                SlideNext();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = Images.ImageAt(currentImageIndex);
            if (image != null)
            {
                Rectangle room = ClientRectangle;
                float scale = Math.Min((float)room.Width / image.Width, (float)room.Height / image.Height);
                Size size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                e.Graphics.DrawImage(image, new Rectangle(room.X + (room.Width - size.Width) / 2, room.Y + (room.Height - size.Height) / 2, size.Width, size.Height));
            }
            int count = Images.Count;
            if (count > 1)
            {
                DrawArrow(e.Graphics, PrevArrow, "‹");
                DrawArrow(e.Graphics, NextArrow, "›");
                TextRenderer.DrawText(e.Graphics, (currentImageIndex + 1) + " / " + count, Font, new Rectangle(0, Height - 20, Width, 20), Color.DimGray, TextFormatFlags.HorizontalCenter);
            }
        }

        void DrawArrow(Graphics graphics, Rectangle bounds, string arrow)
        {
            using (Font font = new Font(Font.FontFamily, 24, FontStyle.Bold))
                TextRenderer.DrawText(graphics, arrow, font, bounds, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
