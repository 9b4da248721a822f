namespace Valtatro.Forms.UserControls
{
    partial class XtraUserControlFilter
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
            this.nbCreate = new DevExpress.XtraBars.Navigation.NavButton();
            this.nbChange = new DevExpress.XtraBars.Navigation.NavButton();
            this.filterResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlFilter = new DevExpress.XtraGrid.GridControl();
            this.gridViewFilter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilterOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilterDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.filterResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.nbCreate);
            this.tileNavPane1.Buttons.Add(this.nbChange);
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(420, 45);
            this.tileNavPane1.TabIndex = 0;
            // 
            // nbCreate
            // 
            this.nbCreate.Caption = "Create";
            this.nbCreate.ImageOptions.Image = global::Valtatro.Properties.Resources._9069106_filter_icon;
            this.nbCreate.Name = "nbCreate";
            this.nbCreate.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.nbCreate_ElementClick);
            // 
            // nbChange
            // 
            this.nbChange.Caption = "Change";
            this.nbChange.ImageOptions.Image = global::Valtatro.Properties.Resources.edit_row_16px;
            this.nbChange.Name = "nbChange";
            this.nbChange.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.nbChange_ElementClick);
            // 
            // filterResultBindingSource
            // 
            this.filterResultBindingSource.DataSource = typeof(Valtatro.Class.Objects.FilterResult);
            // 
            // gridControlFilter
            // 
            this.gridControlFilter.DataSource = this.filterResultBindingSource;
            this.gridControlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlFilter.MainView = this.gridViewFilter;
            this.gridControlFilter.Name = "gridControlFilter";
            this.gridControlFilter.TabIndex = 1;
            this.gridControlFilter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFilter});
            // 
            // gridViewFilter
            // 
            this.gridViewFilter.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActive,
            this.colFilterOrder,
            this.colFilterDescription});
            this.gridViewFilter.GridControl = this.gridControlFilter;
            this.gridViewFilter.Name = "gridViewFilter";
            // 
            // colActive
            // 
            this.colActive.FieldName = "Active";
            this.colActive.Name = "colActive";
            this.colActive.OptionsColumn.AllowEdit = false;
            this.colActive.Visible = true;
            this.colActive.VisibleIndex = 0;
            this.colActive.Width = 50;
            // 
            // colFilterOrder
            // 
            this.colFilterOrder.FieldName = "FilterOrder";
            this.colFilterOrder.Name = "colFilterOrder";
            this.colFilterOrder.OptionsColumn.AllowEdit = false;
            this.colFilterOrder.Visible = true;
            this.colFilterOrder.VisibleIndex = 1;
            this.colFilterOrder.Width = 50;
            // 
            // colFilterDescription
            // 
            this.colFilterDescription.FieldName = "FilterDescription";
            this.colFilterDescription.Name = "colFilterDescription";
            this.colFilterDescription.OptionsColumn.AllowEdit = false;
            this.colFilterDescription.Visible = true;
            this.colFilterDescription.VisibleIndex = 2;
            this.colFilterDescription.Width = 300;
            // 
            // XtraUserControlFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlFilter);
            this.Controls.Add(this.tileNavPane1);
            this.Name = "XtraUserControlFilter";
            this.Size = new System.Drawing.Size(420, 400);
            this.Load += new System.EventHandler(this.XtraUserControlFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.filterResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton nbCreate;
        private DevExpress.XtraBars.Navigation.NavButton nbChange;
        private System.Windows.Forms.BindingSource filterResultBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colActive;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colFilterDescription;
    }
}
