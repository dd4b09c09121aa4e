using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// What every audit document of a downloaded file holds: where it came from and its totals.
    /// </summary>
    public abstract class AuditDocument
    {
        public string Id { get; set; }
        public string OrganizationId { get; set; }
        public DownloadType DownloadType { get; set; }
        public string Mailbox { get; set; }
        public string IvansSendingMailbox { get; set; }
        public string OriginalFileName { get; set; }
        public DateTimeOffset? IvansSentDate { get; set; }
        public DateTimeOffset NotifiedTimestamp { get; set; }
        public DateTimeOffset? DownloadedTimestamp { get; set; }
        public int TotalSuccesses { get; set; }
        public int TotalFailures { get; set; }
        public int TotalSkipped { get; set; }
        public int TotalUnprocessed { get; set; }
        public string ErrorMessage { get; set; }
    }
}
