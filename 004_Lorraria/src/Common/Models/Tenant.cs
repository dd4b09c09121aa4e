/*
 * Names a tenant and holds its org ID and its IvansExchangeMailbox entries.
 */
using System.Collections.Generic;

namespace Lorraria.Common.Models
{
    public class Tenant
    {
        public string  Name      { get; set; }
        public string  OrgID     { get; set; }
        public IEnumerable<IvansExchangeMailbox> Mailboxes { get; set; }
    }
}
