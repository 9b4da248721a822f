/*
 * Holds one listing record in the same shape as AdAutoscout and its nested types, under the
 * generic names RootobjectEbay, Ad, Price, Seller, Cell, Fax, Address and Phone, all in the global
 * namespace. RootobjectEbay wraps a type string, an id and an Ad. Ad nests a Kba, a Price and a
 * Seller, and Seller nests phones, a cell, a fax and an address. The properties carry no logic, so
 * references start as null and value types start at zero, false or DateTime.MinValue.
 */
using System;

    public class RootobjectEbay
    {
        public string type { get; set; }
        /// <summary>
        /// EbayAdId appears both here and on Ad. The two are separate properties and are not kept
        /// in step.
        /// </summary>
        public string EbayAdId { get; set; }
        public Ad ad { get; set; }
    }

    public class Ad
    {
        public string EbayAdId { get; set; }
        public string mobileSellerId { get; set; }
        public DateTime creationDate { get; set; }
        public DateTime modificationDate { get; set; }
        public string vehicleClass { get; set; }
        public string category { get; set; }
        public string make { get; set; }
        public string model { get; set; }
        public string modelDescription { get; set; }
        public string condition { get; set; }
        public string firstRegistration { get; set; }
        public string mileage { get; set; }
        /// <summary>
        /// Unlike AdAutoscout, cubicCapacity is an int here, while mileage and power stay strings.
        /// Copying between Ad and AdAutoscout therefore needs a conversion each way: 1998 becomes
        /// "1998", and a non-numeric string has no int value at all.
        /// </summary>
        public int cubicCapacity { get; set; }
        public string power { get; set; }
        public string gearbox { get; set; }
        public string fuel { get; set; }
        public bool fourWheelDrive { get; set; }
        public bool e10Enabled { get; set; }
        public bool performanceHandlingSystem { get; set; }
        public bool startStopSystem { get; set; }
        public bool envkvCompliant { get; set; }
        public string energyEfficiencyClass { get; set; }
        public int co2 { get; set; }
        public float consumptionInner { get; set; }
        public float consumptionOuter { get; set; }
        public float consumptionCombined { get; set; }
        public string consumptionUnit { get; set; }
        public string envkvPetrolType { get; set; }
        public string emissionSticker { get; set; }
        public string emissionClass { get; set; }
        public string exteriorColor { get; set; }
        public string materialsInterior { get; set; }
        public string huTo { get; set; }
        public bool metallic { get; set; }
        public string doors { get; set; }
        public int seats { get; set; }
        public string interiorColor { get; set; }
        public string interiorType { get; set; }
        public string generalInspection { get; set; }
        public DateTime constructionDate { get; set; }
        public int numberOfPreviousOwners { get; set; }
        public bool fullServiceHistory { get; set; }
        public bool nonSmokerVehicle { get; set; }
        public string countryVersion { get; set; }
        public bool damageUnrepaired { get; set; }
        public bool accidentDamaged { get; set; }
        public bool roadworthy { get; set; }
        public string airbag { get; set; }
        public string[] parkingAssistants { get; set; }
        public string speedControl { get; set; }
        public string daytimeRunningLamps { get; set; }
        public string slidingDoorType { get; set; }
        public string headlightType { get; set; }
        public string bendingLightsType { get; set; }
        public string breakdownService { get; set; }
        public string battery { get; set; }
        public string trailerCouplingType { get; set; }
        public string trimLine { get; set; }
        public string modelRange { get; set; }
        public string firstModelsProductionDate { get; set; }
        public int batteryCapacity { get; set; }
        public string description { get; set; }
        public string[] highlights { get; set; }
        public string[] equipments { get; set; }
        public string[] imagesurl { get; set; }
        /// <summary>
        /// Kba appears only on Ad. Its hsn and tsn are strings, so any leading zeros in them are
        /// kept.
        /// </summary>
        public Kba kba { get; set; }
        public int schwackeCode { get; set; }
        public bool warranty { get; set; }
        /// <summary>
        /// consumerPriceGross is text, so prices must be parsed before they are sorted or compared.
        /// As strings, "950" orders after "1200".
        /// </summary>
        public Price price { get; set; }
        public string detailPageUrl { get; set; }
        public Seller seller { get; set; }
    }

    public class Kba
    {
        public string hsn { get; set; }
        public string tsn { get; set; }
    }

    public class Price
    {
        public string consumerPriceGross { get; set; }
        public string type { get; set; }
        public string currency { get; set; }
    }

    /// <summary>
    /// AdMobile also types its seller property as Seller. Adding, removing or retyping a member
    /// here therefore changes both Ad and AdMobile records.
    /// </summary>
    public class Seller
    {
        public string mobileSellerId { get; set; }
        public DateTime mobileSellerSince { get; set; }
        public string email { get; set; }
        public string companyName { get; set; }
        /// <summary>
        /// phones is an array that stays null until set. cell and fax are single objects, each with
        /// the same three members as Phone.
        /// </summary>
        public Phone[] phones { get; set; }
        public Cell cell { get; set; }
        public Fax fax { get; set; }
        public Address address { get; set; }
        public string type { get; set; }
        public bool commercial { get; set; }
        public string homepage { get; set; }
        public string dealerLogoBaseUrl { get; set; }
    }

    public class Cell
    {
        /// <summary>
        /// internationalPrefix is an int, as in Phone and Fax, so a value written as 0049 is kept
        /// only as 49.
        /// </summary>
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }

    public class Fax
    {
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }

    public class Address
    {
        public string street { get; set; }
        public string additionalAddressInfo { get; set; }
        public string zipcode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
    }

    public class Phone
    {
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }
