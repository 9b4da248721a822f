using System.Linq;
using ModelLoader;
using Valtatro.Class.Tools;
using Xunit;

namespace Valtatro.Tests
{
    [Collection("App")]
    public class WordListTests
    {
        // The option lists the code translates by position between deDict and enDict.
        private static readonly string[] ListKeys =
        {
            "status", "category", "gearboxes", "Fuel", "colors", "airconditioning", "vehicleclass",
            "emissionclass", "emissionstickers", "interiorcolor", "interiormaterial", "generalinspection",
            "door", "prevoiusowner", "damagedvehicules", "ads", "vendor", "exchange", "rule"
        };

        // Literal keys and control names the code reads besides the lists and ClassWord's names.
        private static readonly string[] OtherKeys =
        {
            "licensemessage", "loginendedmessage", "parkingmessage", "deleteallcarmessage",
            "vendorfeildprivate", "vendorfeilddealer", "selecttxt", "deselecttxt", "nbsendcontract",
            "nvdeletepark", "nvdeleteall", "nbAutoCallActivated", "nbAutoCallDeactivated", "nbpark",
            "CreateFilterForm", "textEditFilterName", "lcivehicleclass",
            "Make", "Models", "First Registration From", "First Registration To", "Category",
            "Mealage From", "Mealage To", "Fuel Type", "Price From", "Price To"
        };

        [Fact]
        public void LoadDicWord_GivesAlignedListsAndEveryKeyTheCodeReads()
        {
            new Deserialize().LoadDicWord();

            foreach (var key in ListKeys)
            {
                var de = AssistantClass.deDict[key].Split(',');
                var en = AssistantClass.enDict[key].Split(',');
                Assert.True(de.Length == en.Length && de.Length > 1, key + ": " + de.Length + " German, " + en.Length + " English entries");
                Assert.DoesNotContain(en.Concat(de), w => w.Trim().Length == 0);
            }

            var keys = OtherKeys.Concat(typeof(ClassWord).GetProperties().Select(p => p.Name));
            foreach (var key in keys)
            {
                Assert.True(AssistantClass.deDict.ContainsKey(key) && AssistantClass.enDict.ContainsKey(key), "missing key " + key);
                Assert.False(string.IsNullOrEmpty(AssistantClass.deDict[key]), "empty German text for " + key);
            }
            Assert.Equal(AssistantClass.deDict.Count, AssistantClass.DictionaryWordResults.Sum(words => words.Count));
        }
    }
}
