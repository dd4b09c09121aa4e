using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// Maps a download detail to the audit document that holds its transaction.
    /// </summary>
    public class AuditDownloadDetailMapping
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();
        public string OrganizationId { get; set; }
        public string DownloadDetailId { get; set; }
        public string AuditRecordId { get; set; }
        public DownloadType DownloadType { get; set; }
        public string DownloadFileId { get; set; }
    }
}
