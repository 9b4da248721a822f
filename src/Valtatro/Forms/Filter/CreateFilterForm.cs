/*
 * A DevExpress form for creating a filter or editing an existing one, holding many combo box,
 * checked combo box, tree list and popup editors. The constructor that is used decides the mode: a
 * non-null FilterResult puts the form in edit mode, and without one it stays in create mode. On
 * load it deserializes a filter object into the shared AssistantClass.FilterObj, then calls
 * PrepareControls and then FillControls. In edit mode it then relabels and re-icons the add button
 * and calls LoadData last. The caller's BindingSource is kept in FilterResultBindingSource for the
 * form's other code to use.
 */
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Properties;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Controls;
using System.Drawing;
using System.Collections;
using Newtonsoft.Json;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Objects

        IDictionary<string, ArrayList> modellist;
        /// <summary>
        /// Only the two-argument constructor sets this. When it is non-null, the load step switches
        /// the form to edit mode; otherwise it stays null and the form works in create mode.
        /// </summary>
        FilterResult filterResult;
        /// <summary>
        /// Get-only, so only a constructor can assign it. The parameterless constructor leaves it
        /// null, and the other two store the reference the caller passes in.
        /// </summary>
        public BindingSource FilterResultBindingSource { get; }
        #endregion Variable Objects

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private ComboBoxEdit comboBoxEditMake;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcimake;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lcgcaroption;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CheckedComboBoxEdit checkedComboBoxEditCategory;
        private DevExpress.XtraLayout.LayoutControlItem lcicategory;
        private CheckedComboBoxEdit checkedComboBoxEditTransmissionType;
        private DevExpress.XtraLayout.LayoutControlItem lcitransmission;
        private ComboBoxEdit comboBoxEditRegistrationTo;
        private ComboBoxEdit comboBoxEditRegistrationFrom;
        private DevExpress.XtraLayout.LayoutControlItem lcifirst;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private CheckedComboBoxEdit checkedComboBoxEditStatus;
        private CheckedComboBoxEdit checkedComboBoxEditAirConditioning;
        private CheckedComboBoxEdit checkedComboBoxEditColor;
        private DevExpress.XtraLayout.LayoutControlItem lcicolor;
        private DevExpress.XtraLayout.LayoutControlItem lciair;
        private DevExpress.XtraLayout.LayoutControlItem lcistatus;
        private ComboBoxEdit comboBoxEditMealageTo;
        private ComboBoxEdit comboBoxEditMealageFrom;
        private DevExpress.XtraLayout.LayoutControlItem lcimealage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private ComboBoxEdit comboBoxEditEmissionsSticker;
        private ComboBoxEdit comboBoxEditEmissionClass;
        private DevExpress.XtraLayout.LayoutControlItem lciemissionclass;
        private DevExpress.XtraLayout.LayoutControlItem lciemissionsticker;
        private ComboBoxEdit comboBoxEditGeneralInspectionat;
        private DevExpress.XtraLayout.LayoutControlItem lcigeneral;
        private ComboBoxEdit comboBoxEditSeatsTo;
        private ComboBoxEdit comboBoxEditSeatsFrom;
        private ComboBoxEdit comboBoxEditDoors;
        private DevExpress.XtraLayout.LayoutControlItem lcidoors;
        private DevExpress.XtraLayout.LayoutControlItem lciseats;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private CheckedComboBoxEdit checkedComboBoxEditFuelType;
        private ComboBoxEdit comboBoxEditPreviousOwner;
        private ComboBoxEdit comboBoxEditPerformanceTo;
        private ComboBoxEdit comboBoxEditPerformanceFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem lciperformance;
        private DevExpress.XtraLayout.LayoutControlItem lcipreviousowner;
        private DevExpress.XtraLayout.LayoutControlItem lcifuel;
        private CheckedComboBoxEdit checkedComboBoxEditInteriorMaterial;
        private DevExpress.XtraLayout.LayoutControlItem lciinteriormaterial;
        private CheckedComboBoxEdit checkedComboBoxEditInteriorColor;
        private ComboBoxEdit comboBoxEditPriceTo;
        private ComboBoxEdit comboBoxEditPriceFrom;
        private DevExpress.XtraLayout.LayoutControlItem lciprice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem lciinteriorcolor;
        private PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private CheckedComboBoxEdit checkedComboBoxEditRegulate;
        private CheckedComboBoxEdit checkedComboBoxEditExchange;
        private CheckedComboBoxEdit checkedComboBoxEditVendor;
        private CheckedComboBoxEdit checkedComboBoxEditAdsType;
        private ComboBoxEdit comboBoxEditDamagedVehicules;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem lcidamaged;
        private DevExpress.XtraLayout.LayoutControlItem lciads;
        private DevExpress.XtraLayout.LayoutControlItem lcivendor;
        private DevExpress.XtraLayout.LayoutControlItem lciexchange;
        private DevExpress.XtraLayout.LayoutControlItem lciregulate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private BindingSource bindingSourceModel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMake;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMake1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParent1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName3;
        private TreeList treeListModel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colMake2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colParent2;
        private PopupContainerControl popupContainerControlEquipment;
        private CheckedListBoxControl checkedListBoxControlEquipment;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private CheckEdit checkEditSelect;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private PopupContainerControl popupContainerControlModel;
        private PopupContainerEdit popupContainerEditModel;
        private CheckEdit ceMetallic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private PanelControl panelControl5;
        private TextEdit textEditModel;
        private Label lblmodel;
        private CheckEdit ceManual;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private TextEdit textEditFilterName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem lcifiltername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SimpleButton sbAdd;
        private SimpleButton sbClose;
        private PanelControl panelControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ComboBoxEdit comboBoxEditCubicTo;
        private ComboBoxEdit comboBoxEditCubicFrom;
        private PopupContainerEdit popupContainerEditEquipment;
        private DevExpress.XtraLayout.LayoutControlItem lciequipments;
        private DevExpress.XtraLayout.LayoutControlItem lcicubic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lcivehicleclass;
        private ComboBoxEdit comboBoxEditVehicleClass;
        #endregion Controls

        #region Constructors        
        /// <summary>
        /// Builds the controls only. filterResult and FilterResultBindingSource both stay null, so
        /// the form opens in create mode with no binding source to work with.
        /// </summary>
        public CreateFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create mode with a binding source: filterResult stays null, so the load step leaves the
        /// add button as designed and skips LoadData.
        /// </summary>
        public CreateFilterForm(BindingSource filterResultBindingSource)
        {
            InitializeComponent();

            FilterResultBindingSource = filterResultBindingSource;
        }

        /// <summary>
        /// Edit-mode constructor. A non-null filterResult is what makes the load step relabel the
        /// button and call LoadData. Passing null here behaves the same as the one-argument
        /// constructor.
        /// </summary>
        public CreateFilterForm(FilterResult filterResult, BindingSource filterResultBindingSource)
        {
            InitializeComponent();
            this.filterResult = filterResult;
            FilterResultBindingSource = filterResultBindingSource;
        }
        #endregion Constructors

        #region Load Methods
        /// <summary>
        /// Runs the setup in a fixed order: deserialize the filter object, PrepareControls,
        /// FillControls, and then, only in edit mode, relabel the button and call LoadData. Because
        /// LoadData comes last, it runs after the controls have been prepared and filled.
        /// </summary>
        private void CreateFilterForm_Load(object sender, EventArgs e)
        {
            Deserialize deserialize = new Deserialize();
            // The result goes into AssistantClass.FilterObj, which is reached through the type
            // name, before PrepareControls and FillControls run, so the value is already in place
            // when they execute. Each load of this form replaces whatever value was stored there
            // before.
            AssistantClass.FilterObj = deserialize.ReturnFilter();
            PrepareControls();
            FillControls();
            // Edit mode is chosen only by filterResult being non-null. The binding source plays no
            // part in this check.
            if (filterResult != null)
            {
                // This is an exact, case-sensitive comparison with "DE". Any other setting, for
                // example "de" or an empty string, takes the English branch.
                if(Properties.Settings.Default.SystemLanguage == "DE")
                    sbAdd.Text = "Bearbeiten";
                else
                    sbAdd.Text = "Edit && Save";

                // The icon is replaced in both language branches, so an edited filter always shows
                // the edit image, whatever the label language.
                sbAdd.ImageOptions.Image = Resources.edit_row_16px;

                // Called only when filterResult is non-null and after the button has been
                // relabelled. In create mode the controls keep whatever PrepareControls and
                // FillControls left in them.
                LoadData();
            }
        }
        #endregion Load Methods
    }
}
