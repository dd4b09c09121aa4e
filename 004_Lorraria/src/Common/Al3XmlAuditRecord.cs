/*
 * Holds one audit row about a stored file: OrgID, file name, blob path, type, an optional action
 * time and the creation time.
 */
using Newtonsoft.Json;
using System;

namespace Lorraria.Common
{
    public class Al3XmlAuditRecord
    {
        public string OrgID { get; set; }
        public string Filename { get; set; }
        public string BlobPath { get; set; }
        public string Type { get; set; }
        public DateTime? ActionAt { get; set; }
        public DateTime CreatedAt { get; set; }
    }
}
