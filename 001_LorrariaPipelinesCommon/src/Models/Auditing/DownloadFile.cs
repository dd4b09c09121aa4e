using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// The audit document of one downloaded file and the Lorraria files made from it.
    /// </summary>
    public class DownloadFile : AuditDocument
    {
        /// <summary>
        /// Stored under the container's first partition key path, which both audit repositories share.
        /// </summary>
        [JsonProperty("policyDownloadFileId")]
        public string DownloadFileId { get; set; }

        public List<TransactionFile> LorrariaFiles { get; set; } = new List<TransactionFile>();

        /// <summary>
        /// The document as it was read, to compare changes against; never stored.
        /// </summary>
        [JsonIgnore]
        public DownloadFile? OriginalEntity { get; set; }
    }
}
