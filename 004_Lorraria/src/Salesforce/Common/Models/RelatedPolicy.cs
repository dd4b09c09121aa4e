/*
 * Binds one PELMEREN__Related_Policy__c record to C# through Newtonsoft.Json key mappings. It ties
 * a certificate evidence record to a policy by string values, along with the policy number,
 * coverage type and term dates.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Salesforce.Common.Models
{
    [LorrariaSFObject("PELMEREN__Related_Policy__c")]
    [LorrariaOptional]
    public class RelatedPolicy : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string Name { get; set; }

        [JsonProperty("PELMEREN__Certificate_Evidence__c")]
        [LorrariaOptional]
        public string CertificateEvidenceId { get; set; }

        [JsonProperty("PELMEREN__Coverage_Type__c")]
        [LorrariaOptional]
        public string CoverageType { get; set; }

        /// <summary>
        /// PolicyId and PolicyNumber are separate keys, and neither is derived from the other.
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaOptional]
        public string PolicyId { get; set; }

        /// <summary>
        /// Both dates are independent nullable values, and nothing here checks that the expiration
        /// date follows the effective date.
        /// </summary>
        [JsonProperty("PELMEREN__Effective_Date__c")]
        [LorrariaOptional]
        public DateTime? EffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Expiration_Date__c")]
        [LorrariaOptional]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("PELMEREN__Policy_Number__c")]
        [LorrariaOptional]
        public string PolicyNumber { get; set; }
    }
}
