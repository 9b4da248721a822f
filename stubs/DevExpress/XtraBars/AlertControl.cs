// Stand-in for DevExpress.XtraBars.Alerter.AlertControl: a small borderless window at the
// bottom right of the screen with the caption, the text and the image, closed after
// AutoFormDelay milliseconds.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormShowingEffect
    {
        FadeIn,
        SlideHorizontal,
        SlideVertical,
        MoveHorizontal,
        MoveVertical
    }

    public class AlertControl : Component
    {
        public AlertControl() { }

        public AlertControl(IContainer container)
        {
            container.Add(this);
        }

        public bool AllowHotTrack { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int AutoFormDelay { get; set; } = 7000;
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();

        /// <summary>
        /// Show never reads FormShowingEffect, ShowPinButton, AllowHotTrack or LookAndFeel, so the
        /// window appears at once with no animation and no pin button. DevExpress animates the
        /// alert as FormShowingEffect says and adds a pin button when ShowPinButton is true.
        /// </summary>
        public void Show(Form owner, string caption, string text, Image image)
        {
            Form alert = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                ShowInTaskbar = false,
                TopMost = true,
                StartPosition = FormStartPosition.Manual,
                Size = new Size(320, 120),
                Text = caption
            };
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            alert.Location = new Point(area.Right - alert.Width - 8, area.Bottom - alert.Height - 8);
            if (image != null)
                alert.Controls.Add(new PictureBox { Image = image, Dock = DockStyle.Left, Width = 48, SizeMode = PictureBoxSizeMode.Zoom });
            Label captionLabel = new Label { Text = caption, Dock = DockStyle.Top, Font = AppearanceCaption.Font, AutoSize = false, Height = 24 };
            Label textLabel = new Label { Text = text, Dock = DockStyle.Fill, Font = AppearanceText.Font };
            alert.Controls.Add(textLabel);
            alert.Controls.Add(captionLabel);
            textLabel.BringToFront();

            Timer timer = new Timer { Interval = Math.Max(1, AutoFormDelay) };
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); alert.Close(); };
            alert.FormClosed += (s, e) => timer.Dispose();
            if (owner != null && !owner.IsDisposed)
                alert.Show(owner);
            else
                alert.Show();
            timer.Start();
        }
    }
}
