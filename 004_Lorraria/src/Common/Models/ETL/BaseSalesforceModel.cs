/*
 * Root of the Salesforce models: record Id, a local-only deletion flag, and unmapped JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lorraria.Common.Models.ETL
{
    public abstract class BaseSalesforceModel
    {
        protected BaseSalesforceModel()
        {
            MarkedForDeletion = false;
        }

        [JsonProperty(PropertyName = "Id")]
        public string ID { get; set; }

        [JsonIgnore]
        public bool MarkedForDeletion { get; set; }

        /// <summary>
        /// Reading fills it with JSON properties that match no member; writing skips it, so those
        /// properties never round-trip.
        /// </summary>
        [JsonExtensionData(ReadData = true, WriteData = false)]
        public virtual IDictionary<string, JToken> AdditionalData { get; set; }
    }
}
