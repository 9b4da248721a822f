using System;
using System.Windows.Forms;
using Valtatro.Class.Objects;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : DevExpress.XtraEditors.XtraForm
    {
        private void comboBoxEditGeneralInspectionat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEditDoors_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEditPreviousOwner_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the last check is cleared, the edit text becomes empty and the first item is
        /// checked again. The list is therefore never left with nothing selected, and item 0 serves
        /// as the default.
        /// </summary>
        private void checkedComboBoxEditInteriorMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditInteriorMaterial.EditValue.ToString()))
            {
                checkedComboBoxEditInteriorMaterial.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Same empty-selection fallback to item 0 as the interior material list.
        /// </summary>
        private void checkedComboBoxEditInteriorColor_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditInteriorColor.EditValue.ToString()))
            {
                checkedComboBoxEditInteriorColor.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditVendor_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditVendor.EditValue.ToString()))
            {
                checkedComboBoxEditVendor.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        /// <summary>
        /// Besides the empty fallback, this keeps item 0 apart from the other entries and keeps
        /// items 2 and 3 apart from each other. The list must hold at least four items, because
        /// those positions are read directly.
        /// </summary>
        private void checkedComboBoxEditRegulate_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditRegulate.EditValue.ToString()))
            {
                checkedComboBoxEditRegulate.Properties.Items[0].CheckState = CheckState.Checked;
            }
            else
            {
                string noRule = string.Empty;
                string withPhone = string.Empty;
                string withoutPhone = string.Empty;

                // The option values are read by position, not by text, so reordering the items
                // changes which entries are treated as exclusive.
                noRule = checkedComboBoxEditRegulate.Properties.Items[0].Value.ToString();
                withPhone = checkedComboBoxEditRegulate.Properties.Items[2].Value.ToString();
                withoutPhone = checkedComboBoxEditRegulate.Properties.Items[3].Value.ToString();

                string[] words = checkedComboBoxEditRegulate.EditValue.ToString().Split(',');

                // A single checked value needs no adjustment, so these rules apply only when the
                // text holds two or more values.
                if (words.Length > 1)
                {
                    // Matching is a lowercase substring test on the whole edit text. A value that
                    // appears inside another value's text therefore also counts as present.
                    if (checkedComboBoxEditRegulate.EditValue.ToString().ToLower().Contains(noRule.ToLower()))
                    {
                        checkedComboBoxEditRegulate.Properties.Items[0].CheckState = CheckState.Unchecked;
                    }
                    // When the value of item 2 is present, item 3 is unchecked, and the next test
                    // does the reverse.
                    if (checkedComboBoxEditRegulate.EditValue.ToString().ToLower().Contains(withPhone.ToLower()))
                    {
                        checkedComboBoxEditRegulate.Properties.Items[3].CheckState = CheckState.Unchecked;
                    }
                    if (checkedComboBoxEditRegulate.EditValue.ToString().ToLower().Contains(withoutPhone.ToLower()))
                    {
                        checkedComboBoxEditRegulate.Properties.Items[2].CheckState = CheckState.Unchecked;
                    }
                }
            }
        }

        private void checkedComboBoxEditAdsType_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditAdsType.EditValue.ToString()))
            {
                checkedComboBoxEditAdsType.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditExchange_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(checkedComboBoxEditExchange.EditValue.ToString()))
            {
                checkedComboBoxEditExchange.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }
        /// <summary>
        /// Drops the first root node when "all models" is listed next to other models. This relies
        /// on that node being the "all models" entry.
        /// </summary>
        private void popupContainerEditModel_EditValueChanged(object sender, EventArgs e)
        {
            string[] words = popupContainerEditModel.EditValue.ToString().Split(',');
            if (words.Length > 1)
            {
                // The literal is lowercase and the text is lowered before the test, so any casing
                // of "all models" in the text matches here.
                if (popupContainerEditModel.EditValue.ToString().ToLower().Contains("all models"))
                {
                    treeListModel.Nodes[0].CheckState = CheckState.Unchecked;
                }
            }
        }
        /// <summary>
        /// Checking the "all models" node clears every other checked node, so it is never combined
        /// with specific models. Unchecking it, or checking another node, changes nothing here.
        /// </summary>
        private void treeListModel_NodeChanged(object sender, DevExpress.XtraTreeList.NodeChangedEventArgs e)
        {
            // The cast requires every node's record to be a Model.
            Model row = (Model)treeListModel.GetDataRecordByNode(e.Node);
            // Unlike the text handler above, this comparison is exact and case-sensitive.
            if (row.Name == "all models")
            {
                if (e.Node.Checked)
                {
                    foreach (var node in treeListModel.GetAllCheckedNodes())
                    {
                        Model row2 = (Model)treeListModel.GetDataRecordByNode(node);
                        if (row2.Name != "all models")
                        {
                            node.CheckState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The checked list inside the popup can only be reached once the popup form exists, so the
        /// item rule is attached when the popup opens.
        /// </summary>
        private void checkedComboBoxEditExchange_Popup(object sender, EventArgs e)
        {
            // The list box is found by position, as the first child of the popup form's fourth
            // control. A different popup layout breaks this lookup.
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        /// <summary>
        /// Shared by every checked combo popup. Item 0 excludes all other items: checking it
        /// unchecks the rest, and checking any other item unchecks item 0. Unchecking is never
        /// blocked.
        /// </summary>
        private void CreateFilterForm_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.CheckedListBoxControl item = (DevExpress.XtraEditors.CheckedListBoxControl)sender;
                if (e.Index == 0)
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        DevExpress.XtraEditors.Controls.CheckedListBoxItemCollection items = item.Items;
                        // Index 0 is skipped because it is the item being checked.
                        for (int i = 0; i <= items.Count - 1; i++)
                        {
                            if (i != 0)
                            {
                                item.Items[i].CheckState = CheckState.Unchecked;
                            }
                        }
                    }
                }
                else
                {
                    if (e.NewValue == CheckState.Checked)
                    {
                        item.Items[0].CheckState = CheckState.Unchecked;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The remaining popup handlers attach the same rule to their own lists.
        /// </summary>
        private void checkedComboBoxEditStatus_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditCategory_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditTransmissionType_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditFuelType_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditColor_Popup(object sender, EventArgs e)
        {

            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditAirConditioning_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditInteriorMaterial_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditInteriorColor_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditVendor_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditAdsType_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }

        private void checkedComboBoxEditRegulate_Popup(object sender, EventArgs e)
        {
            var form = (sender as DevExpress.Utils.Win.IPopupControl).PopupWindow as DevExpress.XtraEditors.Popup.PopupContainerForm;
            (form.Controls[3].Controls[0] as DevExpress.XtraEditors.CheckedListBoxControl).ItemChecking += CreateFilterForm_ItemChecking;
        }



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
    }
}
