using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Valtatro.Class.Objects;
using Valtatro.Class.Tools;
using Xunit;

namespace Valtatro.Tests
{
    /// <summary>
    /// Not in the "App" collection: these tests only read the shipped files and change no shared
    /// state.
    /// </summary>
    public class HelperTests
    {
        private static List<Koord> ShippedKoords()
        {
            return new Deserialize().ReturnKoord().data
                .Select(d => new Koord { ZipCode = d.postalcode.ToString("D5"), Width = d.koord_width, Lenght = d.koord_lenght, Location = d.ort })
                .ToList();
        }

        [Fact]
        public void ReturnFilter_RenamesEveryKeyOfTheShippedFile()
        {
            Filter filter = new Deserialize().ReturnFilter();

            Assert.Equal("all makes", filter.make[0]);
            // The Golf entry of Volkswagen's models carries "(all)".
            Assert.Contains("(all)", filter.models["Volkswagen"].Cast<object>().Select(m => m.ToString()).First(m => m.Contains("Golf")));
            // Every property but ZipCode must be filled from the file.
            foreach (var property in typeof(Filter).GetProperties().Where(p => p.Name != "ZipCode"))
                Assert.True(property.GetValue(filter) != null, property.Name + " is not read from filternew.json");
        }

        [Fact]
        public void GetDistance_GivesTheStraightLineDistanceInKilometres()
        {
            var koords = ShippedKoords();

            // Berlin 10115 to München 80331: about 504 km in a straight line.
            string km = new AssistantClass().GetDistance("10115", "80331", koords);

            // Parsed with the current culture, since the distance is formatted with it.
            Assert.InRange(double.Parse(km, CultureInfo.CurrentCulture), 499, 509);
            // An unknown postal code gives an empty string.
            Assert.Equal(string.Empty, new AssistantClass().GetDistance("99999", "80331", koords));
        }

        [Fact]
        public void DistanceTo_GivesTheGreatCircleDistanceOrEmpty()
        {
            var koords = ShippedKoords();

            // Leipzig 04109 to Dresden 01067: about 100 km.
            string km = new AssistantClass().DistanceTo("04109", "01067", koords);

            Assert.InRange(double.Parse(km, CultureInfo.CurrentCulture), 98, 103);
            // "1067" without its leading zero is not found, so callers must pad codes to five
            // digits.
            Assert.Equal("", new AssistantClass().DistanceTo("04109", "1067", koords));
            // One point to itself, where rounding puts the cosine just above 1.
            List<Koord> one = new List<Koord> { new Koord { ZipCode = "87435", Width = 47.0259, Lenght = 10.3 } };
            Assert.Equal("0", new AssistantClass().DistanceTo("87435", "87435", one));
        }

        [Fact]
        public void ConvertKeysToLowerCase_LowersKeysAndRejectsKeysThatDifferOnlyByCase()
        {
            var models = new ArrayList { "Golf" };
            var lowered = AssistantClass.ConvertKeysToLowerCase(new Dictionary<string, ArrayList> { { "VW", models } });

            // Same list object: only the keys are rebuilt.
            Assert.Same(models, lowered["vw"]);
            // Two keys that lower to the same string make the dictionary reject the second.
            Assert.Throws<ArgumentException>(() => AssistantClass.ConvertKeysToLowerCase(
                new Dictionary<string, ArrayList> { { "BMW", new ArrayList() }, { "bmw", new ArrayList() } }));
        }
    }
}
