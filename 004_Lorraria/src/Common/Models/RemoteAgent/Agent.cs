/*
 * Describes a remote agent: its enabled flag, Guid, org and tenant, its AgentConfiguration, and
 * last communication and upload times, which stay null until set.
 */
using static System.TimeSpan;
using System;

namespace Lorraria.Common.Models.RemoteAgent
{
    public class Agent
    {
        public bool Enabled { get; set; }
        public Guid ID { get; set; }
        public string OrgID { get; set; }
        public AgentConfiguration Configuration { get; set; }
        public string TenantName { get; set; }
        public DateTime? LastCommunication { get; set; }
        public DateTime? LastUpload { get; set; }
    }
}
