/*
 * Base for models that carry the full set of standard Salesforce system fields besides Id: name,
 * record type, deletion flag, creator, modifier and timestamps. Every member is a string or a
 * nullable type, so fields missing from a query result stay null instead of taking default values.
 */
using System;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
    public abstract class FullStandardSalesforceModel : BaseSalesforceModel
    {
        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty("IsDeleted")]
        public bool? IsDeleted { get; set; }

        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("CreatedDate")]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty("CreatedById")]
        public string CreatedByID { get; set; }

        [JsonProperty("LastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        [JsonProperty("LastModifiedById")]
        public string LastModifiedByID { get; set; }

        [JsonProperty("SystemModstamp")]
        public DateTime? SystemModStamp { get; set; }

        [JsonProperty("LastViewedDate")]
        public DateTime? LastViewedDate { get; set; }

        [JsonProperty("LastReferencedDate")]
        public DateTime? LastReferencedDate { get; set; }
    }
}
