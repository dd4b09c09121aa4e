/*
 * Represents a policy schedule row holding one state's rate premium summary, with RecordTypeName
 * fixed to the state rate premium constant. The copy constructor lifts the same fields out of a
 * CommercialPolicyScheduleLorrariaSF. IdentifiesAs matches only another schedule of this exact
 * class with an equal state.
 */
using System;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    public class WorkersCompensationStateRatePremiumSchedule : CommercialPolicySchedule
    {
        public override string RecordTypeName => RECORDTYPE_WORK_COMP_STATE_RATE_PREMIUM;

        [JsonProperty("PELMEREN__State__c")]
        public string State { get; set; }

        [JsonProperty("PELMEREN__RateState_MinimumPremiumAmount__c")]
        public decimal? MinimumPremium { get; set; }

        [JsonProperty("PELMEREN__RateState_TotalEstimatedAnnualPremiumAmt__c")]
        public decimal? TotalEstimatedAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__RateState_DepositPremiumAmount__c")]
        public decimal? DepositPremium { get; set; }

        [JsonProperty("PELMEREN__Company_Code__c")]
        public string CompanyCode { get; set; }

        [JsonProperty("PELMEREN__Rate_Date__c")]
        public DateTime? RateDate { get; set; }

        [JsonProperty("PELMEREN__Total_Factored_Premium__c")]
        public decimal? TotalFactoredPremium { get; set; }

        [JsonProperty("PELMEREN__Taxes_Assessments__c")]
        public decimal? TaxesAndAssessments { get; set; }

        public WorkersCompensationStateRatePremiumSchedule() : base()
        {

        }

        /// <summary>
        /// Chains to the parameterless constructor first, then copies identity, account, policy and
        /// every rate field; a null source throws NullReferenceException on the first read.
        /// </summary>
        public WorkersCompensationStateRatePremiumSchedule(CommercialPolicyScheduleLorrariaSF source): this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;
            State = source.State;
            MinimumPremium = source.MinimumPremium;
            TotalEstimatedAnnualPremium = source.TotalEstimatedAnnualPremium;
            DepositPremium = source.DepositPremium;
            CompanyCode = source.CompanyCode;
            RateDate = source.RateDate;
            TaxesAndAssessments = source.TaxesAndAssessments;
            TotalFactoredPremium = source.TotalFactoredPremium;
        }

        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            // The as cast yields null both for a null argument and for any other schedule
            // subclass, so those return false even when their state matches.
            var existing = existingItem as WorkersCompensationStateRatePremiumSchedule;
            if (existing == null)
            {
                return false;
            }

            // String equality is ordinal: "NY" matches "NY" but not "ny".
            return State == existing.State;
        }
    }
}
