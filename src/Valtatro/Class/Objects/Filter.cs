/*
 * Defines two shapes of search filter. Filter holds the options offered for each criterion, mostly
 * as string arrays with from/to pairs for ranges, plus a dictionary of ArrayList values keyed by
 * string. Deserialize.ReturnFilter fills it from a JSON file after renaming that file's keys to
 * these property names. FilterResult holds one stored filter with a single text value per
 * criterion, plus its ID, order, name, description and Active, Manual and Metallic flags.
 */
using System.Collections;
using System.Collections.Generic;

namespace Valtatro.Class.Objects
{
    public class Filter
    {
        /// <summary>
        /// Names must match the JSON keys exactly, including case, because System.Text.Json
        /// compares names case-sensitively by default; status, make and models therefore need
        /// lowercase keys.
        /// </summary>
        public string[] status { get; set; }
        public string[] make { get; set; }
        /// <summary>
        /// Each value is an untyped ArrayList, so System.Text.Json fills it with JsonElement items
        /// rather than strings.
        /// </summary>
        public Dictionary<string, ArrayList> models { get; set; }

        public string[] Category { get; set; }
        public string[] TransmissionType { get; set; }
        public string[] firstRegistrationFrom { get; set; }
        public string[] firstRegistrationTo { get; set; }
        /// <summary>
        /// Range criteria come in from/to pairs such as Mealagefrom and MealageTo, each an array of
        /// offered values; nothing here checks that a from value lies below its to value.
        /// </summary>
        public string[] Mealagefrom { get; set; }
        public string[] MealageTo { get; set; }
        public string[] FuelType { get; set; }
        public string[] Performancefrom { get; set; }
        public string[] Performanceto { get; set; }
        public string[] Pricefrom { get; set; }
        public string[] Priceto { get; set; }

        public string[] Cubicfrom { get; set; }
        public string[] Cubicto { get; set; }
        public string[] Colors { get; set; }
        /// <summary>
        /// Metallic and ZipCode are single strings rather than arrays, so their JSON entries must
        /// be string values or deserialization throws.
        /// </summary>
        public string Metallic { get; set; }
        public string[] Airconditioning { get; set; }
        public string[] EmissionClass { get; set; }
        public string[] EmissionsSticker { get; set; }
        public string[] GeneralInspectionat { get; set; }
        public string[] NumberofDoors { get; set; }
        public string[] Seatsfrom { get; set; }
        public string[] Seatsto { get; set; }
        public string[] Interiormaterial { get; set; }
        public string[] InteriorColor { get; set; }
        public string[] Previousowners { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// Radius is an array here but a single string in FilterResult.
        /// </summary>
        public string[] Radius { get; set; }
        public string[] Damagedvehicules { get; set; }
        public string[] AdsType { get; set; }
        public string[] Exchange { get; set; }
        /// <summary>
        /// Regulate, Vendor, Equipment, Extras, Exchange and Colors are not renamed by
        /// ReturnFilter, so the JSON keys must already use these names.
        /// </summary>
        public string[] Regulate { get; set; }
        public string[] Vendor { get; set; }
        public string[] Equipment { get; set; }
        public string[] Extras { get; set; }

    }

    /// <summary>
    /// AssistantClass.DicFilterSubList groups lists of these objects under string keys.
    /// </summary>
    public class FilterResult
    {

        public int FilterID { get; set; }
        public int FilterOrder { get; set; }
        public bool Active { get; set; }
        public string FilterName { get; set; }
        public string FilterDescription { get; set; }
        public string Status { get; set; }
        public string Make { get; set; }
        public string VehicleClass { get; set; }
        public string Models { get; set; }
        public bool Manual { get; set; }
        public string Category { get; set; }
        public string TransmissionType { get; set; }
        public string FirstRegistrationFrom { get; set; }
        public string FirstRegistrationTo { get; set; }
        public string MealageFrom { get; set; }
        public string MealageTo { get; set; }
        public string FuelType { get; set; }
        public string PerformanceFrom { get; set; }
        public string PerformanceTo { get; set; }
        public string PriceFrom { get; set; }
        public string Cubicfrom { get; set; }
        public string Cubicto { get; set; }
        public string PriceTo { get; set; }
        public string Colors { get; set; }
        public bool Metallic { get; set; }
        public string AirConditioning { get; set; }
        public string EmissionClass { get; set; }
        public string EmissionsSticker { get; set; }
        public string GeneralInspectionAt { get; set; }
        public string NumberOfDoors { get; set; }
        public string SeatsFrom { get; set; }
        public string SeatsTo { get; set; }
        public string InteriorMaterial { get; set; }
        public string InteriorColor { get; set; }
        public string PreviousOwners { get; set; }
        public string ZipCode { get; set; }
        public string Radius { get; set; }
        public string DamagedVehicules { get; set; }
        public string AdsType { get; set; }
        public string Exchange { get; set; }
        public string Regulate { get; set; }
        public string Vendor { get; set; }
        public string Equipment { get; set; }
    }
}
