// Stand-in for DevExpress.XtraEditors.LabelControl: a control that draws its Text on one line
// (cut with an ellipsis) in the font and colour of Appearance. With AllowHtmlString the text's
// HTML tags (e.g. "<b>") are left out.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Control
    {
        public LabelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public IStyleController StyleController { get; set; }

        /// <summary>The text as shown (without HTML tags when AllowHtmlString is set).</summary>
        internal string ShownText => AllowHtmlString ? Regex.Replace(Text ?? string.Empty, "<[^>]*>", string.Empty) : Text;

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font font = Appearance.Options.UseFont && Appearance.Font != null ? Appearance.Font : Font;
            Color color = Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor;
            TextRenderer.DrawText(e.Graphics, ShownText, font, ClientRectangle, color,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }
}
