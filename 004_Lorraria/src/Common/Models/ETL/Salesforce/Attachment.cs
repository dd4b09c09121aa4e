/*
 * Maps a Salesforce Attachment record, with each property serialized under its standard field
 * name. Four properties carry LorrariaReadOnlyField: IsDeleted, ParentId, BodyLength and
 * SystemModstamp. The rest carry only their JSON mapping.
 */
using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.Salesforce
{
    [LorrariaSFObject(@"Attachment")]
    public class Attachment : BaseSalesforceModel
    {
        /// <summary>
        /// Gives the object name without needing an instance, and matches the name in the
        /// LorrariaSFObject attribute above.
        /// </summary>
        [JsonIgnore] public static string SObjectTypeName => @"Attachment";

        [JsonProperty(PropertyName = @"IsDeleted")]
        [LorrariaReadOnlyField]
        public bool? IsDeleted { get; set; }

        [JsonProperty(PropertyName = @"ParentId")]
        [LorrariaReadOnlyField]
        public string ParentId { get; set; }

        [JsonProperty(PropertyName = @"Name")] public string Name { get; set; }

        [JsonProperty(PropertyName = @"IsPrivate")]
        public bool? IsPrivate { get; set; }

        [JsonProperty(PropertyName = @"ContentType")]
        public string ContentType { get; set; }

        [JsonProperty(PropertyName = @"BodyLength")]
        [LorrariaReadOnlyField]
        public int? BodyLength { get; set; }

        /// <summary>
        /// The attachment content is a string, so it travels as text inside the JSON rather than as
        /// raw bytes.
        /// </summary>
        [JsonProperty(PropertyName = @"Body")] public string Body { get; set; }

        [JsonProperty(PropertyName = @"OwnerId")]
        public string OwnerId { get; set; }

        [JsonProperty(PropertyName = @"SystemModstamp")]
        [LorrariaReadOnlyField]
        public DateTimeOffset? SystemModstamp { get; set; }

        [JsonProperty(PropertyName = @"Description")] public string Description { get; set; }
    }
}
