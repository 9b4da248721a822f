namespace Valtatro.Forms.UserControls
{
    partial class XtraUserControlUdpDevices
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.nbGetDevice = new DevExpress.XtraBars.Navigation.NavButton();
            this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlDevices = new DevExpress.XtraGrid.GridControl();
            this.gridViewDevices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIPAdress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUse = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.nbGetDevice);
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(420, 45);
            this.tileNavPane1.TabIndex = 0;
            // 
            // nbGetDevice
            // 
            this.nbGetDevice.Caption = "Get devices";
            this.nbGetDevice.ImageOptions.Image = global::Valtatro.Properties.Resources.cell_phone_16px;
            this.nbGetDevice.Name = "nbGetDevice";
            this.nbGetDevice.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.nbGetDevice_ElementClick);
            // 
            // deviceBindingSource
            // 
            this.deviceBindingSource.DataSource = typeof(Valtatro.Class.Objects.Device);
            // 
            // gridControlDevices
            // 
            this.gridControlDevices.DataSource = this.deviceBindingSource;
            this.gridControlDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDevices.MainView = this.gridViewDevices;
            this.gridControlDevices.Name = "gridControlDevices";
            this.gridControlDevices.TabIndex = 1;
            this.gridControlDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDevices});
            // 
            // gridViewDevices
            // 
            this.gridViewDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIPAdress,
            this.colUse});
            this.gridViewDevices.GridControl = this.gridControlDevices;
            this.gridViewDevices.Name = "gridViewDevices";
            this.gridViewDevices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDevices_CellValueChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 120;
            // 
            // colIPAdress
            // 
            this.colIPAdress.FieldName = "IPAdress";
            this.colIPAdress.Name = "colIPAdress";
            this.colIPAdress.OptionsColumn.AllowEdit = false;
            this.colIPAdress.Visible = true;
            this.colIPAdress.VisibleIndex = 1;
            this.colIPAdress.Width = 120;
            // 
            // colUse
            // 
            this.colUse.FieldName = "Use";
            this.colUse.Name = "colUse";
            this.colUse.Visible = true;
            this.colUse.VisibleIndex = 2;
            this.colUse.Width = 50;
            // 
            // XtraUserControlUdpDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlDevices);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "XtraUserControlUdpDevices";
            this.Size = new System.Drawing.Size(420, 250);
            this.Load += new System.EventHandler(this.XtraUserControlUdpDevices_Load);
            ((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDevices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton nbGetDevice;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlDevices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDevices;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colIPAdress;
        private DevExpress.XtraGrid.Columns.GridColumn colUse;
    }
}
