/*
 * Holds one audit row about a file that failed: OrgID, file name, blob path, type, optional
 * retrieval time, CarrierNaic, failure type and description, and creation time.
 */
using Newtonsoft.Json;
using System;

namespace Lorraria.Common
{
    public class Al3XmlFailureAuditRecord
    {
        public string OrgID { get; set; }
        public string Filename { get; set; }
        public string BlobPath { get; set; }
        public string Type { get; set; }
        public DateTime? FileRetrievedAt { get; set; }
        public string CarrierNaic { get; set; }
        public string FailureType { get; set; }
        public string FailureDescription { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
