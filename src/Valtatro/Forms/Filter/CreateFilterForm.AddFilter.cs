/*
 * Turns the choices on the create-filter form into a FilterResult, stores it, and keeps the model
 * picker and the multi-select boxes in a usable state. AddFilterResult reads every editor and maps
 * each chosen label from its deDict list to the entry at the same position in the matching enDict
 * list. It then fills nulls, builds the description text, adds the filter to the binding source
 * and to the per-make dictionary, and appends it as a line to a text file. The popup and
 * EditValueChanged handlers make sure the model list and the checked combos never end up with
 * nothing chosen.
 */
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO;
using Valtatro.Forms.UserControls;

namespace Valtatro.Forms.Filter
{
    public partial class CreateFilterForm : XtraForm
    {
        /// <summary>
        /// Builds one FilterResult from the current editor values and pushes it through
        /// description, binding source, dictionary and file in that order. Every checked combo used
        /// below must have at least one item checked; the EditValueChanged handlers further down
        /// re-check the first item when the user clears them all.
        /// </summary>
        private void AddFilterResult()
        {
            string filterName;

            var equipmentResult = string.Empty;
            var modelResult = string.Empty;

            int i = 0, n = 0;

            // With no name typed, the default name follows the current row count, so with three
            // filters already listed the new one is called "Filter - 4", matching the FilterOrder
            // given below.
            if (string.IsNullOrEmpty((string)textEditFilterName.EditValue))
            {
                filterName = "Filter - " + (FilterResultBindingSource.Count + 1);
            }
            else
            {
                filterName = (string)textEditFilterName.EditValue;
            }

            // Joins the checked equipment items into one comma-separated string by hand: the first
            // item starts the string and every later one is added after a comma, giving for
            // example "A,B,C"; with nothing checked it stays empty.
            foreach (var item in checkedListBoxControlEquipment.CheckedItems)
            {
                if (i == 0)
                {
                    equipmentResult = item.ToString();
                }
                else
                {
                    equipmentResult = equipmentResult + "," + item.ToString();
                }
                i++;
            }

            // gett models
            foreach (var item in treeListModel.GetAllCheckedNodes())
            {
                // Same join for the checked model tree nodes, using each node's Model record Name;
                // it is only used when the Manual box is unchecked.
                if (n == 0)
                {
                    modelResult = ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                else
                {
                    modelResult = modelResult + "," + ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                n++;
            }

            // status
            string[] status = checkedComboBoxEditStatus.EditValue.ToString().Split(',');
            // Each block of this kind splits the combo's comma-separated text, looks up each
            // label's position in the deDict list for one key, and takes the entry at that same
            // position in the enDict list under the same key. So the two lists for a key must have
            // the same length and order. For example, with deDict "A,B,C" and enDict "X,Y,Z", a
            // choice of "B, C" gives positions 1 and 2 and produces "Y,Z".
            string[] baseStatus = AssistantClass.deDict["status"].Split(',');
            List<string> statusBase = new List<string>();
            foreach (var item in status)
            {
                // Both sides are trimmed because the combo text can carry a space after each
                // comma. A label not found in the list gives -1, and the indexer on the next line
                // would then throw IndexOutOfRangeException.
                int index = Array.FindIndex(baseStatus, row => row.Trim() == item.Trim());
                // The enDict string is split again on every pass; only the element at the matching
                // position is kept.
                var v = AssistantClass.enDict["status"].Split(',')[index];

                statusBase.Add(v);
            }

            // category
            string[] category = checkedComboBoxEditCategory.EditValue.ToString().Split(',');
            string[] baseCategory = AssistantClass.deDict["category"].Split(',');
            List<string> categoryBase = new List<string>();
            foreach (var item in category)
            {
                int index = Array.FindIndex(baseCategory, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["category"].Split(',')[index];

                categoryBase.Add(v);
            }

            // gear type
            string[] gearType = checkedComboBoxEditTransmissionType.EditValue.ToString().Split(',');
            string[] baseGearType = AssistantClass.deDict["gearboxes"].Split(',');
            List<string> gearTypeBase = new List<string>();
            foreach (var item in gearType)
            {
                int index = Array.FindIndex(baseGearType, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["gearboxes"].Split(',')[index];

                gearTypeBase.Add(v);
            }

            // fuel type
            string[] fuelType = checkedComboBoxEditFuelType.EditValue.ToString().Split(',');
            string[] basefuelType = AssistantClass.deDict["Fuel"].Split(',');
            List<string> fuelTypeBase = new List<string>();
            foreach (var item in fuelType)
            {
                int index = Array.FindIndex(basefuelType, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["Fuel"].Split(',')[index];

                fuelTypeBase.Add(v);
            }

            // color
            string[] color = checkedComboBoxEditColor.EditValue.ToString().Split(',');
            string[] baseColor = AssistantClass.deDict["colors"].Split(',');
            List<string> colorBase = new List<string>();
            foreach (var item in color)
            {
                int index = Array.FindIndex(baseColor, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["colors"].Split(',')[index];

                colorBase.Add(v);
            }

            // AirConditioning
            string[] air = checkedComboBoxEditAirConditioning.EditValue.ToString().Split(',');
            string[] baseAir = AssistantClass.deDict["airconditioning"].Split(',');
            List<string> airBase = new List<string>();
            foreach (var item in air)
            {
                int index = Array.FindIndex(baseAir, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["airconditioning"].Split(',')[index];

                airBase.Add(v);
            }

            // EmissionClass
            string[] emissionClass = comboBoxEditEmissionClass.EditValue.ToString().Split(',');
            string[] baseemissionClass = AssistantClass.deDict["emissionclass"].Split(',');
            List<string> emissionClassBase = new List<string>();
            foreach (var item in emissionClass)
            {
                int index = Array.FindIndex(baseemissionClass, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["emissionclass"].Split(',')[index];

                emissionClassBase.Add(v);
            }

            // VehicleClass
            string[] vehicleClass = comboBoxEditVehicleClass.EditValue.ToString().Split(',');
            string[] baseVehicleClass = AssistantClass.deDict["vehicleclass"].Split(',');
            List<string> VehicleClassBase = new List<string>();
            foreach (var item in vehicleClass)
            {
                int index = Array.FindIndex(baseVehicleClass, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["vehicleclass"].Split(',')[index];

                VehicleClassBase.Add(v);
            }

            // EmissionsSticker
            string[] emissionsSticker = comboBoxEditEmissionsSticker.EditValue.ToString().Split(',');
            string[] baseEmissionsSticker = AssistantClass.deDict["emissionstickers"].Split(',');
            List<string> emissionsStickerBase = new List<string>();
            foreach (var item in emissionsSticker)
            {
                int index = Array.FindIndex(baseEmissionsSticker, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["emissionstickers"].Split(',')[index];

                emissionsStickerBase.Add(v);
            }

            // InteriorColor
            string[] interiorColor = checkedComboBoxEditInteriorColor.EditValue.ToString().Split(',');
            string[] baseInteriorColor = AssistantClass.deDict["interiorcolor"].Split(',');
            List<string> interiorColorBase = new List<string>();
            foreach (var item in interiorColor)
            {
                int index = Array.FindIndex(baseInteriorColor, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["interiorcolor"].Split(',')[index];

                interiorColorBase.Add(v);
            }

            // InteriorMaterial
            string[] InteriorMaterial = checkedComboBoxEditInteriorMaterial.EditValue.ToString().Split(',');
            string[] baseInteriorMaterial = AssistantClass.deDict["interiormaterial"].Split(',');
            List<string> baseInteriorMaterialBase = new List<string>();
            foreach (var item in InteriorMaterial)
            {
                int index = Array.FindIndex(baseInteriorMaterial, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["interiormaterial"].Split(',')[index];

                baseInteriorMaterialBase.Add(v);
            }

            // GeneralInspectionAt
            string[] GeneralInspectionAt = comboBoxEditGeneralInspectionat.EditValue.ToString().Split(',');
            string[] baseGeneralInspectionAt = AssistantClass.deDict["generalinspection"].Split(',');
            List<string> GeneralInspectionAtBase = new List<string>();
            foreach (var item in GeneralInspectionAt)
            {
                int index = Array.FindIndex(baseGeneralInspectionAt, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["generalinspection"].Split(',')[index];

                GeneralInspectionAtBase.Add(v);
            }

            // DamagedVehicules
            string[] DamagedVehicules = comboBoxEditDamagedVehicules.EditValue.ToString().Split(',');
            string[] baseDamagedVehicules = AssistantClass.deDict["damagedvehicules"].Split(',');
            List<string> DamagedVehiculesBase = new List<string>();
            foreach (var item in DamagedVehicules)
            {
                int index = Array.FindIndex(baseDamagedVehicules, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["damagedvehicules"].Split(',')[index];

                DamagedVehiculesBase.Add(v);
            }

            // vendor
            string[] vendor = checkedComboBoxEditVendor.EditValue.ToString().Split(',');
            string[] baseVendor = AssistantClass.deDict["vendor"].Split(',');
            List<string> vendorBase = new List<string>();
            foreach (var item in vendor)
            {
                int index = Array.FindIndex(baseVendor, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["vendor"].Split(',')[index];

                vendorBase.Add(v);
            }

            // regulate
            string[] regulate = checkedComboBoxEditRegulate.EditValue.ToString().Split(',');
            string[] baseRegulate = AssistantClass.deDict["rule"].Split(',');
            List<string> regulateBase = new List<string>();
            foreach (var item in regulate)
            {
                int index = Array.FindIndex(baseRegulate, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["rule"].Split(',')[index];

                regulateBase.Add(v);
            }

            // type
            string[] adsType = checkedComboBoxEditAdsType.EditValue.ToString().Split(',');
            string[] baseAdsType = AssistantClass.deDict["ads"].Split(',');
            List<string> adsTypeBase = new List<string>();
            foreach (var item in adsType)
            {
                int index = Array.FindIndex(baseAdsType, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["ads"].Split(',')[index];

                adsTypeBase.Add(v);
            }

            // exchange
            string[] exchange = checkedComboBoxEditExchange.EditValue.ToString().Split(',');
            string[] baseExchange = AssistantClass.deDict["exchange"].Split(',');
            List<string> exchangeBase = new List<string>();
            foreach (var item in exchange)
            {
                int index = Array.FindIndex(baseExchange, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["exchange"].Split(',')[index];

                exchangeBase.Add(v);
            }

            // NumberOfDoors
            string[] numberOfDoors = comboBoxEditDoors.EditValue.ToString().Split(',');
            string[] baseNumberOfDoors = AssistantClass.deDict["door"].Split(',');
            List<string> numberOfDoorsBase = new List<string>();
            foreach (var item in numberOfDoors)
            {
                int index = Array.FindIndex(baseNumberOfDoors, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["door"].Split(',')[index];

                numberOfDoorsBase.Add(v);
            }

            // previousOwner
            string[] previousOwner = comboBoxEditPreviousOwner.EditValue.ToString().Split(',');
            string[] basePreviousOwner = AssistantClass.deDict["prevoiusowner"].Split(',');
            List<string> previousOwnerBase = new List<string>();
            foreach (var item in previousOwner)
            {
                int index = Array.FindIndex(basePreviousOwner, row => row.Trim() == item.Trim());
                var v = AssistantClass.enDict["prevoiusowner"].Split(',')[index];

                previousOwnerBase.Add(v);
            }

            // All translated lists are stored comma-joined, Make is lower-cased so it matches the
            // dictionary keys used in AddFilterToDictionary, and range fields are taken as the raw
            // string EditValue, which may be null until the loop below fills it. Manual and
            // Metallic are unboxed directly, so those editors must hold a bool.
            FilterResult filter = new FilterResult
            {
                Active = true,
                FilterOrder = (FilterResultBindingSource.Count + 1),
                FilterName = filterName,
                Status = string.Join(",", statusBase),
                Make = comboBoxEditMake.EditValue.ToString().ToLower(),
                Manual = (bool)ceManual.EditValue,
                Category = string.Join(",", categoryBase),
                TransmissionType = string.Join(",", gearTypeBase),
                FirstRegistrationFrom = (string)comboBoxEditRegistrationFrom.EditValue,
                FirstRegistrationTo = (string)comboBoxEditRegistrationTo.EditValue,
                MealageFrom = (string)comboBoxEditMealageFrom.EditValue,
                MealageTo = (string)comboBoxEditMealageTo.EditValue,
                PerformanceFrom = (string)comboBoxEditPerformanceFrom.EditValue,
                PerformanceTo = (string)comboBoxEditPerformanceTo.EditValue,
                FuelType = string.Join(",", fuelTypeBase),
                PriceFrom = (string)comboBoxEditPriceFrom.EditValue,
                PriceTo = (string)comboBoxEditPriceTo.EditValue,
                Cubicfrom = (string)comboBoxEditCubicFrom.EditValue,
                Cubicto = (string)comboBoxEditCubicTo.EditValue,
                Colors = string.Join(",", colorBase),
                Metallic = (bool)ceMetallic.EditValue,
                AirConditioning = string.Join(",", airBase),
                EmissionClass = string.Join(",", emissionClassBase),
                VehicleClass = string.Join(",", VehicleClassBase),
                EmissionsSticker = string.Join(",", emissionsStickerBase),
                GeneralInspectionAt = string.Join(",", GeneralInspectionAtBase),
                NumberOfDoors = string.Join(",", numberOfDoorsBase),
                SeatsFrom = (string)comboBoxEditSeatsFrom.EditValue,
                SeatsTo = (string)comboBoxEditSeatsTo.EditValue,
                PreviousOwners = string.Join(",", previousOwnerBase),
                InteriorColor = string.Join(",", interiorColorBase),
                InteriorMaterial = string.Join(",", baseInteriorMaterialBase),
                DamagedVehicules = string.Join(",", DamagedVehiculesBase),
                AdsType = string.Join(",", adsTypeBase),
                Vendor = string.Join(",", vendorBase),
                Exchange = string.Join(",", exchangeBase),
                Regulate = string.Join(",", regulateBase),
                Equipment = equipmentResult
            };

            // Manual mode takes the free text typed in textEditModel instead of the names checked
            // in the tree.
            if (filter.Manual)
            {
                filter.Models = (string)textEditModel.EditValue;
            }
            else
            {
                filter.Models = modelResult;
            }

            // We get all the properties of the entity to check none of them are null
            Type type = filter.GetType();
            // Every property that is still null after construction is set to an empty string. This
            // is why the ToString call in AddFilterToFile and the string casts in
            // FilterDescriptionString get no null for these fields.
            foreach (PropertyInfo item in type.GetProperties())
            {
                // The three bool properties are skipped: they cannot be null, and an empty string
                // could not be assigned to them.
                if (item.Name != "Active" && item.Name != "Manual" && item.Name != "Metallic")
                {
                    if (item.GetValue(filter, null) == null)
                    {
                        item.SetValue(filter, string.Empty);
                    }
                }
            }

            // The description is built before the filter is added, so the new row already shows it
            // when it is bound.
            FilterDescriptionString(filter);

            FilterResultBindingSource.Add(filter);

            // Keeps the static per-make lists in step with the rows shown on this form.
            AddFilterToDictionary(filter);
            // A file write that fails is reported in a message box inside AddFilterToFile and does
            // not undo the two additions above.
            AddFilterToFile(filter);

            // Assigning the same data source again makes the BindingSource reset, so bound
            // controls re-read the list including the new row.
            FilterResultBindingSource.DataSource = FilterResultBindingSource.DataSource;
        }

        /// <summary>
        /// Groups filters by their Make string in the shared DicFilterSubList. The first filter for
        /// a make creates its list, and later ones are appended to the stored list. The key is used
        /// exactly as given, so "bmw" and "BMW" would land in separate lists; AddFilterResult
        /// lower-cases Make before calling this.
        /// </summary>
        internal static void AddFilterToDictionary(FilterResult filterResult)
        {
            List<FilterResult> list = new List<FilterResult>();

            if (AssistantClass.DicFilterSubList.ContainsKey(filterResult.Make))
            {
                // The list fetched here is the same object held by the dictionary, so adding to it
                // needs no write-back.
                list = AssistantClass.DicFilterSubList[filterResult.Make];
                list.Add(filterResult);
            }
            else
            {
                list.Add(filterResult);
                AssistantClass.DicFilterSubList.Add(filterResult.Make, list);
            }
        }

        /// <summary>
        /// Appends the filter as a single text line of "Name:value" pairs separated by "|", one
        /// pair for each property with a non-empty value. Bools are written by ToString, so they
        /// appear as True or False.
        /// </summary>
        private void AddFilterToFile(FilterResult filterResult)
        {
            try
            {
                Type type = filterResult.GetType();

                var add = string.Empty;

                int m = 0;

                foreach (PropertyInfo property in type.GetProperties())
                {
                    // FilterDescription is never written to the file; it is derived text that
                    // FilterDescriptionString can rebuild from the other fields.
                    if (property.Name != "FilterDescription")
                    {
                        // Relies on AddFilterResult having replaced null values, because ToString
                        // is called on the value directly.
                        if (!string.IsNullOrEmpty(property.GetValue(filterResult, null).ToString()))
                        {
                            if (m == 0)
                                add = property.Name + ":" + property.GetValue(filterResult, null);
                            else
                                add = add + "|" + property.Name + ":" + property.GetValue(filterResult, null);
                        }
                    }

                    m++;
                }

                // The file lives in a Files folder beside the assembly that contains
                // XtraUserControlFilter, not in the current working directory.
                string dir = Path.GetDirectoryName(typeof(XtraUserControlFilter).Assembly.Location);

                // The second argument true opens the file for appending, so each call adds one
                // line below the existing filters.
                StreamWriter sw = new StreamWriter(dir + "/Files/Filters.txt", true);

                sw.WriteLine(add);
                sw.Close();

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing Files folder, is only shown to the user and then
                // swallowed.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the readable summary in FilterDescription from ten of the filter's properties,
        /// skipping empty ones. Each property name is split at capital letters to form the deDict
        /// key for its label. The first non-empty entry replaces any old description, and each
        /// later one is appended after " | ".
        /// </summary>
        internal static void FilterDescriptionString(FilterResult filterResult)
        {
            int m = 0;
            Type type = filterResult.GetType();

            foreach (PropertyInfo property in type.GetProperties())
            {
                string[] withSpaces;
                string propertyName;

                // Only the listed properties take part; default and the empty check both use
                // continue, which moves to the next property without counting it in m.
                switch (property.Name)
                {
                    case "Make":
                    case "Models":
                    case "FirstRegistrationFrom":
                    case "FirstRegistrationTo":
                    case "Category":
                    case "MealageFrom":
                    case "MealageTo":
                    case "FuelType":
                    case "PriceFrom":
                    case "PriceTo":

                        // The value is cast to string, so every listed property must be a string
                        // property.
                        if (String.IsNullOrEmpty((string)property.GetValue(filterResult, null)))
                            continue;

                        // m counts only the entries already written, so the first one written has
                        // no separator, whatever its position in the property list.
                        if (m == 0)
                        {
                            // The pattern splits before every capital letter except at the start,
                            // so "FirstRegistrationFrom" becomes "First", "Registration", "From",
                            // and after joining with spaces and trimming the key is "First
                            // Registration From".
                            withSpaces = Regex.Split(property.Name, "(?<!^)(?=[A-Z])");
                            propertyName = string.Empty;

                            for (int i = 0; i < withSpaces.Length; i++)
                                propertyName += " " + withSpaces[i];

                            // deDict must hold a key for each listed property's spaced name, or
                            // the indexer throws KeyNotFoundException.
                            filterResult.FilterDescription = AssistantClass.deDict[propertyName.Trim()] + " : " + property.GetValue(filterResult, null);
                        }
                        else
                        {
                            var splitList = Regex.Split(property.Name, "(?<!^)(?=[A-Z])");

                            var nameCon = string.Empty;

                            for (int i = 0; i < splitList.Length; i++)
                            {
                                nameCon = nameCon + " " + splitList[i];
                            }

                            // Category and FuelType hold enDict entries, so for display each one
                            // is mapped back by position into the deDict list, the reverse of the
                            // mapping in AddFilterResult.
                            if (property.Name == "Category")
                            {
                                // category
                                string[] val = filterResult.Category.ToString().Split(',');
                                string[] en = AssistantClass.enDict["category"].Split(',');
                                List<string> addToList = new List<string>();
                                foreach (var item in val)
                                {
                                    // Same rule as in AddFilterResult: a value missing from the
                                    // enDict list gives -1 and the deDict lookup then throws.
                                    int index = Array.FindIndex(en, row => row.Trim() == item.Trim());
                                    var v = AssistantClass.deDict["category"].Split(',')[index];
                                    addToList.Add(v);
                                }
                                filterResult.FilterDescription = filterResult.FilterDescription + " | " + AssistantClass.deDict[nameCon.Trim()] + " : " + string.Join(",", addToList);
                            }
                            else if (property.Name == "FuelType")
                            {
                                // Fuel
                                string[] val = filterResult.FuelType.ToString().Split(',');
                                string[] en = AssistantClass.enDict["Fuel"].Split(',');
                                List<string> addToList = new List<string>();
                                foreach (var item in val)
                                {
                                    int index = Array.FindIndex(en, row => row.Trim() == item.Trim());
                                    var v = AssistantClass.deDict["Fuel"].Split(',')[index];
                                    addToList.Add(v);
                                }
                                filterResult.FilterDescription = filterResult.FilterDescription + " | " + AssistantClass.deDict[nameCon.Trim()] + " : " + string.Join(",", addToList);
                            }
                            else
                            {
                                // All other listed properties are shown as stored, for example a
                                // PriceFrom of "5000" appears as the label for "Price From"
                                // followed by " : 5000".
                                filterResult.FilterDescription = filterResult.FilterDescription + " | " + AssistantClass.deDict[nameCon.Trim()] + " : " + property.GetValue(filterResult, null);
                            }
                        }

                        break;
                    default:
                        continue;
                }

                // Reached only after a listed, non-empty property was written.
                m++;
            }
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Clears the shared OldMake before closing; FormClosing below clears it again for
            // every other way the form is closed.
            AssistantClass.OldMake = string.Empty;
            Close();
        }



        private void popupContainerEditModel_Properties_Popup(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the names of the checked tree nodes, comma-joined, into the popup editor's text
        /// and closes the popup, without the corrections that the Closed handler makes.
        /// </summary>
        private void myButton_Click(object sender, EventArgs e)
        {
            int m = 0;
            string modelResult = string.Empty;

            // gett models
            foreach (var item in treeListModel.GetAllCheckedNodes())
            {
                if (m == 0)
                {
                    modelResult = ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                else
                {
                    modelResult = modelResult + "," + ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                m++;
            }

            popupContainerEditModel.EditValue = modelResult;
            popupContainerEditModel.ClosePopup();
        }

        /// <summary>
        /// On closing the model popup, it makes the checked models consistent and then writes their
        /// names, comma-joined, into the popup editor.
        /// </summary>
        private void popupContainerEditModel_Closed(object sender, ClosedEventArgs e)
        {
            int i = 0;
            string modelResult = string.Empty;

            // With nothing checked, the first root node is checked so there is always at least one
            // model.
            if (treeListModel.GetAllCheckedNodes().Count == 0)
            {
                treeListModel.Nodes[0].CheckState = CheckState.Checked;
            }

            // Once several nodes are checked, any checked name that contains "all models" (case is
            // ignored through ToLower) unchecks the first root node, so the catch-all entry does
            // not stay beside specific models.
            if (treeListModel.GetAllCheckedNodes().Count > 1)
            {
                foreach (var item in treeListModel.GetAllCheckedNodes())
                {
                    if (((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name.ToString().ToLower().Contains("all models"))
                    {
                        treeListModel.Nodes[0].CheckState = CheckState.Unchecked;
                    }
                }
            }

            // gett models
            foreach (var item in treeListModel.GetAllCheckedNodes())
            {
                // The checked nodes are read again here, so the text reflects the changes made
                // just above.
                if (i == 0)
                {
                    modelResult = ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                else
                {
                    modelResult = modelResult + "," + ((Class.Objects.Model)treeListModel.GetDataRecordByNode(item)).Name;
                }
                i++;
            }

            popupContainerEditModel.EditValue = modelResult;
            popupContainerEditModel.ClosePopup();
        }

        private void CreateFilterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the Close call from the close button.
            AssistantClass.OldMake = string.Empty;
        }

        private void checkedComboBoxEditStatus_EditValueChanged(object sender, EventArgs e)
        {
            // When the user unchecks every status, the combo text becomes empty and the first item
            // is checked again. This keeps at least one label for the translation loop in
            // AddFilterResult.
            if (string.IsNullOrEmpty(checkedComboBoxEditStatus.EditValue.ToString()))
            {
                checkedComboBoxEditStatus.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditCategory_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for category: an empty selection falls back to the first item.
            if (string.IsNullOrEmpty(checkedComboBoxEditCategory.EditValue.ToString()))
            {
                checkedComboBoxEditCategory.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditTransmissionType_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for transmission type.
            if (string.IsNullOrEmpty(checkedComboBoxEditTransmissionType.EditValue.ToString()))
            {
                checkedComboBoxEditTransmissionType.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditFuelType_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for fuel type.
            if (string.IsNullOrEmpty(checkedComboBoxEditFuelType.EditValue.ToString()))
            {
                checkedComboBoxEditFuelType.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditColor_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for color.
            if (string.IsNullOrEmpty(checkedComboBoxEditColor.EditValue.ToString()))
            {
                checkedComboBoxEditColor.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void checkedComboBoxEditAirConditioning_EditValueChanged(object sender, EventArgs e)
        {
            // Same rule for air conditioning.
            if (string.IsNullOrEmpty(checkedComboBoxEditAirConditioning.EditValue.ToString()))
            {
                checkedComboBoxEditAirConditioning.Properties.Items[0].CheckState = CheckState.Checked;
            }
        }

        private void comboBoxEditEmissionClass_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxEditEmissionsSticker_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
