/*
 * Drives CreateFilterForm in its create and change modes through its private controls, fetched by
 * name with reflection. It checks what a save leaves in three places: the caller's BindingSource,
 * AssistantClass.DicFilterSubList under the filter's make, and one line of Filters.txt. Before
 * each test the word dictionaries are loaded, the static per-make lists and OldMake are reset and
 * the file is emptied. Afterwards every form opened through Open is disposed and the file is
 * emptied again. Tree clicks are replayed by setting a node's check and invoking the form's
 * RowClick handler. PressAdd fails a test whenever the add button shows a message box instead of
 * saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.Filter;
using Valtatro.Forms.UserControls;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>The filter dialog in both modes, opened as its callers open it, and the rules it rests on.</summary>
    [Collection("App")]
    public class CreateFilterFormTests : IDisposable
    {
        /// <summary>
        /// Files/Filters.txt sits beside the assembly that holds XtraUserControlFilter and is read
        /// here as the saved filters. The constructor and Dispose overwrite it with nothing, so
        /// each test starts from an empty file and leaves one behind.
        /// </summary>
        static readonly string FiltersFile = Path.Combine(Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location), "Files", "Filters.txt");
        /// <summary>
        /// Every form passed to Open, disposed in Dispose whether or not a save has already closed
        /// it.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test.
        /// DicFilterSubList and OldMake are static and would otherwise carry filters and a make
        /// over from an earlier test. The emptied file lets a test expect exactly one line after
        /// one save.
        /// </summary>
        public CreateFilterFormTests()
        {
            new Deserialize().LoadDicWord();
            AssistantClass.DicFilterSubList.Clear();
            AssistantClass.OldMake = string.Empty;
            File.WriteAllText(FiltersFile, string.Empty);
        }

        public void Dispose()
        {
            forms.ForEach(form => form.Dispose());
            File.WriteAllText(FiltersFile, string.Empty);
        }

        /// <summary>
        /// Keeps the form for disposal and shows it, so its Load runs and its controls are created
        /// as when a user opens it.
        /// </summary>
        CreateFilterForm Open(CreateFilterForm form)
        {
            forms.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// GetField returns null for a name the form doesn't have, and GetValue then throws
        /// NullReferenceException, so a renamed control makes the tests fail here.
        /// </summary>
        static T Get<T>(CreateFilterForm form, string field) => (T)typeof(CreateFilterForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static string Name(TreeList tree, TreeListNode node) => ((Model)tree.GetDataRecordByNode(node)).Name;

        /// <summary>
        /// Searches every node, children included. Single throws when no node or two nodes carry
        /// the name, so each name asked for must be unique in the whole tree.
        /// </summary>
        static TreeListNode Node(TreeList tree, string name) => tree.GetNodeList().Single(node => Name(tree, node) == name);

        /// <summary>Checks or unchecks a node as a click on its box does: the check, then the dialog's RowClick handler.</summary>
        static void Click(CreateFilterForm form, TreeListNode node, bool check)
        {
            // The check is set before the handler runs, so the handler meets the state a real
            // click leaves.
            node.Checked = check;
            typeof(CreateFilterForm).GetMethod("treeListModel_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Get<TreeList>(form, "treeListModel"), new RowClickEventArgs(node) });
        }

        /// <summary>Presses add; a message box the dialog shows instead of saving (under Mono a form of
        /// MessageBox's) is closed and fails the test.</summary>
        static void PressAdd(CreateFilterForm form)
        {
            // WithDialogs runs the click and returns the dialogs shown meanwhile; a count of zero
            // is the only success.
            Assert.True(Support.WithDialogs(() => Get<SimpleButton>(form, "sbAdd").PerformClick()).Count == 0, "the dialog showed a message box instead of saving");
        }

        /// <summary>
        /// The dialog shows German entries and saves the English entry at the same position.
        /// Checking entries 1 and 6 of the colour list saves En("colors")[1] and [6], and opening
        /// that filter again shows De("colors")[1] and [6].
        /// </summary>
        static string[] En(string key) => AssistantClass.enDict[key].Split(',');

        static string[] De(string key) => AssistantClass.deDict[key].Split(',');

        /// <summary>Creates "Mein BMW" through the dialog: make BMW, model 318 (with its group), black and red, all equipment.</summary>
        FilterResult CreateBmwFilter(BindingSource filters)
        {
            CreateFilterForm form = Open(new CreateFilterForm(filters));
            Get<TextEdit>(form, "textEditFilterName").EditValue = "Mein BMW";
            // Index 2 is the third make in the list; the saved make "bmw" asserted by the tests
            // shows that it is BMW.
            Get<ComboBoxEdit>(form, "comboBoxEditMake").SelectedIndex = 2;
            TreeList tree = Get<TreeList>(form, "treeListModel");
            // Checking 318 also checks its group, so the filter saves "3er (all),318".
            Click(form, Node(tree, "318"), true);
            PopupContainerEdit models = Get<PopupContainerEdit>(form, "popupContainerEditModel");
            // The model popup is opened and closed as a user does, so whatever the dialog does
            // when it closes runs before saving.
            models.ShowPopup();
            models.ClosePopup();
            CheckedComboBoxEdit colors = Get<CheckedComboBoxEdit>(form, "checkedComboBoxEditColor");
            colors.ShowPopup();
            // The checked list inside the colour popup, reached by its position among the popup's
            // controls; the cast throws if the popup is laid out differently.
            CheckedListBox list = (CheckedListBox)colors.PopupWindow.Controls[3].Controls[0];
            list.SetItemChecked(1, true);
            list.SetItemChecked(6, true);
            colors.ClosePopup();
            // Selects all equipment: the saved Equipment is every name of
            // AssistantClass.FilterObj.Equipment, sorted and joined with commas.
            Get<CheckEdit>(form, "checkEditSelect").Checked = true;

            PressAdd(form);

            // A successful add closes and disposes the dialog, and the new filter is the last
            // entry of the list.
            Assert.True(form.IsDisposed);
            return (FilterResult)filters[filters.Count - 1];
        }

        [Fact]
        public void Create_AddsTheFilterToTheListTheFileAndItsMake()
        {
            // The dialog appends to this list; because it starts empty, the new filter is its only
            // entry, with order 1.
            BindingSource filters = new BindingSource { DataSource = new List<FilterResult>() };

            FilterResult filter = CreateBmwFilter(filters);

            Assert.Single(filters);
            Assert.Equal("Mein BMW", filter.FilterName);
            Assert.Equal(1, filter.FilterOrder);
            Assert.Equal("bmw", filter.Make);
            Assert.Equal("3er (all),318", filter.Models);
            Assert.Equal(En("colors")[1] + "," + En("colors")[6], filter.Colors);
            // Status was never touched, so it saves the first English status entry.
            Assert.Equal(En("status")[0], filter.Status);
            Assert.Equal(string.Join(",", AssistantClass.FilterObj.Equipment.OrderBy(name => name)), filter.Equipment);
            Assert.Equal(string.Empty, filter.PriceFrom);
            // The description starts with the German labels for make and models followed by the
            // saved values, with parts separated by " | ".
            Assert.StartsWith(AssistantClass.deDict["Make"] + " : bmw | " + AssistantClass.deDict["Models"] + " : 3er (all),318", filter.FilterDescription);
            // The very object added to the list is also the only filter under "bmw".
            Assert.Same(filter, Assert.Single(AssistantClass.DicFilterSubList["bmw"]));
            string line = Assert.Single(File.ReadAllLines(FiltersFile));
            // The file line is "key:value" pairs joined by "|", starting with ID 0 and order 1.
            // Neither the description nor the empty PriceFrom appears in it.
            Assert.StartsWith("FilterID:0|FilterOrder:1|Active:True|FilterName:Mein BMW|Status:" + filter.Status + "|Make:bmw|", line);
            Assert.Contains("|Models:3er (all),318|Manual:False|", line);
            Assert.DoesNotContain("FilterDescription", line);
            Assert.DoesNotContain("PriceFrom", line);
        }

        [Fact]
        public void Change_ShowsTheSavedFilterAndSavesTheChangeIntoItsLine()
        {
            BindingSource filters = new BindingSource { DataSource = new List<FilterResult>() };
            FilterResult filter = CreateBmwFilter(filters);
            // Change mode is opened with OldMake set to the filter's own make.
            AssistantClass.OldMake = filter.Make;

            CreateFilterForm form = Open(new CreateFilterForm(filter, filters));

            // In change mode the add button reads "Bearbeiten" and the fields show the saved
            // values. Colours appear as German entries joined with ", ", although they are saved
            // as English entries joined with ",".
            Assert.Equal("Bearbeiten", Get<SimpleButton>(form, "sbAdd").Text);
            Assert.Equal("Mein BMW", Get<TextEdit>(form, "textEditFilterName").EditValue);
            Assert.Equal(De("colors")[1] + ", " + De("colors")[6], Get<CheckedComboBoxEdit>(form, "checkedComboBoxEditColor").EditValue);
            Assert.Equal(De("vehicleclass")[0], Get<ComboBoxEdit>(form, "comboBoxEditVehicleClass").EditValue);
            TreeList tree = Get<TreeList>(form, "treeListModel");
            // A saved group is shown checked together with its model.
            Assert.Equal(new[] { "3er (all)", "318" }, tree.GetAllCheckedNodes().Select(node => Name(tree, node)));
            Assert.Equal(AssistantClass.FilterObj.Equipment.Length, Get<CheckedListBoxControl>(form, "checkedListBoxControlEquipment").CheckedItems.Count);

            // The make change is taken through the filter list (FilterListTests); here another field.
            Get<CheckedComboBoxEdit>(form, "checkedComboBoxEditStatus").EditValue = De("status")[2];
            PressAdd(form);

            // Saving a change edits the same object in place. The list still holds one filter and
            // the file still one line, now with the new status.
            Assert.Same(filter, Assert.Single(filters.Cast<FilterResult>()));
            Assert.Equal(En("status")[2], filter.Status);
            string line = Assert.Single(File.ReadAllLines(FiltersFile));
            Assert.Contains("|Status:" + En("status")[2] + "|Make:bmw|", line);
        }

        [Fact]
        public void CheckedCombos_UncheckingEveryItemChecksTheFirstAgain()
        {
            CreateFilterForm form = Open(new CreateFilterForm(new BindingSource()));

            // Every private CheckedComboBoxEdit of the dialog is found by type, so a checked combo
            // added later is covered without changing the test; the field name labels a failing
            // assertion.
            foreach (FieldInfo field in typeof(CreateFilterForm).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(CheckedComboBoxEdit)))
            {
                CheckedComboBoxEdit combo = (CheckedComboBoxEdit)field.GetValue(form);
                combo.EditValue = string.Empty;

                Assert.True(combo.Properties.Items[0].CheckState == CheckState.Checked, field.Name);
                Assert.Equal(combo.Properties.Items[0].Value, combo.EditValue);
            }
        }

        [Fact]
        public void GetModels_MakesEachAllGroupTheParentOfTheModelsInIt()
        {
            CreateFilterForm form = Open(new CreateFilterForm(new BindingSource()));

            // Setting the make by its text fills the tree just as choosing it by index does.
            Get<ComboBoxEdit>(form, "comboBoxEditMake").EditValue = "BMW";

            TreeList tree = Get<TreeList>(form, "treeListModel");
            // The roots are "all models", then the groups marked "(all)", then models that belong
            // to no group; a group's models are its children.
            Assert.Equal(new[] { "all models", "1er (all)", "3er (all)", "X1", "X3", "X5", "Z4" }, tree.Nodes.Select(node => Name(tree, node)));
            Assert.Equal(new[] { "316", "318", "320", "330" }, Node(tree, "3er (all)").Nodes.Select(node => Name(tree, node)));
            Model group = (Model)tree.GetDataRecordByNode(Node(tree, "3er (all)"));
            Model child = (Model)tree.GetDataRecordByNode(Node(tree, "320"));
            Assert.Equal(new object[] { group.ID, "3er (all)", "bmw" }, new object[] { child.ParentID, child.Parent, child.Make });
            // A group's parent is the make, with ParentID 0, while a model points to its group by
            // both ID and name.
            Assert.Equal(new object[] { 0, "bmw" }, new object[] { group.ParentID, group.Parent });
            // The IDs of all 14 nodes, roots and children alike, run from 1 to 14 without gaps or
            // repeats.
            Assert.Equal(Enumerable.Range(1, 14), tree.GetNodeList().Select(node => ((Model)tree.GetDataRecordByNode(node)).ID).OrderBy(id => id));
            // Right after a make is chosen, "all models" is both checked and shown.
            Assert.Equal("all models", Get<PopupContainerEdit>(form, "popupContainerEditModel").EditValue);
            Assert.True(tree.Nodes[0].Checked);
        }

        [Fact]
        public void AllMakes_DisablesTheModelChoice()
        {
            BindingSource filters = new BindingSource { DataSource = new List<FilterResult>() };
            CreateFilterForm form = Open(new CreateFilterForm(filters));
            ComboBoxEdit make = Get<ComboBoxEdit>(form, "comboBoxEditMake");
            CheckEdit manual = Get<CheckEdit>(form, "ceManual");
            // Manual entry with a typed model is set up first, so the switch to "all makes" has
            // something to clear.
            make.EditValue = "Audi";
            manual.Checked = true;
            Get<TextEdit>(form, "textEditModel").EditValue = "A8";

            make.EditValue = "all makes";

            // With all makes, the model choice is read-only, manual entry is off and disabled, and
            // the tree is empty. The saved filter has no models, so the typed "A8" is dropped, and
            // the filter is listed under "all makes".
            Assert.True(Get<PopupContainerEdit>(form, "popupContainerEditModel").ReadOnly);
            Assert.False(manual.Enabled);
            Assert.False(manual.Checked);
            Assert.Equal(0, Get<TreeList>(form, "treeListModel").Nodes.Count);
            PressAdd(form);
            FilterResult filter = (FilterResult)filters[0];
            Assert.Equal(new[] { "all makes", string.Empty }, new[] { filter.Make, filter.Models });
            Assert.Same(filter, Assert.Single(AssistantClass.DicFilterSubList["all makes"]));
        }

        [Fact]
        public void RowClick_KeepsGroupsAndTheirModelsInStep()
        {
            CreateFilterForm form = Open(new CreateFilterForm(new BindingSource()));
            Get<ComboBoxEdit>(form, "comboBoxEditMake").EditValue = "BMW";
            TreeList tree = Get<TreeList>(form, "treeListModel");
            TreeListNode group = Node(tree, "3er (all)"), first = Node(tree, "316"), second = Node(tree, "318");

            // Checking one model checks its group.
            Click(form, first, true);
            Assert.True(group.Checked);

            // Checking the group checks all its models.
            Click(form, group, true);
            Assert.All(group.Nodes, node => Assert.True(node.Checked));

            // Unchecking one model while others stay checked leaves the group checked.
            Click(form, first, false);
            Assert.True(group.Checked);

            // Unchecking the group unchecks all its models.
            Click(form, group, false);
            Assert.All(group.Nodes, node => Assert.False(node.Checked));

            // Once its last checked model is unchecked, the group is unchecked too.
            Click(form, second, true);
            Click(form, second, false);
            Assert.False(group.Checked);
        }
    }
}
