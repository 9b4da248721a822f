/*
 * Holds one listing record. Rootobject wraps a type string, mobileAdId and an AdMobile, which
 * nests a Dimension, an array of ImageMobile, a PriceMobile and a seller. The seller is typed
 * Seller, the same class Ad uses, so its shape follows that class. The remaining classes are plain
 * settable property holders with no logic.
 */
using System;

public class Rootobject
    {
        public string type { get; set; }
        /// <summary>
        /// mobileAdId also appears on AdMobile. The two are separate properties and are not synced.
        /// </summary>
        public string mobileAdId { get; set; }
        public AdMobile ad { get; set; }
    }

    public class AdMobile
    {
        public string mobileAdId { get; set; }
        public string mobileSellerId { get; set; }
        public DateTime creationDate { get; set; }
        public DateTime modificationDate { get; set; }
        public string vehicleClass { get; set; }
        public string category { get; set; }
        public string make { get; set; }
        public string modelDescription { get; set; }
        public string condition { get; set; }
        public string usageType { get; set; }
        public string firstRegistration { get; set; }
        /// <summary>
        /// Unlike AdAutoscout and Ad, mileage and power are ints here. A missing value reads as 0,
        /// and values compare numerically, so 9000 is less than 10000.
        /// </summary>
        public int mileage { get; set; }
        public int power { get; set; }
        public string gearbox { get; set; }
        public string fuel { get; set; }
        public int axles { get; set; }
        public bool particulateFilterDiesel { get; set; }
        public string emissionSticker { get; set; }
        public string emissionClass { get; set; }
        public string exteriorColor { get; set; }
        public string interiorColor { get; set; }
        public string interiorType { get; set; }
        public string doors { get; set; }
        public int seats { get; set; }
        public int cubicCapacity { get; set; }
        public bool metallic { get; set; }
        public string generalInspection { get; set; }
        public int numberOfPreviousOwners { get; set; }
        public bool fullServiceHistory { get; set; }
        public bool damageUnrepaired { get; set; }
        public bool abs { get; set; }
        public bool auxiliaryHeating { get; set; }
        public bool awning { get; set; }
        public bool bed { get; set; }
        public bool centralLocking { get; set; }
        public string climatisation { get; set; }
        /// <summary>
        /// dimension is null until set. When present, its length, width and height are ints, each 0
        /// if unset.
        /// </summary>
        public Dimension dimension { get; set; }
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
        public string description { get; set; }
        public string plainTextDescription { get; set; }
        /// <summary>
        /// images is an array of ImageMobile objects rather than a string array, so code moving
        /// images between AdMobile and the other ad types must choose which ImageMobile string to
        /// use.
        /// </summary>
        public ImageMobile[] images { get; set; }
        public string detailPageUrl { get; set; }
        public Seller seller { get; set; }
        public bool warranty { get; set; }
        public PriceMobile price { get; set; }
    }

    public class Dimension
    {
        public int length { get; set; }
        public int width { get; set; }
        public int height { get; set; }
    }

    /// <summary>
    /// phones is typed object[] and cell is typed object, so their values have no compile-time
    /// shape and must be cast or inspected before use.
    /// </summary>
    public class SellerMobile
    {
        public string mobileSellerId { get; set; }
        public object[] phones { get; set; }
        public object cell { get; set; }
        public AddressMobile address { get; set; }
        public string type { get; set; }
        public bool commercial { get; set; }
    }

    public class AddressMobile
    {
        public string zipcode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
    }

    public class PriceMobile
    {
        /// <summary>
        /// consumerPriceGross is a string, as in the other price classes, so any price calculation
        /// must parse it first.
        /// </summary>
        public string consumerPriceGross { get; set; }
        public string type { get; set; }
        public string currency { get; set; }
    }

    public class ImageMobile
    {
        /// <summary>
        /// _ref keeps its leading underscore, so any mapping by name sees it under exactly that
        /// name.
        /// </summary>
        public string _ref { get; set; }
        public string hash { get; set; }
        public string icon { get; set; }
        public string s { get; set; }
        public string m { get; set; }
        public string l { get; set; }
        public string xl { get; set; }
        public string xxl { get; set; }
        public string xxxl { get; set; }
    }
