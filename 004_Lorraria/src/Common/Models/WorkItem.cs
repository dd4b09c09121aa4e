/*
 * Carries one unit of work: org, user context, file name, blob path, raw bytes, queue time,
 * source, correlation string, a BusinessDataEnvelope and string metadata pairs.
 */
using System.Collections.Generic;

namespace Lorraria.Common.Models
{
    using System;

    public class WorkItem
    {
        public string OrgID { get; set; }
        public string UserContext { get; set; }
        public string Filename { get; set; }
        public string BlobPath { get; set; }
        public byte[] Contents { get; set; }
        public DateTime Queued { get; set; }
        public string Source { get; set; }
        public string Correlation { get; set; }
        public BusinessDataEnvelope RawSource { get; set; }
        public Dictionary<string,string> Metadata { get; set; }
    }
}
