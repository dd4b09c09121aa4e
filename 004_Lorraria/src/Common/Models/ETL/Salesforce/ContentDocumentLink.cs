/*
 * Pairs a content document id with the id of the record it is linked to, under the matching
 * Salesforce field names.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.Salesforce
{
    public class ContentDocumentLink : BaseSalesforceModel
    {
        [JsonProperty("ContentDocumentId")]
        public string ContentDocumentId { get; set; }

        [JsonProperty("LinkedEntityId")]
        public string LinkedEntityId { get; set; }
    }


}
