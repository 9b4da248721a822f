using Valtatro.Class.Objects;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Drawing;

namespace Valtatro.Forms.UserControls
{
    partial class XtraUserControlResults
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.nbpark = new DevExpress.XtraBars.Navigation.NavButton();
            this.nbsendcontract = new DevExpress.XtraBars.Navigation.NavButton();
            this.nbDeleteCar = new DevExpress.XtraBars.Navigation.NavButton();
            this.nbdeleteAll = new DevExpress.XtraBars.Navigation.NavButton();
            this.nbAutoCall = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.carBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlResults = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridViewResults = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMainImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEditImage = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gbdesc = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colNewImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDetails = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEditDetails = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPriceToString = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMake = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colModels = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVersion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbseller = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPhoneNumbers = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDistance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditDistance = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVendor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLocation = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditLocation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gbdatasource = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExchange = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEditExhange = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDateAdded = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colExchangeImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsNew = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEditName = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEditExchange = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEditPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEditSeller = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dockManagerDetails = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpdetail = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControlDetail = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.mapControl1 = new DevExpress.XtraMap.MapControl();
            this.imageLayer1 = new DevExpress.XtraMap.ImageLayer();
            this.bingMapDataProvider1 = new DevExpress.XtraMap.BingMapDataProvider();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkedListBoxControlEq = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.carBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.rowMake = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowModels = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCategory = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTransmissionType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFirstRegistration = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMealage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFuelType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPerformance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPrice = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCubicCapacity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowColors = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmissionClass = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmissionsSticker = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInteriorMaterial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInteriorColor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.imageSliderPic = new DevExpress.XtraEditors.Controls.ImageSlider();
            this.pictureEditExchange = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDetail = new DevExpress.XtraEditors.LabelControl();
            this.labelControlExchangeName = new DevExpress.XtraEditors.LabelControl();
            this.memoExEditDesc = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup = new DevExpress.XtraLayout.TabbedControlGroup();
            this.lcgoverview = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgvehicledata = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgvehicledesc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgequipment = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgpicture = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgmap = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.equipmentClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.alertControlParking = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlAdd = new DevExpress.XtraEditors.GroupControl();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditExhange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditExchange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerDetails)).BeginInit();
            this.dpdetail.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDetail)).BeginInit();
            this.layoutControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditExchange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgoverview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgvehicledata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgvehicledesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgequipment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgpicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgmap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.SuspendLayout();
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(225)))));
            this.tileNavPane1.AppearanceHovered.Options.UseBackColor = true;
            this.tileNavPane1.AppearanceSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(118)))), ((int)(((byte)(225)))));
            this.tileNavPane1.AppearanceSelected.Options.UseBackColor = true;
            this.tileNavPane1.BackColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Buttons.Add(this.nbpark);
            this.tileNavPane1.Buttons.Add(this.nbsendcontract);
            this.tileNavPane1.Buttons.Add(this.nbDeleteCar);
            this.tileNavPane1.Buttons.Add(this.nbdeleteAll);
            this.tileNavPane1.Buttons.Add(this.nbAutoCall);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            // 
            // 
            // 
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Location = new System.Drawing.Point(16, 16);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(810, 45);
            this.tileNavPane1.TabIndex = 0;
            this.tileNavPane1.Text = "tileNavPane1";
            // 
            // nbpark
            // 
            this.nbpark.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.nbpark.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbpark.Appearance.Options.UseFont = true;
            this.nbpark.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbpark.AppearanceDisabled.Options.UseFont = true;
            this.nbpark.AppearanceHovered.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbpark.AppearanceHovered.Options.UseFont = true;
            this.nbpark.AppearanceSelected.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbpark.AppearanceSelected.Options.UseFont = true;
            this.nbpark.Caption = "Park";
            this.nbpark.ImageOptions.Image = global::Valtatro.Properties.Resources.parkcarnew;
            this.nbpark.Name = "nbpark";
            this.nbpark.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonPark_ElementClick);
            // 
            // nbsendcontract
            // 
            this.nbsendcontract.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.nbsendcontract.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbsendcontract.Appearance.Options.UseFont = true;
            this.nbsendcontract.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbsendcontract.AppearanceDisabled.Options.UseFont = true;
            this.nbsendcontract.AppearanceHovered.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbsendcontract.AppearanceHovered.Options.UseFont = true;
            this.nbsendcontract.AppearanceSelected.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbsendcontract.AppearanceSelected.Options.UseFont = true;
            this.nbsendcontract.Caption = "Car Contract";
            this.nbsendcontract.ImageOptions.Image = global::Valtatro.Properties.Resources.contractcarnew;
            this.nbsendcontract.Name = "nbsendcontract";
            this.nbsendcontract.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.nbsendcontract_ElementClick);
            // 
            // nbDeleteCar
            // 
            this.nbDeleteCar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.nbDeleteCar.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbDeleteCar.Appearance.Options.UseFont = true;
            this.nbDeleteCar.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbDeleteCar.AppearanceDisabled.Options.UseFont = true;
            this.nbDeleteCar.AppearanceHovered.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbDeleteCar.AppearanceHovered.Options.UseFont = true;
            this.nbDeleteCar.AppearanceSelected.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbDeleteCar.AppearanceSelected.Options.UseFont = true;
            this.nbDeleteCar.Caption = "Delete car";
            this.nbDeleteCar.ImageOptions.Image = global::Valtatro.Properties.Resources._1557412_delete_delivery_remove_truck_vehicle_iconnew;
            this.nbDeleteCar.Name = "nbDeleteCar";
            this.nbDeleteCar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtonDeleteCar_ElementClick);
            // 
            // nbdeleteAll
            // 
            this.nbdeleteAll.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.nbdeleteAll.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbdeleteAll.Appearance.Options.UseFont = true;
            this.nbdeleteAll.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbdeleteAll.AppearanceDisabled.Options.UseFont = true;
            this.nbdeleteAll.AppearanceHovered.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbdeleteAll.AppearanceHovered.Options.UseFont = true;
            this.nbdeleteAll.AppearanceSelected.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbdeleteAll.AppearanceSelected.Options.UseFont = true;
            this.nbdeleteAll.Caption = "Delete All";
            this.nbdeleteAll.ImageOptions.Image = global::Valtatro.Properties.Resources._9004793_trash_delete_bin_remove_icon;
            this.nbdeleteAll.Name = "nbdeleteAll";
            this.nbdeleteAll.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButtondeleteAll_ElementClick);
            // 
            // nbAutoCall
            // 
            this.nbAutoCall.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.nbAutoCall.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbAutoCall.Appearance.Options.UseFont = true;
            this.nbAutoCall.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbAutoCall.AppearanceDisabled.Options.UseFont = true;
            this.nbAutoCall.AppearanceHovered.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbAutoCall.AppearanceHovered.Options.UseFont = true;
            this.nbAutoCall.AppearanceSelected.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.nbAutoCall.AppearanceSelected.Options.UseFont = true;
            this.nbAutoCall.Caption = "Auto Call";
            this.nbAutoCall.ImageOptions.Image = global::Valtatro.Properties.Resources.notactivecall;
            this.nbAutoCall.Name = "nbAutoCall";
            this.nbAutoCall.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.nbAutoCall_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = "navButton2";
            this.navButton2.Name = "navButton2";
            this.navButton2.Visible = false;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.navButton2_ElementClick);
            // 
            // carBindingSource
            // 
            this.carBindingSource.DataSource = typeof(Valtatro.Class.Objects.Car);
            // 
            // gridControlResults
            // 
            this.gridControlResults.DataSource = this.carBindingSource;
            // 
            // 
            // 
            this.gridControlResults.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlResults.Location = new System.Drawing.Point(16, 67);
            this.gridControlResults.LookAndFeel.SkinName = "WXI";
            this.gridControlResults.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlResults.MainView = this.advBandedGridViewResults;
            this.gridControlResults.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlResults.Name = "gridControlResults";
            this.gridControlResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEditImage,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEditName,
            this.repositoryItemMemoEditDetails,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEditPrice,
            this.repositoryItemPictureEditExchange,
            this.repositoryItemTextEditExhange,
            this.repositoryItemTextEditDistance,
            this.repositoryItemTextEditPhone,
            this.repositoryItemMemoEditSeller,
            this.repositoryItemTextEditLocation,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemDateEdit1});
            this.gridControlResults.Size = new System.Drawing.Size(810, 685);
            this.gridControlResults.TabIndex = 1;
            this.gridControlResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridViewResults});
            // 
            // advBandedGridViewResults
            // 
            this.advBandedGridViewResults.Appearance.EvenRow.BackColor = System.Drawing.Color.Gainsboro;
            this.advBandedGridViewResults.Appearance.EvenRow.Options.UseBackColor = true;
            this.advBandedGridViewResults.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.advBandedGridViewResults.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.advBandedGridViewResults.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.advBandedGridViewResults.Appearance.OddRow.Options.UseBackColor = true;
            this.advBandedGridViewResults.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            this.advBandedGridViewResults.Appearance.Row.Options.UseBackColor = true;
            this.advBandedGridViewResults.Appearance.Row.Options.UseTextOptions = true;
            this.advBandedGridViewResults.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.advBandedGridViewResults.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gbdesc,
            this.gbseller,
            this.gbdatasource});
            this.advBandedGridViewResults.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colMake,
            this.colModels,
            this.colVersion,
            this.colIsNew,
            this.colDetails,
            this.colExchange,
            this.colPriceToString,
            this.colExchangeImage,
            this.colNewImage,
            this.colLocation,
            this.colPhoneNumbers,
            this.colDistance,
            this.colMainImage,
            this.colDateAdded,
            this.colVendor});
            this.advBandedGridViewResults.DetailHeight = 284;
            this.advBandedGridViewResults.GridControl = this.gridControlResults;
            this.advBandedGridViewResults.Name = "advBandedGridViewResults";
            this.advBandedGridViewResults.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridViewResults.OptionsCustomization.AllowColumnResizing = false;
            this.advBandedGridViewResults.OptionsHint.ShowCellHints = false;
            this.advBandedGridViewResults.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridViewResults.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridViewResults.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridViewResults.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridViewResults.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridViewResults.OptionsView.ShowGroupPanel = false;
            this.advBandedGridViewResults.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.advBandedGridViewResults.RowHeight = 28;
            this.advBandedGridViewResults.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.advBandedGridViewResults_CustomDrawCell);
            this.advBandedGridViewResults.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.advBandedGridViewResults_PopupMenuShowing);
            this.advBandedGridViewResults.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.advBandedGridViewResults_FocusedRowChanged);
            this.advBandedGridViewResults.KeyDown += new System.Windows.Forms.KeyEventHandler(this.advBandedGridViewResults_KeyDown);
            this.advBandedGridViewResults.DoubleClick += new System.EventHandler(this.advBandedGridViewResults_DoubleClick);
            // 
            // gridBand1
            // 
            this.gridBand1.Columns.Add(this.colMainImage);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.AllowSize = false;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 110;
            // 
            // colMainImage
            // 
            this.colMainImage.AutoFillDown = true;
            this.colMainImage.ColumnEdit = this.repositoryItemPictureEditImage;
            this.colMainImage.FieldName = "MainImage";
            this.colMainImage.MinWidth = 21;
            this.colMainImage.Name = "colMainImage";
            this.colMainImage.OptionsColumn.AllowSize = false;
            this.colMainImage.OptionsColumn.FixedWidth = true;
            this.colMainImage.Visible = true;
            this.colMainImage.Width = 110;
            // 
            // repositoryItemPictureEditImage
            // 
            this.repositoryItemPictureEditImage.Name = "repositoryItemPictureEditImage";
            this.repositoryItemPictureEditImage.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gbdesc
            // 
            this.gbdesc.AppearanceHeader.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbdesc.AppearanceHeader.Options.UseFont = true;
            this.gbdesc.Caption = "Description ";
            this.gbdesc.Columns.Add(this.colNewImage);
            this.gbdesc.Columns.Add(this.colDetails);
            this.gbdesc.Columns.Add(this.colPriceToString);
            this.gbdesc.Columns.Add(this.colMake);
            this.gbdesc.Columns.Add(this.colModels);
            this.gbdesc.Columns.Add(this.colVersion);
            this.gbdesc.MinWidth = 360;
            this.gbdesc.Name = "gbdesc";
            this.gbdesc.OptionsBand.AllowSize = false;
            this.gbdesc.VisibleIndex = 1;
            this.gbdesc.Width = 360;
            // 
            // colNewImage
            // 
            this.colNewImage.ColumnEdit = this.repositoryItemPictureEditImage;
            this.colNewImage.FieldName = "NewImage";
            this.colNewImage.MinWidth = 21;
            this.colNewImage.Name = "colNewImage";
            this.colNewImage.OptionsColumn.AllowShowHide = false;
            this.colNewImage.OptionsColumn.AllowSize = false;
            this.colNewImage.OptionsColumn.FixedWidth = true;
            this.colNewImage.Visible = true;
            this.colNewImage.Width = 57;
            // 
            // colDetails
            // 
            this.colDetails.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDetails.AppearanceCell.Options.UseFont = true;
            this.colDetails.AppearanceCell.Options.UseTextOptions = true;
            this.colDetails.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDetails.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colDetails.AutoFillDown = true;
            this.colDetails.ColumnEdit = this.repositoryItemMemoEditDetails;
            this.colDetails.FieldName = "Details";
            this.colDetails.MinWidth = 21;
            this.colDetails.Name = "colDetails";
            this.colDetails.OptionsColumn.AllowEdit = false;
            this.colDetails.OptionsColumn.AllowShowHide = false;
            this.colDetails.OptionsColumn.AllowSize = false;
            this.colDetails.OptionsColumn.FixedWidth = true;
            this.colDetails.Visible = true;
            this.colDetails.Width = 320;
            // 
            // repositoryItemMemoEditDetails
            // 
            this.repositoryItemMemoEditDetails.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEditDetails.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditDetails.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEditDetails.Name = "repositoryItemMemoEditDetails";
            // 
            // colPriceToString
            // 
            this.colPriceToString.ColumnEdit = this.repositoryItemTextEditPrice;
            this.colPriceToString.FieldName = "PriceToString";
            this.colPriceToString.MinWidth = 21;
            this.colPriceToString.Name = "colPriceToString";
            this.colPriceToString.OptionsColumn.AllowEdit = false;
            this.colPriceToString.OptionsColumn.AllowShowHide = false;
            this.colPriceToString.OptionsColumn.AllowSize = false;
            this.colPriceToString.OptionsColumn.FixedWidth = true;
            this.colPriceToString.RowIndex = 2;
            this.colPriceToString.Width = 585;
            // 
            // repositoryItemTextEditPrice
            // 
            this.repositoryItemTextEditPrice.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEditPrice.AutoHeight = false;
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            // 
            // colMake
            // 
            this.colMake.FieldName = "Make";
            this.colMake.MinWidth = 21;
            this.colMake.Name = "colMake";
            this.colMake.OptionsColumn.AllowEdit = false;
            this.colMake.OptionsColumn.AllowShowHide = false;
            this.colMake.OptionsColumn.AllowSize = false;
            this.colMake.OptionsColumn.FixedWidth = true;
            this.colMake.RowIndex = 3;
            this.colMake.Width = 89;
            // 
            // colModels
            // 
            this.colModels.FieldName = "Models";
            this.colModels.MinWidth = 21;
            this.colModels.Name = "colModels";
            this.colModels.OptionsColumn.AllowEdit = false;
            this.colModels.OptionsColumn.AllowShowHide = false;
            this.colModels.OptionsColumn.AllowSize = false;
            this.colModels.OptionsColumn.FixedWidth = true;
            this.colModels.RowIndex = 3;
            this.colModels.Width = 89;
            // 
            // colVersion
            // 
            this.colVersion.FieldName = "Version";
            this.colVersion.MinWidth = 21;
            this.colVersion.Name = "colVersion";
            this.colVersion.OptionsColumn.AllowEdit = false;
            this.colVersion.OptionsColumn.AllowShowHide = false;
            this.colVersion.OptionsColumn.AllowSize = false;
            this.colVersion.OptionsColumn.FixedWidth = true;
            this.colVersion.RowIndex = 3;
            this.colVersion.Width = 95;
            // 
            // gbseller
            // 
            this.gbseller.AppearanceHeader.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.gbseller.AppearanceHeader.Options.UseFont = true;
            this.gbseller.Caption = "Seller ";
            this.gbseller.Columns.Add(this.colPhoneNumbers);
            this.gbseller.Columns.Add(this.colDistance);
            this.gbseller.Columns.Add(this.colVendor);
            this.gbseller.Columns.Add(this.colLocation);
            this.gbseller.MinWidth = 206;
            this.gbseller.Name = "gbseller";
            this.gbseller.OptionsBand.AllowSize = false;
            this.gbseller.VisibleIndex = 2;
            this.gbseller.Width = 206;
            // 
            // colPhoneNumbers
            // 
            this.colPhoneNumbers.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colPhoneNumbers.AppearanceCell.Options.UseFont = true;
            this.colPhoneNumbers.AppearanceCell.Options.UseTextOptions = true;
            this.colPhoneNumbers.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPhoneNumbers.AutoFillDown = true;
            this.colPhoneNumbers.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colPhoneNumbers.FieldName = "PhoneNumberToString";
            this.colPhoneNumbers.MinWidth = 21;
            this.colPhoneNumbers.Name = "colPhoneNumbers";
            this.colPhoneNumbers.OptionsColumn.AllowShowHide = false;
            this.colPhoneNumbers.OptionsColumn.AllowSize = false;
            this.colPhoneNumbers.OptionsColumn.FixedWidth = true;
            this.colPhoneNumbers.Visible = true;
            this.colPhoneNumbers.Width = 206;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.ContextImageOptions.Image = global::Valtatro.Properties.Resources.cell_phone_16px2;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.StartLinkOnClickingEmptySpace = false;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // colDistance
            // 
            this.colDistance.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDistance.AppearanceCell.Options.UseFont = true;
            this.colDistance.ColumnEdit = this.repositoryItemTextEditDistance;
            this.colDistance.FieldName = "Distance";
            this.colDistance.MinWidth = 21;
            this.colDistance.Name = "colDistance";
            this.colDistance.OptionsColumn.AllowEdit = false;
            this.colDistance.OptionsColumn.AllowShowHide = false;
            this.colDistance.OptionsColumn.AllowSize = false;
            this.colDistance.OptionsColumn.FixedWidth = true;
            this.colDistance.RowIndex = 1;
            this.colDistance.Visible = true;
            this.colDistance.Width = 206;
            // 
            // repositoryItemTextEditDistance
            // 
            this.repositoryItemTextEditDistance.AutoHeight = false;
            this.repositoryItemTextEditDistance.ContextImageOptions.Image = global::Valtatro.Properties.Resources.location_16px;
            this.repositoryItemTextEditDistance.Name = "repositoryItemTextEditDistance";
            // 
            // colVendor
            // 
            this.colVendor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colVendor.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(0)))), ((int)(((byte)(8)))));
            this.colVendor.AppearanceCell.Options.UseFont = true;
            this.colVendor.AppearanceCell.Options.UseForeColor = true;
            this.colVendor.AppearanceCell.Options.UseTextOptions = true;
            this.colVendor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.AllowEdit = false;
            this.colVendor.OptionsColumn.AllowShowHide = false;
            this.colVendor.OptionsColumn.AllowSize = false;
            this.colVendor.OptionsColumn.FixedWidth = true;
            this.colVendor.RowIndex = 2;
            this.colVendor.Visible = true;
            this.colVendor.Width = 70;
            // 
            // colLocation
            // 
            this.colLocation.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colLocation.AppearanceCell.Options.UseFont = true;
            this.colLocation.AppearanceCell.Options.UseTextOptions = true;
            this.colLocation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colLocation.ColumnEdit = this.repositoryItemTextEditLocation;
            this.colLocation.FieldName = "Location";
            this.colLocation.MinWidth = 21;
            this.colLocation.Name = "colLocation";
            this.colLocation.OptionsColumn.AllowEdit = false;
            this.colLocation.OptionsColumn.AllowShowHide = false;
            this.colLocation.OptionsColumn.AllowSize = false;
            this.colLocation.OptionsColumn.FixedWidth = true;
            this.colLocation.RowIndex = 2;
            this.colLocation.Visible = true;
            this.colLocation.Width = 136;
            // 
            // repositoryItemTextEditLocation
            // 
            this.repositoryItemTextEditLocation.AutoHeight = false;
            this.repositoryItemTextEditLocation.Name = "repositoryItemTextEditLocation";
            // 
            // gbdatasource
            // 
            this.gbdatasource.AppearanceHeader.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold);
            this.gbdatasource.AppearanceHeader.Options.UseFont = true;
            this.gbdatasource.Caption = "Data Source ";
            this.gbdatasource.Columns.Add(this.colExchange);
            this.gbdatasource.Columns.Add(this.colDateAdded);
            this.gbdatasource.Columns.Add(this.colExchangeImage);
            this.gbdatasource.MinWidth = 212;
            this.gbdatasource.Name = "gbdatasource";
            this.gbdatasource.OptionsBand.AllowSize = false;
            this.gbdatasource.VisibleIndex = 3;
            this.gbdatasource.Width = 212;
            // 
            // colExchange
            // 
            this.colExchange.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colExchange.AppearanceCell.Options.UseFont = true;
            this.colExchange.AppearanceCell.Options.UseTextOptions = true;
            this.colExchange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExchange.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExchange.AutoFillDown = true;
            this.colExchange.ColumnEdit = this.repositoryItemTextEditExhange;
            this.colExchange.FieldName = "Exchange";
            this.colExchange.MinWidth = 21;
            this.colExchange.Name = "colExchange";
            this.colExchange.OptionsColumn.AllowEdit = false;
            this.colExchange.OptionsColumn.AllowShowHide = false;
            this.colExchange.OptionsColumn.AllowSize = false;
            this.colExchange.OptionsColumn.FixedWidth = true;
            this.colExchange.Visible = true;
            this.colExchange.Width = 95;
            // 
            // repositoryItemTextEditExhange
            // 
            this.repositoryItemTextEditExhange.AutoHeight = false;
            this.repositoryItemTextEditExhange.Name = "repositoryItemTextEditExhange";
            // 
            // colDateAdded
            // 
            this.colDateAdded.AppearanceCell.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDateAdded.AppearanceCell.Options.UseFont = true;
            this.colDateAdded.AppearanceCell.Options.UseTextOptions = true;
            this.colDateAdded.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDateAdded.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDateAdded.ColumnEdit = this.repositoryItemDateEdit1;
            this.colDateAdded.FieldName = "DateAdded";
            this.colDateAdded.Name = "colDateAdded";
            this.colDateAdded.OptionsColumn.AllowEdit = false;
            this.colDateAdded.OptionsColumn.AllowShowHide = false;
            this.colDateAdded.OptionsColumn.AllowSize = false;
            this.colDateAdded.OptionsColumn.FixedWidth = true;
            this.colDateAdded.Visible = true;
            this.colDateAdded.Width = 117;
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.MaskSettings.Set("mask", "G");
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.UseMaskAsDisplayFormat = true;
            // 
            // colExchangeImage
            // 
            this.colExchangeImage.AutoFillDown = true;
            this.colExchangeImage.ColumnEdit = this.repositoryItemPictureEditImage;
            this.colExchangeImage.FieldName = "ExchangeImage";
            this.colExchangeImage.MinWidth = 21;
            this.colExchangeImage.Name = "colExchangeImage";
            this.colExchangeImage.OptionsColumn.AllowEdit = false;
            this.colExchangeImage.OptionsColumn.AllowShowHide = false;
            this.colExchangeImage.OptionsColumn.AllowSize = false;
            this.colExchangeImage.OptionsColumn.FixedWidth = true;
            this.colExchangeImage.RowIndex = 1;
            this.colExchangeImage.Visible = true;
            this.colExchangeImage.Width = 136;
            // 
            // colIsNew
            // 
            this.colIsNew.FieldName = "IsNew";
            this.colIsNew.MinWidth = 21;
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.OptionsColumn.AllowShowHide = false;
            this.colIsNew.OptionsColumn.AllowSize = false;
            this.colIsNew.OptionsColumn.FixedWidth = true;
            this.colIsNew.Width = 81;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemMemoEditName
            // 
            this.repositoryItemMemoEditName.AcceptsTab = true;
            this.repositoryItemMemoEditName.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEditName.Name = "repositoryItemMemoEditName";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemPictureEditExchange
            // 
            this.repositoryItemPictureEditExchange.Name = "repositoryItemPictureEditExchange";
            this.repositoryItemPictureEditExchange.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // repositoryItemTextEditPhone
            // 
            this.repositoryItemTextEditPhone.AutoHeight = false;
            this.repositoryItemTextEditPhone.ContextImageOptions.Image = global::Valtatro.Properties.Resources.cell_phone_16px;
            this.repositoryItemTextEditPhone.Name = "repositoryItemTextEditPhone";
            // 
            // repositoryItemMemoEditSeller
            // 
            this.repositoryItemMemoEditSeller.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEditSeller.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEditSeller.Name = "repositoryItemMemoEditSeller";
            // 
            // dockManagerDetails
            // 
            this.dockManagerDetails.DockingOptions.FloatOnDblClick = false;
            this.dockManagerDetails.DockingOptions.FloatPanelsAlwaysOnTop = DevExpress.Utils.DefaultBoolean.False;
            this.dockManagerDetails.DockingOptions.ShowCloseButton = false;
            this.dockManagerDetails.Form = this;
            this.dockManagerDetails.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpdetail});
            this.dockManagerDetails.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            this.dockManagerDetails.Sizing += new DevExpress.XtraBars.Docking.SizingEventHandler(this.dockManagerDetails_Sizing);
            this.dockManagerDetails.EndSizing += new DevExpress.XtraBars.Docking.EndSizingEventHandler(this.dockManagerDetails_EndSizing);
            // 
            // dpdetail
            // 
            this.dpdetail.Appearance.BackColor = System.Drawing.Color.White;
            this.dpdetail.Appearance.Options.UseBackColor = true;
            this.dpdetail.Controls.Add(this.dockPanel1_Container);
            this.dpdetail.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dpdetail.DockVertical = DevExpress.Utils.DefaultBoolean.False;
            this.dpdetail.ID = new System.Guid("45263584-7640-4bbe-b9e3-18e558d4a372");
            this.dpdetail.Location = new System.Drawing.Point(702, 0);
            this.dpdetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dpdetail.Name = "dpdetail";
            this.dpdetail.Options.AllowDockAsTabbedDocument = false;
            this.dpdetail.Options.AllowDockBottom = false;
            this.dpdetail.Options.AllowDockFill = false;
            this.dpdetail.Options.AllowDockLeft = false;
            this.dpdetail.Options.AllowDockTop = false;
            this.dpdetail.Options.AllowFloating = false;
            this.dpdetail.Options.FloatOnDblClick = false;
            this.dpdetail.Options.ResizeDirection = DevExpress.XtraBars.Docking.Helpers.ResizeDirection.EastWest;
            this.dpdetail.Options.ShowCloseButton = false;
            this.dpdetail.OriginalSize = new System.Drawing.Size(459, 785);
            this.dpdetail.Size = new System.Drawing.Size(459, 785);
            this.dpdetail.Text = "Detail";
            this.dpdetail.Resize += new System.EventHandler(this.dockPanelDetail_Resize);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControlDetail);
            this.dockPanel1_Container.Controls.Add(this.groupControlAdd);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 38);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(452, 744);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // groupControlAdd
            // 
            this.groupControlAdd.Controls.Add(this.sbAdd);
            this.groupControlAdd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControlAdd.Name = "groupControlAdd";
            this.groupControlAdd.Size = new System.Drawing.Size(452, 58);
            this.groupControlAdd.TabIndex = 1;
            this.groupControlAdd.Text = "Car Contract";
            this.groupControlAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.groupControlAdd_MouseDown);
            // 
            // sbAdd
            // 
            this.sbAdd.ImageOptions.Image = global::Valtatro.Properties.Resources.contractcarnew;
            this.sbAdd.Location = new System.Drawing.Point(12, 20);
            this.sbAdd.Name = "sbAdd";
            this.sbAdd.Size = new System.Drawing.Size(140, 30);
            this.sbAdd.TabIndex = 0;
            this.sbAdd.Text = "E-Mail";
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            // 
            // layoutControlDetail
            // 
            this.layoutControlDetail.Controls.Add(this.layoutControl2);
            this.layoutControlDetail.Controls.Add(this.checkedListBoxControlEq);
            this.layoutControlDetail.Controls.Add(this.vGridControl1);
            this.layoutControlDetail.Controls.Add(this.imageSliderPic);
            this.layoutControlDetail.Controls.Add(this.pictureEditExchange);
            this.layoutControlDetail.Controls.Add(this.labelControlPrice);
            this.layoutControlDetail.Controls.Add(this.labelControlDetail);
            this.layoutControlDetail.Controls.Add(this.labelControlExchangeName);
            this.layoutControlDetail.Controls.Add(this.memoExEditDesc);
            this.layoutControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlDetail.Location = new System.Drawing.Point(0, 0);
            this.layoutControlDetail.LookAndFeel.SkinName = "WXI";
            this.layoutControlDetail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControlDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControlDetail.Name = "layoutControlDetail";
            this.layoutControlDetail.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(83, 190, 812, 500);
            this.layoutControlDetail.Root = this.Root;
            this.layoutControlDetail.Size = new System.Drawing.Size(452, 744);
            this.layoutControlDetail.TabIndex = 0;
            this.layoutControlDetail.Text = "layoutControlDetail";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.mapControl1);
            this.layoutControl2.Location = new System.Drawing.Point(32, 126);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(371, 873);
            this.layoutControl2.TabIndex = 29;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // mapControl1
            // 
            this.mapControl1.Layers.Add(this.imageLayer1);
            this.mapControl1.Location = new System.Drawing.Point(16, 16);
            this.mapControl1.Name = "mapControl1";
            this.mapControl1.Size = new System.Drawing.Size(339, 469);
            this.mapControl1.TabIndex = 4;
            // 
            // imageLayer1
            // 
            this.imageLayer1.DataProvider = this.bingMapDataProvider1;
            // 
            // bingMapDataProvider1
            // 
            this.bingMapDataProvider1.BingKey = "YOUR_BING_MAPS_KEY";
            this.bingMapDataProvider1.Kind = DevExpress.XtraMap.BingMapKind.Road;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 873);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 475);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(345, 372);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(345, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(345, 372);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.mapControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(345, 475);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // checkedListBoxControlEq
            // 
            this.checkedListBoxControlEq.Location = new System.Drawing.Point(48, 578);
            this.checkedListBoxControlEq.MinimumSize = new System.Drawing.Size(0, 118);
            this.checkedListBoxControlEq.Name = "checkedListBoxControlEq";
            this.checkedListBoxControlEq.ReadOnly = true;
            this.checkedListBoxControlEq.Size = new System.Drawing.Size(339, 138);
            this.checkedListBoxControlEq.StyleController = this.layoutControlDetail;
            this.checkedListBoxControlEq.TabIndex = 27;
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.RecordValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vGridControl1.Appearance.RecordValue.Options.UseFont = true;
            this.vGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.vGridControl1.DataSource = this.carBindingSource1;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControl1.Location = new System.Drawing.Point(48, 169);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsBehavior.Editable = false;
            this.vGridControl1.RecordWidth = 115;
            this.vGridControl1.RowHeaderWidth = 85;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowMake,
            this.rowModels,
            this.rowStatus,
            this.rowCategory,
            this.rowTransmissionType,
            this.rowFirstRegistration,
            this.rowMealage,
            this.rowFuelType,
            this.rowPerformance,
            this.rowPrice,
            this.rowCubicCapacity,
            this.rowColors,
            this.rowEmissionClass,
            this.rowEmissionsSticker,
            this.rowInteriorMaterial,
            this.rowInteriorColor});
            this.vGridControl1.Size = new System.Drawing.Size(339, 344);
            this.vGridControl1.TabIndex = 26;
            this.vGridControl1.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(this.vGridControl1_RecordCellStyle);
            // 
            // carBindingSource1
            // 
            this.carBindingSource1.DataSource = typeof(Valtatro.Class.Objects.Car);
            // 
            // rowMake
            // 
            this.rowMake.Height = 20;
            this.rowMake.Name = "rowMake";
            this.rowMake.OptionsRow.AllowSize = false;
            this.rowMake.Properties.Caption = "Make";
            this.rowMake.Properties.FieldName = "Make";
            // 
            // rowModels
            // 
            this.rowModels.Height = 20;
            this.rowModels.Name = "rowModels";
            this.rowModels.OptionsRow.AllowSize = false;
            this.rowModels.Properties.Caption = "Models";
            this.rowModels.Properties.FieldName = "Models";
            // 
            // rowStatus
            // 
            this.rowStatus.Height = 20;
            this.rowStatus.Name = "rowStatus";
            this.rowStatus.OptionsRow.AllowSize = false;
            this.rowStatus.Properties.Caption = "Status";
            this.rowStatus.Properties.FieldName = "Status";
            // 
            // rowCategory
            // 
            this.rowCategory.Height = 20;
            this.rowCategory.Name = "rowCategory";
            this.rowCategory.OptionsRow.AllowSize = false;
            this.rowCategory.Properties.Caption = "Category";
            this.rowCategory.Properties.FieldName = "Category";
            // 
            // rowTransmissionType
            // 
            this.rowTransmissionType.Height = 20;
            this.rowTransmissionType.Name = "rowTransmissionType";
            this.rowTransmissionType.OptionsRow.AllowSize = false;
            this.rowTransmissionType.Properties.Caption = "Transmission Type";
            this.rowTransmissionType.Properties.FieldName = "TransmissionType";
            // 
            // rowFirstRegistration
            // 
            this.rowFirstRegistration.Height = 20;
            this.rowFirstRegistration.Name = "rowFirstRegistration";
            this.rowFirstRegistration.OptionsRow.AllowSize = false;
            this.rowFirstRegistration.Properties.Caption = "First Registration";
            this.rowFirstRegistration.Properties.FieldName = "FirstRegistration";
            // 
            // rowMealage
            // 
            this.rowMealage.Height = 20;
            this.rowMealage.Name = "rowMealage";
            this.rowMealage.OptionsRow.AllowSize = false;
            this.rowMealage.Properties.Caption = "Mealage";
            this.rowMealage.Properties.FieldName = "Mealage";
            // 
            // rowFuelType
            // 
            this.rowFuelType.Height = 20;
            this.rowFuelType.Name = "rowFuelType";
            this.rowFuelType.OptionsRow.AllowSize = false;
            this.rowFuelType.Properties.Caption = "Fuel Type";
            this.rowFuelType.Properties.FieldName = "FuelType";
            // 
            // rowPerformance
            // 
            this.rowPerformance.Height = 20;
            this.rowPerformance.Name = "rowPerformance";
            this.rowPerformance.OptionsRow.AllowSize = false;
            this.rowPerformance.Properties.Caption = "Performance";
            this.rowPerformance.Properties.FieldName = "Performance";
            // 
            // rowPrice
            // 
            this.rowPrice.Height = 20;
            this.rowPrice.Name = "rowPrice";
            this.rowPrice.OptionsRow.AllowSize = false;
            this.rowPrice.Properties.Caption = "Price";
            this.rowPrice.Properties.FieldName = "Price";
            // 
            // rowCubicCapacity
            // 
            this.rowCubicCapacity.Height = 20;
            this.rowCubicCapacity.Name = "rowCubicCapacity";
            this.rowCubicCapacity.OptionsRow.AllowSize = false;
            this.rowCubicCapacity.Properties.Caption = "Cubic Capacity";
            this.rowCubicCapacity.Properties.FieldName = "CubicCapacity";
            // 
            // rowColors
            // 
            this.rowColors.Height = 20;
            this.rowColors.Name = "rowColors";
            this.rowColors.OptionsRow.AllowSize = false;
            this.rowColors.Properties.Caption = "Colors";
            this.rowColors.Properties.FieldName = "Colors";
            // 
            // rowEmissionClass
            // 
            this.rowEmissionClass.Height = 20;
            this.rowEmissionClass.Name = "rowEmissionClass";
            this.rowEmissionClass.OptionsRow.AllowSize = false;
            this.rowEmissionClass.Properties.Caption = "Emission Class";
            this.rowEmissionClass.Properties.FieldName = "EmissionClass";
            // 
            // rowEmissionsSticker
            // 
            this.rowEmissionsSticker.Height = 20;
            this.rowEmissionsSticker.Name = "rowEmissionsSticker";
            this.rowEmissionsSticker.OptionsRow.AllowSize = false;
            this.rowEmissionsSticker.Properties.Caption = "Emissions Sticker";
            this.rowEmissionsSticker.Properties.FieldName = "EmissionsSticker";
            // 
            // rowInteriorMaterial
            // 
            this.rowInteriorMaterial.Height = 20;
            this.rowInteriorMaterial.Name = "rowInteriorMaterial";
            this.rowInteriorMaterial.OptionsRow.AllowSize = false;
            this.rowInteriorMaterial.Properties.Caption = "Interior Material";
            this.rowInteriorMaterial.Properties.FieldName = "InteriorMaterial";
            // 
            // rowInteriorColor
            // 
            this.rowInteriorColor.Height = 20;
            this.rowInteriorColor.Name = "rowInteriorColor";
            this.rowInteriorColor.OptionsRow.AllowSize = false;
            this.rowInteriorColor.Properties.Caption = "Interior Color";
            this.rowInteriorColor.Properties.FieldName = "InteriorColor";
            // 
            // imageSliderPic
            // 
            this.imageSliderPic.Location = new System.Drawing.Point(48, 169);
            this.imageSliderPic.Name = "imageSliderPic";
            this.imageSliderPic.Size = new System.Drawing.Size(339, 469);
            this.imageSliderPic.StyleController = this.layoutControlDetail;
            this.imageSliderPic.TabIndex = 25;
            this.imageSliderPic.Text = "imageSlider1";
            this.imageSliderPic.DoubleClick += new System.EventHandler(this.imageSliderPic_DoubleClick);
            // 
            // pictureEditExchange
            // 
            this.pictureEditExchange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEditExchange.Location = new System.Drawing.Point(333, 16);
            this.pictureEditExchange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureEditExchange.Name = "pictureEditExchange";
            this.pictureEditExchange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditExchange.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.pictureEditExchange.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEditExchange.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEditExchange.Size = new System.Drawing.Size(86, 59);
            this.pictureEditExchange.StyleController = this.layoutControlDetail;
            this.pictureEditExchange.TabIndex = 7;
            // 
            // labelControlPrice
            // 
            this.labelControlPrice.AllowHtmlString = true;
            this.labelControlPrice.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlPrice.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlPrice.Appearance.Options.UseFont = true;
            this.labelControlPrice.Appearance.Options.UseForeColor = true;
            this.labelControlPrice.Location = new System.Drawing.Point(16, 59);
            this.labelControlPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControlPrice.Name = "labelControlPrice";
            this.labelControlPrice.Size = new System.Drawing.Size(311, 16);
            this.labelControlPrice.StyleController = this.layoutControlDetail;
            this.labelControlPrice.TabIndex = 6;
            // 
            // labelControlDetail
            // 
            this.labelControlDetail.AllowHtmlString = true;
            this.labelControlDetail.Appearance.Font = new System.Drawing.Font("Microsoft PhagsPa", 10.199999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlDetail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlDetail.Appearance.Options.UseFont = true;
            this.labelControlDetail.Appearance.Options.UseForeColor = true;
            this.labelControlDetail.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlDetail.Location = new System.Drawing.Point(16, 35);
            this.labelControlDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControlDetail.Name = "labelControlDetail";
            this.labelControlDetail.Size = new System.Drawing.Size(311, 18);
            this.labelControlDetail.StyleController = this.layoutControlDetail;
            this.labelControlDetail.TabIndex = 5;
            // 
            // labelControlExchangeName
            // 
            this.labelControlExchangeName.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlExchangeName.Appearance.Options.UseForeColor = true;
            this.labelControlExchangeName.Location = new System.Drawing.Point(16, 16);
            this.labelControlExchangeName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControlExchangeName.Name = "labelControlExchangeName";
            this.labelControlExchangeName.Size = new System.Drawing.Size(311, 13);
            this.labelControlExchangeName.StyleController = this.layoutControlDetail;
            this.labelControlExchangeName.TabIndex = 4;
            // 
            // memoExEditDesc
            // 
            this.memoExEditDesc.Location = new System.Drawing.Point(48, 781);
            this.memoExEditDesc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.memoExEditDesc.MinimumSize = new System.Drawing.Size(339, 177);
            this.memoExEditDesc.Name = "memoExEditDesc";
            this.memoExEditDesc.Properties.AllowFocused = false;
            this.memoExEditDesc.Properties.ReadOnly = true;
            this.memoExEditDesc.Properties.UseReadOnlyAppearance = false;
            this.memoExEditDesc.Size = new System.Drawing.Size(339, 202);
            this.memoExEditDesc.StyleController = this.layoutControlDetail;
            this.memoExEditDesc.TabIndex = 22;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.tabbedControlGroup});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(435, 1031);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControlExchangeName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(6, 19);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(317, 19);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControlDetail;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 19);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(6, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControlPrice;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 43);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(6, 22);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(317, 22);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.pictureEditExchange;
            this.layoutControlItem4.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(92, 65);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(92, 65);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(92, 65);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // tabbedControlGroup
            // 
            this.tabbedControlGroup.AppearanceTabPage.PageClient.ForeColor = System.Drawing.Color.White;
            this.tabbedControlGroup.AppearanceTabPage.PageClient.Options.UseForeColor = true;
            this.tabbedControlGroup.Location = new System.Drawing.Point(0, 65);
            this.tabbedControlGroup.Name = "tabbedControlGroup";
            this.tabbedControlGroup.SelectedTabPage = this.lcgoverview;
            this.tabbedControlGroup.Size = new System.Drawing.Size(409, 940);
            this.tabbedControlGroup.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgoverview,
            this.lcgpicture,
            this.lcgmap});
            // 
            // lcgoverview
            // 
            this.lcgoverview.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.lcgoverview.AppearanceGroup.BackColor2 = System.Drawing.Color.Transparent;
            this.lcgoverview.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.lcgoverview.AppearanceGroup.Options.UseBackColor = true;
            this.lcgoverview.AppearanceGroup.Options.UseBorderColor = true;
            this.lcgoverview.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgoverview.AppearanceItemCaption.Options.UseFont = true;
            this.lcgoverview.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcgoverview.AppearanceTabPage.Header.Options.UseFont = true;
            this.lcgoverview.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgvehicledata,
            this.lcgvehicledesc,
            this.lcgequipment});
            this.lcgoverview.Location = new System.Drawing.Point(0, 0);
            this.lcgoverview.Name = "lcgoverview";
            this.lcgoverview.Size = new System.Drawing.Size(377, 879);
            this.lcgoverview.Text = "Overview";
            // 
            // lcgvehicledata
            // 
            this.lcgvehicledata.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.lcgvehicledata.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.lcgvehicledata.AppearanceGroup.Options.UseBackColor = true;
            this.lcgvehicledata.Location = new System.Drawing.Point(0, 0);
            this.lcgvehicledata.Name = "lcgvehicledata";
            this.lcgvehicledata.Size = new System.Drawing.Size(377, 409);
            this.lcgvehicledata.Text = "Vehicle Data";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.vGridControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(106, 350);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(345, 350);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcgvehicledesc
            // 
            this.lcgvehicledesc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18});
            this.lcgvehicledesc.Location = new System.Drawing.Point(0, 612);
            this.lcgvehicledesc.Name = "lcgvehicledesc";
            this.lcgvehicledesc.Size = new System.Drawing.Size(377, 267);
            this.lcgvehicledesc.Text = "Vehicle Description";
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.memoExEditDesc;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(345, 208);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(345, 208);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // lcgequipment
            // 
            this.lcgequipment.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.lcgequipment.Location = new System.Drawing.Point(0, 409);
            this.lcgequipment.Name = "lcgequipment";
            this.lcgequipment.Size = new System.Drawing.Size(377, 203);
            this.lcgequipment.Text = "Equipments";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.checkedListBoxControlEq;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(56, 144);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(345, 144);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lcgpicture
            // 
            this.lcgpicture.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lcgpicture.AppearanceTabPage.Header.Options.UseFont = true;
            this.lcgpicture.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.lcgpicture.Location = new System.Drawing.Point(0, 0);
            this.lcgpicture.Name = "lcgpicture";
            this.lcgpicture.Size = new System.Drawing.Size(377, 879);
            this.lcgpicture.Text = "Pictures";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.emptySpaceItem2});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(377, 879);
            this.layoutControlGroup8.Text = " ";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.imageSliderPic;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(345, 475);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 475);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(345, 345);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcgmap
            // 
            this.lcgmap.AppearanceTabPage.Header.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lcgmap.AppearanceTabPage.Header.Options.UseFont = true;
            this.lcgmap.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.lcgmap.Location = new System.Drawing.Point(0, 0);
            this.lcgmap.Name = "lcgmap";
            this.lcgmap.Size = new System.Drawing.Size(377, 879);
            this.lcgmap.Text = "Map";
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.layoutControl2;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(377, 879);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // equipmentClassBindingSource
            // 
            this.equipmentClassBindingSource.DataSource = typeof(Valtatro.Class.Objects.EquipmentClass);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tileNavPane1);
            this.layoutControl1.Controls.Add(this.gridControlResults);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.LookAndFeel.SkinName = "WXI";
            this.layoutControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup5;
            this.layoutControl1.Size = new System.Drawing.Size(702, 785);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(842, 768);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.gridControlResults;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 51);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(106, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(816, 691);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.tileNavPane1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(0, 52);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(816, 51);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(816, 51);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // XtraUserControlResults
            // 
            this.AccessibleDescription = " ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dpdetail);
            this.LookAndFeel.SkinName = "WXI";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "XtraUserControlResults";
            this.Size = new System.Drawing.Size(1161, 785);
            this.Load += new System.EventHandler(this.XtraUserControlResults_Load);
            this.Resize += new System.EventHandler(this.XtraUserControlResults_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridViewResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditExhange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditExchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEditSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerDetails)).EndInit();
            this.dpdetail.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlDetail)).EndInit();
            this.layoutControlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mapControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageSliderPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditExchange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoExEditDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgoverview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgvehicledata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgvehicledesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgequipment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgpicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgmap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.equipmentClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton nbpark;
        private DevExpress.XtraBars.Navigation.NavButton nbsendcontract;
        private DevExpress.XtraBars.Navigation.NavButton nbDeleteCar;
        private DevExpress.XtraBars.Navigation.NavButton nbdeleteAll;
        private DevExpress.XtraBars.Navigation.NavButton nbAutoCall;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        internal System.Windows.Forms.BindingSource carBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlResults;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridViewResults;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMainImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditImage;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbdesc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDetails;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditDetails;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPriceToString;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMake;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colModels;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVersion;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbseller;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPhoneNumbers;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDistance;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDistance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVendor;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLocation;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLocation;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbdatasource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExchange;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditExhange;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDateAdded;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExchangeImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditName;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditExchange;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPhone;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEditSeller;
        private DevExpress.XtraBars.Docking.DockManager dockManagerDetails;
        private DevExpress.XtraBars.Docking.DockPanel dpdetail;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControlDetail;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraMap.MapControl mapControl1;
        private DevExpress.XtraMap.ImageLayer imageLayer1;
        private DevExpress.XtraMap.BingMapDataProvider bingMapDataProvider1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlEq;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private System.Windows.Forms.BindingSource carBindingSource1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMake;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModels;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTransmissionType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFirstRegistration;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMealage;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFuelType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPerformance;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPrice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCubicCapacity;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowColors;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmissionClass;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmissionsSticker;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInteriorMaterial;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInteriorColor;
        private DevExpress.XtraEditors.Controls.ImageSlider imageSliderPic;
        private DevExpress.XtraEditors.PictureEdit pictureEditExchange;
        private DevExpress.XtraEditors.LabelControl labelControlPrice;
        private DevExpress.XtraEditors.LabelControl labelControlDetail;
        private DevExpress.XtraEditors.LabelControl labelControlExchangeName;
        private DevExpress.XtraEditors.MemoEdit memoExEditDesc;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup;
        private DevExpress.XtraLayout.LayoutControlGroup lcgoverview;
        private DevExpress.XtraLayout.LayoutControlGroup lcgvehicledata;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcgvehicledesc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlGroup lcgequipment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup lcgpicture;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgmap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource equipmentClassBindingSource;
        private DevExpress.XtraBars.Alerter.AlertControl alertControlParking;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.GroupControl groupControlAdd;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
    }
}
