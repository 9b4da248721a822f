/*
 * Fills a filter editor form from the stored filterResult and gives its controls German captions.
 * LoadData copies plain values straight into editors. For each multi-value field it splits the
 * stored comma-separated English tokens and finds each token's position in the matching enDict
 * list. It then takes the deDict entry at that same position, so both lists for a key must share
 * order and length. Model choices are restored either as free text or by checking nodes in
 * treeListModel, whose nodes must already hold Model records. PrepareControls reads every caption
 * from deDict, keyed by the control's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes every field of filterResult into its editor. In the unguarded translation loops,
        /// each stored token must appear in the enDict list for its key, because the found index is
        /// used directly into the deDict list. Only vehicle class, exchange, doors, previous owner
        /// and regulate handle a missing token.
        /// </summary>
        private void LoadData()
        {
            #region filter
            // The filter name is copied as is; PrepareControls supplies the prompt shown while it
            // is empty.
            textEditFilterName.EditValue = filterResult.FilterName;

            // The string form of Status is split on commas. Both sides are trimmed before
            // comparing, so "A, B" yields "A" and " B" and both still match. With an English list
            // "A,B,C", indexes 0 and 1 are found and the first two German entries are joined.
            var statArr = filterResult.Status.ToString().Split(',');
            var enStatusArr = AssistantClass.enDict["status"].Split(',');
            var statusList = new List<string>();
            foreach (var item in statArr)
            {
                // The index is a position in the English list and is reused as a position in the
                // German list; the German string is split again for every token.
                var index = Array.FindIndex(enStatusArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["status"].Split(',')[index];
                statusList.Add(deValue);
            }
            // The checked combo receives the German values as one comma-separated string, the same
            // shape it was split from.
            checkedComboBoxEditStatus.EditValue = string.Join(",", statusList);

            comboBoxEditMake.EditValue = filterResult.Make;
            ceManual.EditValue = filterResult.Manual;
            // In manual mode Models holds free text for the text editor and the tree is left
            // untouched.
            if (filterResult.Manual)
            {
                textEditModel.EditValue = filterResult.Models;
            }
            else
            {
               // Otherwise each model token is compared exactly, without trimming, to the Name of
               // the Model behind every tree node. Every node with that name is checked.
               var modelArr = filterResult.Models.Split(',');
                foreach (var item in modelArr)
                {
                    foreach(var node in  treeListModel.GetNodeList())
                    {
                        if(((Model)treeListModel.GetDataRecordByNode(node)).Name== item)
                        {
                            node.Checked = true;
                        }
                    }
                }
                // After restoring checks, the tree's check state is normalised according to how
                // many nodes ended up checked.
                if(treeListModel.Nodes.Count>0)
                {
                    // With no match, the first root node is checked and its name put in the popup.
                    // The assignment near the end of this method replaces that popup value with
                    // filterResult.Models.
                    if (treeListModel.GetAllCheckedNodes().Count==0)
                    {
                        treeListModel.Nodes[0].CheckState = CheckState.Checked;
                        popupContainerEditModel.EditValue = ((Model)treeListModel.GetDataRecordByNode(treeListModel.Nodes[0])).Name;
                    }
                    else if(treeListModel.GetAllCheckedNodes().Count==1)
                    {
                        // With exactly one checked node, its CheckState is set to Checked again.
                        foreach (var node in treeListModel.GetAllCheckedNodes())
                        {
                             node.CheckState = CheckState.Checked;
                        }
                    }
                    else
                    {
                        // With several checked nodes, if any of them is named "all models", the
                        // first root node is unchecked and the rest stay checked.
                        foreach (var node in treeListModel.GetAllCheckedNodes())
                        {
                            if (((Model)treeListModel.GetDataRecordByNode(node)).Name == "all models")
                            {
                                treeListModel.Nodes[0].CheckState = CheckState.Unchecked;
                            }
                        }
                    }
                }
            }
            
            // Category uses the same English-to-German translation as status, under the "category"
            // key.
            var categoryArr = filterResult.Category.ToString().Split(',');
            var enCategoryArr = AssistantClass.enDict["category"].Split(',');
            var categoryList = new List<string>();
            foreach (var item in categoryArr)
            {
                var index = Array.FindIndex(enCategoryArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["category"].Split(',')[index];
                categoryList.Add(deValue);
            }
            checkedComboBoxEditCategory.EditValue = string.Join(",", categoryList);

            // Transmission type is translated through the "gearboxes" key.
            var transmissionTypeArr = filterResult.TransmissionType.ToString().Split(',');
            var enTransmissionTypeArr = AssistantClass.enDict["gearboxes"].Split(',');
            var transmissionTypeList = new List<string>();
            foreach (var item in transmissionTypeArr)
            {
                var index = Array.FindIndex(enTransmissionTypeArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["gearboxes"].Split(',')[index];
                transmissionTypeList.Add(deValue);
            }
            checkedComboBoxEditTransmissionType.EditValue = string.Join(",", transmissionTypeList);

            // Range bounds for registration, mileage, performance, price and cubic capacity are
            // copied unchanged.
            comboBoxEditRegistrationFrom.EditValue = filterResult.FirstRegistrationFrom;

            comboBoxEditRegistrationTo.EditValue = filterResult.FirstRegistrationTo;


            comboBoxEditMealageFrom.EditValue = filterResult.MealageFrom;

            comboBoxEditMealageTo.EditValue = filterResult.MealageTo;

            comboBoxEditPerformanceFrom.EditValue = filterResult.PerformanceFrom;

            comboBoxEditPerformanceTo.EditValue = filterResult.PerformanceTo;

            // Keys are looked up exactly as written, so the capitalised "Fuel" must exist in both
            // dictionaries in that spelling.
            var fuelArr = filterResult.FuelType.ToString().Split(',');
            var enfuelArr = AssistantClass.enDict["Fuel"].Split(',');
            var fuelList = new List<string>();
            foreach (var item in fuelArr)
            {
                var index = Array.FindIndex(enfuelArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["Fuel"].Split(',')[index];
                fuelList.Add(deValue);
            }
            checkedComboBoxEditFuelType.EditValue = string.Join(",", fuelList);

            comboBoxEditPriceFrom.EditValue = filterResult.PriceFrom;

            comboBoxEditPriceTo.EditValue = filterResult.PriceTo;

            comboBoxEditCubicFrom.EditValue = filterResult.Cubicfrom;

            comboBoxEditCubicTo.EditValue = filterResult.Cubicto;


            // Exterior colours use the "colors" key; the Metallic flag below is a separate plain
            // value.
            var colorArr = filterResult.Colors.ToString().Split(',');
            var encolorArr = AssistantClass.enDict["colors"].Split(',');
            var colorList = new List<string>();
            foreach (var item in colorArr)
            {
                var index = Array.FindIndex(encolorArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["colors"].Split(',')[index];
                colorList.Add(deValue);
            }
            checkedComboBoxEditColor.EditValue = string.Join(",", colorList);

            ceMetallic.EditValue = filterResult.Metallic;

            // Air conditioning is translated through the "airconditioning" key.
            var airArr = filterResult.AirConditioning.ToString().Split(',');
            var enairArr = AssistantClass.enDict["airconditioning"].Split(',');
            var airList = new List<string>();
            foreach (var item in airArr)
            {
                var index = Array.FindIndex(enairArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["airconditioning"].Split(',')[index];
                airList.Add(deValue);
            }
            checkedComboBoxEditAirConditioning.EditValue = string.Join(",", airList);


            // Emission class goes into a plain combo box but still receives a joined,
            // comma-separated string.
            var emissionClassArr = filterResult.EmissionClass.ToString().Split(',');
            var enemissionClassArr = AssistantClass.enDict["emissionclass"].Split(',');
            var emissionClassList = new List<string>();
            foreach (var item in emissionClassArr)
            {
                var index = Array.FindIndex(enemissionClassArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["emissionclass"].Split(',')[index];
                emissionClassList.Add(deValue);
            }
            comboBoxEditEmissionClass.EditValue = string.Join(",", emissionClassList);

            // Vehicle class guards the lookup. A token not found gives index -1, and the literal
            // "Any" is added instead of a deDict entry.
            var vehicleClassArr = filterResult.VehicleClass.ToString().Split(',');
            var envehicleClassArr = AssistantClass.enDict["vehicleclass"].Split(',');
            var vehicleClassList = new List<string>();
            foreach (var item in vehicleClassArr)
            {
                var index = Array.FindIndex(envehicleClassArr, row => row.Trim() == item.Trim());
                if (index != -1)
                {
                    var deValue = AssistantClass.deDict["vehicleclass"].Split(',')[index];
                    vehicleClassList.Add(deValue);
                }
                else
                {
                    vehicleClassList.Add("Any");
                }
            }
            comboBoxEditVehicleClass.EditValue = string.Join(",", vehicleClassList);

           

            // Emission stickers and general inspection below use the unguarded translation, so
            // their tokens must exist in the English list.
            var emissionsStickerArr = filterResult.EmissionsSticker.ToString().Split(',');
            var enemissionsStickerArr = AssistantClass.enDict["emissionstickers"].Split(',');
            var emissionsStickerList = new List<string>();
            foreach (var item in emissionsStickerArr)
            {
                var index = Array.FindIndex(enemissionsStickerArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["emissionstickers"].Split(',')[index];
                emissionsStickerList.Add(deValue);
            }
            comboBoxEditEmissionsSticker.EditValue = string.Join(",", emissionsStickerList);

            var generalInspectionAtArr = filterResult.GeneralInspectionAt.ToString().Split(',');
            var engeneralInspectionAtArr = AssistantClass.enDict["generalinspection"].Split(',');
            var generalInspectionAtList = new List<string>();
            foreach (var item in generalInspectionAtArr)
            {
                var index = Array.FindIndex(engeneralInspectionAtArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["generalinspection"].Split(',')[index];
                generalInspectionAtList.Add(deValue);
            }
            comboBoxEditGeneralInspectionat.EditValue = string.Join(",", generalInspectionAtList);

            // This raw NumberOfDoors value is later replaced by the translated door value. The raw
            // PreviousOwners value assigned just below is replaced the same way.
            comboBoxEditDoors.EditValue = filterResult.NumberOfDoors;

            comboBoxEditSeatsFrom.EditValue = filterResult.SeatsFrom;

            comboBoxEditSeatsTo.EditValue = filterResult.SeatsTo;

            comboBoxEditPreviousOwner.EditValue = filterResult.PreviousOwners;
            // Interior colour and interior material each translate through their own key.
            var interiorcolorArr = filterResult.InteriorColor.ToString().Split(',');
            var eninteriorcolorArr = AssistantClass.enDict["interiorcolor"].Split(',');
            var interiorcolorList = new List<string>();
            foreach (var item in interiorcolorArr)
            {
                var index = Array.FindIndex(eninteriorcolorArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["interiorcolor"].Split(',')[index];
                interiorcolorList.Add(deValue);
            }
            checkedComboBoxEditInteriorColor.EditValue = string.Join(",", interiorcolorList);

            var interiormaterialArr = filterResult.InteriorMaterial.ToString().Split(',');
            var eninteriormaterialArr = AssistantClass.enDict["interiormaterial"].Split(',');
            var interiormaterialList = new List<string>();
            foreach (var item in interiormaterialArr)
            {
                var index = Array.FindIndex(eninteriormaterialArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["interiormaterial"].Split(',')[index];
                interiormaterialList.Add(deValue);
            }
            checkedComboBoxEditInteriorMaterial.EditValue = string.Join(",", interiormaterialList);

            // Damaged vehicles are translated through the "damagedvehicules" key as spelled.
            var damagedvehiculesArr = filterResult.DamagedVehicules.ToString().Split(',');
            var endamagedvehiculesArr = AssistantClass.enDict["damagedvehicules"].Split(',');
            var damagedvehiculesList = new List<string>();
            foreach (var item in damagedvehiculesArr)
            {
                var index = Array.FindIndex(endamagedvehiculesArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["damagedvehicules"].Split(',')[index];
                damagedvehiculesList.Add(deValue);
            }
            comboBoxEditDamagedVehicules.EditValue = string.Join(",", damagedvehiculesList);


            // Ad type and vendor below use the unguarded translation as well.
            var adsArr = filterResult.AdsType.ToString().Split(',');
            var enadsArr = AssistantClass.enDict["ads"].Split(',');
            var adsList = new List<string>();
            foreach (var item in adsArr)
            {
                var index = Array.FindIndex(enadsArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["ads"].Split(',')[index];
                adsList.Add(deValue);
            }
            checkedComboBoxEditAdsType.EditValue = string.Join(",", adsList);

            var vendorArr = filterResult.Vendor.ToString().Split(',');
            var envendorArr = AssistantClass.enDict["vendor"].Split(',');
            var vendorList = new List<string>();
            foreach (var item in vendorArr)
            {
                var index = Array.FindIndex(envendorArr, row => row.Trim() == item.Trim());
                var deValue = AssistantClass.deDict["vendor"].Split(',')[index];
                vendorList.Add(deValue);
            }
            checkedComboBoxEditVendor.EditValue = string.Join(",", vendorList);

            // Exchange falls back to the first deDict entry when a token is not found. Example: a
            // stored token absent from the English list gives index -1, so deDict entry 0 is added
            // instead.
            var exchangeArr = filterResult.Exchange.ToString().Split(',');
            var enexchangeArr = AssistantClass.enDict["exchange"].Split(',');
            var exchangeList = new List<string>();
            foreach (var item in exchangeArr)
            {
                var index = Array.FindIndex(enexchangeArr, row => row.Trim() == item.Trim());

                if (index != -1)
                {
                    var deValue = AssistantClass.deDict["exchange"].Split(',')[index];
                    exchangeList.Add(deValue);
                }
                else
                {
                    var deValue = AssistantClass.deDict["exchange"].Split(',')[0];
                    exchangeList.Add(deValue);
                }
            }
            checkedComboBoxEditExchange.EditValue = string.Join(",", exchangeList);

            // Doors are translated with the same first-entry fallback, and the result overwrites
            // the raw value assigned earlier.
            var numberofdoorsArr = filterResult.NumberOfDoors.ToString().Split(',');
            var ennumberofdoorsArr = AssistantClass.enDict["door"].Split(',');
            var numberofdoorsList = new List<string>();
            foreach (var item in numberofdoorsArr)
            {
                var index = Array.FindIndex(ennumberofdoorsArr, row => row.Trim() == item.Trim());
                if (index != -1)
                {
                    var deValue = AssistantClass.deDict["door"].Split(',')[index];
                    numberofdoorsList.Add(deValue);
                }
                else
                {
                    var deValue = AssistantClass.deDict["door"].Split(',')[0];
                    numberofdoorsList.Add(deValue);
                }
                
            }
            comboBoxEditDoors.EditValue = string.Join(",", numberofdoorsList);

            // The key "prevoiusowner" is used as spelled and must exist in both dictionaries that
            // way; unknown tokens fall back to entry 0.
            var previousownerArr = filterResult.PreviousOwners.ToString().Split(',');
            var enpreviousownerArr = AssistantClass.enDict["prevoiusowner"].Split(',');
            var previousownerList = new List<string>();
            foreach (var item in previousownerArr)
            {
                var index = Array.FindIndex(enpreviousownerArr, row => row.Trim() == item.Trim());
                if (index != -1)
                {
                    var deValue = AssistantClass.deDict["prevoiusowner"].Split(',')[index];
                    previousownerList.Add(deValue);
                }
                else
                {
                    var deValue = AssistantClass.deDict["prevoiusowner"].Split(',')[0];
                    previousownerList.Add(deValue);
                }
                
            }
            comboBoxEditPreviousOwner.EditValue = string.Join(",", previousownerList);


            // Regulate translates through the "rule" key with the first-entry fallback.
            var regulateArr = filterResult.Regulate.ToString().Split(',');
            var enregulateArr = AssistantClass.enDict["rule"].Split(',');
            var regulateList = new List<string>();
            foreach (var item in regulateArr)
            {
                var index = Array.FindIndex(enregulateArr, row => row.Trim() == item.Trim());
                if (index != -1)
                {
                    var deValue = AssistantClass.deDict["rule"].Split(',')[index];
                    regulateList.Add(deValue);
                }
                else
                {
                    var deValue = AssistantClass.deDict["rule"].Split(',')[0];
                    regulateList.Add(deValue);
                }

            }
            checkedComboBoxEditRegulate.EditValue = string.Join(",", regulateList);

            #endregion

            // This runs after the model branch, so the popup always ends up showing the stored
            // Models string, whatever the tree handling set.
            popupContainerEditModel.EditValue = filterResult.Models;


            // Equipment tokens are compared exactly to each list item's ToString(). The index
            // counter is kept by hand because foreach over Items gives no position. Every item
            // equal to a token is checked, and tokens with no matching item are ignored.
            var equipmentArr = filterResult.Equipment.Split(',');
            foreach (var item in equipmentArr)
            {
                var index = 0;
                foreach (var child in checkedListBoxControlEquipment.Items)
                {
                    if(child.ToString()==item)
                    {
                        checkedListBoxControlEquipment.SetItemChecked(index,true);
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Sets captions from deDict, using each control's Name as the key, so every key used here
        /// must exist in deDict.
        /// </summary>
        private void PrepareControls()
        {
            // The window title is looked up by the form's own Name.
            Text = AssistantClass.deDict[Name];

            // The select check box uses the fixed key "selecttxt" rather than its control name.
            checkEditSelect.Text = AssistantClass.deDict["selecttxt"];

            #region filter
            lcifiltername.Text = AssistantClass.deDict[lcifiltername.Name];

            lcgcaroption.Text = AssistantClass.deDict[lcgcaroption.Name];
            sbClose.Text = AssistantClass.deDict[sbClose.Name];
            sbAdd.Text = AssistantClass.deDict[sbAdd.Name];

            lcistatus.Text = AssistantClass.deDict[lcistatus.Name];
            lcitransmission.Text = AssistantClass.deDict[lcitransmission.Name];
            lciperformance.Text = AssistantClass.deDict[lciperformance.Name];
            lcicolor.Text = AssistantClass.deDict[lcicolor.Name];
            lciair.Text = AssistantClass.deDict[lciair.Name];
            lciemissionclass.Text = AssistantClass.deDict[lciemissionclass.Name];
            lcivehicleclass.Text = AssistantClass.deDict[lcivehicleclass.Name];
            lciemissionsticker.Text = AssistantClass.deDict[lciemissionsticker.Name];
            lcigeneral.Text = AssistantClass.deDict[lcigeneral.Name];
            lcidoors.Text = AssistantClass.deDict[lcidoors.Name];
            lciseats.Text = AssistantClass.deDict[lciseats.Name];
            lcicubic.Text = AssistantClass.deDict[lcicubic.Name];
            lcipreviousowner.Text = AssistantClass.deDict[lcipreviousowner.Name];
            lciinteriorcolor.Text = AssistantClass.deDict[lciinteriorcolor.Name];
            lciinteriormaterial.Text = AssistantClass.deDict[lciinteriormaterial.Name];
            
            lcidamaged.Text = AssistantClass.deDict[lcidamaged.Name];
            lciads.Text = AssistantClass.deDict[lciads.Name];
            lcivendor.Text = AssistantClass.deDict[lcivendor.Name];
            lciexchange.Text = AssistantClass.deDict[lciexchange.Name];
            lciequipments.Text = AssistantClass.deDict[lciequipments.Name];


            lciregulate.Text = AssistantClass.deDict[lciregulate.Name];
            lcistatus.Text = AssistantClass.deDict[lcistatus.Name];
            lcimake.Text = AssistantClass.deDict[lcimake.Name];
            lblmodel.Text = AssistantClass.deDict[lblmodel.Name];
            
            ceManual.Text = AssistantClass.deDict[ceManual.Name];
            lcicategory.Text = AssistantClass.deDict[lcicategory.Name];
            lcifirst.Text = AssistantClass.deDict[lcifirst.Name];
            lcimealage.Text = AssistantClass.deDict[lcimealage.Name];


            lcifuel.Text = AssistantClass.deDict[lcifuel.Name];
            lciprice.Text = AssistantClass.deDict[lciprice.Name];
            ceMetallic.Text = AssistantClass.deDict[ceMetallic.Name];
            // The filter name text box gets a prompt shown while it is empty, not a caption.
            textEditFilterName.Properties.NullValuePrompt = AssistantClass.deDict[textEditFilterName.Name];

            #endregion
            // The popup editor cannot be typed into; its text is set only by code.
            popupContainerEditModel.ReadOnly = true;

            // The manual model text box starts hidden, even though LoadData writes Models into it
            // in manual mode.
            textEditModel.Visible = false;
            // Input focus starts on the status selector.
            checkedComboBoxEditStatus.Focus();
        }

    }

    
}
