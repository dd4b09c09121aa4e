using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// The outcome of one transaction: Success is null while it is unprocessed.
    /// </summary>
    public class TransactionSummary
    {
        public string DownloadDetailId { get; set; }
        public bool? Success { get; set; }
        public DateTimeOffset? ProcessedTimestamp { get; set; }
    }
}
