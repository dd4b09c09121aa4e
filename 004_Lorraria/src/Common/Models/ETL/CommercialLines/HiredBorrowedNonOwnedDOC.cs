/*
 * Models the hired/borrowed/non-owned/drive-other-car sub-schedule that hangs off a commercial
 * state schedule through StateScheduleId, with its own coverage list. Yes/no fields pass through
 * YesNoBooleanJsonConverter into nullable booleans, rates and costs are decimals, and several
 * counts are kept as strings. IdentifiesAs treats two records as the same when state schedule,
 * coverage type and class code all match.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Lorraria.Common.Salesforce;

    /// <summary>
    /// Represents Hired/Borrowed/Non-Owned/DOC data for a Commercial Lines policy's State (Auto) Schedule.
    /// </summary>
    /// <remarks>
    /// This is an optional sub-schedule to the CL State schedule.
    /// </remarks>
    [LorrariaSFObject("VRNA__Hired_Borrowed_NonOwned_DOC__c")]
    [LorrariaOptional]
    public class HiredBorrowedNonOwnedDOC : BaseSalesforceModel, IIdentifiable<HiredBorrowedNonOwnedDOC>, ISalesforceModelWithCoverages
    {
        /// <summary>
        /// The getter-only Coverages list is created once here and filled by callers.
        /// </summary>
        public HiredBorrowedNonOwnedDOC()
        {
            Coverages = new List<Coverage>();
        }

        [JsonProperty("VRNA__Class_Code__c")]
        public string ClassCode { get; set; }

        /// <summary>
        /// These bool? fields are read and written by YesNoBooleanJsonConverter instead of
        /// Json.NET's default boolean handling.
        /// </summary>
        [JsonProperty("VRNA__DOC_Financial_Responsibility_Filing__c")]
        [JsonConverter(typeof(YesNoBooleanJsonConverter))]
        public bool? DOCFinancialResponsibilityFiling { get; set; }

        [JsonProperty("VRNA__Group_Type_Code__c")]
        public string GroupTypeCode { get; set; }

        [JsonProperty("VRNA__Hire_Cost__c")]
        public decimal? HireCost { get; set; }

        [JsonProperty("VRNA__Hired_Borrowed_Minimum__c")]
        [JsonConverter(typeof(YesNoBooleanJsonConverter))]
        public bool? HiredBorrowedMinimum { get; set; }

        [JsonProperty("VRNA__Individual_Liability_for_Employees__c")]
        [JsonConverter(typeof(YesNoBooleanJsonConverter))]
        public bool? IndividualLiabilityForEmployees { get; set; }

        [JsonProperty("VRNA__Liability_Hire_Rate__c")]
        public decimal? LiabilityHireRate { get; set; }

        [JsonProperty("VRNA__Miscellaneous_Class_Code__c")]
        public string MiscellaneousClassCode { get; set; }

        [JsonProperty("VRNA__Non_Owned_Employee_Usage__c")]
        public string NonOwnedEmployeeUsage { get; set; }

        [JsonProperty("VRNA__Non_Owned_Percent__c")]
        public decimal? NonOwnedPercent { get; set; }

        /// <summary>
        /// Counts such as days, people and vehicles stay strings and are not converted here.
        /// </summary>
        [JsonProperty("VRNA__Number_of_Days__c")]
        public string NumberOfDays { get; set; }

        [JsonProperty("VRNA__Number_of_Individuals_Covered__c")]
        public string NumberOfIndividualsCovered { get; set; }

        [JsonProperty("VRNA__Number_of_People_Employed__c")]
        public string NumberOfPeopleEmployed { get; set; }

        [JsonProperty("VRNA__Number_of_Vehicles__c")]
        public string NumberOfVehicles { get; set; }

        [JsonProperty("VRNA__Physical_Damage_Hire_Rate__c")]
        public decimal? PhysicalDamageHireRate { get; set; }

        [JsonProperty("VRNA__Social_Service_Agency__c")]
        [JsonConverter(typeof(YesNoBooleanJsonConverter))]
        public bool? SocialServiceAgency { get; set; }

        /// <summary>
        /// Holds the ID of the parent state schedule; the lookup attribute names
        /// CommercialPolicySchedule as the target type, and IdentifiesAs compares this value.
        /// </summary>
        [JsonProperty("VRNA__State__c")]
        [LorrariaLookupField(typeof(CommercialPolicySchedule))]
        public string StateScheduleId { get; set; }

        [JsonProperty("VRNA__Type_of_Coverage__c")]
        public string TypeOfCoverage { get; set; }

        /// <summary>
        /// These are the values expected in TypeOfCoverage; nothing in this class checks the
        /// property against them.
        /// </summary>
        public static class TypeOfCoverageCodes
        {
            public const string HiredBorrowed = "Hired/Borrowed";
            public const string NonOwned = "Non-Owned";
            public const string DriveOtherCar = "Drive Other Car";
        }

        [JsonIgnore]
        public ICollection<Coverage> Coverages { get; }

        /// <summary>
        /// All three comparisons are plain string equality, so case matters and nulls on both sides
        /// match; existingItem is dereferenced, so a null argument throws NullReferenceException.
        /// </summary>
        public bool IdentifiesAs(HiredBorrowedNonOwnedDOC existingItem) => StateScheduleId == existingItem.StateScheduleId && TypeOfCoverage == existingItem.TypeOfCoverage && ClassCode == existingItem.ClassCode;
    }
}
