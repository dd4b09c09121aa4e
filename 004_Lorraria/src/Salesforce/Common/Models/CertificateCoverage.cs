/*
 * Binds one PELMEREN__Certificate_Coverage__c record to C# through Newtonsoft.Json key mappings.
 * It refers by string values to an account, a certificate evidence template and a related policy.
 * It carries up to three other-policy coverages, A to C, each a code paired with a limit amount of
 * the same letter.
 */
using Newtonsoft.Json;
using Lorraria.Common;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Salesforce.Common.Models
{
    [LorrariaSFObject("PELMEREN__Certificate_Coverage__c")]
    [LorrariaOptional]
    public class CertificateCoverage : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string Name { get; set; }

        [JsonProperty("PELMEREN__Account__c")]
        [LorrariaOptional]
        public string AccountId { get; set; }

        [JsonProperty("PELMEREN__Certificate_Evidence_Template__c")]
        [LorrariaOptional]
        public string CertificateEvidenceTemplateId { get; set; }

        [JsonProperty("PELMEREN__Cert_Misc_Related_Policy__c")]
        [LorrariaOptional]
        public string CertMiscRelatedPolicyId { get; set; }

        /// <summary>
        /// Each code pairs with the limit amount of the same letter by suffix only. Shifting one
        /// letter without the other breaks the pair.
        /// </summary>
        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_A__c")]
        [LorrariaOptional]
        public string OtherPolicyCoverageCodeA { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_B__c")]
        [LorrariaOptional]
        public string OtherPolicyCoverageCodeB { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_C__c")]
        [LorrariaOptional]
        public string OtherPolicyCoverageCodeC { get; set; }

        /// <summary>
        /// decimal? keeps amounts such as 1000000.00 exact, unlike double. A null value or a
        /// missing key leaves the amount unset.
        /// </summary>
        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_A__c")]
        [LorrariaOptional]
        public decimal? OtherPolicyCoverageLimitAmountA { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_B__c")]
        [LorrariaOptional]
        public decimal? OtherPolicyCoverageLimitAmountB { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_C__c")]
        [LorrariaOptional]
        public decimal? OtherPolicyCoverageLimitAmountC { get; set; }

        /// <summary>
        /// double? lets a fractional order such as 1.5 bind. Null means no order was given.
        /// </summary>
        [JsonProperty("PELMEREN__Print_Order__c")]
        [LorrariaOptional]
        public double? PrintOrder { get; set; }

        [JsonProperty("PELMEREN__Type_of_Insurance__c")]
        [LorrariaOptional]
        public string TypeofInsurance { get; set; }
    }
}
