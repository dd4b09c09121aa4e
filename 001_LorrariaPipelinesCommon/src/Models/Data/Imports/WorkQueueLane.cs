/*
 * Plain data for one WorkQueueLanes row; the example host creates that table in SQLite from
 * WorkQueueLanes.sql and lanes.sql when missing, then prints Name, Lane and AllowDequeue of the
 * lanes the lane repository returns.
 */
using System;

namespace Lorraria.Pipelines.Common.Models.Data.Imports
{
    /// <summary>
    /// A row of the WorkQueueLanes table.
    /// </summary>
    public class WorkQueueLane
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
