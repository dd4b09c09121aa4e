/*
 * Describes a Salesforce junction record that ties a policy to a schedule item, mapping each
 * property to its API field name through Json.NET attributes; the numeric identifiers are nullable
 * decimals so an empty field reads as null.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using Lorraria.Common.Salesforce;

    /// <summary>
    /// Names the Salesforce object this model stands for; the attributes on the properties below
    /// name its fields.
    /// </summary>
    [LorrariaSFObject("VRNA__Policy_Schedule_Item_Junction__c")]
    public class CommercialSchedulePolicyActiveIndication : BaseSalesforceModel
    {
        [JsonProperty("VRNA__Additional_Entity_Number__c")]
        public decimal? AdditionalEntityNumber { get; set; }

        [JsonProperty("VRNA__Additional_Interest_Number__c")]
        public decimal? AdditionalInterestNumber { get; set; }

        [JsonProperty("VRNA__DriverNumber__c")]
        public decimal? DriverNumber { get; set; }

        [JsonProperty("VRNA__Equipmentnumber__c")]
        public decimal? EquipmentNumber { get; set; }

        [JsonProperty("VRNA__External_ID__c")]
        public string ExternalID { get; set; }

        [JsonProperty("VRNA__FormEndorsement_Number__c")]
        public decimal? FormEndorsementNumber { get; set; }

        [JsonProperty("VRNA__Policy__c")]
        public string PolicyID { get; set; }

        [JsonProperty("VRNA__PremiseNumber__c")]
        public decimal? PremiseNumber { get; set; }

        [JsonProperty("VRNA__Record_Type__c")]
        public string RecordType { get; set; }

        [JsonProperty("VRNA__Schedule_Item__c")]
        public string ScheduleID { get; set; }

        [JsonProperty("VRNA__Vehiclenumber__c")]
        public decimal? VehicleNumber { get; set; }

        /// <summary>
        /// Json.NET neither reads nor writes this, so it only holds a value set in code and is lost
        /// on any JSON round trip.
        /// </summary>
        [JsonIgnore]
        public string ScheduleRecordType { get; set; }
    }
}
