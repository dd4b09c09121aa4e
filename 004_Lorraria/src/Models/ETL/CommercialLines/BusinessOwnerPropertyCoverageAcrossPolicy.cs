using System;
using System.Linq;
using System.Reflection;
using Lorraria.Salesforce;
using Newtonsoft.Json;
using NLog;

namespace Lorraria.Models.ETL.CommercialLines
{
    [LorrariaSFObject("PELMEREN__BOP_Policy_Level_Coverage__c")]
	public class BusinessOwnerPropertyCoverageAcrossPolicy : BaseSalesforceModel, IPropertyCoverageTyped
	{
		private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Constructor
        /// </summary>
        public BusinessOwnerPropertyCoverageAcrossPolicy()
        {
            this.IsActualLossSustainedForBusinessIncome = false;
            this.IsTimePeriodChangeForBusinessIncome = false;
            this.IsActualLossSustainedForExtraExpense = false;
            this.IsIncluded = false;
            this.IsForeignTerrorismCoverageAccepted = false;
            this.IsForeignTerrorismCoverageRejected = false;
        }

        /// <summary>
        /// This property corresponds to BOPPolicy when additional coverages has record type as "Additional Coverages" and 
        /// when standard coverages has record type as "Standard Coverages"
        /// </summary>
        [JsonIgnore]
        public string RecordTypeName { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        /// <summary>
        /// Property name used to identify the source BOP Policy to which 
        /// this BOPStandardCoverageLocation is a decendant of.
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        /// <summary>
        /// property name that  corresponds to Picklist of Standard Coverages Types for Businessowners Policy
        /// </summary>
        [JsonProperty("PELMEREN__Property_Coverage__c")]
        public string CoverageType { get; set; }

        /// <summary>
        /// Property shows which eLabels should be used for processing data corresponding to this model 
        /// This label's default name is ""CommercialPropertyCoverage_Other_Base_A""
        /// </summary>
        [JsonProperty("PELMEREN__eLabelValue__c")]
        [LorrariaReadOnlyField]
        public string ELabelBaseName { get; set; }

        /// <summary>
        /// Indicates whether the actual loss sustained period or a time period is used for each location.
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BusinessIncome_ActualLossSustainedI__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_ActualLossSustainedIndicator_A")]
        public bool? IsActualLossSustainedForBusinessIncome { get; set; }

        /// <summary>
        /// Provides the number of months, if Actual Loss Sustained is 3 or 4 months.
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [ELabel("CommercialPropertyCoverage_ExtraExpense_ActualLossSustainedMonthCount_A")]
        [JsonProperty("PELMEREN__CPC_ExtraExpense_ALSMonthCount__c")]
        public decimal? MonthsActualLossSustainedForExtraExpense { get; set; }

        /// <summary>
        /// Provides the number of months, if Actual Loss Sustained is 3 or 4 months.
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BusinessIncome_ActualLossSustained__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_ActualLossSustainedMonthCount_A")]
        public decimal? MonthsActualLossSustainedForBusinessIncome { get; set; }

        /// <summary>
        /// The identifier of Management's Choice Blanket Number, when this optional coverage with Basic
        /// Or Special coverage available for selection is' selected.
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_BlnktNumber__c")]
        [ELabel("PropertyCoverage_Other_BlanketNumberIdentifier_A")]
        public decimal? BlanketNumberIdentifier { get; set; }

        /// <summary>
        /// The percentage of the applicable Limit of Insurance which represents the maximum amount recoverable
        /// for Coverage B - Demolition Costs.
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BldgOrdinanceOrLaw_RebuildPct__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_RebuildPercent_A")]
        public decimal? RebuildPercentageForBuildingOrdinanceOrLaw { get; set; }

        /// <summary>
        /// The limit of insurance for Coverage C - Increased Cost of Construction, which is the maximum amount
        /// recoverable applicable to all buildings insured at the described premises, including signs
        /// attached to a building, unless scheduled at a limit.
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BldgOrdinanceOrLaw_AggregateLimitAmt__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_AggregateLimitAmount_A")]
        public decimal? AggregateLimitAmountForBuildingOrdinanceOrLaw { get; set; }

        /// <summary>
        /// The limit of insurance for Coverage C - Increased Cost of Construction, which is the maximum amount 
        /// recoverable for losses insured by the coverage, applicable to all buildings insured at the described premises
        /// Covered - Increased Cost of Construction, shown in the Commercial Property Coverage Part Declarations
        /// for the Limit of Insurance for Building and Personal Property Coverage.Form, which is blank if there is no building insurance 
        /// (no amount was entered for the Limit of Insurance for Buildings, Person Property, or Blanket Coverage forms for a building)
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BldgOrdinanceOrLaw_IncreasedLimitAmt__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_IncreasedLimitAmount_A")]
        public decimal? IncreasedLimitAmountForBuildingOrdinanceOrLaw { get; set; }

        /// <summary>
        /// Indicates whether the actual loss sustained period or a chosen time period to be used 
        /// for Business Income when policy is loss occurrance.
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__CPC_BusinessIncome_BusinessIncomeChanges__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_BusinessIncomeChangesTimePeriodIndicator_A")]
        public bool? IsTimePeriodChangeForBusinessIncome { get; set; }

        /// <summary>
        /// The coverage code of additional coverage
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_CoverageCode__c")]
        [ELabel("CommercialPropertyCoverage_Other_CoverageCode_A")]
        public string CoverageCode { get; set; }

        /// <summary>
        /// The description of additional coverage
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_CoverageDesc__c")]
        [ELabel("CommercialPropertyCoverage_Other_CoverageDescription_A")]
        public string CoverageDescription { get; set; }

        /// <summary>
        /// The amount of the deductible to be used in case of a loss for the associated peril
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_DeductibleAmount__c")]
        [ELabel("CommercialPropertyCoverage_Other_DeductibleAmount_A")]
        public decimal? Deductible { get; set; }

        /// <summary>
        /// The dollar amount of deductible that will be retained on each covered loss or expense at 
        /// each insured location caused by an earthquake or volcanic action
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [JsonProperty("PELMEREN__CPC_Earthquake_DeductiblePct__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_DeductiblePercent_A")]
        public decimal? PercentageDeductibleForEarthquake { get; set; }

        /// <summary>
        /// The percentage of construction (based on contract price) of a building that is of masonry veneer
        /// or stucco veneer construction
        /// Related To BusinessOwnerPropertyCoverage
        /// </summary>
        [JsonProperty("PELMEREN__CPC_Earthquake_MasonryVeneerPct__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_MasonryVeneerPercent_A")]
        public decimal? PercentConstructionMasonryVeneerForEarthquake { get; set; }

        /// <summary>
        /// Provides a field showing the type of retrofitting. Not Retrofitted or Partially Retrofitted (Smaller)
        /// </summary>
        [JsonProperty("PELMEREN__CPC_Earthquake_RetrofitTypeDescription__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_RetrofitTypeDescription_A")]
        public string RetrofitTypeForEarthquake { get; set; }

        /// <summary>
        /// Provides the Territory code; each territory assigns an earthquake rating factor to each insured location within it.
        /// </summary>
        [JsonProperty("PELMEREN__CPC_Earthquake_TerritoryCode__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_TerritoryCode_A")]
        public string TerritoryCodeForEarthquake { get; set; }

        /// <summary>
        /// Indicates whether the actual loss sustained period or a time period is used for each location.
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__CPC_ExtraExpense_ALSIndicator__c")]
        [ELabel("CommercialPropertyCoverage_ExtraExpense_ActualLossSustainedIndicator_A")]
        public bool? IsActualLossSustainedForExtraExpense { get; set; }

        /// <summary>
        /// The edition year and month of the form.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_FormDate__c")]
        [ELabel("PropertyCoverage_Other_FormDate_A")]
        public DateTime? FormDate { get; set; }

        /// <summary>
        /// The official identifier assigned to specific coverage of interest.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_FormIdentifier__c")]
        [ELabel("PropertyCoverage_Other_FormIdentifier_A")]
        public string FormNumber { get; set; }

        /// <summary>
        /// Indicates whether the associated coverage is included on a policy or coverage.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_OtherOption_Included__c")]
        [ELabel("CommercialPropertyCoverage_OtherOption_IncludedIndicator_A")]
        public bool? IsIncluded { get; set; }

        /// <summary>
        /// Provides the Construction Material Code for the peril to be used for determination of premium.
        /// </summary>
        [JsonProperty("PELMEREN__CPC_MineSubsidence_ConstructionMaterial__c")]
        [ELabel("CommercialPropertyCoverage_MineSubsidence_ConstructionMaterialCode_A")]
        public string ConstructionMaterialCodeForMineSubsidence { get; set; }

        /// <summary>
        /// Provides the Location Property Description for the peril to be used for determination of premium.
        /// </summary>
        [JsonProperty("PELMEREN__CPC_MineSubsidence_PropertyDescription__c")]
        [ELabel("CommercialPropertyCoverage_MineSubsidence_PropertyDescription_A")]
        public string PropertyDescriptionForMineSubsidence { get; set; }

        /// <summary>
        /// The total calculated annual premium for this specific coverage.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_PremiumAmount__c")]
        [ELabel("CommercialPropertyCoverage_Other_PremiumAmount_A")]
        public decimal? Premium { get; set; }

        /// <summary>
        /// Property name that indicates if Foreign Terrorism Risk Coverage is accepted for foreign loss.
        /// </summary>
        [JsonProperty("PELMEREN__CPC_ForeignTerrorismOption_Accept__c")]
        [ELabel("CommercialPropertyCoverage_ForeignTerrorismOption_AcceptIndicator_A")]
        public bool? IsForeignTerrorismCoverageAccepted { get; set; }

        /// <summary>
        /// Property name that indicates if Foreign Terrorism Risk Coverage is rejected for foreign loss.
        /// </summary>
        [JsonProperty("PELMEREN__CPC_ForeignTerrorismOption_Reject__c")]
        [ELabel("CommercialPropertyCoverage_ForeignTerrorismOption_RejectIndicator_A")]
        public bool? IsForeignTerrorismCoverageRejected { get; set; }

        /// <summary>
        /// The value of a specified Coverage
        /// Related to BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_LimitAmount__c")]
        [ELabel("CommercialPropertyCoverage_LimitAmount_A")]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Employee represented by a number code to identify how the item is valued
        /// Related To BOPPropertyCoverage_Other
        /// </summary>
        [JsonProperty("PELMEREN__PropertyCoverage_Other_ValuationCode__c")]
        [ELabel("CommercialPropertyCoverage_Other_ValuationCode_A")]
        public string ValuationCode { get; set; }

        /// <summary>
        ///JsonIgnore property Corresponds to Standard and additional Business owners Coverages for BusinessOwnerPropertyCoverage 
        /// </summary>
        [JsonIgnore]
        public string SubjectOfInsuranceCode { get; set; }

        public const string COVERAGETYPE_STANDARD = "BOP Standard Coverages";
        public const string COVERAGETYPE_ADDITIONAL = "BOP Additional Coverages";

        public static explicit operator BusinessOwnerPropertyCoverageAcrossPolicy(BusinessOwnerPropertyCoverage propertyCoverage)
        {
            var income = new BusinessOwnerPropertyCoverageAcrossPolicy();
            FoldFrom(income, propertyCoverage);
            if (income.RecordTypeName == "Standard Coverages") income.RecordTypeName = COVERAGETYPE_STANDARD;
            if (income.RecordTypeName == "Additional Coverages") income.RecordTypeName = COVERAGETYPE_ADDITIONAL;
            return income;
        }

        public static explicit operator BusinessOwnerPropertyCoverage(BusinessOwnerPropertyCoverageAcrossPolicy propertyCoverage)
        {
            var income = new BusinessOwnerPropertyCoverage();
            FoldFrom(income, propertyCoverage);
            if (income.RecordTypeName == COVERAGETYPE_STANDARD) income.RecordTypeName = "Standard Coverages";
            if (income.RecordTypeName == COVERAGETYPE_ADDITIONAL) income.RecordTypeName = "Additional Coverages";
            income.IsPolicyLevelCoverage = true;
            return income;
		}

        private static void FoldFrom<Tsource, Tdestination>(Tdestination target, Tsource sourceModel)
        {
            PropertyInfo[] fromProperties = typeof(Tsource).GetProperties();
            PropertyInfo[] toProperties = typeof(Tdestination).GetProperties();
            foreach (var sourceProperty in fromProperties)
            {
                var targetProperty = toProperties
                    .Where(property => property.Name == sourceProperty.Name &&
                                       property.PropertyType == sourceProperty.PropertyType)
                    .FirstOrDefault();
                if (null != targetProperty)
                    try
                    {
                        targetProperty.SetValue(target, sourceProperty.GetValue(sourceModel));
                    }
                    catch (Exception x)
                    {
                        _logger.Trace(x, "Exception caught setting value from " + typeof(Tsource).Name + "." + targetProperty.Name);
                    }
            }
        }

        public override string ToString()
        {
            if (CoverageType == "Other" || RecordTypeName == COVERAGETYPE_ADDITIONAL)
            {
                return $"{CoverageType}:{CoverageCode} - P{Premium} / D{Deductible} / L{TotalAmount}";
            }
            else
            {
                return $"{CoverageType} - P{Premium} / D{Deductible} / L{TotalAmount}";
            }
        }
    }
}
