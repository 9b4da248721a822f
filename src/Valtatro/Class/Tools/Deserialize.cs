/*
 * Loads three JSON files from the Files folder beside the assembly that contains
 * XtraUserControlFilter, and reads each file again on every call. Each file is parsed with
 * Newtonsoft's JObject to pick out one top-level section. The filter and koord sections are turned
 * back into text and bound to typed objects with System.Text.Json. The word section fills
 * AssistantClass's static dictionaries. A missing file or section makes the call throw.
 */
using ModelLoader;
using Valtatro.Class.Objects;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Windows.Forms;
using Valtatro.Forms.UserControls;

namespace Valtatro.Class.Tools
{
    public class Deserialize
    {
        /// <summary>
        /// Renames the filter section's display keys to Filter's property names by text
        /// replacement, e.g. "Mealage from (km)" becomes "Mealagefrom". The replacement runs over
        /// the whole text, so a value holding the same words changes too, and "General Inspection
        /// at " matches only with its trailing space. Unmatched keys are ignored, and a value of
        /// the wrong JSON type throws JsonException.
        /// </summary>
        public Filter ReturnFilter()
        {
            // Files are found next to the assembly, not in the current working directory.
            string binDirectory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(XtraUserControlFilter)).Location);
            string jsonText = File.ReadAllText(binDirectory + @"/Files/filternew.json");
            JObject o = JObject.Parse(jsonText);
            string json = o["filter"].ToString();
            json = json.Replace("Transmission Type", "TransmissionType");
            json = json.Replace("First Registration From", "firstRegistrationFrom");
            json = json.Replace("First Registration To", "firstRegistrationTo");
            json = json.Replace("Mealage from (km)", "Mealagefrom");
            json = json.Replace("Mealage to (km)", "MealageTo");
            json = json.Replace("Fuel Type", "FuelType");
            json = json.Replace("Performance from (KW)", "Performancefrom");
            json = json.Replace("Performance to (KW)", "Performanceto");
            json = json.Replace("Price from", "Pricefrom");
            json = json.Replace("Price to", "Priceto");
            json = json.Replace("Cubic Capacity From (cm³)", "Cubicfrom");
            json = json.Replace("Cubic Capacity To (cm³)", "Cubicto");
            json = json.Replace("Air conditioning", "Airconditioning");
            json = json.Replace("Emission Class", "EmissionClass");
            json = json.Replace("Emissions Sticker", "EmissionsSticker");
            json = json.Replace("General Inspection at ", "GeneralInspectionat");
            json = json.Replace("Number of Doors", "NumberofDoors");
            json = json.Replace("Seats from", "Seatsfrom");
            json = json.Replace("Seats to", "Seatsto");
            json = json.Replace("Interior material", "Interiormaterial");
            json = json.Replace("Interior Color", "InteriorColor");
            json = json.Replace("Previous owners", "Previousowners");
            json = json.Replace("Zip Code", "ZipCode");
            json = json.Replace("Radius(km)", "Radius");
            json = json.Replace("Damaged vehicules", "Damagedvehicules");
            json = json.Replace("Ads Type", "AdsType");
            // Binding is case-sensitive, so the renamed keys must match Filter's property names
            // exactly.
            Filter jsonModel = System.Text.Json.JsonSerializer.Deserialize<Valtatro.Class.Objects.Filter>(json);

            return jsonModel;
        }

        /// <summary>
        /// Follows the same pattern as ReturnFilter but does no renaming, so the koord section is
        /// bound as it stands.
        /// </summary>
        public koordRootobject ReturnKoord()
        {
            string binDirectory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(XtraUserControlFilter)).Location);
            string jsonText = File.ReadAllText(binDirectory + @"/Files/Koord.json");
            JObject o = JObject.Parse(jsonText);
            string json = o["koord"].ToString();
            koordRootobject jsonModel = System.Text.Json.JsonSerializer.Deserialize<koordRootobject>(json);
            return jsonModel;
        }

        /// <summary>
        /// Reads the word lists of Files/DicWord.json into AssistantClass.DictionaryWordResults and
        /// builds AssistantClass.deDict and enDict from them. Each key holds a DE and an EN entry;
        /// an option list is an array in the file and is joined with commas here, so both
        /// dictionaries hold it in the same order. A key found again in a later group replaces
        /// the earlier one.
        /// </summary>
        public void LoadDicWord()
        {
            string binDirectory = Path.GetDirectoryName(Assembly.GetAssembly(typeof(XtraUserControlFilter)).Location);
            string jsonText = File.ReadAllText(binDirectory + @"/Files/DicWord.json");
            JObject o = JObject.Parse(jsonText);
            // With object values, Newtonsoft leaves each nested JSON object as a JObject, which
            // the cast below relies on.
            AssistantClass.DictionaryWordResults = o["Property1"].ToObject<List<Dictionary<string, object>>>();
            // Creates new dictionaries on each call, so entries from an earlier load are dropped.
            AssistantClass.deDict = new Dictionary<string, string>();
            AssistantClass.enDict = new Dictionary<string, string>();
            foreach (Dictionary<string, object> words in AssistantClass.DictionaryWordResults)
            {
                foreach (KeyValuePair<string, object> word in words)
                {
                    // A value that is not a JSON object makes this cast throw
                    // InvalidCastException; a missing DE or EN entry passes null, and JoinWords
                    // then throws NullReferenceException.
                    JObject texts = (JObject)word.Value;
                    AssistantClass.deDict[word.Key] = JoinWords(texts["DE"]);
                    AssistantClass.enDict[word.Key] = JoinWords(texts["EN"]);
                }
            }
        }

        /// <summary>
        /// Joins an array with bare commas, so ["A", "B"] becomes "A,B"; any other token is
        /// converted to its string value.
        /// </summary>
        private static string JoinWords(JToken words)
        {
            if (words.Type == JTokenType.Array)
                return string.Join(",", words.Values<string>());
            return (string)words;
        }

    }
}
