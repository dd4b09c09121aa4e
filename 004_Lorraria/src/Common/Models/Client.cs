/*
 * Describes one tenant CRM org: its id and name, whether it is active or a sandbox, its
 * initialization and migration times, and its feature flags.
 */
using System;

namespace Lorraria.Common.Models
{
    public class Client
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public bool Active { get; set; }
        public bool Sandbox { get; set; }
        /// <summary>
        /// These nullable times stay null until the matching event or lock is set.
        /// </summary>
        public DateTime? InitializationCompleted { get; set; }
        public DateTime? MigrationExpiration { get; set; }
        public DateTime? MigrationLockUntil { get; set; }
        public bool HasRemoteAgents { get; set; }
        public bool HasIvansExchageMailboxes { get; set; }
        public bool DisallowCustomerDataRetention { get; set; }
        public bool OAuthTokenExists { get; set; }
    }
}
