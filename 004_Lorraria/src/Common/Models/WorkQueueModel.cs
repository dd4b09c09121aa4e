/*
 * Describes a work queue: its Guid, names, work type, integer lane, nullable set Guid, enqueue and
 * dequeue switches, and nullable commissioning and decommissioning times.
 */
namespace Lorraria.Common.Models
{
    using System;

    public class WorkQueueModel
    {
        public Guid ID { get; set; }
        public string Name { get; set; }
        public string SubName { get; set; }
        public string WorkType { get; set; }
        public int Lane { get; set; }
        public Guid? SetID { get; set; }
        public bool AllowEnqueue { get; set; }
        public bool AllowDequeue { get; set; }
        public DateTime? CommissionedAt { get; set; }
        public DateTime? DecommissionedAt { get; set; }
    }
}
