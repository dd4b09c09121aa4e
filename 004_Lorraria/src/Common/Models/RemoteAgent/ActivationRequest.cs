/*
 * Holds one activation request: its own Guid, the agent's Guid, the UTC request time and a
 * metadata string.
 */
using System;

namespace Lorraria.Common.Models.RemoteAgent
{
    public class ActivationRequest
    {
        public Guid RequestID { get; set; }
        public Guid AgentID { get; set; }
        public DateTime RequestedAtUtc { get; set; }
        public string LocalMetadata { get; set; }

    }
}
