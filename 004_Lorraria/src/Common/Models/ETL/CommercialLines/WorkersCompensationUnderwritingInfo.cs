/*
 * Holds a policy's workers' compensation underwriting options: included or excluded individual
 * codes, coverage and deductible indicators, and employer's liability limits. Every indicator is a
 * nullable bool initialised to false, so a new instance reports false until set. When
 * Newtonsoft.Json reads a record, an absent field leaves that false in place, while an explicit
 * null replaces it. The class has no IdentifiesAs member.
 */
using System;
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    [LorrariaSFObject("PELMEREN__Workers_Compensation__c")]
    public class WorkersCompensationUnderwritingInfo : BaseSalesforceModel
    {
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        [JsonProperty("PELMEREN__AnyExcludedWC__c")]
        [LorrariaReadOnlyField]
        public bool? HasAnyExcludedWorkersComp { get; set; } = false;

        /// <summary>
        /// Four parallel code slots, A through D, each a separate string field with no link between
        /// them in this class.
        /// </summary>
        [JsonProperty("PELMEREN__Individual_IncludedExcluded_Code_A__c")]
        public string IndividualIncludedExcludedCodeA { get; set; }

        [JsonProperty("PELMEREN__Individual_IncludedExcluded_Code_B__c")]
        public string IndividualIncludedExcludedCodeB { get; set; }

        [JsonProperty("PELMEREN__Individual_IncludedExcluded_Code_C__c")]
        public string IndividualIncludedExcludedCodeC { get; set; }

        [JsonProperty("PELMEREN__Individual_IncludedExcluded_Code_D__c")]
        public string IndividualIncludedExcludedCodeD { get; set; }

        [JsonProperty("PELMEREN__WorkComp_Coverage_ForeignCovIndicator_A__c")]
        public bool? IsForeignCoverageRequested { get; set; } = false;

        [JsonProperty("PELMEREN__WorkComp_Coverage_ManagCareOptInd_A__c")]
        public bool? IsManagedCareOptionRequested { get; set; } = false;

        [JsonProperty("PELMEREN__WorkComp_Coverage_USLHIndicator_A__c")]
        public bool? IsUSLnHCoverageRequested { get; set; } = false;

        [JsonProperty("PELMEREN__WorkComp_Coverage_VoluntaryCompInd_A__c")]
        public bool? IsVoluntaryCompensationCoverageRequested { get; set; } = false;

        [JsonProperty("PELMEREN__WorkComp_DedType_IndemnityIndicator_A__c")]
        public bool? IsIndemnityDeductible { get; set; } = false;

        [JsonProperty("PELMEREN__WorkComp_DedType_MedicalIndicator_A__c")]
        public bool? IsMedicalDeductible { get; set; } = false;

        /// <summary>
        /// The three employer's liability limits stay null when absent, unlike the indicators
        /// above, which start at false.
        /// </summary>
        [JsonProperty("PELMEREN__WorkComp_EmpLiability_DisEachEmpLimAmt_A__c")]
        public decimal? EachEmployeeLimitAmount { get; set; }

        [JsonProperty("PELMEREN__WorkComp_EmpLiability_DiseasePolLimAmt_A__c")]
        public decimal? PolicyLimitAmount { get; set; }

        [JsonProperty("PELMEREN__WorkComp_EmpLiability_EachAccLimAmt_A__c")]
        public decimal? EachAccidentLimitAmount { get; set; }

        /// <summary>
        /// Maps the standard modification timestamp rather than a custom field.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty("LastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }
    }
}
