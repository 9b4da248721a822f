namespace Valtatro.Forms.Filter
{
    partial class CreateFilterForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateFilterForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerControlModel = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListModel = new DevExpress.XtraTreeList.TreeList();
            this.colName4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMake2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParent2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSourceModel = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditFilterName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcifiltername = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerControlEquipment = new DevExpress.XtraEditors.PopupContainerControl();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditSelect = new DevExpress.XtraEditors.CheckEdit();
            this.checkedListBoxControlEquipment = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditCubicTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditCubicFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.popupContainerEditEquipment = new DevExpress.XtraEditors.PopupContainerEdit();
            this.checkedComboBoxEditRegulate = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditExchange = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditVendor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditAdsType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEditDamagedVehicules = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcivendor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciregulate = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciads = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciexchange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciequipments = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicubic = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidamaged = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditVehicleClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.textEditModel = new DevExpress.XtraEditors.TextEdit();
            this.lblmodel = new System.Windows.Forms.Label();
            this.popupContainerEditModel = new DevExpress.XtraEditors.PopupContainerEdit();
            this.ceManual = new DevExpress.XtraEditors.CheckEdit();
            this.ceMetallic = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxEditInteriorColor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEditPriceTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPriceFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboBoxEditInteriorMaterial = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditFuelType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEditPreviousOwner = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPerformanceTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditPerformanceFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSeatsTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSeatsFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditDoors = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditGeneralInspectionat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditEmissionsSticker = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditEmissionClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMealageTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMealageFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboBoxEditStatus = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditAirConditioning = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditColor = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEditRegistrationTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditRegistrationFrom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkedComboBoxEditTransmissionType = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEditCategory = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.comboBoxEditMake = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcicategory = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcitransmission = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcifirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcicolor = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciair = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcistatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimealage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciemissionclass = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciemissionsticker = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcigeneral = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcidoors = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciseats = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcimake = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciperformance = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcipreviousowner = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcifuel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciinteriormaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciprice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciinteriorcolor = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcivehicleclass = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgcaroption = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colName3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMake1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParent1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colMake = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colParent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colName2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlModel)).BeginInit();
            this.popupContainerControlModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifiltername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlEquipment)).BeginInit();
            this.popupContainerControlEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlEquipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCubicTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCubicFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditEquipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditRegulate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditExchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditAdsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDamagedVehicules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcivendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciregulate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciexchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciequipments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicubic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidamaged)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVehicleClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMetallic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditInteriorColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriceFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditInteriorMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFuelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPreviousOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPerformanceTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPerformanceFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSeatsTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSeatsFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDoors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGeneralInspectionat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmissionsSticker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmissionClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMealageTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMealageFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditAirConditioning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegistrationTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegistrationFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditTransmissionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMake.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitransmission)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcistatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimealage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciemissionclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciemissionsticker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidoors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciseats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciperformance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipreviousowner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifuel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciinteriormaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciinteriorcolor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcivehicleclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcaroption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl4);
            this.layoutControl1.Controls.Add(this.popupContainerControlModel);
            this.layoutControl1.Controls.Add(this.layoutControl7);
            this.layoutControl1.Controls.Add(this.popupContainerControlEquipment);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(502, 220, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(744, 786);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.layoutControl8);
            this.panelControl4.Location = new System.Drawing.Point(32, 712);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(663, 64);
            this.panelControl4.TabIndex = 36;
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.sbAdd);
            this.layoutControl8.Controls.Add(this.sbClose);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(2, 2);
            this.layoutControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup7;
            this.layoutControl8.Size = new System.Drawing.Size(659, 60);
            this.layoutControl8.TabIndex = 0;
            this.layoutControl8.Text = "layoutControl8";
            // 
            // sbAdd
            // 
            this.sbAdd.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(192)))));
            this.sbAdd.Appearance.BorderColor = System.Drawing.Color.Black;
            this.sbAdd.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbAdd.Appearance.Options.UseBackColor = true;
            this.sbAdd.Appearance.Options.UseBorderColor = true;
            this.sbAdd.Appearance.Options.UseFont = true;
            this.sbAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbAdd.ImageOptions.Image")));
            this.sbAdd.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbAdd.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbAdd.Location = new System.Drawing.Point(16, 16);
            this.sbAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(339, 28);
            this.sbAdd.StyleController = this.layoutControl8;
            this.sbAdd.TabIndex = 0;
            this.sbAdd.Text = "Add";
            this.sbAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // sbClose
            // 
            this.sbClose.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(0)))), ((int)(((byte)(8)))));
            this.sbClose.Appearance.BorderColor = System.Drawing.Color.Black;
            this.sbClose.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbClose.Appearance.Options.UseBackColor = true;
            this.sbClose.Appearance.Options.UseBorderColor = true;
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbClose.ImageOptions.Image")));
            this.sbClose.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbClose.Location = new System.Drawing.Point(361, 16);
            this.sbClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(282, 28);
            this.sbClose.StyleController = this.layoutControl8;
            this.sbClose.TabIndex = 1;
            this.sbClose.Text = "Close";
            this.sbClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem45});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(659, 60);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.sbAdd;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(345, 34);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.sbClose;
            this.layoutControlItem45.Location = new System.Drawing.Point(345, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(288, 34);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // popupContainerControlModel
            // 
            this.popupContainerControlModel.Controls.Add(this.treeListModel);
            this.popupContainerControlModel.Location = new System.Drawing.Point(723, 85);
            this.popupContainerControlModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerControlModel.Name = "popupContainerControlModel";
            this.popupContainerControlModel.Size = new System.Drawing.Size(196, 236);
            this.popupContainerControlModel.TabIndex = 31;
            // 
            // treeListModel
            // 
            this.treeListModel.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName4,
            this.colMake2,
            this.colParent2});
            this.treeListModel.DataSource = this.bindingSourceModel;
            this.treeListModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListModel.HierarchyFieldName = "Name";
            this.treeListModel.Location = new System.Drawing.Point(0, 0);
            this.treeListModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeListModel.MinWidth = 17;
            this.treeListModel.Name = "treeListModel";
            this.treeListModel.OptionsSelection.MultiSelect = true;
            this.treeListModel.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.treeListModel.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Radio;
            this.treeListModel.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListModel.PreviewFieldName = "Name";
            this.treeListModel.Size = new System.Drawing.Size(196, 236);
            this.treeListModel.TabIndex = 2;
            this.treeListModel.TreeLevelWidth = 15;
            this.treeListModel.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treeListModel_RowClick);
            this.treeListModel.NodeChanged += new DevExpress.XtraTreeList.NodeChangedEventHandler(this.treeListModel_NodeChanged);
            // 
            // colName4
            // 
            this.colName4.FieldName = "Name";
            this.colName4.MinWidth = 17;
            this.colName4.Name = "colName4";
            this.colName4.Visible = true;
            this.colName4.VisibleIndex = 0;
            this.colName4.Width = 64;
            // 
            // colMake2
            // 
            this.colMake2.FieldName = "Make";
            this.colMake2.MinWidth = 17;
            this.colMake2.Name = "colMake2";
            this.colMake2.Width = 64;
            // 
            // colParent2
            // 
            this.colParent2.FieldName = "Parent";
            this.colParent2.MinWidth = 17;
            this.colParent2.Name = "colParent2";
            this.colParent2.Width = 64;
            // 
            // bindingSourceModel
            // 
            this.bindingSourceModel.DataSource = typeof(Valtatro.Class.Objects.Model);
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.textEditFilterName);
            this.layoutControl7.Location = new System.Drawing.Point(16, 16);
            this.layoutControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup6;
            this.layoutControl7.Size = new System.Drawing.Size(695, 60);
            this.layoutControl7.TabIndex = 33;
            this.layoutControl7.Text = "layoutControl7";
            // 
            // textEditFilterName
            // 
            this.textEditFilterName.Location = new System.Drawing.Point(156, 16);
            this.textEditFilterName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditFilterName.Name = "textEditFilterName";
            this.textEditFilterName.Size = new System.Drawing.Size(523, 28);
            this.textEditFilterName.StyleController = this.layoutControl7;
            this.textEditFilterName.TabIndex = 0;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcifiltername});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(695, 60);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // lcifiltername
            // 
            this.lcifiltername.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcifiltername.AppearanceItemCaption.Options.UseFont = true;
            this.lcifiltername.Control = this.textEditFilterName;
            this.lcifiltername.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcifiltername.ImageOptions.SvgImage")));
            this.lcifiltername.Location = new System.Drawing.Point(0, 0);
            this.lcifiltername.Name = "lcifiltername";
            this.lcifiltername.Size = new System.Drawing.Size(669, 34);
            this.lcifiltername.Text = "Filter Name :";
            this.lcifiltername.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lcifiltername.TextSize = new System.Drawing.Size(129, 16);
            this.lcifiltername.TextToControlDistance = 11;
            // 
            // popupContainerControlEquipment
            // 
            this.popupContainerControlEquipment.Controls.Add(this.layoutControl5);
            this.popupContainerControlEquipment.Location = new System.Drawing.Point(917, 102);
            this.popupContainerControlEquipment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerControlEquipment.Name = "popupContainerControlEquipment";
            this.popupContainerControlEquipment.Size = new System.Drawing.Size(593, 388);
            this.popupContainerControlEquipment.TabIndex = 1;
            // 
            // layoutControl5
            // 
            this.layoutControl5.Controls.Add(this.checkEditSelect);
            this.layoutControl5.Controls.Add(this.checkedListBoxControlEquipment);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(593, 388);
            this.layoutControl5.TabIndex = 1;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // checkEditSelect
            // 
            this.checkEditSelect.Location = new System.Drawing.Point(16, 16);
            this.checkEditSelect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditSelect.Name = "checkEditSelect";
            this.checkEditSelect.Properties.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.checkEditSelect.Properties.Appearance.Options.UseFont = true;
            this.checkEditSelect.Properties.Caption = "Select All";
            this.checkEditSelect.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEditSelect.Size = new System.Drawing.Size(107, 22);
            this.checkEditSelect.StyleController = this.layoutControl5;
            this.checkEditSelect.TabIndex = 4;
            this.checkEditSelect.CheckedChanged += new System.EventHandler(this.checkEditSelect_CheckedChanged);
            // 
            // checkedListBoxControlEquipment
            // 
            this.checkedListBoxControlEquipment.CheckOnClick = true;
            this.checkedListBoxControlEquipment.Location = new System.Drawing.Point(16, 44);
            this.checkedListBoxControlEquipment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedListBoxControlEquipment.Name = "checkedListBoxControlEquipment";
            this.checkedListBoxControlEquipment.Size = new System.Drawing.Size(561, 328);
            this.checkedListBoxControlEquipment.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.checkedListBoxControlEquipment.StyleController = this.layoutControl5;
            this.checkedListBoxControlEquipment.TabIndex = 0;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.emptySpaceItem5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(593, 388);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkedListBoxControlEquipment;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(567, 334);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.checkEditSelect;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(113, 28);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(113, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(454, 28);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.layoutControl3);
            this.panelControl2.Location = new System.Drawing.Point(32, 540);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(663, 166);
            this.panelControl2.TabIndex = 5;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.comboBoxEditCubicTo);
            this.layoutControl3.Controls.Add(this.comboBoxEditCubicFrom);
            this.layoutControl3.Controls.Add(this.popupContainerEditEquipment);
            this.layoutControl3.Controls.Add(this.checkedComboBoxEditRegulate);
            this.layoutControl3.Controls.Add(this.checkedComboBoxEditExchange);
            this.layoutControl3.Controls.Add(this.checkedComboBoxEditVendor);
            this.layoutControl3.Controls.Add(this.checkedComboBoxEditAdsType);
            this.layoutControl3.Controls.Add(this.comboBoxEditDamagedVehicules);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(659, 162);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // comboBoxEditCubicTo
            // 
            this.comboBoxEditCubicTo.Location = new System.Drawing.Point(264, 50);
            this.comboBoxEditCubicTo.Name = "comboBoxEditCubicTo";
            this.comboBoxEditCubicTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCubicTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCubicTo.Size = new System.Drawing.Size(85, 28);
            this.comboBoxEditCubicTo.StyleController = this.layoutControl3;
            this.comboBoxEditCubicTo.TabIndex = 2;
            // 
            // comboBoxEditCubicFrom
            // 
            this.comboBoxEditCubicFrom.Location = new System.Drawing.Point(147, 50);
            this.comboBoxEditCubicFrom.Name = "comboBoxEditCubicFrom";
            this.comboBoxEditCubicFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCubicFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCubicFrom.Size = new System.Drawing.Size(101, 28);
            this.comboBoxEditCubicFrom.StyleController = this.layoutControl3;
            this.comboBoxEditCubicFrom.TabIndex = 1;
            // 
            // popupContainerEditEquipment
            // 
            this.popupContainerEditEquipment.Location = new System.Drawing.Point(497, 84);
            this.popupContainerEditEquipment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerEditEquipment.Name = "popupContainerEditEquipment";
            this.popupContainerEditEquipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditEquipment.Properties.PopupControl = this.popupContainerControlEquipment;
            this.popupContainerEditEquipment.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.popupContainerEditEquipment.Size = new System.Drawing.Size(146, 28);
            this.popupContainerEditEquipment.StyleController = this.layoutControl3;
            this.popupContainerEditEquipment.TabIndex = 8;
            // 
            // checkedComboBoxEditRegulate
            // 
            this.checkedComboBoxEditRegulate.EditValue = "";
            this.checkedComboBoxEditRegulate.Location = new System.Drawing.Point(147, 118);
            this.checkedComboBoxEditRegulate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditRegulate.Name = "checkedComboBoxEditRegulate";
            this.checkedComboBoxEditRegulate.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditRegulate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditRegulate.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditRegulate.Properties.ShowButtons = false;
            this.checkedComboBoxEditRegulate.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditRegulate.Size = new System.Drawing.Size(202, 28);
            this.checkedComboBoxEditRegulate.StyleController = this.layoutControl3;
            this.checkedComboBoxEditRegulate.TabIndex = 4;
            this.checkedComboBoxEditRegulate.Popup += new System.EventHandler(this.checkedComboBoxEditRegulate_Popup);
            this.checkedComboBoxEditRegulate.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditRegulate_EditValueChanged);
            // 
            // checkedComboBoxEditExchange
            // 
            this.checkedComboBoxEditExchange.EditValue = "";
            this.checkedComboBoxEditExchange.Location = new System.Drawing.Point(497, 50);
            this.checkedComboBoxEditExchange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditExchange.Name = "checkedComboBoxEditExchange";
            this.checkedComboBoxEditExchange.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditExchange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditExchange.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditExchange.Properties.ShowButtons = false;
            this.checkedComboBoxEditExchange.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditExchange.Size = new System.Drawing.Size(146, 28);
            this.checkedComboBoxEditExchange.StyleController = this.layoutControl3;
            this.checkedComboBoxEditExchange.TabIndex = 7;
            this.checkedComboBoxEditExchange.Popup += new System.EventHandler(this.checkedComboBoxEditExchange_Popup);
            this.checkedComboBoxEditExchange.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditExchange_EditValueChanged);
            // 
            // checkedComboBoxEditVendor
            // 
            this.checkedComboBoxEditVendor.EditValue = "";
            this.checkedComboBoxEditVendor.Location = new System.Drawing.Point(147, 84);
            this.checkedComboBoxEditVendor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditVendor.Name = "checkedComboBoxEditVendor";
            this.checkedComboBoxEditVendor.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditVendor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditVendor.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditVendor.Properties.ShowButtons = false;
            this.checkedComboBoxEditVendor.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditVendor.Size = new System.Drawing.Size(202, 28);
            this.checkedComboBoxEditVendor.StyleController = this.layoutControl3;
            this.checkedComboBoxEditVendor.TabIndex = 3;
            this.checkedComboBoxEditVendor.Popup += new System.EventHandler(this.checkedComboBoxEditVendor_Popup);
            this.checkedComboBoxEditVendor.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditVendor_EditValueChanged);
            // 
            // checkedComboBoxEditAdsType
            // 
            this.checkedComboBoxEditAdsType.EditValue = "";
            this.checkedComboBoxEditAdsType.Location = new System.Drawing.Point(497, 16);
            this.checkedComboBoxEditAdsType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditAdsType.Name = "checkedComboBoxEditAdsType";
            this.checkedComboBoxEditAdsType.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditAdsType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditAdsType.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditAdsType.Properties.ShowButtons = false;
            this.checkedComboBoxEditAdsType.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditAdsType.Size = new System.Drawing.Size(146, 28);
            this.checkedComboBoxEditAdsType.StyleController = this.layoutControl3;
            this.checkedComboBoxEditAdsType.TabIndex = 6;
            this.checkedComboBoxEditAdsType.Popup += new System.EventHandler(this.checkedComboBoxEditAdsType_Popup);
            this.checkedComboBoxEditAdsType.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditAdsType_EditValueChanged);
            // 
            // comboBoxEditDamagedVehicules
            // 
            this.comboBoxEditDamagedVehicules.EditValue = "";
            this.comboBoxEditDamagedVehicules.Location = new System.Drawing.Point(147, 16);
            this.comboBoxEditDamagedVehicules.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditDamagedVehicules.Name = "comboBoxEditDamagedVehicules";
            this.comboBoxEditDamagedVehicules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDamagedVehicules.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDamagedVehicules.Size = new System.Drawing.Size(202, 28);
            this.comboBoxEditDamagedVehicules.StyleController = this.layoutControl3;
            this.comboBoxEditDamagedVehicules.TabIndex = 5;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcivendor,
            this.lciregulate,
            this.lciads,
            this.lciexchange,
            this.lciequipments,
            this.lcicubic,
            this.emptySpaceItem1,
            this.layoutControlItem39,
            this.lcidamaged});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(659, 162);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcivendor
            // 
            this.lcivendor.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcivendor.AppearanceItemCaption.Options.UseFont = true;
            this.lcivendor.Control = this.checkedComboBoxEditVendor;
            this.lcivendor.Location = new System.Drawing.Point(0, 68);
            this.lcivendor.Name = "lcivendor";
            this.lcivendor.Size = new System.Drawing.Size(339, 34);
            this.lcivendor.Text = "Vendor :";
            this.lcivendor.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciregulate
            // 
            this.lciregulate.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciregulate.AppearanceItemCaption.Options.UseFont = true;
            this.lciregulate.Control = this.checkedComboBoxEditRegulate;
            this.lciregulate.Location = new System.Drawing.Point(0, 102);
            this.lciregulate.Name = "lciregulate";
            this.lciregulate.Size = new System.Drawing.Size(339, 34);
            this.lciregulate.Text = "Regulate :";
            this.lciregulate.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciads
            // 
            this.lciads.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciads.AppearanceItemCaption.Options.UseFont = true;
            this.lciads.Control = this.checkedComboBoxEditAdsType;
            this.lciads.Location = new System.Drawing.Point(350, 0);
            this.lciads.Name = "lciads";
            this.lciads.Size = new System.Drawing.Size(283, 34);
            this.lciads.Text = "Ads Type :";
            this.lciads.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciexchange
            // 
            this.lciexchange.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciexchange.AppearanceItemCaption.Options.UseFont = true;
            this.lciexchange.Control = this.checkedComboBoxEditExchange;
            this.lciexchange.Location = new System.Drawing.Point(350, 34);
            this.lciexchange.Name = "lciexchange";
            this.lciexchange.Size = new System.Drawing.Size(283, 34);
            this.lciexchange.Text = "Exchange :";
            this.lciexchange.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lciequipments
            // 
            this.lciequipments.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciequipments.AppearanceItemCaption.Options.UseFont = true;
            this.lciequipments.Control = this.popupContainerEditEquipment;
            this.lciequipments.Location = new System.Drawing.Point(350, 68);
            this.lciequipments.Name = "lciequipments";
            this.lciequipments.Size = new System.Drawing.Size(283, 68);
            this.lciequipments.Text = "Equipments :";
            this.lciequipments.TextSize = new System.Drawing.Size(115, 16);
            // 
            // lcicubic
            // 
            this.lcicubic.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcicubic.AppearanceItemCaption.Options.UseFont = true;
            this.lcicubic.Control = this.comboBoxEditCubicFrom;
            this.lcicubic.Location = new System.Drawing.Point(0, 34);
            this.lcicubic.Name = "lcicubic";
            this.lcicubic.Size = new System.Drawing.Size(238, 34);
            this.lcicubic.Text = "Cubic Capacity :";
            this.lcicubic.TextSize = new System.Drawing.Size(115, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(339, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(11, 136);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.comboBoxEditCubicTo;
            this.layoutControlItem39.Location = new System.Drawing.Point(238, 34);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(101, 34);
            this.layoutControlItem39.Text = "-";
            this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(5, 16);
            this.layoutControlItem39.TextToControlDistance = 5;
            // 
            // lcidamaged
            // 
            this.lcidamaged.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcidamaged.AppearanceItemCaption.Options.UseFont = true;
            this.lcidamaged.Control = this.comboBoxEditDamagedVehicules;
            this.lcidamaged.Location = new System.Drawing.Point(0, 0);
            this.lcidamaged.Name = "lcidamaged";
            this.lcidamaged.Size = new System.Drawing.Size(339, 34);
            this.lcidamaged.Text = "Damaged Vehicules :  ";
            this.lcidamaged.TextSize = new System.Drawing.Size(115, 16);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(32, 136);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(663, 398);
            this.panelControl1.TabIndex = 4;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.comboBoxEditEmissionsSticker);
            this.layoutControl2.Controls.Add(this.comboBoxEditVehicleClass);
            this.layoutControl2.Controls.Add(this.panelControl5);
            this.layoutControl2.Controls.Add(this.ceManual);
            this.layoutControl2.Controls.Add(this.ceMetallic);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditInteriorColor);
            this.layoutControl2.Controls.Add(this.comboBoxEditPriceTo);
            this.layoutControl2.Controls.Add(this.comboBoxEditPriceFrom);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditInteriorMaterial);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditFuelType);
            this.layoutControl2.Controls.Add(this.comboBoxEditPreviousOwner);
            this.layoutControl2.Controls.Add(this.comboBoxEditPerformanceTo);
            this.layoutControl2.Controls.Add(this.comboBoxEditPerformanceFrom);
            this.layoutControl2.Controls.Add(this.comboBoxEditSeatsTo);
            this.layoutControl2.Controls.Add(this.comboBoxEditSeatsFrom);
            this.layoutControl2.Controls.Add(this.comboBoxEditDoors);
            this.layoutControl2.Controls.Add(this.comboBoxEditGeneralInspectionat);
            this.layoutControl2.Controls.Add(this.comboBoxEditEmissionClass);
            this.layoutControl2.Controls.Add(this.comboBoxEditMealageTo);
            this.layoutControl2.Controls.Add(this.comboBoxEditMealageFrom);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditStatus);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditAirConditioning);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditColor);
            this.layoutControl2.Controls.Add(this.comboBoxEditRegistrationTo);
            this.layoutControl2.Controls.Add(this.comboBoxEditRegistrationFrom);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditTransmissionType);
            this.layoutControl2.Controls.Add(this.checkedComboBoxEditCategory);
            this.layoutControl2.Controls.Add(this.comboBoxEditMake);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 2);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(659, 394);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // comboBoxEditVehicleClass
            // 
            this.comboBoxEditVehicleClass.EditValue = "";
            this.comboBoxEditVehicleClass.Location = new System.Drawing.Point(149, 16);
            this.comboBoxEditVehicleClass.Name = "comboBoxEditVehicleClass";
            this.comboBoxEditVehicleClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditVehicleClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditVehicleClass.Size = new System.Drawing.Size(201, 28);
            this.comboBoxEditVehicleClass.StyleController = this.layoutControl2;
            this.comboBoxEditVehicleClass.TabIndex = 35;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.textEditModel);
            this.panelControl5.Controls.Add(this.lblmodel);
            this.panelControl5.Controls.Add(this.popupContainerEditModel);
            this.panelControl5.Location = new System.Drawing.Point(16, 118);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(261, 22);
            this.panelControl5.TabIndex = 34;
            // 
            // textEditModel
            // 
            this.textEditModel.Location = new System.Drawing.Point(133, -2);
            this.textEditModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textEditModel.Name = "textEditModel";
            this.textEditModel.Size = new System.Drawing.Size(141, 28);
            this.textEditModel.TabIndex = 0;
            // 
            // lblmodel
            // 
            this.lblmodel.AutoSize = true;
            this.lblmodel.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lblmodel.Location = new System.Drawing.Point(-3, 1);
            this.lblmodel.Name = "lblmodel";
            this.lblmodel.Size = new System.Drawing.Size(47, 16);
            this.lblmodel.TabIndex = 32;
            this.lblmodel.Text = "Model :";
            // 
            // popupContainerEditModel
            // 
            this.popupContainerEditModel.Location = new System.Drawing.Point(133, -1);
            this.popupContainerEditModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.popupContainerEditModel.Name = "popupContainerEditModel";
            this.popupContainerEditModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditModel.Properties.PopupControl = this.popupContainerControlModel;
            this.popupContainerEditModel.Properties.PopupSizeable = false;
            this.popupContainerEditModel.Properties.Popup += new System.EventHandler(this.popupContainerEditModel_Properties_Popup);
            this.popupContainerEditModel.Size = new System.Drawing.Size(141, 28);
            this.popupContainerEditModel.TabIndex = 31;
            this.popupContainerEditModel.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.popupContainerEditModel_Closed);
            this.popupContainerEditModel.EditValueChanged += new System.EventHandler(this.popupContainerEditModel_EditValueChanged);
            // 
            // ceManual
            // 
            this.ceManual.Location = new System.Drawing.Point(283, 118);
            this.ceManual.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceManual.Name = "ceManual";
            this.ceManual.Properties.Caption = "Manual";
            this.ceManual.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ceManual.Size = new System.Drawing.Size(67, 22);
            this.ceManual.StyleController = this.layoutControl2;
            this.ceManual.TabIndex = 2;
            this.ceManual.CheckedChanged += new System.EventHandler(this.checkEditManual_CheckedChanged);
            // 
            // ceMetallic
            // 
            this.ceMetallic.Location = new System.Drawing.Point(568, 16);
            this.ceMetallic.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ceMetallic.Name = "ceMetallic";
            this.ceMetallic.Properties.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.ceMetallic.Properties.Appearance.Options.UseFont = true;
            this.ceMetallic.Properties.Caption = "Metallic";
            this.ceMetallic.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.ceMetallic.Size = new System.Drawing.Size(75, 22);
            this.ceMetallic.StyleController = this.layoutControl2;
            this.ceMetallic.TabIndex = 15;
            // 
            // checkedComboBoxEditInteriorColor
            // 
            this.checkedComboBoxEditInteriorColor.EditValue = "";
            this.checkedComboBoxEditInteriorColor.Location = new System.Drawing.Point(499, 322);
            this.checkedComboBoxEditInteriorColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditInteriorColor.Name = "checkedComboBoxEditInteriorColor";
            this.checkedComboBoxEditInteriorColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditInteriorColor.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditInteriorColor.Properties.ShowButtons = false;
            this.checkedComboBoxEditInteriorColor.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditInteriorColor.Size = new System.Drawing.Size(144, 28);
            this.checkedComboBoxEditInteriorColor.StyleController = this.layoutControl2;
            this.checkedComboBoxEditInteriorColor.TabIndex = 25;
            this.checkedComboBoxEditInteriorColor.Popup += new System.EventHandler(this.checkedComboBoxEditInteriorColor_Popup);
            this.checkedComboBoxEditInteriorColor.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditInteriorColor_EditValueChanged);
            // 
            // comboBoxEditPriceTo
            // 
            this.comboBoxEditPriceTo.Location = new System.Drawing.Point(262, 350);
            this.comboBoxEditPriceTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditPriceTo.Name = "comboBoxEditPriceTo";
            this.comboBoxEditPriceTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPriceTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriceTo.Size = new System.Drawing.Size(88, 28);
            this.comboBoxEditPriceTo.StyleController = this.layoutControl2;
            this.comboBoxEditPriceTo.TabIndex = 13;
            // 
            // comboBoxEditPriceFrom
            // 
            this.comboBoxEditPriceFrom.Location = new System.Drawing.Point(149, 350);
            this.comboBoxEditPriceFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditPriceFrom.Name = "comboBoxEditPriceFrom";
            this.comboBoxEditPriceFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPriceFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriceFrom.Size = new System.Drawing.Size(97, 28);
            this.comboBoxEditPriceFrom.StyleController = this.layoutControl2;
            this.comboBoxEditPriceFrom.TabIndex = 12;
            // 
            // checkedComboBoxEditInteriorMaterial
            // 
            this.checkedComboBoxEditInteriorMaterial.EditValue = "";
            this.checkedComboBoxEditInteriorMaterial.Location = new System.Drawing.Point(499, 288);
            this.checkedComboBoxEditInteriorMaterial.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditInteriorMaterial.Name = "checkedComboBoxEditInteriorMaterial";
            this.checkedComboBoxEditInteriorMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditInteriorMaterial.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditInteriorMaterial.Properties.ShowButtons = false;
            this.checkedComboBoxEditInteriorMaterial.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditInteriorMaterial.Size = new System.Drawing.Size(144, 28);
            this.checkedComboBoxEditInteriorMaterial.StyleController = this.layoutControl2;
            this.checkedComboBoxEditInteriorMaterial.TabIndex = 24;
            this.checkedComboBoxEditInteriorMaterial.Popup += new System.EventHandler(this.checkedComboBoxEditInteriorMaterial_Popup);
            this.checkedComboBoxEditInteriorMaterial.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditInteriorMaterial_EditValueChanged);
            // 
            // checkedComboBoxEditFuelType
            // 
            this.checkedComboBoxEditFuelType.EditValue = "";
            this.checkedComboBoxEditFuelType.Location = new System.Drawing.Point(149, 316);
            this.checkedComboBoxEditFuelType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditFuelType.Name = "checkedComboBoxEditFuelType";
            this.checkedComboBoxEditFuelType.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditFuelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditFuelType.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditFuelType.Properties.ShowButtons = false;
            this.checkedComboBoxEditFuelType.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditFuelType.Size = new System.Drawing.Size(201, 28);
            this.checkedComboBoxEditFuelType.StyleController = this.layoutControl2;
            this.checkedComboBoxEditFuelType.TabIndex = 11;
            this.checkedComboBoxEditFuelType.Popup += new System.EventHandler(this.checkedComboBoxEditFuelType_Popup);
            this.checkedComboBoxEditFuelType.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditFuelType_EditValueChanged);
            // 
            // comboBoxEditPreviousOwner
            // 
            this.comboBoxEditPreviousOwner.EditValue = "Any";
            this.comboBoxEditPreviousOwner.Location = new System.Drawing.Point(499, 254);
            this.comboBoxEditPreviousOwner.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditPreviousOwner.Name = "comboBoxEditPreviousOwner";
            this.comboBoxEditPreviousOwner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPreviousOwner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPreviousOwner.Size = new System.Drawing.Size(144, 28);
            this.comboBoxEditPreviousOwner.StyleController = this.layoutControl2;
            this.comboBoxEditPreviousOwner.TabIndex = 23;
            this.comboBoxEditPreviousOwner.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditPreviousOwner_SelectedIndexChanged);
            // 
            // comboBoxEditPerformanceTo
            // 
            this.comboBoxEditPerformanceTo.Location = new System.Drawing.Point(262, 282);
            this.comboBoxEditPerformanceTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditPerformanceTo.Name = "comboBoxEditPerformanceTo";
            this.comboBoxEditPerformanceTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPerformanceTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPerformanceTo.Size = new System.Drawing.Size(88, 28);
            this.comboBoxEditPerformanceTo.StyleController = this.layoutControl2;
            this.comboBoxEditPerformanceTo.TabIndex = 10;
            // 
            // comboBoxEditPerformanceFrom
            // 
            this.comboBoxEditPerformanceFrom.Location = new System.Drawing.Point(149, 282);
            this.comboBoxEditPerformanceFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditPerformanceFrom.Name = "comboBoxEditPerformanceFrom";
            this.comboBoxEditPerformanceFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditPerformanceFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPerformanceFrom.Size = new System.Drawing.Size(97, 28);
            this.comboBoxEditPerformanceFrom.StyleController = this.layoutControl2;
            this.comboBoxEditPerformanceFrom.TabIndex = 9;
            // 
            // comboBoxEditSeatsTo
            // 
            this.comboBoxEditSeatsTo.Location = new System.Drawing.Point(573, 220);
            this.comboBoxEditSeatsTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditSeatsTo.Name = "comboBoxEditSeatsTo";
            this.comboBoxEditSeatsTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSeatsTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSeatsTo.Size = new System.Drawing.Size(70, 28);
            this.comboBoxEditSeatsTo.StyleController = this.layoutControl2;
            this.comboBoxEditSeatsTo.TabIndex = 22;
            // 
            // comboBoxEditSeatsFrom
            // 
            this.comboBoxEditSeatsFrom.Location = new System.Drawing.Point(499, 220);
            this.comboBoxEditSeatsFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditSeatsFrom.Name = "comboBoxEditSeatsFrom";
            this.comboBoxEditSeatsFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSeatsFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditSeatsFrom.Size = new System.Drawing.Size(58, 28);
            this.comboBoxEditSeatsFrom.StyleController = this.layoutControl2;
            this.comboBoxEditSeatsFrom.TabIndex = 21;
            // 
            // comboBoxEditDoors
            // 
            this.comboBoxEditDoors.EditValue = "Any";
            this.comboBoxEditDoors.Location = new System.Drawing.Point(499, 186);
            this.comboBoxEditDoors.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditDoors.Name = "comboBoxEditDoors";
            this.comboBoxEditDoors.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDoors.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDoors.Size = new System.Drawing.Size(144, 28);
            this.comboBoxEditDoors.StyleController = this.layoutControl2;
            this.comboBoxEditDoors.TabIndex = 20;
            this.comboBoxEditDoors.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditDoors_SelectedIndexChanged);
            // 
            // comboBoxEditGeneralInspectionat
            // 
            this.comboBoxEditGeneralInspectionat.EditValue = "";
            this.comboBoxEditGeneralInspectionat.Location = new System.Drawing.Point(499, 152);
            this.comboBoxEditGeneralInspectionat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditGeneralInspectionat.Name = "comboBoxEditGeneralInspectionat";
            this.comboBoxEditGeneralInspectionat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditGeneralInspectionat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditGeneralInspectionat.Size = new System.Drawing.Size(144, 28);
            this.comboBoxEditGeneralInspectionat.StyleController = this.layoutControl2;
            this.comboBoxEditGeneralInspectionat.TabIndex = 19;
            this.comboBoxEditGeneralInspectionat.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditGeneralInspectionat_SelectedIndexChanged);
            // 
            // comboBoxEditEmissionsSticker
            // 
            this.comboBoxEditEmissionsSticker.EditValue = "";
            this.comboBoxEditEmissionsSticker.Location = new System.Drawing.Point(499, 118);
            this.comboBoxEditEmissionsSticker.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditEmissionsSticker.Name = "comboBoxEditEmissionsSticker";
            this.comboBoxEditEmissionsSticker.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditEmissionsSticker.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEmissionsSticker.Size = new System.Drawing.Size(144, 28);
            this.comboBoxEditEmissionsSticker.StyleController = this.layoutControl2;
            this.comboBoxEditEmissionsSticker.TabIndex = 18;
            this.comboBoxEditEmissionsSticker.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditEmissionsSticker_SelectedIndexChanged);
            // 
            // comboBoxEditEmissionClass
            // 
            this.comboBoxEditEmissionClass.EditValue = "";
            this.comboBoxEditEmissionClass.Location = new System.Drawing.Point(499, 84);
            this.comboBoxEditEmissionClass.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditEmissionClass.Name = "comboBoxEditEmissionClass";
            this.comboBoxEditEmissionClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditEmissionClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditEmissionClass.Size = new System.Drawing.Size(144, 28);
            this.comboBoxEditEmissionClass.StyleController = this.layoutControl2;
            this.comboBoxEditEmissionClass.TabIndex = 17;
            this.comboBoxEditEmissionClass.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditEmissionClass_SelectedIndexChanged);
            // 
            // comboBoxEditMealageTo
            // 
            this.comboBoxEditMealageTo.Location = new System.Drawing.Point(261, 248);
            this.comboBoxEditMealageTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditMealageTo.Name = "comboBoxEditMealageTo";
            this.comboBoxEditMealageTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMealageTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMealageTo.Size = new System.Drawing.Size(89, 28);
            this.comboBoxEditMealageTo.StyleController = this.layoutControl2;
            this.comboBoxEditMealageTo.TabIndex = 8;
            // 
            // comboBoxEditMealageFrom
            // 
            this.comboBoxEditMealageFrom.Location = new System.Drawing.Point(149, 248);
            this.comboBoxEditMealageFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditMealageFrom.Name = "comboBoxEditMealageFrom";
            this.comboBoxEditMealageFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMealageFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMealageFrom.Size = new System.Drawing.Size(97, 28);
            this.comboBoxEditMealageFrom.StyleController = this.layoutControl2;
            this.comboBoxEditMealageFrom.TabIndex = 7;
            // 
            // checkedComboBoxEditStatus
            // 
            this.checkedComboBoxEditStatus.EditValue = "";
            this.checkedComboBoxEditStatus.Location = new System.Drawing.Point(149, 50);
            this.checkedComboBoxEditStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditStatus.Name = "checkedComboBoxEditStatus";
            this.checkedComboBoxEditStatus.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditStatus.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditStatus.Properties.ShowButtons = false;
            this.checkedComboBoxEditStatus.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditStatus.Size = new System.Drawing.Size(201, 28);
            this.checkedComboBoxEditStatus.StyleController = this.layoutControl2;
            this.checkedComboBoxEditStatus.TabIndex = 0;
            this.checkedComboBoxEditStatus.Popup += new System.EventHandler(this.checkedComboBoxEditStatus_Popup);
            this.checkedComboBoxEditStatus.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditStatus_EditValueChanged);
            // 
            // checkedComboBoxEditAirConditioning
            // 
            this.checkedComboBoxEditAirConditioning.EditValue = "";
            this.checkedComboBoxEditAirConditioning.Location = new System.Drawing.Point(499, 50);
            this.checkedComboBoxEditAirConditioning.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditAirConditioning.Name = "checkedComboBoxEditAirConditioning";
            this.checkedComboBoxEditAirConditioning.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditAirConditioning.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditAirConditioning.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditAirConditioning.Properties.ShowButtons = false;
            this.checkedComboBoxEditAirConditioning.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditAirConditioning.Size = new System.Drawing.Size(144, 28);
            this.checkedComboBoxEditAirConditioning.StyleController = this.layoutControl2;
            this.checkedComboBoxEditAirConditioning.TabIndex = 16;
            this.checkedComboBoxEditAirConditioning.Popup += new System.EventHandler(this.checkedComboBoxEditAirConditioning_Popup);
            this.checkedComboBoxEditAirConditioning.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditAirConditioning_EditValueChanged);
            // 
            // checkedComboBoxEditColor
            // 
            this.checkedComboBoxEditColor.EditValue = "";
            this.checkedComboBoxEditColor.Location = new System.Drawing.Point(499, 16);
            this.checkedComboBoxEditColor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditColor.Name = "checkedComboBoxEditColor";
            this.checkedComboBoxEditColor.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditColor.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditColor.Properties.ShowButtons = false;
            this.checkedComboBoxEditColor.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditColor.Size = new System.Drawing.Size(63, 28);
            this.checkedComboBoxEditColor.StyleController = this.layoutControl2;
            this.checkedComboBoxEditColor.TabIndex = 14;
            this.checkedComboBoxEditColor.Popup += new System.EventHandler(this.checkedComboBoxEditColor_Popup);
            this.checkedComboBoxEditColor.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditColor_EditValueChanged);
            // 
            // comboBoxEditRegistrationTo
            // 
            this.comboBoxEditRegistrationTo.Location = new System.Drawing.Point(261, 214);
            this.comboBoxEditRegistrationTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditRegistrationTo.Name = "comboBoxEditRegistrationTo";
            this.comboBoxEditRegistrationTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRegistrationTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRegistrationTo.Size = new System.Drawing.Size(89, 28);
            this.comboBoxEditRegistrationTo.StyleController = this.layoutControl2;
            this.comboBoxEditRegistrationTo.TabIndex = 6;
            // 
            // comboBoxEditRegistrationFrom
            // 
            this.comboBoxEditRegistrationFrom.Location = new System.Drawing.Point(149, 214);
            this.comboBoxEditRegistrationFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditRegistrationFrom.Name = "comboBoxEditRegistrationFrom";
            this.comboBoxEditRegistrationFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditRegistrationFrom.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditRegistrationFrom.Size = new System.Drawing.Size(97, 28);
            this.comboBoxEditRegistrationFrom.StyleController = this.layoutControl2;
            this.comboBoxEditRegistrationFrom.TabIndex = 5;
            // 
            // checkedComboBoxEditTransmissionType
            // 
            this.checkedComboBoxEditTransmissionType.EditValue = "";
            this.checkedComboBoxEditTransmissionType.Location = new System.Drawing.Point(149, 180);
            this.checkedComboBoxEditTransmissionType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditTransmissionType.Name = "checkedComboBoxEditTransmissionType";
            this.checkedComboBoxEditTransmissionType.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditTransmissionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditTransmissionType.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditTransmissionType.Properties.ShowButtons = false;
            this.checkedComboBoxEditTransmissionType.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditTransmissionType.Size = new System.Drawing.Size(201, 28);
            this.checkedComboBoxEditTransmissionType.StyleController = this.layoutControl2;
            this.checkedComboBoxEditTransmissionType.TabIndex = 4;
            this.checkedComboBoxEditTransmissionType.Popup += new System.EventHandler(this.checkedComboBoxEditTransmissionType_Popup);
            this.checkedComboBoxEditTransmissionType.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditTransmissionType_EditValueChanged);
            // 
            // checkedComboBoxEditCategory
            // 
            this.checkedComboBoxEditCategory.EditValue = "";
            this.checkedComboBoxEditCategory.Location = new System.Drawing.Point(149, 146);
            this.checkedComboBoxEditCategory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedComboBoxEditCategory.Name = "checkedComboBoxEditCategory";
            this.checkedComboBoxEditCategory.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditCategory.Properties.SelectAllItemVisible = false;
            this.checkedComboBoxEditCategory.Properties.ShowButtons = false;
            this.checkedComboBoxEditCategory.Properties.ShowPopupCloseButton = false;
            this.checkedComboBoxEditCategory.Size = new System.Drawing.Size(201, 28);
            this.checkedComboBoxEditCategory.StyleController = this.layoutControl2;
            this.checkedComboBoxEditCategory.TabIndex = 3;
            this.checkedComboBoxEditCategory.Popup += new System.EventHandler(this.checkedComboBoxEditCategory_Popup);
            this.checkedComboBoxEditCategory.EditValueChanged += new System.EventHandler(this.checkedComboBoxEditCategory_EditValueChanged);
            // 
            // comboBoxEditMake
            // 
            this.comboBoxEditMake.Location = new System.Drawing.Point(149, 84);
            this.comboBoxEditMake.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBoxEditMake.Name = "comboBoxEditMake";
            this.comboBoxEditMake.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMake.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMake.Size = new System.Drawing.Size(201, 28);
            this.comboBoxEditMake.StyleController = this.layoutControl2;
            this.comboBoxEditMake.TabIndex = 1;
            this.comboBoxEditMake.EditValueChanged += new System.EventHandler(this.comboBoxEditMake_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcicategory,
            this.lcitransmission,
            this.lcifirst,
            this.layoutControlItem8,
            this.lcicolor,
            this.lciair,
            this.lcistatus,
            this.lcimealage,
            this.layoutControlItem12,
            this.lciemissionclass,
            this.lciemissionsticker,
            this.lcigeneral,
            this.lcidoors,
            this.lciseats,
            this.layoutControlItem18,
            this.layoutControlItem20,
            this.lcimake,
            this.lciperformance,
            this.lcipreviousowner,
            this.lcifuel,
            this.lciinteriormaterial,
            this.lciprice,
            this.layoutControlItem25,
            this.lciinteriorcolor,
            this.emptySpaceItem3,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.lcivehicleclass});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(659, 394);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcicategory
            // 
            this.lcicategory.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcicategory.AppearanceItemCaption.Options.UseFont = true;
            this.lcicategory.Control = this.checkedComboBoxEditCategory;
            this.lcicategory.Location = new System.Drawing.Point(0, 130);
            this.lcicategory.Name = "lcicategory";
            this.lcicategory.Size = new System.Drawing.Size(340, 34);
            this.lcicategory.Text = "Category :";
            this.lcicategory.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcitransmission
            // 
            this.lcitransmission.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcitransmission.AppearanceItemCaption.Options.UseFont = true;
            this.lcitransmission.Control = this.checkedComboBoxEditTransmissionType;
            this.lcitransmission.Location = new System.Drawing.Point(0, 164);
            this.lcitransmission.Name = "lcitransmission";
            this.lcitransmission.Size = new System.Drawing.Size(340, 34);
            this.lcitransmission.Text = "Transmission Type :";
            this.lcitransmission.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcifirst
            // 
            this.lcifirst.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcifirst.AppearanceItemCaption.Options.UseFont = true;
            this.lcifirst.Control = this.comboBoxEditRegistrationFrom;
            this.lcifirst.Location = new System.Drawing.Point(0, 198);
            this.lcifirst.Name = "lcifirst";
            this.lcifirst.Size = new System.Drawing.Size(236, 34);
            this.lcifirst.Text = "First Registration :";
            this.lcifirst.TextSize = new System.Drawing.Size(117, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboBoxEditRegistrationTo;
            this.layoutControlItem8.Location = new System.Drawing.Point(236, 198);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(104, 34);
            this.layoutControlItem8.Text = "-";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(4, 13);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // lcicolor
            // 
            this.lcicolor.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcicolor.AppearanceItemCaption.Options.UseFont = true;
            this.lcicolor.Control = this.checkedComboBoxEditColor;
            this.lcicolor.Location = new System.Drawing.Point(350, 0);
            this.lcicolor.Name = "lcicolor";
            this.lcicolor.Size = new System.Drawing.Size(202, 34);
            this.lcicolor.Text = "Color :";
            this.lcicolor.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciair
            // 
            this.lciair.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciair.AppearanceItemCaption.Options.UseFont = true;
            this.lciair.Control = this.checkedComboBoxEditAirConditioning;
            this.lciair.Location = new System.Drawing.Point(350, 34);
            this.lciair.Name = "lciair";
            this.lciair.Size = new System.Drawing.Size(283, 34);
            this.lciair.Text = "Air Conditioning :";
            this.lciair.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcistatus
            // 
            this.lcistatus.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcistatus.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lcistatus.AppearanceItemCaption.Options.UseFont = true;
            this.lcistatus.AppearanceItemCaption.Options.UseForeColor = true;
            this.lcistatus.Control = this.checkedComboBoxEditStatus;
            this.lcistatus.Location = new System.Drawing.Point(0, 34);
            this.lcistatus.Name = "lcistatus";
            this.lcistatus.Size = new System.Drawing.Size(340, 34);
            this.lcistatus.Text = "Status :";
            this.lcistatus.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcimealage
            // 
            this.lcimealage.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcimealage.AppearanceItemCaption.Options.UseFont = true;
            this.lcimealage.Control = this.comboBoxEditMealageFrom;
            this.lcimealage.Location = new System.Drawing.Point(0, 232);
            this.lcimealage.Name = "lcimealage";
            this.lcimealage.Size = new System.Drawing.Size(236, 34);
            this.lcimealage.Text = "Mealage :";
            this.lcimealage.TextSize = new System.Drawing.Size(117, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.comboBoxEditMealageTo;
            this.layoutControlItem12.Location = new System.Drawing.Point(236, 232);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(104, 34);
            this.layoutControlItem12.Text = "-";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(4, 13);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // lciemissionclass
            // 
            this.lciemissionclass.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciemissionclass.AppearanceItemCaption.Options.UseFont = true;
            this.lciemissionclass.Control = this.comboBoxEditEmissionClass;
            this.lciemissionclass.Location = new System.Drawing.Point(350, 68);
            this.lciemissionclass.Name = "lciemissionclass";
            this.lciemissionclass.Size = new System.Drawing.Size(283, 34);
            this.lciemissionclass.Text = "Emission Class :";
            this.lciemissionclass.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciemissionsticker
            // 
            this.lciemissionsticker.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciemissionsticker.AppearanceItemCaption.Options.UseFont = true;
            this.lciemissionsticker.Control = this.comboBoxEditEmissionsSticker;
            this.lciemissionsticker.Location = new System.Drawing.Point(350, 102);
            this.lciemissionsticker.Name = "lciemissionsticker";
            this.lciemissionsticker.Size = new System.Drawing.Size(283, 34);
            this.lciemissionsticker.Text = "Emissions Sticker :";
            this.lciemissionsticker.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcigeneral
            // 
            this.lcigeneral.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcigeneral.AppearanceItemCaption.Options.UseFont = true;
            this.lcigeneral.Control = this.comboBoxEditGeneralInspectionat;
            this.lcigeneral.Location = new System.Drawing.Point(350, 136);
            this.lcigeneral.Name = "lcigeneral";
            this.lcigeneral.Size = new System.Drawing.Size(283, 34);
            this.lcigeneral.Text = "General Inspection at :";
            this.lcigeneral.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcidoors
            // 
            this.lcidoors.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcidoors.AppearanceItemCaption.Options.UseFont = true;
            this.lcidoors.Control = this.comboBoxEditDoors;
            this.lcidoors.Location = new System.Drawing.Point(350, 170);
            this.lcidoors.Name = "lcidoors";
            this.lcidoors.Size = new System.Drawing.Size(283, 34);
            this.lcidoors.Text = "Doors :";
            this.lcidoors.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciseats
            // 
            this.lciseats.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciseats.AppearanceItemCaption.Options.UseFont = true;
            this.lciseats.Control = this.comboBoxEditSeatsFrom;
            this.lciseats.Location = new System.Drawing.Point(350, 204);
            this.lciseats.Name = "lciseats";
            this.lciseats.Size = new System.Drawing.Size(197, 34);
            this.lciseats.Text = "Seats :";
            this.lciseats.TextSize = new System.Drawing.Size(117, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem18.Control = this.comboBoxEditSeatsTo;
            this.layoutControlItem18.Location = new System.Drawing.Point(547, 204);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(86, 34);
            this.layoutControlItem18.Text = "-";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(5, 16);
            this.layoutControlItem18.TextToControlDistance = 5;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.comboBoxEditPerformanceTo;
            this.layoutControlItem20.Location = new System.Drawing.Point(236, 266);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(104, 34);
            this.layoutControlItem20.Text = "-";
            this.layoutControlItem20.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(5, 16);
            this.layoutControlItem20.TextToControlDistance = 5;
            // 
            // lcimake
            // 
            this.lcimake.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcimake.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.lcimake.AppearanceItemCaption.Options.UseFont = true;
            this.lcimake.AppearanceItemCaption.Options.UseForeColor = true;
            this.lcimake.Control = this.comboBoxEditMake;
            this.lcimake.Location = new System.Drawing.Point(0, 68);
            this.lcimake.Name = "lcimake";
            this.lcimake.Size = new System.Drawing.Size(340, 34);
            this.lcimake.Text = "Make :";
            this.lcimake.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciperformance
            // 
            this.lciperformance.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciperformance.AppearanceItemCaption.Options.UseFont = true;
            this.lciperformance.Control = this.comboBoxEditPerformanceFrom;
            this.lciperformance.Location = new System.Drawing.Point(0, 266);
            this.lciperformance.Name = "lciperformance";
            this.lciperformance.Size = new System.Drawing.Size(236, 34);
            this.lciperformance.Text = "Performance :";
            this.lciperformance.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcipreviousowner
            // 
            this.lcipreviousowner.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcipreviousowner.AppearanceItemCaption.Options.UseFont = true;
            this.lcipreviousowner.Control = this.comboBoxEditPreviousOwner;
            this.lcipreviousowner.Location = new System.Drawing.Point(350, 238);
            this.lcipreviousowner.Name = "lcipreviousowner";
            this.lcipreviousowner.Size = new System.Drawing.Size(283, 34);
            this.lcipreviousowner.Text = "Previous Owner :";
            this.lcipreviousowner.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lcifuel
            // 
            this.lcifuel.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcifuel.AppearanceItemCaption.Options.UseFont = true;
            this.lcifuel.Control = this.checkedComboBoxEditFuelType;
            this.lcifuel.Location = new System.Drawing.Point(0, 300);
            this.lcifuel.Name = "lcifuel";
            this.lcifuel.Size = new System.Drawing.Size(340, 34);
            this.lcifuel.Text = "Fuel Type :";
            this.lcifuel.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciinteriormaterial
            // 
            this.lciinteriormaterial.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciinteriormaterial.AppearanceItemCaption.Options.UseFont = true;
            this.lciinteriormaterial.Control = this.checkedComboBoxEditInteriorMaterial;
            this.lciinteriormaterial.Location = new System.Drawing.Point(350, 272);
            this.lciinteriormaterial.Name = "lciinteriormaterial";
            this.lciinteriormaterial.Size = new System.Drawing.Size(283, 34);
            this.lciinteriormaterial.Text = "Interior Material :";
            this.lciinteriormaterial.TextSize = new System.Drawing.Size(117, 16);
            // 
            // lciprice
            // 
            this.lciprice.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciprice.AppearanceItemCaption.Options.UseFont = true;
            this.lciprice.Control = this.comboBoxEditPriceFrom;
            this.lciprice.Location = new System.Drawing.Point(0, 334);
            this.lciprice.Name = "lciprice";
            this.lciprice.Size = new System.Drawing.Size(236, 34);
            this.lciprice.Text = "Price :";
            this.lciprice.TextSize = new System.Drawing.Size(117, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.comboBoxEditPriceTo;
            this.layoutControlItem25.Location = new System.Drawing.Point(236, 334);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(104, 34);
            this.layoutControlItem25.Text = "-";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(5, 16);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // lciinteriorcolor
            // 
            this.lciinteriorcolor.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lciinteriorcolor.AppearanceItemCaption.Options.UseFont = true;
            this.lciinteriorcolor.Control = this.checkedComboBoxEditInteriorColor;
            this.lciinteriorcolor.Location = new System.Drawing.Point(350, 306);
            this.lciinteriorcolor.Name = "lciinteriorcolor";
            this.lciinteriorcolor.Size = new System.Drawing.Size(283, 62);
            this.lciinteriorcolor.Text = "Interior Color :";
            this.lciinteriorcolor.TextSize = new System.Drawing.Size(117, 16);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(340, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 368);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.ceMetallic;
            this.layoutControlItem41.Location = new System.Drawing.Point(552, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(81, 34);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.ceManual;
            this.layoutControlItem42.Location = new System.Drawing.Point(267, 102);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(73, 28);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.panelControl5;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 102);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(267, 28);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // lcivehicleclass
            // 
            this.lcivehicleclass.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F);
            this.lcivehicleclass.AppearanceItemCaption.Options.UseFont = true;
            this.lcivehicleclass.Control = this.comboBoxEditVehicleClass;
            this.lcivehicleclass.Location = new System.Drawing.Point(0, 0);
            this.lcivehicleclass.Name = "lcivehicleclass";
            this.lcivehicleclass.Size = new System.Drawing.Size(340, 34);
            this.lcivehicleclass.Text = "Vehicle Class :";
            this.lcivehicleclass.TextSize = new System.Drawing.Size(117, 16);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgcaroption,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(727, 818);
            this.Root.TextVisible = false;
            // 
            // lcgcaroption
            // 
            this.lcgcaroption.AppearanceGroup.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgcaroption.AppearanceGroup.ForeColor = System.Drawing.Color.Black;
            this.lcgcaroption.AppearanceGroup.Options.UseFont = true;
            this.lcgcaroption.AppearanceGroup.Options.UseForeColor = true;
            this.lcgcaroption.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcgcaroption.CaptionImageOptions.Image")));
            this.lcgcaroption.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem27,
            this.layoutControlItem46,
            this.emptySpaceItem2});
            this.lcgcaroption.Location = new System.Drawing.Point(0, 66);
            this.lcgcaroption.Name = "lcgcaroption";
            this.lcgcaroption.Size = new System.Drawing.Size(701, 726);
            this.lcgcaroption.Text = "Car Options";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(669, 404);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.panelControl2;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 404);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(669, 172);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.panelControl4;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 576);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(669, 70);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 646);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(669, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.layoutControl7;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(701, 66);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // colName3
            // 
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 0;
            // 
            // colMake1
            // 
            this.colMake1.FieldName = "Make";
            this.colMake1.Name = "colMake1";
            this.colMake1.Visible = true;
            this.colMake1.VisibleIndex = 0;
            // 
            // colParent1
            // 
            this.colParent1.FieldName = "Parent";
            this.colParent1.Name = "colParent1";
            this.colParent1.Visible = true;
            this.colParent1.VisibleIndex = 1;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colMake
            // 
            this.colMake.FieldName = "Make";
            this.colMake.Name = "colMake";
            this.colMake.Visible = true;
            this.colMake.VisibleIndex = 1;
            // 
            // colParent
            // 
            this.colParent.FieldName = "Parent";
            this.colParent.Name = "colParent";
            this.colParent.Visible = true;
            this.colParent.VisibleIndex = 2;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 0;
            // 
            // CreateFilterForm
            // 
            this.ActiveGlowColor = System.Drawing.Color.White;
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 786);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CreateFilterForm.IconOptions.Icon")));
            this.IconOptions.Image = global::Valtatro.Properties.Resources._9069106_filter_icon;
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "CreateFilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Mask";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateFilterForm_FormClosing);
            this.Load += new System.EventHandler(this.CreateFilterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlModel)).EndInit();
            this.popupContainerControlModel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceModel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifiltername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlEquipment)).EndInit();
            this.popupContainerControlEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlEquipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCubicTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCubicFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditEquipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditRegulate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditExchange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditAdsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDamagedVehicules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcivendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciregulate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciexchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciequipments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicubic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidamaged)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditVehicleClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceManual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceMetallic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditInteriorColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPriceFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditInteriorMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditFuelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPreviousOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPerformanceTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPerformanceFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSeatsTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSeatsFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDoors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGeneralInspectionat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmissionsSticker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditEmissionClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMealageTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMealageFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditAirConditioning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegistrationTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRegistrationFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditTransmissionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMake.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcitransmission)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcicolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcistatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimealage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciemissionclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciemissionsticker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcigeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcidoors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciseats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcimake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciperformance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcipreviousowner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcifuel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciinteriormaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciinteriorcolor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcivehicleclass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgcaroption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
