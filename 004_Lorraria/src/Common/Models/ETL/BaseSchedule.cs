/*
 * Base for schedule records tied to a policy; RecordTypeName is get-only, so it stays null unless
 * a subclass overrides it, and it is never serialized.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
    public class BaseSchedule : BaseSalesforceModel
    {
        [JsonIgnore]
        public virtual string RecordTypeName { get; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty("VRNA__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }
    }
}
