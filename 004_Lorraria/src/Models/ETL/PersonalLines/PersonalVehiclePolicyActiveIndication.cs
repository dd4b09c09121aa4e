/*
 * Holds one record that pairs a vehicle ID with a policy ID under an external ID, with
 * JsonProperty names setting the field names used in serialization.
 */
using Newtonsoft.Json;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.PersonalLines
{
    [LorrariaSFObject("VRNA__PL_Vehicle_Junction__c")]
    public class PersonalVehiclePolicyActiveIndication : BaseSalesforceModel
    {
        [JsonProperty("VRNA__External_ID__c")]
        public string ExternalID { get; set; }

        [JsonProperty("VRNA__PL_Vehicle__c")]
        public string VehicleID { get; set; }

        [JsonProperty("VRNA__Policy__c")]
        public string PolicyID { get; set; }

        /// <summary>
        /// Nullable, so an absent or null number stays null instead of reading as zero.
        /// </summary>
        [JsonProperty("VRNA__VehicleNumber__c")]
        public decimal? VehicleNumber { get; set; }
    }
}
