/*
 * Applies the edited filter settings to the shared filterResult object and saves them. It reads
 * every editor on the form and turns the chosen display entries into stored values. Each chosen
 * entry is found by position in the AssistantClass.deDict list and replaced by the entry at the
 * same position in the enDict list for that key. Null properties are then filled with empty
 * strings, and the description is refreshed. The filter is moved between the per-make lists in
 * AssistantClass.DicFilterSubList, and finally its line in Files/Filters.txt is rewritten. The
 * dictionary step relies on Make being set and lowercased first, and the file step relies on no
 * property being null.
 */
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
        /// <summary>
        /// Builds filterResult from the form, then hands it to the dictionary and file updates.
        /// Everything is written onto the existing filterResult object, so any other holder of that
        /// reference sees the new values.
        /// </summary>
        private void EditFilterResult()
        {
            string filterName;
            string equipmentText = string.Empty;
            string modelsText = string.Empty;
            int checkItemsCount = 0;
            int nodeCount = 0;
            #region FilterName
            // An empty or null name falls back to a numbered default based on how many filters are
            // bound. With three filters in FilterResultBindingSource the name becomes "Filter -
            // 4".
            if (string.IsNullOrEmpty((string)textEditFilterName.EditValue))
                filterName = "Filter - " + (FilterResultBindingSource.Count + 1);
            else
                filterName = (string)textEditFilterName.EditValue;
            #endregion

            #region Parameters
            // Joins the checked equipment items with bare commas. The counter decides whether a
            // separator is needed, so checking "A" and "B" gives "A,B" with no leading comma.
            foreach (var item in checkedListBoxControlEquipment.CheckedItems)
            {
                if (checkItemsCount == 0) equipmentText = item.ToString();
                else
                    equipmentText = equipmentText + "," + item;
                checkItemsCount++;
            }

            // Collects the Name of the Model record behind each checked tree node, joined the same
            // way as equipment. It is only used later when Manual is false.
            foreach (TreeListNode node in treeListModel.GetAllCheckedNodes())
            {
                if (nodeCount == 0) modelsText = ((Model)treeListModel.GetDataRecordByNode(node)).Name;
                else
                    modelsText = modelsText + "," + ((Model)treeListModel.GetDataRecordByNode(node)).Name;
                nodeCount++;
            }

            filterResult.FilterName = filterName;

            // The editor text is split on commas and each piece is trimmed before matching, so a
            // display text like "X, Y" still matches the list entries "X" and "Y". The match index
            // picks the entry at the same position in the enDict list. For example, deDict "A,B,C"
            // and enDict "a,b,c" with "B, C" selected give ["b","c"]. Both lists under a key must
            // therefore have the same length and order. A piece with no match gives index -1, and
            // indexing with -1 throws.
            var itemsSelected = checkedComboBoxEditStatus.EditValue.ToString().Split(',');
            var itemsDE = AssistantClass.deDict["status"].Split(',');
            List<string> sortedGBItemsStatus = new List<string>();
            foreach (string item in itemsSelected)
            {
                var index = Array.FindIndex(itemsDE, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["status"].Split(',')[index];
                sortedGBItemsStatus.Add(newval);
            }

            // Same position-based translation, applied to the category selection under the
            // "category" key.
            var itemsSelectedCategory = checkedComboBoxEditCategory.EditValue.ToString().Split(',');
            var itemsDECategory = AssistantClass.deDict["category"].Split(',');
            List<string> sortedGBItemsCategory = new List<string>();
            foreach (string item in itemsSelectedCategory)
            {
                var index = Array.FindIndex(itemsDECategory, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["category"].Split(',')[index];
                
                sortedGBItemsCategory.Add(newval);
            }

            // Transmission choices are translated through the "gearboxes" key, and the result
            // later goes into TransmissionType.
            var itemsSelectedGearboxes = checkedComboBoxEditTransmissionType.EditValue.ToString().Split(',');
            var itemsDEGearboxes = AssistantClass.deDict["gearboxes"].Split(',');
            List<string> sortedGBItemsGearboxes = new List<string>();
            foreach (string item in itemsSelectedGearboxes)
            {
                var index = Array.FindIndex(itemsDEGearboxes, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["gearboxes"].Split(',')[index];
                sortedGBItemsGearboxes.Add(newval);
            }

            // The key here is "Fuel" with a capital letter, while the other keys are lowercase.
            // The lookup uses the key exactly as written.
            var itemsSelectedFuel = checkedComboBoxEditFuelType.EditValue.ToString().Split(',');
            var itemsDEFuel = AssistantClass.deDict["Fuel"].Split(',');
            List<string> sortedGBItemsFuel = new List<string>();
            foreach (string item in itemsSelectedFuel)
            {
                var index = Array.FindIndex(itemsDEFuel, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["Fuel"].Split(',')[index];
                sortedGBItemsFuel.Add(newval);
            }

            var itemsSelectedColors = checkedComboBoxEditColor.EditValue.ToString().Split(',');
            var itemsDEColors = AssistantClass.deDict["colors"].Split(',');
            List<string> sortedGBItemsColors = new List<string>();
            foreach (string item in itemsSelectedColors)
            {
                var index = Array.FindIndex(itemsDEColors, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["colors"].Split(',')[index];
                sortedGBItemsColors.Add(newval);
            }

            var itemsSelectedAirConditioning = checkedComboBoxEditAirConditioning.EditValue.ToString().Split(',');
            var itemsDEAirConditioning = AssistantClass.deDict["airconditioning"].Split(',');
            List<string> sortedGBItemsAirConditioning = new List<string>();
            foreach (string item in itemsSelectedAirConditioning)
            {
                var index = Array.FindIndex(itemsDEAirConditioning, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["airconditioning"].Split(',')[index];
                sortedGBItemsAirConditioning.Add(newval);
            }

            // This editor is a single-choice combo, but its text goes through the same split, so
            // one selected value becomes a one-element list.
            var itemsSelectedEmissionClass = comboBoxEditEmissionClass.EditValue.ToString().Split(',');
            var itemsDEEmissionClass = AssistantClass.deDict["emissionclass"].Split(',');
            List<string> sortedGBItemsEmissionClass = new List<string>();
            foreach (string item in itemsSelectedEmissionClass)
            {
                var index = Array.FindIndex(itemsDEEmissionClass, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["emissionclass"].Split(',')[index];
                sortedGBItemsEmissionClass.Add(newval);
            }

            var itemsSelectedvehicleclass = comboBoxEditVehicleClass.EditValue.ToString().Split(',');
            var itemsDEvehicleclass = AssistantClass.deDict["vehicleclass"].Split(',');
            List<string> sortedGBItemsvehicleclass = new List<string>();
            foreach (string item in itemsSelectedvehicleclass)
            {
                var index = Array.FindIndex(itemsDEvehicleclass, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["vehicleclass"].Split(',')[index];
                sortedGBItemsvehicleclass.Add(newval);
            }

            var itemsSelectedEmissionsSticker = comboBoxEditEmissionsSticker.EditValue.ToString().Split(',');
            var itemsDEEmissionsSticker = AssistantClass.deDict["emissionstickers"].Split(',');
            List<string> sortedGBItemsEmissionsSticker = new List<string>();
            foreach (string item in itemsSelectedEmissionsSticker)
            {
                var index = Array.FindIndex(itemsDEEmissionsSticker, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["emissionstickers"].Split(',')[index];

                sortedGBItemsEmissionsSticker.Add(newval);
            }

            var itemsSelectedInteriorColor = checkedComboBoxEditInteriorColor.EditValue.ToString().Split(',');
            var itemsDEInteriorColor = AssistantClass.deDict["interiorcolor"].Split(',');
            List<string> sortedGBItemsInteriorColor = new List<string>();
            foreach (string item in itemsSelectedInteriorColor)
            {
                var index = Array.FindIndex(itemsDEInteriorColor, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["interiorcolor"].Split(',')[index];
                sortedGBItemsInteriorColor.Add(newval);
            }

            var itemsSelectedInteriorMaterial = checkedComboBoxEditInteriorMaterial.EditValue.ToString().Split(',');
            var itemsDEInteriorMaterial = AssistantClass.deDict["interiormaterial"].Split(',');
            List<string> sortedGBItemsInteriorMaterial = new List<string>();
            foreach (string item in itemsSelectedInteriorMaterial)
            {
                var index = Array.FindIndex(itemsDEInteriorMaterial, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["interiormaterial"].Split(',')[index];
                sortedGBItemsInteriorMaterial.Add(newval);
            }

            // The editor name ends in "Inspectionat" while the dictionary key is
            // "generalinspection". The result later goes into GeneralInspectionAt.
            var itemsSelectedGeneralInspectionat = comboBoxEditGeneralInspectionat.EditValue.ToString().Split(',');
            var itemsDEGeneralInspectionat = AssistantClass.deDict["generalinspection"].Split(',');
            List<string> sortedGBItemsGeneralInspectionat = new List<string>();
            foreach (string item in itemsSelectedGeneralInspectionat)
            {
                var index = Array.FindIndex(itemsDEGeneralInspectionat, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["generalinspection"].Split(',')[index];
                sortedGBItemsGeneralInspectionat.Add(newval);
            }

            var itemsSelectedDamagedVehicules = comboBoxEditDamagedVehicules.EditValue.ToString().Split(',');
            var itemsDEDamagedVehicules = AssistantClass.deDict["damagedvehicules"].Split(',');
            List<string> sortedGBItemsDamagedVehicules = new List<string>();
            foreach (string item in itemsSelectedDamagedVehicules)
            {
                var index = Array.FindIndex(itemsDEDamagedVehicules, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["damagedvehicules"].Split(',')[index];
                sortedGBItemsDamagedVehicules.Add(newval);
            }

            var itemsSelectedVendor = checkedComboBoxEditVendor.EditValue.ToString().Split(',');
            var itemsDEVendor = AssistantClass.deDict["vendor"].Split(',');
            List<string> sortedGBItemsVendor = new List<string>();
            foreach (string item in itemsSelectedVendor)
            {
                var index = Array.FindIndex(itemsDEVendor, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["vendor"].Split(',')[index];
                sortedGBItemsVendor.Add(newval);
            }

            // Selections from the Regulate editor are looked up under the "rule" key.
            var itemsSelectedRegulate = checkedComboBoxEditRegulate.EditValue.ToString().Split(',');
            var itemsDERegulate = AssistantClass.deDict["rule"].Split(',');
            List<string> sortedGBItemsRegulate = new List<string>();
            foreach (string item in itemsSelectedRegulate)
            {
                var index = Array.FindIndex(itemsDERegulate, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["rule"].Split(',')[index];
                sortedGBItemsRegulate.Add(newval);
            }

            // Ad type choices are looked up under the "ads" key.
            var itemsSelectedAdsType = checkedComboBoxEditAdsType.EditValue.ToString().Split(',');
            var itemsDEAdsType = AssistantClass.deDict["ads"].Split(',');
            List<string> sortedGBItemsAdsType = new List<string>();
            foreach (string item in itemsSelectedAdsType)
            {
                var index = Array.FindIndex(itemsDEAdsType, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["ads"].Split(',')[index];
                sortedGBItemsAdsType.Add(newval);
            }

            var itemsSelectedExchange = checkedComboBoxEditExchange.EditValue.ToString().Split(',');
            var itemsDEExchange = AssistantClass.deDict["exchange"].Split(',');
            List<string> sortedGBItemsExchange = new List<string>();
            foreach (string item in itemsSelectedExchange)
            {
                var index = Array.FindIndex(itemsDEExchange, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["exchange"].Split(',')[index];
                sortedGBItemsExchange.Add(newval);
            }

            var itemsSelectedDoors = comboBoxEditDoors.EditValue.ToString().Split(',');
            var itemsDEDoors = AssistantClass.deDict["door"].Split(',');
            List<string> sortedGBItemsDoors = new List<string>();
            foreach (string item in itemsSelectedDoors)
            {
                var index = Array.FindIndex(itemsDEDoors, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["door"].Split(',')[index];
                sortedGBItemsDoors.Add(newval);
            }
            // The key is spelled "prevoiusowner", and the lookup needs that exact spelling to find
            // the entry.
            var itemsSelectedPreviousOwner = comboBoxEditPreviousOwner.EditValue.ToString().Split(',');
            var itemsDEPreviousOwner = AssistantClass.deDict["prevoiusowner"].Split(',');
            List<string> sortedGBItemsPreviousOwner = new List<string>();
            foreach (string item in itemsSelectedPreviousOwner)
            {
                var index = Array.FindIndex(itemsDEPreviousOwner, row => row.Trim() == item.Trim());
                var newval = AssistantClass.enDict["prevoiusowner"].Split(',')[index];
                sortedGBItemsPreviousOwner.Add(newval);
            }

            // Each translated list is joined back with bare commas, so the stored text has no
            // spaces, for example "b,c".
            filterResult.Status = string.Join(",", sortedGBItemsStatus);
            // Make is stored in lowercase because DicFilterSubList is keyed by lowercase makes.
            // EditFilterFromDictionary compares and looks up using this value.
            filterResult.Make = comboBoxEditMake.EditValue.ToString().ToLower();
            // The checkbox EditValue is unboxed to bool directly. Manual decides below which model
            // text is stored.
            filterResult.Manual = (bool)ceManual.EditValue;
            filterResult.Category = string.Join(",", sortedGBItemsCategory);
            filterResult.TransmissionType = string.Join(",", sortedGBItemsGearboxes);
            // Range bounds are copied as raw strings from the combos. A combo with no value yields
            // null here, which the reflection pass below turns into an empty string.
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
            filterResult.PreviousOwners = string.Join(",", sortedGBItemsPreviousOwner);
            filterResult.InteriorColor = string.Join(",", sortedGBItemsInteriorColor);
            filterResult.InteriorMaterial = string.Join(",", sortedGBItemsInteriorMaterial);
            filterResult.DamagedVehicules = string.Join(",", sortedGBItemsDamagedVehicules);
            filterResult.AdsType = string.Join(",", sortedGBItemsAdsType);
            filterResult.Vendor = string.Join(",", sortedGBItemsVendor);
            filterResult.Exchange = string.Join(",", sortedGBItemsExchange);
            filterResult.Regulate = string.Join(",", sortedGBItemsRegulate);

            filterResult.Equipment = equipmentText;
            // In manual mode the free-text model entry is used, and the tree selection gathered
            // above is ignored.
            if (filterResult.Manual)
            {
                filterResult.Models = (string)textEditModel.EditValue;
            }
            else
            {
                filterResult.Models = modelsText;
            }

            // Replaces every null public property with an empty string, except Active, Manual and
            // Metallic. This matters because EditFilterFromFile calls ToString on each property
            // value, which would fail on null.
            Type type = filterResult.GetType();
            foreach (PropertyInfo prop in type.GetProperties())
            {
                if (prop.Name != "Active" && prop.Name != "Manual" && prop.Name != "Metallic")
                {
                    if (prop.GetValue(filterResult, null) == null)
                        prop.SetValue(filterResult, string.Empty);
                }
            }
            #endregion

            // Called after nulls are cleared and before saving. EditFilterFromFile skips the
            // FilterDescription property when writing.
            FilterDescriptionString(filterResult);

            // The dictionary is updated before the file. Both calls receive the same filterResult
            // instance.
            EditFilterFromDictionary(filterResult);
            EditFilterFromFile(filterResult);
            FilterResultBindingSource.DataSource = FilterResultBindingSource.DataSource;
        }

        /// <summary>
        /// Moves filterResult from the list of the previous make to the list of its current make,
        /// but only when Make differs from AssistantClass.OldMake. If the make is unchanged, no
        /// list is touched. It expects DicFilterSubList to already hold an entry for the old make.
        /// </summary>
        private void EditFilterFromDictionary(FilterResult filterResult)
        {
            List<FilterResult> oldMakeFilters = new List<FilterResult>();
            if (filterResult.Make != AssistantClass.OldMake)
            {
                #region Old Make Filter
                // The list is fetched by the lowercased OldMake, matching how keys are stored.
                // Remove works on the list held in the dictionary itself, so no reassignment is
                // needed.
                oldMakeFilters = AssistantClass.DicFilterSubList[AssistantClass.OldMake.ToLower()];
                oldMakeFilters.Remove(filterResult);
                #endregion

                #region New Make Filter
                List<FilterResult> newMakeFilters = new List<FilterResult>();
                // If the new make already has a list, the filter is appended to it. Otherwise a
                // new list holding just this filter is registered under the lowercased make.
                if (AssistantClass.DicFilterSubList.ContainsKey(filterResult.Make.ToLower()))
                {
                    newMakeFilters = AssistantClass.DicFilterSubList[filterResult.Make.ToLower()];
                    newMakeFilters.Add(filterResult);
                }
                else
                {
                    newMakeFilters.Add(filterResult);
                    AssistantClass.DicFilterSubList.Add(filterResult.Make.ToLower(), newMakeFilters);
                }
                #endregion
            }
        }

        /// <summary>
        /// Rewrites this filter's line in Files/Filters.txt, which is located in the folder of the
        /// assembly that contains XtraUserControlFilter. The whole file is read into memory, one
        /// line is replaced, and every line is written back.
        /// </summary>
        private void EditFilterFromFile(FilterResult filterResult)
        {
            string path = Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location);
            string[] linesFilters = File.ReadAllLines(path + "/Files/Filters.txt");
            Type type = filterResult.GetType();

            string text = string.Empty;
            int count = 0;
            // Serializes each public property except FilterDescription as Name:Value, joined by
            // "|". Properties whose text is empty are left out. A bool is written as its ToString
            // text, for example "Manual:False".
            foreach (PropertyInfo prop in type.GetProperties())
            {
                if (prop.Name != "FilterDescription")
                {

                    // Calls ToString on each value, so this needs the null-to-empty pass in
                    // EditFilterResult to have run first. Value-type properties are never null.
                    if (!string.IsNullOrEmpty(prop.GetValue(filterResult, null).ToString()))
                    {

                        // The counter advances for every property, including skipped and empty
                        // ones. So the branch without a separator is only taken while handling the
                        // first property that reflection returns.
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
            // FilterOrder counts from 1, so a filter with FilterOrder 3 replaces array index 2,
            // the third line. The file must have at least FilterOrder lines, or the assignment
            // throws.
            linesFilters[filterResult.FilterOrder - 1] = text;
            // Writes the full array back, so all other filters' lines stay in their original
            // positions.
            File.WriteAllLines(path + "/Files/Filters.txt", linesFilters);
        }
    }

}
