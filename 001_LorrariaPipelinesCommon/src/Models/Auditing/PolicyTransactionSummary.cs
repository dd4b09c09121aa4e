using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// The outcome of one policy transaction: Success is null while it is unprocessed.
    /// </summary>
    public class PolicyTransactionSummary
    {
        public string PolicyDownloadDetailId { get; set; }
        public bool? Success { get; set; }
        public DateTimeOffset? ProcessedTimestamp { get; set; }
    }
}
