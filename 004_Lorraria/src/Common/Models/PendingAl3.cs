/*
 * Tracks an Al3 file that was submitted for processing, with its message id, optional status and
 * retry count.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorraria.Common.Models
{
    public class PendingAl3
    {
        /// <summary>
        /// OrgID and Al3File together form the key, ordered by Column, so one org cannot hold two
        /// rows for the same file name.
        /// </summary>
        [Key]
        [Required]
        [Column(Order = 0)]
        public string OrgID { get; set; }

        [Key]
        [Required]
        [Column(Order = 1)]
        public string Al3File { get; set; }

        [Required]
        public string MessageID { get; set; }

        public int? ProcessingStatus { get; set; }
        [Required]
        public DateTime SubmittedOn { get; set; }
        [Required]
        public int Retries { get; set; }

        public string LogID { get; set; }
    }
}
