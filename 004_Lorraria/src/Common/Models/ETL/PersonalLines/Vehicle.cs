/*
 * Maps one personal-lines vehicle to a Salesforce object, one property per field. Vehicles are
 * identified by VehicleNumber alone. The constructor sets three discount and deductible flags to
 * false, and every other property starts as null. AdditionalInterests is JsonIgnore and exists
 * only in memory. The coverage, deductible and limit fields near the end all carry FoldIgnore,
 * while the descriptive and rating fields above them do not.
 */
namespace Lorraria.Common.Models.ETL.PersonalLines
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Lorraria.Common.Salesforce;

    [LorrariaSFObject("PELMEREN__PL_Vehicle__c")]
    public class Vehicle : BaseSalesforceModel, IIdentifiable<Vehicle>
    {
        /// <summary>
        /// Only these three flags get a default. The other nullable flags, such as
        /// HasWaivedCollisionDeductible, stay null until they are set.
        /// </summary>
        public Vehicle()
        {
            this.HasCarpoolDiscount = false;
            this.HasMultiCarDiscount = false;
            this.HasNoLimitedCollisionDeductible = false;
        }

        #region instance members

        /// <summary>
        /// Compares VehicleNumber as decimal?, so 1 and 1.0m are equal and two vehicles with no
        /// number match each other. Year, make, VIN and the rest play no part, so a changed VIN on
        /// vehicle 1 still identifies as the existing vehicle 1.
        /// </summary>
        public bool IdentifiesAs(Vehicle existingItem)
        {
            return (existingItem != null) && (this.VehicleNumber == existingItem.VehicleNumber);
        }

        /// <summary>
        /// Returns text such as "VEHICLE: (1) 2018 Ford F-150". Null values print as empty text.
        /// </summary>
        public override string ToString()
        {
            return $"VEHICLE: ({this.VehicleNumber}) {this.Year} {this.Make} {this.Model}";
        }

        #endregion



        #region properties

        /// <summary>
        /// This property is not serialized and has to be filled by the caller.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<AdditionalInterest> AdditionalInterests { get; set; }

        /// <summary>
        /// Maps to the standard Salesforce RecordTypeId field, unlike the other properties, which
        /// use PELMEREN__ custom fields.
        /// </summary>
        [JsonProperty(PropertyName = "RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        /// <summary>
        /// VehicleNumber is the only key IdentifiesAs uses, so changing or clearing it changes
        /// which existing vehicle a record matches.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_ProducerIdentifier__c")]
        [ELabel("Vehicle_ProducerIdentifier_A")]
        public decimal? VehicleNumber { get; set; }

        /// <summary>
        /// The model year is kept as a string, so it is not checked or converted to a number.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_ModelYear__c")]
        [ELabel("Vehicle_ModelYear_A")]
        public string Year { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_ManufacturersName__c")]
        [ELabel("Vehicle_ManufacturersName_A")]
        public string Make { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_ModelName__c")]
        [ELabel("Vehicle_ModelName_A")]
        public string Model { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_BodyCode__c")]
        [ELabel("Vehicle_BodyCode_A")]
        public string BodyType { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_VINIdentifier__c")]
        public string VIN { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Registration_StateOrProvinceCode__c")]
        public string RegistrationState { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Horsepower__c")]
        public decimal? HPorCC { get; set; }

        /// <summary>
        /// The leased and purchase dates are kept as raw strings, with no date parsing.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_LeasedDate__c")]
        public string LeasedDate { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_PurchaseDate__c")]
        public string PurchaseDate { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_PurchaseNewOrUsedCode__c")]
        public string NewOrUsed { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CostNewAmount__c")]
        public decimal? CostNew { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_SymbolCode__c")]
        public decimal? SymbolAgeGroup { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_ComprehensiveSymbolCode__c")]
        public decimal? CompOTCSymbol { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CollisionSymbolCode__c")]
        public decimal? CollisionSymbol { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_RatingTerritoryCode__c")]
        public string Territory { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_DrivenOneWayMileCount__c")]
        public decimal? OneWayMileageToWorkOrSchool { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_DrivenDaysPerWeekCount__c")]
        public decimal? DaysDrivenPerWeek { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_WeeksPerMonthCount__c")]
        public decimal? WeeksDrivenPerMonth { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_UseCode__c")]
        public string VehicleUsage { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_PerformanceCode__c")]
        public string PerformanceCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_MultipleVehicleDiscountIndicator__c")]
        public bool? HasMultiCarDiscount { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CarPoolIndicator__c")]
        public bool? HasCarpoolDiscount { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_GaragingCode__c")]
        public string GaragingCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_OdometerReading__c")]
        public decimal? OdometerReading { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_AnnualMileCount__c")]
        public decimal? AnnualMileage { get; set; }

        /// <summary>
        /// Holds the governing driver's number as a decimal, not a Salesforce record ID.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_GoverningDriverProducerIdentifie__c")]
        public decimal? GoverningDriverNumber { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_RateClassCode__c")]
        public decimal? RateClass { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_SeatBeltCode__c")]
        public string PassiveSeatBeltCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_AirbagCode__c")]
        public string AirbagsCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_AntiLockBrakeCode__c")]
        public string AntiLockBrakes { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_AntiTheftDeviceCode__c")]
        public string AntiTheftDevices { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CreditSurchargeText__c")]
        public string CreditsAndSurcharges { get; set; }

        /// <summary>
        /// This is the first of the FoldIgnore-marked fields, which from here to the end of the
        /// class cover deductibles, limits and glass or waiver options.
        /// </summary>
        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Comprehensive_DeductibleAmount__c")]
        public decimal? ComprehensiveOTCDeductible { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Collision_DeductibleAmount__c")]
        public decimal? CollisionDeductible { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Collision_StatedLimitAmount__c")]
        public decimal? ACVUnlessAmountStated { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_TowingAndLabour_LimitAmount__c")]
        public decimal? TowingAndLabor { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_TransportationExpense_PerDay__c")]
        public decimal? TransportationRentalPerDay { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_TransportationExpense_Maximum__c")]
        public decimal? TransportationRentalMaximum { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_BCollision_DeductibleAmount__c")]
        public decimal? BroadenedCollisionDeductible { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_LCollision_DeductibleAmount__c")]
        public decimal? LimitedCollisionDeductible { get; set; }

        /// <summary>
        /// This is the only FoldIgnore flag that the constructor sets, so it starts as false while
        /// the others start as null.
        /// </summary>
        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Collision_NoDeductibleIndicator__c")]
        public bool? HasNoLimitedCollisionDeductible { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_Collision_DeductibleWaiverInd__c")]
        public bool? HasWaivedCollisionDeductible { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CollisionOption_FullGlassInd__c")]
        public bool? HasCollisionDeductibleFullGlassOption { get; set; }

        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_CompOption_FullGlassIndicator__c")]
        public bool? HasComprehensiveDeductibleFullGlassOption { get; set; }

        /// <summary>
        /// Like the other limits, this is a nullable decimal, so an absent limit is null, not zero.
        /// </summary>
        [FoldIgnore]
        [JsonProperty(PropertyName = "PELMEREN__Vehicle_UninsuredMotorist_PropDmgPALimit__c")]
        public decimal? UninsuredMotoristPropertyDamageLimit { get; set; }

        #endregion

    } // Vehicle
} // Lorraria.Common.Models.ETL.PersonalLines
