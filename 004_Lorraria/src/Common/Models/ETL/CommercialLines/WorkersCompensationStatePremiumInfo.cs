/*
 * Holds one state's workers' compensation rating and premium figures for a policy as a custom
 * record. Each property is bound by its JsonProperty name, so Newtonsoft.Json reads and writes the
 * record's field names instead of the C# names. Most figures come in pairs: a modification factor
 * and the factored premium amount it yields for one adjustment step. All of them are nullable
 * decimals, so a field absent from the record stays null instead of reading as zero. IdentifiesAs
 * compares an incoming item with an existing one by state alone.
 */
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;
using System;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// Names the custom object these records are read from and written to; the field names on the
    /// properties below belong to that object.
    /// </summary>
    [LorrariaSFObject("PELMEREN__WC_State_Rate_Premium_Info__c")]
    public class WorkersCompensationStatePremiumInfo : BaseSalesforceModel
    {
        /// <summary>
        /// Reference to the owning policy record; IdentifiesAs does not compare it, so two items
        /// with the same state match even when this value differs.
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c")]
        public string PolicyID { get; set; }

        [JsonProperty("PELMEREN__State__c")]
        public string State { get; set; }

        [JsonProperty("PELMEREN__RateState_DepositPremiumAmount__c")]
        public decimal? DepositPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Other_CoverageDescription_B__c")]
        public string CoverageDescription_B { get; set; }

        [JsonProperty("PELMEREN__Other_CoverageDescription__c")]
        public string CoverageDescription { get; set; }

        [JsonProperty("PELMEREN__TotalFactoredPremiumAmount__c")]
        public decimal? TotalFactoredPremiumAmount { get; set; }

        /// <summary>
        /// Unlike the other pairs, the increased-limits factor and amount drop the IncreasedLimits
        /// prefix from their C# names, so search by JSON field name when mapping these two.
        /// </summary>
        [JsonProperty("PELMEREN__IncreasedLimits_ModificationFactor__c")]
        public decimal? ModificationFactor { get; set; }

        [JsonProperty("PELMEREN__IncreasedLimits_FactoredPremiumAmount__c")]
        public decimal? FactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Deductible_ModificationFactor__c")]
        public decimal? DeductibleModificationFactor { get; set; }

        [JsonProperty("PELMEREN__Deductible_FactoredPremiumAmount__c")]
        public decimal? DeductibleFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__ExperienceOrMerit_ModificationFactor__c")]
        public decimal? ExperienceOrMeritModificationFactor { get; set; }

        [JsonProperty("PELMEREN__ExperienceOrMerit_FactoredPremiumAmount__c")]
        public decimal? ExperienceOrMeritFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Terrorism_PremiumAmount__c")]
        public decimal? TerrorismPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Catastrophe_PremiumAmount__c")]
        public decimal? CatastrophePremiumAmount { get; set; }

        [JsonProperty("PELMEREN__AssignedRiskSurcharge_ModificationFactor__c")]
        public decimal? AssignedRiskSurchargeModificationFactor { get; set; }

        [JsonProperty("PELMEREN__AssignedRiskSurcharge_FactoredPremiumAmt__c")]
        public decimal? AssignedRiskSurchargeFactoredPremiumAmt { get; set; }

        [JsonProperty("PELMEREN__AssignedRiskAdditionalPremium_Mod__c")]
        public decimal? AssignedRiskAdditionalPremiumMod { get; set; }

        [JsonProperty("PELMEREN__AssignedRiskAdditionalPremium_Factored__c")]
        public decimal? AssignedRiskAdditionalPremiumFactored { get; set; }

        [JsonProperty("PELMEREN__Other_ModificationFactor__c")]
        public decimal? OtherModificationFactor { get; set; }

        [JsonProperty("PELMEREN__Other_FactoredPremiumAmount__c")]
        public decimal? OtherFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__ScheduleRating_ModificationFactor__c")]
        public decimal? ScheduleRatingModificationFactor { get; set; }

        [JsonProperty("PELMEREN__ScheduleRating_FactoredPremiumAmount__c")]
        public decimal? ScheduleRatingFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__ContractingClassPremiumAdjustmentProgram__c")]
        public decimal? ContractingClassPremiumAdjustmentProgram { get; set; }

        [JsonProperty("PELMEREN__ContractingClassPremAdjustmentProgramAmt__c")]
        public decimal? ContractingClassPremAdjustmentProgramAmt { get; set; }

        [JsonProperty("PELMEREN__StandardPremium_ModificationFactor__c")]
        public decimal? StandardPremiumModificationFactor { get; set; }

        [JsonProperty("PELMEREN__StandardPremium_FactoredPremiumAmount__c")]
        public decimal? StandardPremiumFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__PremiumDiscount_ModificationFactor__c")]
        public decimal? PremiumDiscountModificationFactor { get; set; }

        [JsonProperty("PELMEREN__PremiumDiscount_FactoredPremiumAmount__c")]
        public decimal? PremiumDiscountFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__ExpenseConstant_PremiumAmount__c")]
        public decimal? ExpenseConstantPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__TaxesFeeAssessment_PremiumAmount__c")]
        public decimal? TaxesFeeAssessmentPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__ModifiedPremium_ModificationFactor__c")]
        public decimal? ModifiedPremiumModificationFactor { get; set; }

        [JsonProperty("PELMEREN__ModifiedPremium_FactoredPremiumAmount__c")]
        public decimal? ModifiedPremiumFactoredPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Other_ModificationFactor_B__c")]
        public decimal? OtherModificationFactorB { get; set; }

        [JsonProperty("PELMEREN__Other_FactoredPremiumAmount_B__c")]
        public decimal? OtherFactoredPremiumAmountB { get; set; }

        /// <summary>
        /// Carries the same field names as TotalEstimatedAnnualPremium, MinimumPremium and
        /// DepositPremium on WorkersCompensationStateRatePremiumSchedule, though the two classes
        /// give them different C# names.
        /// </summary>
        [JsonProperty("PELMEREN__RateState_TotalEstimatedAnnualPremiumAmt__c")]
        public decimal? RateStateTotalEstimatedAnnualPremiumAmt { get; set; }

        [JsonProperty("PELMEREN__RateState_MinimumPremiumAmount__c")]
        public decimal? RateStateMinimumPremiumAmount { get; set; }

        /// <summary>
        /// Maps the record's standard modification timestamp, not a custom field; it is nullable,
        /// so an instance built in code carries no value until one is read from a record.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty("LastModifiedDate")]
        public DateTime? LastModifiedDate { get; set; }

        public WorkersCompensationStatePremiumInfo() { }

        /// <summary>
        /// Returns true when both items carry the same state code; a null existing item gives false
        /// rather than an exception.
        /// </summary>
        public bool IdentifiesAs(WorkersCompensationStatePremiumInfo existingItem)
        {
            if (existingItem == null)
            {
                return false;
            }

            // Uses ordinal, case-sensitive string equality: "CA" against "CA" matches, "CA"
            // against "ca" does not, and two items with a null state match each other.
            return State == existingItem.State;
        }
    }
}
