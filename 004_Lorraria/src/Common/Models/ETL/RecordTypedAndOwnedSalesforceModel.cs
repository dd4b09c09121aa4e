/*
 * Base for models that carry a record type and an owner; the Lorraria.Common.Core import supplies
 * the attribute on OwnerID.
 */
using Newtonsoft.Json;
using Lorraria.Common.Core;

namespace Lorraria.Common.Models.ETL
{
    public abstract class RecordTypedAndOwnedSalesforceModel : BaseSalesforceModel
    {
        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty("OwnerId")]
        [LorrariaRequiredForReconciliation]
        public string OwnerID { get; set; }
    }
}
