using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Valtatro.Forms.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : DevExpress.XtraEditors.XtraForm
    {
        private void EditFilterResult()
        {
            string filterName;
            string equipmentText = string.Empty;
            string modelsText = string.Empty;
            int checkItemsCount = 0;
            int nodeCount = 0;
            #region FilterName
            // An empty name falls back to a numbered default. With 3 filters already bound, the
            // name becomes "Filter - 4".
            if (string.IsNullOrEmpty((string)textEditFilterName.EditValue))
                filterName = "Filter - " + (FilterResultBindingSource.Count + 1);
            else
                filterName = (string)textEditFilterName.EditValue;
            #endregion

            #region Parameters
            foreach (var item in checkedListBoxControlEquipment.CheckedItems)
            {
                // The first checked item starts the text and later ones are added after a comma.
                // For example, items A, B and C give "A,B,C" with no leading separator.
                if (checkItemsCount == 0) equipmentText = item.ToString();
                else
                    equipmentText = equipmentText + "," + item;
                checkItemsCount++;
            }

            foreach (TreeListNode node in treeListModel.GetAllCheckedNodes())
            {
                // The same joining rule applies to the checked model nodes. Each node's Model
                // record supplies the name.
                if (nodeCount == 0) modelsText = ((Model)treeListModel.GetDataRecordByNode(node)).Name;
                else
                    modelsText = modelsText + "," + ((Model)treeListModel.GetDataRecordByNode(node)).Name;
                nodeCount++;
            }

            filterResult.FilterName = filterName;

            // The checked combo reports its checked labels as one comma-separated string. Split
            // leaves a leading space on each label after the first, so the comparison below trims
            // both sides. The English values keep the order of the selection, not the order of the
            // list.
            var itemsGArboSelected = checkedComboBoxEditStatus.EditValue.ToString().Split(',');
            var itemsEN = AssistantClass.deDict["status"].Split(',');
            List<string> sortedGBItemsStatus = new List<string>();
            foreach (string item in itemsGArboSelected)
            {
                // The German and English lists are matched by position. A label's index in
                // deDict[key] picks the entry at the same index in enDict[key]. For example, if
                // the third German label is selected, the third English entry is stored. Both
                // lists must therefore keep the same order and length, and every label the control
                // can show must appear in the German list.
                var index = Array.FindIndex(itemsEN, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["status"].Split(',')[index];
                sortedGBItemsStatus.Add(newval);
            }

            var itemsGArboSelectedCategory = checkedComboBoxEditCategory.EditValue.ToString().Split(',');
            var itemsENCategory = AssistantClass.deDict["category"].Split(',');
            List<string> sortedGBItemsCategory = new List<string>();
            foreach (string item in itemsGArboSelectedCategory)
            {
                var index = Array.FindIndex(itemsENCategory, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["category"].Split(',')[index];
                
                sortedGBItemsCategory.Add(newval);
            }

            var itemsGArboSelectedGearboxes = checkedComboBoxEditTransmissionType.EditValue.ToString().Split(',');
            var itemsENGearboxes = AssistantClass.deDict["gearboxes"].Split(',');
            List<string> sortedGBItemsGearboxes = new List<string>();
            foreach (string item in itemsGArboSelectedGearboxes)
            {
                var index = Array.FindIndex(itemsENGearboxes, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["gearboxes"].Split(',')[index];
                sortedGBItemsGearboxes.Add(newval);
            }

            var itemsGArboSelectedFuel = checkedComboBoxEditFuelType.EditValue.ToString().Split(',');
            // The dictionary key here is "Fuel" with a capital F. Lookups are by exact key, so it
            // must match the entry in both dictionaries.
            var itemsENFuel = AssistantClass.deDict["Fuel"].Split(',');
            List<string> sortedGBItemsFuel = new List<string>();
            foreach (string item in itemsGArboSelectedFuel)
            {
                var index = Array.FindIndex(itemsENFuel, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["Fuel"].Split(',')[index];
                sortedGBItemsFuel.Add(newval);
            }

            var itemsGArboSelectedColors = checkedComboBoxEditColor.EditValue.ToString().Split(',');
            var itemsENColors = AssistantClass.deDict["colors"].Split(',');
            List<string> sortedGBItemsColors = new List<string>();
            foreach (string item in itemsGArboSelectedColors)
            {
                var index = Array.FindIndex(itemsENColors, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["colors"].Split(',')[index];
                sortedGBItemsColors.Add(newval);
            }

            var itemsGArboSelectedAirConditioning = checkedComboBoxEditAirConditioning.EditValue.ToString().Split(',');
            var itemsENAirConditioning = AssistantClass.deDict["airconditioning"].Split(',');
            List<string> sortedGBItemsAirConditioning = new List<string>();
            foreach (string item in itemsGArboSelectedAirConditioning)
            {
                var index = Array.FindIndex(itemsENAirConditioning, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["airconditioning"].Split(',')[index];
                sortedGBItemsAirConditioning.Add(newval);
            }

            // Single-choice combos go through the same split. One selected label gives a
            // one-element array and one English value.
            var itemsGArboSelectedEmissionClass = comboBoxEditEmissionClass.EditValue.ToString().Split(',');
            var itemsENEmissionClass = AssistantClass.deDict["emissionclass"].Split(',');
            List<string> sortedGBItemsEmissionClass = new List<string>();
            foreach (string item in itemsGArboSelectedEmissionClass)
            {
                var index = Array.FindIndex(itemsENEmissionClass, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["emissionclass"].Split(',')[index];
                sortedGBItemsEmissionClass.Add(newval);
            }

            var itemsGArboSelectedvehicleclass = comboBoxEditVehicleClass.EditValue.ToString().Split(',');
            var itemsENvehicleclass = AssistantClass.deDict["vehicleclass"].Split(',');
            List<string> sortedGBItemsvehicleclass = new List<string>();
            foreach (string item in itemsGArboSelectedvehicleclass)
            {
                var index = Array.FindIndex(itemsENvehicleclass, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["vehicleclass"].Split(',')[index];
                sortedGBItemsvehicleclass.Add(newval);
            }

            var itemsGArboSelectedEmissionsSticker = comboBoxEditEmissionsSticker.EditValue.ToString().Split(',');
            var itemsENEmissionsSticker = AssistantClass.deDict["emissionstickers"].Split(',');
            List<string> sortedGBItemsEmissionsSticker = new List<string>();
            foreach (string item in itemsGArboSelectedEmissionsSticker)
            {
                var index = Array.FindIndex(itemsENEmissionsSticker, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["emissionstickers"].Split(',')[index];

                sortedGBItemsEmissionsSticker.Add(newval);
            }

            var itemsGArboSelectedInteriorColor = checkedComboBoxEditInteriorColor.EditValue.ToString().Split(',');
            var itemsENInteriorColor = AssistantClass.deDict["interiorcolor"].Split(',');
            List<string> sortedGBItemsInteriorColor = new List<string>();
            foreach (string item in itemsGArboSelectedInteriorColor)
            {
                var index = Array.FindIndex(itemsENInteriorColor, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["interiorcolor"].Split(',')[index];
                sortedGBItemsInteriorColor.Add(newval);
            }

            var itemsGArboSelectedInteriorMaterial = checkedComboBoxEditInteriorMaterial.EditValue.ToString().Split(',');
            var itemsENInteriorMaterial = AssistantClass.deDict["interiormaterial"].Split(',');
            List<string> sortedGBItemsInteriorMaterial = new List<string>();
            foreach (string item in itemsGArboSelectedInteriorMaterial)
            {
                var index = Array.FindIndex(itemsENInteriorMaterial, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["interiormaterial"].Split(',')[index];
                sortedGBItemsInteriorMaterial.Add(newval);
            }

            var itemsGArboSelectedGeneralInspectionat = comboBoxEditGeneralInspectionat.EditValue.ToString().Split(',');
            var itemsENGeneralInspectionat = AssistantClass.deDict["generalinspection"].Split(',');
            List<string> sortedGBItemsGeneralInspectionat = new List<string>();
            foreach (string item in itemsGArboSelectedGeneralInspectionat)
            {
                var index = Array.FindIndex(itemsENGeneralInspectionat, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["generalinspection"].Split(',')[index];
                sortedGBItemsGeneralInspectionat.Add(newval);
            }

            var itemsGArboSelectedDamagedVehicules = comboBoxEditDamagedVehicules.EditValue.ToString().Split(',');
            var itemsENDamagedVehicules = AssistantClass.deDict["damagedvehicules"].Split(',');
            List<string> sortedGBItemsDamagedVehicules = new List<string>();
            foreach (string item in itemsGArboSelectedDamagedVehicules)
            {
                var index = Array.FindIndex(itemsENDamagedVehicules, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["damagedvehicules"].Split(',')[index];
                sortedGBItemsDamagedVehicules.Add(newval);
            }

            var itemsGArboSelectedVendor = checkedComboBoxEditVendor.EditValue.ToString().Split(',');
            var itemsENVendor = AssistantClass.deDict["vendor"].Split(',');
            List<string> sortedGBItemsVendor = new List<string>();
            foreach (string item in itemsGArboSelectedVendor)
            {
                var index = Array.FindIndex(itemsENVendor, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["vendor"].Split(',')[index];
                sortedGBItemsVendor.Add(newval);
            }

            var itemsGArboSelectedRegulate = checkedComboBoxEditRegulate.EditValue.ToString().Split(',');
            var itemsENRegulate = AssistantClass.deDict["rule"].Split(',');
            List<string> sortedGBItemsRegulate = new List<string>();
            foreach (string item in itemsGArboSelectedRegulate)
            {
                var index = Array.FindIndex(itemsENRegulate, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["rule"].Split(',')[index];
                sortedGBItemsRegulate.Add(newval);
            }

            var itemsGArboSelectedAdsType = checkedComboBoxEditAdsType.EditValue.ToString().Split(',');
            var itemsENAdsType = AssistantClass.deDict["ads"].Split(',');
            List<string> sortedGBItemsAdsType = new List<string>();
            foreach (string item in itemsGArboSelectedAdsType)
            {
                var index = Array.FindIndex(itemsENAdsType, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["ads"].Split(',')[index];
                sortedGBItemsAdsType.Add(newval);
            }

            var itemsGArboSelectedExchange = checkedComboBoxEditExchange.EditValue.ToString().Split(',');
            var itemsENExchange = AssistantClass.deDict["exchange"].Split(',');
            List<string> sortedGBItemsExchange = new List<string>();
            foreach (string item in itemsGArboSelectedExchange)
            {
                var index = Array.FindIndex(itemsENExchange, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["exchange"].Split(',')[index];
                sortedGBItemsExchange.Add(newval);
            }

            var itemsGArboSelectedDoors = comboBoxEditDoors.EditValue.ToString().Split(',');
            var itemsENDoors = AssistantClass.deDict["door"].Split(',');
            List<string> sortedGBItemsDoors = new List<string>();
            foreach (string item in itemsGArboSelectedDoors)
            {
                var index = Array.FindIndex(itemsENDoors, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["door"].Split(',')[index];
                sortedGBItemsDoors.Add(newval);
            }
            // The dictionary key keeps the spelling "prevoiusowner". The key must match the one
            // used in deDict and enDict exactly.
            var itemsGArboSelectedPrevoiusOwner = comboBoxEditPreviousOwner.EditValue.ToString().Split(',');
            var itemsENPrevoiusOwner = AssistantClass.deDict["prevoiusowner"].Split(',');
            List<string> sortedGBItemsPrevoiusOwner = new List<string>();
            foreach (string item in itemsGArboSelectedPrevoiusOwner)
            {
                var index = Array.FindIndex(itemsENPrevoiusOwner, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["prevoiusowner"].Split(',')[index];
                sortedGBItemsPrevoiusOwner.Add(newval);
            }

            filterResult.Status = string.Join(",", sortedGBItemsStatus);
            // The make is stored in lowercase. The dictionary keys in EditFilterFromDictionary are
            // lowercase too.
            filterResult.Make = comboBoxEditMake.EditValue.ToString().ToLower();
            filterResult.Manual = (bool)ceManual.EditValue;
            filterResult.Category = string.Join(",", sortedGBItemsCategory);
            filterResult.TransmissionType = string.Join(",", sortedGBItemsGearboxes);
            filterResult.FirstRegistrationFrom = (string)comboBoxEditRegistrationFrom.EditValue;
            filterResult.FirstRegistrationTo = (string)comboBoxEditRegistrationTo.EditValue;
            filterResult.MealageFrom = (string)comboBoxEditMealageFrom.EditValue;
            filterResult.MealageTo = (string)comboBoxEditMealageTo.EditValue;
            filterResult.PerformanceFrom = (string)comboBoxEditPerformanceFrom.EditValue;
            filterResult.PerformanceTo = (string)comboBoxEditPerformanceTo.EditValue;
            filterResult.FuelType = string.Join(",", sortedGBItemsFuel);
            filterResult.PriceFrom = (string)comboBoxEditPriceFrom.EditValue;
            filterResult.PriceTo = (string)comboBoxEditPriceTo.EditValue;
            filterResult.Cubicfrom = (string)comboBoxEditCubicFrom.EditValue;
            filterResult.Cubicto = (string)comboBoxEditCubicTo.EditValue;
            filterResult.Colors = string.Join(",", sortedGBItemsColors);
            filterResult.Metallic = (bool)ceMetallic.EditValue;
            filterResult.AirConditioning = string.Join(",", sortedGBItemsAirConditioning);
            filterResult.EmissionClass = string.Join(",", sortedGBItemsEmissionClass);
            filterResult.VehicleClass = string.Join(",", sortedGBItemsvehicleclass);
            filterResult.EmissionsSticker = string.Join(",", sortedGBItemsEmissionsSticker);
            filterResult.GeneralInspectionAt = string.Join(",", sortedGBItemsGeneralInspectionat);
            filterResult.NumberOfDoors = string.Join(",", sortedGBItemsDoors);
            filterResult.SeatsFrom = (string)comboBoxEditSeatsFrom.EditValue;
            filterResult.SeatsTo = (string)comboBoxEditSeatsTo.EditValue;
            filterResult.PreviousOwners = string.Join(",", sortedGBItemsPrevoiusOwner);
            filterResult.InteriorColor = string.Join(",", sortedGBItemsInteriorColor);
            filterResult.InteriorMaterial = string.Join(",", sortedGBItemsInteriorMaterial);
            filterResult.DamagedVehicules = string.Join(",", sortedGBItemsDamagedVehicules);
            filterResult.AdsType = string.Join(",", sortedGBItemsAdsType);
            filterResult.Vendor = string.Join(",", sortedGBItemsVendor);
            filterResult.Exchange = string.Join(",", sortedGBItemsExchange);
            filterResult.Regulate = string.Join(",", sortedGBItemsRegulate);

            filterResult.Equipment = equipmentText;
            // With Manual set, the models are the free text from textEditModel and the tree
            // selection is ignored. Without it, they are the checked tree nodes.
            if (filterResult.Manual)
            {
                filterResult.Models = (string)textEditModel.EditValue;
            }
            else
            {
                filterResult.Models = modelsText;
            }

            Type type = filterResult.GetType();
            foreach (PropertyInfo prop in type.GetProperties())
            {
                // These three are skipped because the empty string can only be written into string
                // properties. Manual and Metallic are bool (see the casts above), and SetValue
                // with a string on a bool property throws.
                if (prop.Name != "Active" && prop.Name != "Manual" && prop.Name != "Metallic")
                {
                    // Every string property left null by the form becomes an empty string before
                    // the description and file line are built. EditFilterFromFile calls ToString
                    // on every property value and does not check for null, so this step must stay
                    // ahead of it.
                    if (prop.GetValue(filterResult, null) == null)
                        prop.SetValue(filterResult, string.Empty);
                }
            }
            #endregion

            // The description is built from the finished filter before it is filed and written. It
            // is not part of the file line.
            FilterDescriptionString(filterResult);

            EditFilterFromDictionary(filterResult);
            EditFilterFromFile(filterResult);
            FilterResultBindingSource.DataSource = FilterResultBindingSource.DataSource;
        }

        private void EditFilterFromDictionary(FilterResult filterResult)
        {
            List<FilterResult> li = new List<FilterResult>();
            // The per-make lists only change when the make differs from AssistantClass.OldMake.
            // The filter is moved from the old make's list to the new make's list. When the make
            // is unchanged, the dictionary is not touched.
            if (filterResult.Make != AssistantClass.OldMake)
            {
                #region Old Make Filter
                // The list is taken from the dictionary by reference, so Remove changes the stored
                // list directly. The old make's key is lowercased to match how keys are added
                // below.
                li = AssistantClass.DicFilterSubList[AssistantClass.OldMake.ToLower()];
                li.Remove(filterResult);
                #endregion

                #region New Make Filter
                List<FilterResult> lii = new List<FilterResult>();
                // The new make's list is appended to if it exists. Otherwise it is created holding
                // only this filter.
                if (AssistantClass.DicFilterSubList.ContainsKey(filterResult.Make.ToLower()))
                {
                    lii = AssistantClass.DicFilterSubList[filterResult.Make.ToLower()];
                    lii.Add(filterResult);
                }
                else
                {
                    lii.Add(filterResult);
                    AssistantClass.DicFilterSubList.Add(filterResult.Make.ToLower(), lii);
                }
                #endregion
            }
        }

        private void EditFilterFromFile(FilterResult filterResult)
        {
            // The filter file is resolved relative to the folder of the assembly that holds
            // XtraUserControlFilter, not the working directory.
            string path = Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location);
            string[] linesFilters = File.ReadAllLines(path + "/Files/Filters.txt");
            Type type = filterResult.GetType();

            string text = string.Empty;
            int count = 0;
            foreach (PropertyInfo prop in type.GetProperties())
            {
                // FilterDescription is excluded from the saved line.
                if (prop.Name != "FilterDescription")
                {

                    // Properties whose value is empty are left out of the line entirely. The bool
                    // flags always produce "True" or "False", so they are always written.
                    if (!string.IsNullOrEmpty(prop.GetValue(filterResult, null).ToString()))
                    {

                        // The saved line has the form Name:value|Name:value. Multi-choice values
                        // are themselves comma-joined, so "|" separates properties and ":"
                        // separates name from value.
                        if (count == 0)
                        {
                            text = prop.Name + ":" + prop.GetValue(filterResult, null);
                        }
                        else
                        {
                            text = text + "|" + prop.Name + ":" + prop.GetValue(filterResult, null);
                        }
                    }
                }

                count++;
            }
            // FilterOrder is a 1-based line number. Order 1 replaces the first line of the file.
            // The file must already hold at least FilterOrder lines, and all other lines are
            // written back unchanged.
            linesFilters[filterResult.FilterOrder - 1] = text;
            File.WriteAllLines(path + "/Files/Filters.txt", linesFilters);
        }
    }

}
