/*
 * Holds the coverage limits, deductibles and option flags of a personal-lines policy as one
 * Salesforce object, linked to its policy through PolicyID. Each property maps to a Salesforce
 * custom field name through Newtonsoft.Json attributes, so the class serves as the serialized
 * shape of that record. The constructor sets every nullable flag declared here to false. Every
 * amount stays null until it is set, which keeps an absent amount distinct from zero.
 */
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    [LorrariaSFObject("PELMEREN__PL_Coverage_Options__c")]
    public partial class ComplexCoverage : BaseSalesforceModel
    {
        /// <summary>
        /// Sets each of the twenty-five bool? flags declared below to false, so a new record
        /// reports every option as off rather than unknown. The decimal? amounts and string fields
        /// are left null.
        /// </summary>
        public ComplexCoverage() : base()
        {
            IsActualLossSustained = false;
            IsReplacementCostContentsIncluded = false;
            IsReplacementCostDwellingIncluded = false;
            IsReplacementCostFullValueIncluded = false;
            IsFullPartyPersonalInjuryProtection = false;
            IsGuestOnlyPersonalInjuryProtection = false;
            HasInsuredPersonalInjuryProtection = false;
            DoesApplyToListedMotorcycles = false;
            DoesApplyToListedIndividuals = false;
            // Stacked and not-stacked are two independent flags for each motorist coverage.
            // Setting one does not clear the other, and both start false.
            IsUninsuredMotoristsCoverageStacked = false;
            IsUninsuredMotoristsCoverageNotStacked = false;
            IsUnderinsuredMotoristsCoverageStacked = false;
            IsUnderinsuredMotoristsCoverageNotStacked = false;
            IsFullTortOption = false;
            IsLimitedTortOption = false;
            // With all seven income-level flags false, no income band is marked.
            HasPersonalInjuryProtectionForIncomeLevel0to3 = false;
            HasPersonalInjuryProtectionForIncomeLevel3to6 = false;
            HasPersonalInjuryProtectionForIncomeLevel6to9 = false;
            HasPersonalInjuryProtectionForIncomeLevel9to15 = false;
            HasPersonalInjuryProtectionForIncomeLevel15to25 = false;
            HasPersonalInjuryProtectionForIncomeLevel25AndOver = false;
            HasPersonalInjuryProtectionForOtherIncomeLevel = false;
            HasCoordinationWorkLoss = false;
            HasCoordinationMedicalExpense = false;
            HasRejectionWorkLoss = false;
        }

        /// <summary>
        /// This is the policy record the coverage row belongs to. It is the only property here that
        /// also carries LorrariaMasterDetail.
        /// </summary>
        [LorrariaMasterDetail]
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Policy__c")]
        public string PolicyID { get; set; }

        /// <summary>
        /// The amounts are decimal?, so a limit that is never assigned stays null rather than 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Dwelling_LimitAmount__c")]
        public decimal? DwellingLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__OtherStructures_LimitAmount__c")]
        public decimal? OtherStructuresLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PersonalProperty_LimitAmount__c")]
        public decimal? PersonalPropertyLimit { get; set; }

        /// <summary>
        /// This flag is bound to the loss-of-use Included field, and LossOfUseLimit below holds the
        /// matching amount.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__LossOfUse_Included__c")]
        public bool? IsActualLossSustained { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__LossOfUse_LimitAmount__c")]
        public decimal? LossOfUseLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Personal_Liability_Each_Occurrence__c")]
        public decimal? PersonalLiabilityEachOccurrenceLimit { get; set; }

        /// <summary>
        /// This home medical-payments limit maps to a different field from
        /// MedicalPaymentsEachPersonLimit_Vehicle, and the two suffixes keep them apart.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Medical_Payments_Each_Person__c")]
        public decimal? MedicalPaymentsEachPersonLimit_Home { get; set; }

        /// <summary>
        /// Deductibles are held in separate, independent fields for base, wind and hail, theft,
        /// annual hurricane and named hurricane.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Base_Deductible__c")]
        public decimal? BaseDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Wind_Hail_Deductible__c")]
        public decimal? WindHailDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Theft_Deductible__c")]
        public decimal? TheftDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Annual_Hurricane_Deductible__c")]
        public decimal? AnnualHurricaneDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Named_Hurricane_Deductible__c")]
        public decimal? NamedHurricaneDeductible { get; set; }

        /// <summary>
        /// The three replacement-cost flags (full value, dwelling and contents) are independent of
        /// one another. The percentage is held separately in ReplacementCostMaxPercentage.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Replacement_Cost_Full_Value__c")]
        public bool? IsReplacementCostFullValueIncluded { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Replacement_Cost_Dwelling__c")]
        public bool? IsReplacementCostDwellingIncluded { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Replacement_Cost_Contents__c")]
        public bool? IsReplacementCostContentsIncluded { get; set; }

        /// <summary>
        /// This value is kept as a string rather than a number, so the field's text passes through
        /// without numeric parsing. It also carries LorrariaOptional, unlike the properties around
        /// it.
        /// </summary>
        [LorrariaOptional]
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Replacement_Cost_Percent__c")]
        public string ReplacementCostMaxPercentage { get; set; }

        /// <summary>
        /// The combined single limit sits next to the split bodily-injury per-accident and
        /// per-person limits. Nothing here chooses between the two forms, so both may hold values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Single_Limit_Liability_CSL__c")]
        public decimal? SingleLimitLiability { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Bodily_Injury_Liability_Each_Accident__c")]
        public decimal? BodilyInjuryLimitPerAccident { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Bodily_Injury_Liability_Each_Person__c")]
        public decimal? BodilyInjuryLimitPerPerson { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Property_Damage_Liability__c")]
        public decimal? PropertyDamageLiabilityLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Property_Damage_Liability_Deductible__c")]
        public decimal? PropertyDamageLiabilityDeductible { get; set; }

        /// <summary>
        /// The personal injury protection limit and its deductible are separate amounts. The full,
        /// guest-only and buy-back flags that follow are independent booleans.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Personal_Injury_Protection__c")]
        public decimal? PersonalInjuryProtectionLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Vehicle_PIP_DeductibleAmount__c")]
        public decimal? PersonalInjuryProtectionDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Full__c")]
        public bool? IsFullPartyPersonalInjuryProtection { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Guest_Only__c")]
        public bool? IsGuestOnlyPersonalInjuryProtection { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Buy_Back__c")]
        public bool? HasInsuredPersonalInjuryProtection { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Additional_PIP_Option__c")]
        public decimal? AdditionalPersonalInjuryProtectionOptionCode { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Additional_PIP__c")]
        public decimal? AdditionalPersonalInjuryProtectionLimit { get; set; }

        /// <summary>
        /// Each per-item PIP amount has its own companion flag: DoesApplyToListedMotorcycles for
        /// the motorcycle limit and DoesApplyToListedIndividuals for the named-individual limit.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Motorcycle_PIP_Per_Cycle__c")]
        public decimal? MotorcyclePersonalInjuryProtectionLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Motorcycle_PIP_Per_Cycle_Listed__c")]
        public bool? DoesApplyToListedMotorcycles { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Named_Individual_Broadened_PIP_Per_Ind__c")]
        public decimal? NamedIndividualBroadenedPersonalInjuryProtection { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Named_Individual_Broadened_PIP_Listed__c")]
        public bool? DoesApplyToListedIndividuals { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Medical_Expenses_Each_Person__c")]
        public decimal? MedicalPaymentsEachPersonLimit_Vehicle { get; set; }

        /// <summary>
        /// These standard uninsured/underinsured motorist limits come as a combined single limit
        /// and a per-person bodily-injury limit. Their per-accident counterparts follow the reduced
        /// set below.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Underinsured_Motorists_CSL__c")]
        public decimal? UninsuredMotoristsCombinedSingleLimitPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Underinsured_Motorists_BI__c")]
        public decimal? UninsuredMotoristsBodilyInjuryPerPersonLimit { get; set; }

        /// <summary>
        /// These seven 'Trad Reduced' fields form a separate group of deductibles and limits for
        /// bodily injury, combined single limit and property damage. Each one is set independently
        /// of the standard uninsured motorist limits.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_BI_Ded__c")]
        public decimal? ReducedUninsuredMotoristBodilyInjuryDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_BIPA__c")]
        public decimal? ReducedUninsuredMotoristBodilyInjuryPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_BIPP__c")]
        public decimal? ReducedUninsuredMotoristBodilyInjuryPerPersonLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_CSLD__c")]
        public decimal? ReducedUninsuredMotoristCombinedSingleLimitDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_CSLPA__c")]
        public decimal? ReducedUninsuredMotoristCombinedSingleLimitPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_PD_D__c")]
        public decimal? ReducedUninsuredMotoristPropertyDamageDeductible { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Trad_Reduced_Uninsured_Motorist_PDPA__c")]
        public decimal? ReducedUninsuredMotoristPropertyDamagePerAccidentLimit { get; set; }

        /// <summary>
        /// These per-accident bodily-injury and property-damage limits belong to the standard
        /// uninsured motorist group, not the reduced one above.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Underinsured_Motorists_BI_PA__c")]
        public decimal? UninsuredMotoristsBodilyInjuryPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Underinsured_Motorists_PD_PA__c")]
        public decimal? UninsuredMotoristsPropertyDamagePerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Motorists_Stacked__c")]
        public bool? IsUninsuredMotoristsCoverageStacked { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Uninsured_Motorists_Non_Stacked__c")]
        public bool? IsUninsuredMotoristsCoverageNotStacked { get; set; }

        /// <summary>
        /// The underinsured motorist limits mirror the uninsured ones: a combined single limit plus
        /// per-person and per-accident bodily-injury amounts, followed by their own stacked and
        /// not-stacked flags.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Underinsured_Motorist_BI_Combined_Single__c")]
        public decimal? UnderinsuredMotoristsCombinedSingleLimitPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Underinsured_Motorists_CSL_BI_PP__c")]
        public decimal? UnderinsuredMotoristsBodilyInjuryPerPersonLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Underinsured_Motorists_CSL_BI_PA__c")]
        public decimal? UnderinsuredMotoristsBodilyInjuryPerAccidentLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Underinsured_Motorists_Stacked__c")]
        public bool? IsUnderinsuredMotoristsCoverageStacked { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Underinsured_Motorists_Non_Stacked__c")]
        public bool? IsUnderinsuredMotoristsCoverageNotStacked { get; set; }

        /// <summary>
        /// Full tort and limited tort are two separate flags. Both start false, and nothing here
        /// keeps them mutually exclusive.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Tort_Option_Full__c")]
        public bool? IsFullTortOption { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Tort_Option_Limited__c")]
        public bool? IsLimitedTortOption { get; set; }

        /// <summary>
        /// The combined first-party benefit total, funeral and accidental death amounts, together
        /// with the extraordinary medical benefit, are independent limits.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Combination_First_Party_Benefit_Total__c")]
        public decimal? CombinedFirstPartyBenefitsTotalLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Combination_First_Party_Benefit_Funeral__c")]
        public decimal? CombinedFirstPartyBenefitsFuneralExpenseLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Combination_First_Party_Benefit_AD__c")]
        public decimal? CombinedFirstPartyBenefitsAccidentalDeathLimit { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__Extraordinary_Medical_Benefit__c")]
        public decimal? ExtraordinaryMedicalBenefitLimit { get; set; }

        /// <summary>
        /// The upper bound in each income-level field name ends in 999, so the property suffixes
        /// use exclusive thousands. For example, 0to3 maps to the field named for 0 to 2,999, and
        /// 3to6 maps to the one for 3,000 to 5,999.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_0_2_999__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel0to3 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_3_000_5_999__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel3to6 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_6_000_8_999__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel6to9 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_9_000_14_999__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel9to15 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_15_000_24_999__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel15to25 { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_25_000_and_over__c")]
        public bool? HasPersonalInjuryProtectionForIncomeLevel25AndOver { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Income_Level_Other__c")]
        public bool? HasPersonalInjuryProtectionForOtherIncomeLevel { get; set; }

        /// <summary>
        /// The work-loss and medical-expense coordination flags and the work-loss rejection flag
        /// are independent booleans that each start false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Coordination_Work_Loss__c")]
        public bool? HasCoordinationWorkLoss { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Coordination_Medical_Expense__c")]
        public bool? HasCoordinationMedicalExpense { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "PELMEREN__PIP_Rejection_Work_Loss__c")]
        public bool? HasRejectionWorkLoss { get; set; }
    }
}
