/*
 * Carries one schedule-to-policy junction record, binding each C# property through Newtonsoft's
 * JsonProperty to a custom field key so serialized JSON uses those keys.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    [LorrariaSFObject("PELMEREN__Policy_PL_Schedule_Item_Junction__c")]
    public class PersonalSchedulePolicyActiveIndication : BaseSalesforceModel
    {
        /// <summary>
        /// The three string IDs and ScheduleUniqueID are plain strings, so absent keys deserialize
        /// to null.
        /// </summary>
        [JsonProperty("PELMEREN__External_ID__c")]
        public string ExternalID { get; set; }
        [JsonProperty("PELMEREN__PL_Schedule__c")]
        public string ScheduleID { get; set; }
        [JsonProperty("PELMEREN__Policy__c")]
        public string PolicyID { get; set; }

        [JsonProperty("PELMEREN__ScheduleUniqueID__c")]
        public string ScheduleUniqueID { get; set; }
    }
}
