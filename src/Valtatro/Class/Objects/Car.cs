/*
 * Carries one vehicle listing as a flat set of settable properties, with no constructor, logic or
 * validation. Most values, including prices, mileage and registration dates, are kept as text.
 * Only a few flags and counts are typed as bool or int. Arrays and Image properties start as null,
 * ints as zero and DateAdded as DateTime.MinValue until a caller assigns them.
 */
using System;
using System.Drawing;

namespace Valtatro.Class.Objects
{    
    public class Car
    {
        public string ID { get; set; }
        /// <summary>
        /// Reads DateTime.MinValue when never set, and a caller cannot tell that apart from an
        /// explicit minimum date.
        /// </summary>
        public DateTime DateAdded { get; set; }
        public bool IsNew { get; set; }
        public string Name { get; set; }
        public string NameForShow { get; set; }
        public string Details { get; set; }
        public string Status { get; set; }
        public string Make { get; set; }
        public string Models { get; set; }
        public string Version { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string WebPage { get; set; }
        public string PhoneNumberToString { get; set; }
        /// <summary>
        /// Separate from PhoneNumberToString; setting one does not update the other.
        /// </summary>
        public string[] PhoneNumbers { get; set; }
        /// <summary>
        /// imagesList holds loaded images and imagesListsUrl holds addresses as text; nothing here
        /// keeps the two arrays the same length or order.
        /// </summary>
        public Image[] imagesList { get; set; }
        public string[] carequipmentlist { get; set; }
        public string[] imagesListsUrl { get; set; }
        public string MainImageUrl { get; set; }
        public Image MainImage { get; set; }
        public string TransmissionType { get; set; }
        public string FirstRegistration { get; set; }
        public string Mealage { get; set; }
        public string FuelType { get; set; }
        public string Performance { get; set; }
        /// <summary>
        /// Price, Mealage, CubicCapacity and similar values are strings, so sorting or range checks
        /// need parsing first; PriceToString is a separate property and does not follow Price.
        /// </summary>
        public string Price { get; set; }
        public string CubicCapacity { get; set; }
        public string PriceToString { get; set; }
        public string Colors { get; set; }
        /// <summary>
        /// Metallic and the lowercase metallic further down are two distinct properties because C#
        /// names are case-sensitive, so each keeps its own value.
        /// </summary>
        public bool Metallic { get; set; }
        public string AirConditioning { get; set; }
        public string VehicleClass { get; set; }
        public string EmissionClass { get; set; }
        public string EmissionsSticker { get; set; }
        public string GeneralInspectionAt { get; set; }
        public string NumberOfDoors { get; set; }
        public string Seats { get; set; }
        public string InteriorMaterial { get; set; }
        public string InteriorColor { get; set; }
        /// <summary>
        /// An int, so an unset value reads as 0 and cannot be told apart from a car with no
        /// previous owners.
        /// </summary>
        public int PreviousOwners { get; set; }
        public string ZipCode { get; set; }
        public string DamagedVehicules { get; set; }
        public string AdsType { get; set; }
        public string Exchange { get; set; }
        public Image ExchangeImage { get; set; }
        public string Regulate { get; set; }
        public string Vendor { get; set; }
        public string Equipment { get; set; }
        public string Distance { get; set; }
        public string Location { get; set; }
        public string SellerDetails { get; set; }
        public string usageType { get; set; }
        public int axles { get; set; }
        public bool particulateFilterDiesel { get; set; }
        public bool metallic { get; set; }
        public bool fullServiceHistory { get; set; }
        public bool damageUnrepaired { get; set; }
        public bool abs { get; set; }
        public bool auxiliaryHeating { get; set; }
        public bool awning { get; set; }
        public bool bed { get; set; }
        public bool centralLocking { get; set; }
        public string climatisation { get; set; }
        public bool esp { get; set; }
        public int licensedWeight { get; set; }
        public bool navigationSystem { get; set; }
        public int numberOfBunks { get; set; }
        public string[] parkingAssistants { get; set; }
        public string speedControl { get; set; }
        public bool powerAssistedSteering { get; set; }
        public bool sideSeatingArrangement { get; set; }
        public bool solarEnergySystem { get; set; }
        public bool wc { get; set; }
        public bool warranty { get; set; }
    }

   
}
