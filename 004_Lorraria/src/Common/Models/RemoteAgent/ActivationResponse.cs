/*
 * Reports an agent's activation status and the time the response was found.
 */
using System;

namespace Lorraria.Common.Models.RemoteAgent
{
    public class ActivationResponse
    {
        public Guid AgentID { get; set; }
        public DateTime ResponseFoundAt { get; set; }
        public ActivationStatus Status { get; set; }
    }
}
