/*
 * Base for models whose only extra field is the record type id.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
    public abstract class RecordTypedSalesforceModel : BaseSalesforceModel
    {
        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }
    }
}
