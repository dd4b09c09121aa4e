/*
 * Summarizes a tenant by Salesforce org and name, listing today's Al3Xml files and its PendingAl3
 * translations.
 */
using System.Collections.Generic;

namespace Lorraria.Common.Models
{
    public class TenantStatus
    {
        public string SalesforceOrgID { get; set; }
        public string TenantName { get; set; }
        public IEnumerable<Al3Xml> TodayFiles { get; set; }
        public IEnumerable<PendingAl3> PendingTranslations { get; set; }
    }
}
