using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// Search criteria for audit documents of one organization, read a page of MaxRecords at a time.
    /// </summary>
    public class AuditDocumentSearchRequest
    {
        public string OrganizationId { get; set; }
        public string Mailbox { get; set; }
        public string IvansSendingMailbox { get; set; }
        public DownloadType? DownloadType { get; set; }
        public DateType? DateType { get; set; }
        public DateTimeOffset StartDate { get; set; }
        public DateTimeOffset EndDate { get; set; }
        public int? MaxRecords { get; set; }
        public string NextPageContinuationToken { get; set; }
    }
}
