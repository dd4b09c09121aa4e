/*
 * Stores one downloaded Al3 file and its XML form for a CRM org, keyed by a GUID, together with
 * its download time and processing flags.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Lorraria.Common.Models
{
    public class Al3Xml
    {
        [Key]
        public Guid RecordID { get; set; }
        [Required]
        public string OrgID { get; set; }
        [Required]
        public string Al3File { get; set; }
        [Required]
        public string XmlFile { get; set; }
        [Required]
        public string Al3Type { get; set; }
        [Required]
        public byte Processed { get; set; }
        [Required]
        public DateTime DownloadDate { get; set; }
        /// <summary>
        /// Unlike DownloadDate this time is nullable; ProcessedBy, SFPolicyId and Unprocessed are
        /// also optional.
        /// </summary>
        public DateTime? ProcessedDate { get; set; }
        [Required]
        public byte AutoProcessed { get; set; }
        public string ProcessedBy { get; set; }
        public byte[] SFPolicyId { get; set; }
        public int? Unprocessed { get; set; }
    }
}
