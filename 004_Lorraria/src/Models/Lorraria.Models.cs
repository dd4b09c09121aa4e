/*
 * A queued unit of work that carries a file's name, blob path, raw bytes, origin and correlation
 * for an org and user context; it holds only data and does no validation.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Lorraria.Models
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
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
