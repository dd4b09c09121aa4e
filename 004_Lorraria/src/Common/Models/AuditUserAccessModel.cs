/*
 * Records one user's access to data in an org for auditing, stamped with the time it was created
 * in UTC.
 */
using System;

namespace Lorraria.Common.Models
{
    public class AuditUserAccessModel
    {
        public AuditUserAccessModel()
        {
            AuditCreatedAt = DateTime.UtcNow;
        }

        public string OrgId { get; set; }
        public string User { get; set; }
        public string AssetSpecification { get; set; }
        public string Criteria { get; set; }
        /// <summary>
        /// Inside this class the simple name System refers to this property, so any namespace
        /// reference here must be written as global::System.
        /// </summary>
        public string System { get; set; }
        public DateTime AuditCreatedAt { get; set; }
        public Direction? DownloadOrUpload { get; set; }

        public enum Direction { Download, Upload }
    }
}
