// Stand-in for DevExpress.XtraEditors.SimpleButton: a Windows Forms button that shows the image
// of its ImageOptions before its text. The colours and fonts of Appearance are plain properties.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText
    {
        None,
        LeftCenter
    }

    public enum ImageLocation
    {
        Default,
        MiddleLeft
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public IStyleController StyleController { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        readonly Button button;

        internal SimpleButtonImageOptions(Button button)
        {
            this.button = button;
        }

        public Image Image
        {
            get => button.Image;
            set
            {
                button.Image = value;
                button.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }

        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
    }
}
