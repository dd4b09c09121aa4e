using System;
using System.Collections.Generic;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// A Lorraria file made from a downloaded file, and the transactions read from it.
    /// </summary>
    public class TransactionFile<TTransaction>
    {
        public string FileName { get; set; }
        public int TransactionCount { get; set; }
        public string ErrorMessage { get; set; }
        public DateTimeOffset? TransactionsQueuedTimestamp { get; set; }
        public DateTimeOffset? TransactionsProcessedTimestamp { get; set; }
        public List<TTransaction> Transactions { get; set; } = new List<TTransaction>();
    }

    public class TransactionFile : TransactionFile<TransactionSummary>
    {
    }
}
