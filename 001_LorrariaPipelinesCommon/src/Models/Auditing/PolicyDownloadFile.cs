using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// The audit document of one downloaded policy (AL3) file and the Lorraria files made from it.
    /// </summary>
    public class PolicyDownloadFile : AuditDocument
    {
        /// <summary>
        /// Stored under the container's first partition key path, which both audit repositories share.
        /// </summary>
        [JsonProperty("policyDownloadFileId")]
        public string PolicyDownloadFileId { get; set; }

        public List<PolicyTransactionFile> LorrariaFiles { get; set; } = new List<PolicyTransactionFile>();

        /// <summary>
        /// The document as it was read, to compare changes against; never stored.
        /// </summary>
        [JsonIgnore]
        public PolicyDownloadFile? OriginalEntity { get; set; }
    }
}
