// Stand-in for DevExpress.XtraEditors.XtraForm: a plain Windows Forms form with the skin settings
// as plain properties. The icon and the background colour the designer sets are applied.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public Color ActiveGlowColor { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        protected override void OnLoad(EventArgs e)
        {
            if (Appearance.Options.UseBackColor)
                BackColor = Appearance.BackColor;
            base.OnLoad(e);
        }
    }

    /// <summary>The window icon of an <see cref="XtraForm"/>.</summary>
    public class FormIconOptions
    {
        readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get => form.Icon;
            set => form.Icon = value;
        }

        /// <summary>An image for the title bar; kept only (the window shows <see cref="Icon"/>).</summary>
        public Image Image { get; set; }
    }
}
