/*
 * Carries one vehicle-to-policy junction record, binding each C# property through Newtonsoft's
 * JsonProperty to a custom field key.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    [LorrariaSFObject("PELMEREN__PL_Vehicle_Junction__c")]
    public class PersonalVehiclePolicyActiveIndication : BaseSalesforceModel
    {
        [JsonProperty("PELMEREN__External_ID__c")]
        public string ExternalID { get; set; }
        [JsonProperty("PELMEREN__PL_Vehicle__c")]
        public string VehicleID { get; set; }
        [JsonProperty("PELMEREN__Policy__c")]
        public string PolicyID { get; set; }
        /// <summary>
        /// Nullable decimal, so an absent or null VehicleNumber deserializes to null rather than
        /// zero.
        /// </summary>
        [JsonProperty("PELMEREN__VehicleNumber__c")]
        public decimal? VehicleNumber { get; set; }


    }
}
