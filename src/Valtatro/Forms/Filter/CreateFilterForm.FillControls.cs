/*
 * Fills the filter form's editors with choice lists and defaults, and keeps the model picker in
 * step with the chosen make. FillControls loads each list from the comma-separated texts in
 * AssistantClass.deDict and the arrays in AssistantClass.FilterObj, then selects the first entry
 * of each. Both the make's value change and the manual checkbox call GetModels. GetModels turns
 * the model entries stored for that make in modellist into a flat list of Model records linked by
 * ParentID, and binds that list to bindingSourceModel. Row clicks in the model tree keep parent
 * and child check states in line, and the add button saves or updates filterResult before the form
 * closes.
 */
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : XtraForm
    {
        void FillControls()
        {
            // modellist must be filled before the make is assigned at the end of this method,
            // because GetModels reads it by the chosen make.
            modellist = AssistantClass.FilterObj.models;
            // GetModels looks up models by the make lowercased, so the keys must be lowercased
            // here. Without this, a make stored with capitals would throw KeyNotFoundException on
            // lookup.
            modellist = AssistantClass.ConvertKeysToLowerCase(modellist);
            // Fill combo boxes
            checkedComboBoxEditStatus.Properties.Items.AddRange(AssistantClass.deDict["status"].Split(','));
            comboBoxEditMake.Properties.Items.AddRange(AssistantClass.FilterObj.make);
            checkedComboBoxEditCategory.Properties.Items.AddRange(AssistantClass.deDict["category"].Split(','));
            checkedComboBoxEditTransmissionType.Properties.Items.AddRange(AssistantClass.deDict["gearboxes"].Split(','));
            comboBoxEditRegistrationFrom.Properties.Items.AddRange(AssistantClass.FilterObj.firstRegistrationFrom);
            comboBoxEditRegistrationTo.Properties.Items.AddRange(AssistantClass.FilterObj.firstRegistrationTo);
            checkedComboBoxEditColor.Properties.Items.AddRange(AssistantClass.deDict["colors"].Split(','));
            checkedComboBoxEditAirConditioning.Properties.Items.AddRange(AssistantClass.deDict["airconditioning"].Split(','));
            comboBoxEditMealageFrom.Properties.Items.AddRange(AssistantClass.FilterObj.Mealagefrom);
            comboBoxEditMealageTo.Properties.Items.AddRange(AssistantClass.FilterObj.MealageTo);
            comboBoxEditEmissionClass.Properties.Items.AddRange(AssistantClass.deDict["emissionclass"].Split(','));
            comboBoxEditVehicleClass.Properties.Items.AddRange(AssistantClass.deDict["vehicleclass"].Split(','));
            comboBoxEditEmissionsSticker.Properties.Items.AddRange(AssistantClass.deDict["emissionstickers"].Split(','));
            comboBoxEditGeneralInspectionat.Properties.Items.AddRange(AssistantClass.deDict["generalinspection"].Split(','));
            comboBoxEditDoors.Properties.Items.AddRange(AssistantClass.deDict["door"].Split(','));
            comboBoxEditSeatsFrom.Properties.Items.AddRange(AssistantClass.FilterObj.Seatsfrom);
            comboBoxEditSeatsTo.Properties.Items.AddRange(AssistantClass.FilterObj.Seatsto);
            comboBoxEditPerformanceFrom.Properties.Items.AddRange(AssistantClass.FilterObj.Performancefrom);
            comboBoxEditPerformanceTo.Properties.Items.AddRange(AssistantClass.FilterObj.Performanceto);
            comboBoxEditPreviousOwner.Properties.Items.AddRange(AssistantClass.deDict["prevoiusowner"].Split(','));
            checkedComboBoxEditFuelType.Properties.Items.AddRange(AssistantClass.deDict["Fuel"].Split(','));
            checkedComboBoxEditInteriorMaterial.Properties.Items.AddRange(AssistantClass.deDict["interiormaterial"].Split(','));
            comboBoxEditPriceFrom.Properties.Items.AddRange(AssistantClass.FilterObj.Pricefrom);
            comboBoxEditPriceTo.Properties.Items.AddRange(AssistantClass.FilterObj.Priceto);
            comboBoxEditCubicFrom.Properties.Items.AddRange(AssistantClass.FilterObj.Cubicfrom);
            comboBoxEditCubicTo.Properties.Items.AddRange(AssistantClass.FilterObj.Cubicto);
            checkedComboBoxEditInteriorColor.Properties.Items.AddRange(AssistantClass.deDict["interiorcolor"].Split(','));
            comboBoxEditDamagedVehicules.Properties.Items.AddRange(AssistantClass.deDict["damagedvehicules"].Split(','));
            checkedComboBoxEditAdsType.Properties.Items.AddRange(AssistantClass.deDict["ads"].Split(','));
            checkedComboBoxEditVendor.Properties.Items.AddRange(AssistantClass.deDict["vendor"].Split(','));
            checkedComboBoxEditExchange.Properties.Items.AddRange(AssistantClass.deDict["exchange"].Split(','));
            checkedComboBoxEditRegulate.Properties.Items.AddRange(AssistantClass.deDict["rule"].Split(','));
            // Equipment goes into a checked list, whose items checkEditSelect checks or clears all
            // at once.
            checkedListBoxControlEquipment.Items.AddRange(AssistantClass.FilterObj.Equipment);
            // Set first values
            comboBoxEditVehicleClass.EditValue = AssistantClass.deDict["vehicleclass"].Split(',')[0];
            // Each default is the first piece of the same text that filled the list, so the
            // default always appears in the list; an empty text splits into one empty piece and so
            // gives an empty default.
            checkedComboBoxEditStatus.EditValue = AssistantClass.deDict["status"].Split(',')[0];
            checkedComboBoxEditCategory.EditValue = AssistantClass.deDict["category"].Split(',')[0];
            checkedComboBoxEditTransmissionType.EditValue = AssistantClass.deDict["gearboxes"].Split(',')[0];
            checkedComboBoxEditFuelType.EditValue = AssistantClass.deDict["Fuel"].Split(',')[0];
            checkedComboBoxEditColor.EditValue = AssistantClass.deDict["colors"].Split(',')[0];
            checkedComboBoxEditInteriorColor.EditValue = AssistantClass.deDict["interiorcolor"].Split(',')[0];
            checkedComboBoxEditInteriorMaterial.EditValue = AssistantClass.deDict["interiormaterial"].Split(',')[0];
            checkedComboBoxEditVendor.EditValue = AssistantClass.deDict["vendor"].Split(',')[0];
            checkedComboBoxEditAirConditioning.EditValue = AssistantClass.deDict["airconditioning"].Split(',')[0];
            checkedComboBoxEditExchange.EditValue = AssistantClass.deDict["exchange"].Split(',')[0];
            checkedComboBoxEditRegulate.EditValue = AssistantClass.deDict["rule"].Split(',')[0];
            checkedComboBoxEditAdsType.EditValue = AssistantClass.deDict["ads"].Split(',')[0];
            comboBoxEditDamagedVehicules.EditValue = AssistantClass.deDict["damagedvehicules"].Split(',')[0];
            comboBoxEditEmissionClass.EditValue = AssistantClass.deDict["emissionclass"].Split(',')[0];
            comboBoxEditEmissionsSticker.EditValue = AssistantClass.deDict["emissionstickers"].Split(',')[0];
            comboBoxEditGeneralInspectionat.EditValue = AssistantClass.deDict["generalinspection"].Split(',')[0];
            comboBoxEditDoors.EditValue = AssistantClass.deDict["door"].Split(',')[0];
            comboBoxEditPreviousOwner.EditValue = AssistantClass.deDict["prevoiusowner"].Split(',')[0];
            // The make is set last, after modellist, so that reloading the models on the change of
            // make finds its entry. FilterObj.make needs at least one entry or indexing throws.
            comboBoxEditMake.EditValue = AssistantClass.FilterObj.make[0];
        }
        /// <summary>
        /// When make is changed then reload the models
        /// </summary>
        private void comboBoxEditMake_EditValueChanged(object sender, EventArgs e)
        {
            // Both checks skip the reload when the make is cleared, since GetModels calls ToString
            // on the value and would throw on null.
            if (comboBoxEditMake.EditValue != null)
            {
                if (!String.IsNullOrEmpty(comboBoxEditMake.EditValue.ToString()))
                {
                    // The old model text is cleared first so a name from the previous make is not
                    // kept when the new make yields no models.
                    popupContainerEditModel.EditValue = String.Empty;
                    GetModels();
                    if (treeListModel.Nodes.Count > 0)
                    {
                        // A default is picked only when nothing is checked yet: the first root
                        // node is checked and its Model name is shown in the popup editor.
                        if(treeListModel.GetAllCheckedNodes().Count == 0)
                        {
                            treeListModel.Nodes[0].CheckState = CheckState.Checked;
                            popupContainerEditModel.EditValue = ((Model)treeListModel.GetDataRecordByNode(treeListModel.Nodes[0])).Name;
                        }
                    }
                }
            }
        }
        private void GetModels()
        {
            // The old binding is dropped first, so the "all makes" branch leaves the model list
            // empty.
            bindingSourceModel.DataSource = null;
            // The comparison is lowercased, so any casing of "all makes" disables model choice;
            // manual entry is also switched off and its text cleared.
            if(comboBoxEditMake.EditValue.ToString().ToLower() == "all makes")
            {
                popupContainerEditModel.ReadOnly = true;
                ceManual.Enabled = false;
                ceManual.Checked = false;
                textEditModel.EditValue = String.Empty;
            }
            else
            {
                popupContainerEditModel.ReadOnly = false;
                ceManual.Enabled = true;

                // Keys were lowercased in FillControls, so the make is lowercased too; a make with
                // no entry in modellist throws KeyNotFoundException.
                var tempArrayList = modellist[comboBoxEditMake.EditValue.ToString().ToLower()];
                var modelEntities = new List<Model>();
                // tempId numbers records from 1 across all entries of this make, so IDs are unique
                // within one call and start over on each reload.
                int tempId = 0;
                foreach (var model in tempArrayList)
                {
                    // An entry containing "(all)" is a serialized group: the (all) name plus the
                    // model names under it, all in one text.
                    if (model.ToString().Contains("(all)"))
                    {
                        // Splitting on brackets, commas, line breaks and quotes strips the list
                        // syntax: for example ["Series (all)", "Series A", "Series B"] gives
                        // Series (all), a space, Series A, a space, Series B.
                        string[] tempsplit = model.ToString().Split(new char[] { '[', ',', '\r', '\n', '"', ']' }, StringSplitOptions.RemoveEmptyEntries);
                        var tempList = new List<string>();
                        foreach (var item in tempsplit)
                        {
                            // Whitespace-only pieces such as the space after each comma are
                            // dropped; kept pieces are added untrimmed.
                            if (!String.IsNullOrEmpty(item.Trim()))
                            {
                                tempList.Add(item);
                            }
                        }
                        var tempArray = tempList.ToArray();
                        Model tempGeneralModel = new Model();
                        foreach (var model2 in tempArray)
                        {
                            // The (all) piece becomes the group record under the make, and the
                            // later pieces hang under it. A plain name listed before the (all)
                            // piece takes tempGeneralModel's still unset Name and ID as its
                            // parent.
                            if (model2.Contains("(all)"))
                            {
                                tempId = tempId + 1;
                                tempGeneralModel.ID = tempId;
                                tempGeneralModel.Name = model2;
                                tempGeneralModel.Make = comboBoxEditMake.EditValue.ToString().ToLower();
                                tempGeneralModel.Parent = comboBoxEditMake.EditValue.ToString().ToLower();
                                modelEntities.Add(tempGeneralModel);
                            }
                            else
                            {
                                // In the example, Series (all) gets ID 1 with the make as Parent,
                                // then Series A gets ID 2 and Series B ID 3, both with ParentID 1.
                                tempId = tempId + 1;
                                Model tempModel = new Model();
                                tempModel.ID = tempId;
                                tempModel.Name = model2;
                                tempModel.Make = comboBoxEditMake.EditValue.ToString().ToLower();
                                tempModel.Parent = tempGeneralModel.Name;
                                tempModel.ParentID = tempGeneralModel.ID;
                                modelEntities.Add(tempModel);
                            }
                        }
                    }
                    else
                    {
                        // A plain entry is a single model placed directly under the make, with no
                        // ParentID set.
                        tempId = tempId + 1;
                        Model tempModel = new Model();
                        tempModel.ID = tempId;
                        tempModel.Name = model.ToString();
                        tempModel.Make = comboBoxEditMake.EditValue.ToString().ToLower();
                        tempModel.Parent = comboBoxEditMake.EditValue.ToString().ToLower();
                        modelEntities.Add(tempModel);
                    }
                }
                bindingSourceModel.DataSource = modelEntities;
                // ExpandAll opens every group so its child models are visible without clicking.
                treeListModel.ExpandAll();
            }
        }
        private void treeListModel_RowClick(object sender, RowClickEventArgs e)
        {
            // The node's check state after the click is carried one level only: a parent passes it
            // to its direct children, a leaf checks its parent; grandchildren are not touched.
            if (e.Node.Checked)
            {
                if (e.Node.HasChildren)
                {
                    foreach (TreeListNode item in e.Node.Nodes)
                    {
                        item.Checked = true;
                    }
                }
                else
                {
                    if (e.Node.ParentNode != null)
                    {
                        e.Node.ParentNode.Checked = true;
                    }
                }
            }
            else
            {
                if (e.Node.HasChildren)
                {
                    foreach (TreeListNode item in e.Node.Nodes)
                    {
                        item.Checked = false;
                    }
                }
                else
                {
                    // When a leaf is cleared, its parent stays checked while any sibling is still
                    // checked and is cleared with the last one. e.Node is already unchecked, so i
                    // counts only the other siblings: with two of three children checked, clearing
                    // one leaves i at 1 and the parent checked.
                    if (e.Node.ParentNode != null)
                    {
                        int i = 0;
                        foreach (TreeListNode item in e.Node.ParentNode.Nodes)
                        {
                            if (item.Checked == true)
                            {
                                i++;
                            }
                        }
                        if (i >= 1)
                        {
                            e.Node.Checked = false;
                        }
                        else
                        {
                            e.Node.ParentNode.Checked = false;
                        }
                    }
                }
            }
        }

        private void checkEditSelect_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditSelect.Checked)
            {
                // The caption switches to the opposite action, taken from deDict, so it names what
                // the next click will do.
                checkEditSelect.Text = AssistantClass.deDict["deselecttxt"];
                checkedListBoxControlEquipment.CheckAll();
            }
            else
            {
                checkEditSelect.Text = AssistantClass.deDict["selecttxt"];
                checkedListBoxControlEquipment.UnCheckAll();
            }
        }
        private void checkEditExtraSelect_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void checkEditManual_CheckedChanged(object sender, EventArgs e)
        {
            // Manual mode swaps the model tree for a free text box and drops the tree's data and
            // chosen model, so only the typed text holds the model.
            if (ceManual.Checked)
            {
                popupContainerControlModel.Visible = false;
                textEditModel.Visible = true;
                bindingSourceModel.DataSource = null;
                popupContainerEditModel.EditValue = String.Empty;

            }
            else
            {
                popupContainerControlModel.Visible = true;
                textEditModel.Visible = false;
                // Leaving manual mode clears the typed text and rebuilds the tree. The null check
                // guards GetModels, which calls ToString on the make.
                textEditModel.EditValue = String.Empty;

                if (comboBoxEditMake.EditValue != null)
                {
                    GetModels();
                    if (treeListModel.Nodes.Count > 0)
                    {
                        // The first root node is checked and its name shown as the default model,
                        // even when the rebuild leaves other nodes checked.
                        treeListModel.Nodes[0].CheckState = CheckState.Checked;
                        popupContainerEditModel.EditValue = ((Model)treeListModel.GetDataRecordByNode(treeListModel.Nodes[0])).Name;
                    }
                }
            }
        }
        #region Adding and editing FilterResult
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // A null filterResult means a new filter is created; otherwise the existing
                // filterResult is updated.
                if(filterResult == null)
                {
                    AddFilterResult();
                }
                else
                {
                    EditFilterResult();
                }
                // The form closes only after the save succeeds; on any exception its message is
                // shown and the form stays open with its inputs.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
