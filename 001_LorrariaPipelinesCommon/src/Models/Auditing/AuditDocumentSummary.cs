using System;

namespace Lorraria.Pipelines.Common.Models.Auditing
{
    /// <summary>
    /// One audit document as a search returns it.
    /// </summary>
    public class AuditDocumentSummary : AuditDocument
    {
        public DateTimeOffset? LastUpdatedTime { get; set; }
    }
}
