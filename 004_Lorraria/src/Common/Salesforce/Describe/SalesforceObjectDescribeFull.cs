/*
 * Newtonsoft.Json shapes for a Salesforce object describe response that keep only the fields list
 * and five boolean flags per field; other JSON members are skipped.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorraria.Common.Salesforce.Describe
{
    public class SalesforceObjectDescribeFull
    {
        [JsonProperty(PropertyName = "fields")]
        public IEnumerable<SalesforceObjectFieldMetadata> Fields { get; set; }
    }

    public class SalesforceObjectFieldMetadata
    {
        [JsonProperty(PropertyName = "calculated")]
        public bool Calculated { get; set; }
        /// <summary>
        /// The JSON spells it "createable"; the attribute maps it to Creatable.
        /// </summary>
        [JsonProperty(PropertyName = "createable")]
        public bool Creatable { get; set; }
        [JsonProperty(PropertyName = "custom")]
        public bool Custom { get; set; }
        [JsonProperty(PropertyName = "unique")]
        public bool Unique { get; set; }
        [JsonProperty(PropertyName = "updateable")]
        public bool Updateable { get; set; }
    }
}
