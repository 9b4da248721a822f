/*
 * Holds one listing record as plain settable properties. AutoscountRootobject carries a type
 * string, an id and an AdAutoscout, which nests an AutoscoutPrice and an AutoscoutSeller; the
 * seller in turn nests phone, cell, fax and address objects. No member has logic, validation or a
 * default beyond what C# gives, so every reference property starts as null and every value-type
 * property as zero, false or DateTime.MinValue until something sets it. The using directive is
 * there for DateTime.
 */
using System;

public class AutoscountRootobject
    {
        public string type { get; set; }
        /// <summary>
        /// The id also exists as ad.AutoscoutAdId. The two are independent properties, so setting
        /// one leaves the other unchanged.
        /// </summary>
        public string AutoscoutAdId { get; set; }
        public AdAutoscout ad { get; set; }
    }

 public class AdAutoscout
    {
        public string AutoscoutAdId { get; set; }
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
        /// <summary>
        /// mileage, cubicCapacity and power are strings here, so they must be parsed before they
        /// can be compared or added. As text, "9000" sorts after "10000".
        /// </summary>
        public string mileage { get; set; }
        public string cubicCapacity { get; set; }
        public string power { get; set; }
        public string gearbox { get; set; }
        public string fuel { get; set; }
        /// <summary>
        /// These bool flags read false both when the value is false and when it was never set, so a
        /// missing value cannot be told apart from a no.
        /// </summary>
        public bool fourWheelDrive { get; set; }
        public bool e10Enabled { get; set; }
        public bool performanceHandlingSystem { get; set; }
        public bool startStopSystem { get; set; }
        public bool envkvCompliant { get; set; }
        public string energyEfficiencyClass { get; set; }
        /// <summary>
        /// co2 is an int, so an unset value reads as 0, the same as a real 0.
        /// </summary>
        public int co2 { get; set; }
        /// <summary>
        /// The consumption values are float, with about seven significant digits, so 5.1 is stored
        /// as the nearest float rather than exactly 5.1.
        /// </summary>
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
        /// <summary>
        /// parkingAssistants, highlights, equipments and imagesurl stay null when unset, not empty,
        /// so loops over them need a null check first.
        /// </summary>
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
        public int schwackeCode { get; set; }
        public bool warranty { get; set; }
        /// <summary>
        /// The amount in consumerPriceGross is a string and the currency sits in its own field, so
        /// any numeric use must parse the amount.
        /// </summary>
        public AutoscoutPrice price { get; set; }
        public string detailPageUrl { get; set; }
        public AutoscoutSeller seller { get; set; }
    }

    public class AutoscoutPrice
    {
        public string consumerPriceGross { get; set; }
        public string type { get; set; }
        public string currency { get; set; }
    }

    public class AutoscoutSeller
    {
        public string mobileSellerId { get; set; }
        public DateTime mobileSellerSince { get; set; }
        public string email { get; set; }
        public string companyName { get; set; }
        public AutoscoutPhone[] phones { get; set; }
        public AutoscoutCell cell { get; set; }
        public AutoscoutFax fax { get; set; }
        public AutoscoutAddress address { get; set; }
        public string type { get; set; }
        public bool commercial { get; set; }
        public string homepage { get; set; }
        public string dealerLogoBaseUrl { get; set; }
    }

    /// <summary>
    /// AutoscoutCell, AutoscoutFax and AutoscoutPhone have the same three members but are separate
    /// types, so one cannot be assigned to another without copying field by field.
    /// </summary>
    public class AutoscoutCell
    {
        /// <summary>
        /// internationalPrefix is an int, so it cannot keep a leading zero or a plus sign: "0049"
        /// and "49" both end up as 49. The string nationalPrefix keeps "030" as written.
        /// </summary>
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }

    public class AutoscoutFax
    {
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }
    

    public class AutoscoutAddress
    {
        public string street { get; set; }
        public string additionalAddressInfo { get; set; }
        public string zipcode { get; set; }
        public string city { get; set; }
        public string country { get; set; }
    }

    public class AutoscoutPhone
    {
        public int internationalPrefix { get; set; }
        public string nationalPrefix { get; set; }
        public string number { get; set; }
    }
