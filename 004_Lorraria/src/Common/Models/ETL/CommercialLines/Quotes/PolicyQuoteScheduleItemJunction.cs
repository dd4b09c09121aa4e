/*
 * Describes one record of the Salesforce custom object named in the class attribute as a plain
 * property bag. Each property is bound by JsonProperty to a field API name, so Newtonsoft.Json
 * reads and writes the Salesforce names while C# code uses the property names. Any behaviour
 * shared with other models comes from BaseSalesforceModel.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    [LorrariaSFObject("VRNA__Policy_Quote_Schedule_Item_Junction__c")]
    public class PolicyQuoteScheduleItemJunction : BaseSalesforceModel
    {
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "VRNA__Policy__c")]
        public string PolicyID { get; set; }

        [JsonProperty(PropertyName = "VRNA__Quote_Schedule_Item__c")]
        public string QuoteScheduleItemId { get; set; }

        /// <summary>
        /// Number fields are nullable doubles, so an absent or null JSON value stays null instead
        /// of becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Additional_Entity_Number__c")]
        public double? AdditionalEntityNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Additional_Interest_Number__c")]
        public double? AdditionalInterestNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__DriverNumber__c")]
        public double? DriverNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Equipmentnumber__c")]
        public double? Equipmentnumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__External_ID__c")]
        public string ExternalID { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_Number__c")]
        public double? FormEndorsementNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__PremiseNumber__c")]
        public double? PremiseNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Record_Type__c")]
        public string RecordType { get; set; }

        [JsonProperty(PropertyName = "VRNA__Vehiclenumber__c")]
        public double? Vehiclenumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Quote_Schedule_Record_Type__c")]
        public string QuoteScheduleRecordType { get; set; }
    }
}
