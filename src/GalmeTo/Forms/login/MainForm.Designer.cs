namespace GalmeTo.Forms.login
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelLeft = new System.Windows.Forms.Panel();
            this.xtraUserControlFilter1 = new Valtatro.Forms.UserControls.XtraUserControlFilter();
            this.xtraUserControlUdpDevices1 = new Valtatro.Forms.UserControls.XtraUserControlUdpDevices();
            this.xtraUserControlResults1 = new Valtatro.Forms.UserControls.XtraUserControlResults();
            this.panelLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.xtraUserControlFilter1);
            this.panelLeft.Controls.Add(this.xtraUserControlUdpDevices1);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(420, 800);
            this.panelLeft.TabIndex = 0;
            // 
            // xtraUserControlFilter1
            // 
            this.xtraUserControlFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraUserControlFilter1.Name = "xtraUserControlFilter1";
            this.xtraUserControlFilter1.TabIndex = 0;
            // 
            // xtraUserControlUdpDevices1
            // 
            this.xtraUserControlUdpDevices1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraUserControlUdpDevices1.Name = "xtraUserControlUdpDevices1";
            this.xtraUserControlUdpDevices1.Size = new System.Drawing.Size(420, 250);
            this.xtraUserControlUdpDevices1.TabIndex = 1;
            // 
            // xtraUserControlResults1
            // 
            this.xtraUserControlResults1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraUserControlResults1.Name = "xtraUserControlResults1";
            this.xtraUserControlResults1.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1580, 900);
            this.Controls.Add(this.xtraUserControlResults1);
            this.Controls.Add(this.panelLeft);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Valtatro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelLeft;
        private Valtatro.Forms.UserControls.XtraUserControlFilter xtraUserControlFilter1;
        private Valtatro.Forms.UserControls.XtraUserControlUdpDevices xtraUserControlUdpDevices1;
        private Valtatro.Forms.UserControls.XtraUserControlResults xtraUserControlResults1;
    }
}
