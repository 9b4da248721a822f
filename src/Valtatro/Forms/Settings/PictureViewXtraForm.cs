/*
 * Copies the given pictures into a full-window slider and opens it at the chosen one.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Windows.Forms;
using Valtatro.Class.Tools;

namespace Valtatro.Forms.Settings
{
    /// <summary>
    /// Shows a car's pictures large, one at a time, starting at the one given. Escape closes it.
    /// </summary>
    public class PictureViewXtraForm : XtraForm
    {
        private ImageSlider imageSliderView;

        public PictureViewXtraForm(SliderImageCollection images, int index)
        {
            InitializeComponent();
            foreach (Image image in images)
            {
                imageSliderView.Images.Add(image);
            }
            // This is set after every image is added, so the index points into the filled list.
            imageSliderView.CurrentImageIndex = index;
        }

        /// <summary>
        /// KeyPreview lets the form see Escape before the focused slider handles it.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageSliderView = new ImageSlider();
            this.imageSliderView.Dock = DockStyle.Fill;
            this.imageSliderView.Name = "imageSliderView";
            this.ClientSize = new Size(900, 650);
            this.Controls.Add(this.imageSliderView);
            this.KeyPreview = true;
            this.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            };
            this.Name = "PictureViewXtraForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = AssistantClass.deDict["lcgpicture"];
        }
    }
}
