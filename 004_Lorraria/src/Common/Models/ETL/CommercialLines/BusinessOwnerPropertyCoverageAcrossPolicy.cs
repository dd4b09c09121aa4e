/*
 * Holds one business-owner coverage row attached to a policy rather than to a property section. It
 * uses the same JSON field mapping as BusinessOwnerPropertyCoverage but lacks the policy-level and
 * premises-level flags and the location fields. Two explicit conversions move data between the
 * classes. Each creates a fresh target through its constructor, copies every public property whose
 * name and type match via reflection in FoldFrom, then translates RecordTypeName between the plain
 * and "BOP "-prefixed names. A property that fails to copy is logged at trace level and skipped,
 * so it never throws. Because the two classes use different parent keys, neither conversion
 * carries the parent link across.
 */
using NLog;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    [LorrariaSFObject("VRNA__BOP_Policy_Level_Coverage__c")]
    public class BusinessOwnerPropertyCoverageAcrossPolicy : BaseSalesforceModel, IPropertyCoverageTyped
    {
        /// <summary>
        /// Prefixed counterparts of the section-level record type names. The conversions map
        /// "Standard Coverages" to "BOP Standard Coverages" and back, and "Additional Coverages"
        /// likewise.
        /// </summary>
        public const string COVERAGETYPE_STANDARD = "BOP Standard Coverages";
        public const string COVERAGETYPE_ADDITIONAL = "BOP Additional Coverages";

        /// <summary>
        /// Static, so it is shared across all instances. Only FoldFrom writes to it, and only at
        /// Trace level.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Same false defaults as the section-level class, for the six flags this class has. When
        /// FoldFrom copies a source whose flag is null, that null replaces the default set here.
        /// </summary>
        public BusinessOwnerPropertyCoverageAcrossPolicy()
        {
            IsActualLossSustainedForBusinessIncome = false;
            IsTimePeriodChangeForBusinessIncome = false;
            IsActualLossSustainedForExtraExpense = false;
            IsIncluded = false;
            IsForeignTerrorismCoverageAccepted = false;
            IsForeignTerrorismCoverageRejected = false;
        }

        [JsonIgnore]
        public string RecordTypeName { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        #region Salesforce Data Fields

        /// <summary>
        /// Policy key. The section-level class has no such property, so an instance converted from
        /// it keeps PolicyID null until other code sets it.
        /// </summary>
        [JsonProperty("VRNA__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        [JsonProperty("VRNA__Property_Coverage__c")]
        public string CoverageType { get; set; }

        [JsonProperty("VRNA__eLabelValue__c")]
        [LorrariaReadOnlyField]
        public string ELabelBaseName { get; set; }

        [JsonProperty("VRNA__CPC_BusinessIncome_ActualLossSustainedI__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_ActualLossSustainedIndicator_A")]
        public bool? IsActualLossSustainedForBusinessIncome { get; set; }

        [JsonProperty("VRNA__CPC_ExtraExpense_ALSMonthCount__c")]
        [ELabel("CommercialPropertyCoverage_ExtraExpense_ActualLossSustainedMonthCount_A")]
        public decimal? MonthsActualLossSustainedForExtraExpense { get; set; }

        [JsonProperty("VRNA__CPC_BusinessIncome_ActualLossSustained__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_ActualLossSustainedMonthCount_A")]
        public decimal? MonthsActualLossSustainedForBusinessIncome { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_BlnktNumber__c")]
        [ELabel("PropertyCoverage_Other_BlanketNumberIdentifier_A")]
        public decimal? BlanketNumberIdentifier { get; set; }

        [JsonProperty("VRNA__CPC_BldgOrdinanceOrLaw_RebuildPct__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_RebuildPercent_A")]
        public decimal? RebuildPercentageForBuildingOrdinanceOrLaw { get; set; }

        [JsonProperty("VRNA__CPC_BldgOrdinanceOrLaw_AggregateLimitAmt__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_AggregateLimitAmount_A")]
        public decimal? AggregateLimitAmountForBuildingOrdinanceOrLaw { get; set; }

        [JsonProperty("VRNA__CPC_BldgOrdinanceOrLaw_IncreasedLimitAmt__c")]
        [ELabel("CommercialPropertyCoverage_BuildingOrdinanceOrlaw_IncreasedLimitAmount_A")]
        public decimal? IncreasedLimitAmountForBuildingOrdinanceOrLaw { get; set; }

        [JsonProperty("VRNA__CPC_BusinessIncome_BusinessIncomeChanges__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_BusinessIncomeChangesTimePeriodIndicator_A")]
        public bool? IsTimePeriodChangeForBusinessIncome { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_CoverageCode__c")]
        [ELabel("CommercialPropertyCoverage_Other_CoverageCode_A")]
        public string CoverageCode { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_CoverageDesc__c")]
        [ELabel("CommercialPropertyCoverage_Other_CoverageDescription_A")]
        public string CoverageDescription { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_DeductibleAmount__c")]
        [ELabel("CommercialPropertyCoverage_Other_DeductibleAmount_A")]
        public decimal? Deductible { get; set; }

        [JsonProperty("VRNA__CPC_Earthquake_DeductiblePct__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_DeductiblePercent_A")]
        public decimal? PercentageDeductibleForEarthquake { get; set; }

        [JsonProperty("VRNA__CPC_Earthquake_MasonryVeneerPct__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_MasonryVeneerPercent_A")]
        public decimal? PercentConstructionMasonryVeneerForEarthquake { get; set; }

        [JsonProperty("VRNA__CPC_Earthquake_RetrofitTypeDescription__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_RetrofitTypeDescription_A")]
        public string RetrofitTypeForEarthquake { get; set; }

        [JsonProperty("VRNA__CPC_Earthquake_TerritoryCode__c")]
        [ELabel("CommercialPropertyCoverage_Earthquake_TerritoryCode_A")]
        public string TerritoryCodeForEarthquake { get; set; }

        [JsonProperty("VRNA__CPC_ExtraExpense_ALSIndicator__c")]
        [ELabel("CommercialPropertyCoverage_ExtraExpense_ActualLossSustainedIndicator_A")]
        public bool? IsActualLossSustainedForExtraExpense { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_FormDate__c")]
        [ELabel("PropertyCoverage_Other_FormDate_A")]
        public DateTime? FormDate { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_FormIdentifier__c")]
        [ELabel("PropertyCoverage_Other_FormIdentifier_A")]
        public string FormNumber { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_OtherOption_Included__c")]
        [ELabel("CommercialPropertyCoverage_OtherOption_IncludedIndicator_A")]
        public bool? IsIncluded { get; set; }

        [JsonProperty("VRNA__CPC_MineSubsidence_ConstructionMaterial__c")]
        [ELabel("CommercialPropertyCoverage_MineSubsidence_ConstructionMaterialCode_A")]
        public string ConstructionMaterialCodeForMineSubsidence { get; set; }

        [JsonProperty("VRNA__CPC_MineSubsidence_PropertyDescription__c")]
        [ELabel("CommercialPropertyCoverage_MineSubsidence_PropertyDescription_A")]
        public string PropertyDescriptionForMineSubsidence { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_PremiumAmount__c")]
        [ELabel("CommercialPropertyCoverage_Other_PremiumAmount_A")]
        public decimal? Premium { get; set; }

        [JsonProperty("VRNA__CPC_ForeignTerrorismOption_Accept__c")]
        [ELabel("CommercialPropertyCoverage_ForeignTerrorismOption_AcceptIndicator_A")]
        public bool? IsForeignTerrorismCoverageAccepted { get; set; }

        [JsonProperty("VRNA__CPC_ForeignTerrorismOption_Reject__c")]
        [ELabel("CommercialPropertyCoverage_ForeignTerrorismOption_RejectIndicator_A")]
        public bool? IsForeignTerrorismCoverageRejected { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_LimitAmount__c")]
        [ELabel("CommercialPropertyCoverage_LimitAmount_A")]
        public decimal? TotalAmount { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_ValuationCode__c")]
        [ELabel("CommercialPropertyCoverage_Other_ValuationCode_A")]
        public string ValuationCode { get; set; }

        #endregion

        /// <summary>
        /// Copied by the conversions in both directions, because both classes declare it with type
        /// string.
        /// </summary>
        [JsonIgnore]
        public string SubjectOfInsuranceCode { get; set; }

        #region Converter/Overloads

        /// <summary>
        /// Conversion function capable of converting all matching properties from the given property coverage.
        /// </summary>
        public static explicit operator BusinessOwnerPropertyCoverageAcrossPolicy(BusinessOwnerPropertyCoverage propertyCoverage)
        {
            // Starting from a new instance means any property the source lacks, such as PolicyID,
            // keeps its constructor or default value.
            var target = new BusinessOwnerPropertyCoverageAcrossPolicy();

            // FoldFrom copies RecordTypeName verbatim, so the renames below only take effect
            // because they run after this call.
            FoldFrom(target, propertyCoverage);

            // Translates section-level names to policy-level ones; any other name, null included,
            // is left as it is. For example, "Additional Coverages" becomes "BOP Additional
            // Coverages".
            if (target.RecordTypeName == BusinessOwnerPropertyCoverage.COVERAGETYPE_STANDARD)
                target.RecordTypeName = BusinessOwnerPropertyCoverageAcrossPolicy.COVERAGETYPE_STANDARD;

            if (target.RecordTypeName == BusinessOwnerPropertyCoverage.COVERAGETYPE_ADDITIONAL)
                target.RecordTypeName = BusinessOwnerPropertyCoverageAcrossPolicy.COVERAGETYPE_ADDITIONAL;

            return target;
        }

        /// <summary>
        /// Reverse conversion. A round trip from section level to policy level and back restores
        /// "Standard Coverages", but it drops BusinessOwnerPropertyID, LocationNumber and
        /// BuildingNumber.
        /// </summary>
        public static explicit operator BusinessOwnerPropertyCoverage(BusinessOwnerPropertyCoverageAcrossPolicy propertyCoverage)
        {
            var target = new BusinessOwnerPropertyCoverage();

            FoldFrom(target, propertyCoverage);

            if (target.RecordTypeName == BusinessOwnerPropertyCoverageAcrossPolicy.COVERAGETYPE_STANDARD)
                target.RecordTypeName = BusinessOwnerPropertyCoverage.COVERAGETYPE_STANDARD;

            if (target.RecordTypeName == BusinessOwnerPropertyCoverageAcrossPolicy.COVERAGETYPE_ADDITIONAL)
                target.RecordTypeName = BusinessOwnerPropertyCoverage.COVERAGETYPE_ADDITIONAL;

            // Marks the result as policy-level. IsPremisesLevelCoverage stays false from the
            // constructor, because the source has no such property to copy.
            target.IsPolicyLevelCoverage = true;

            return target;
        }

        /// <summary>
        /// Works from the compile-time generic types, not the runtime types. Tsource and
        /// Tdestination are inferred from the argument types at each call, so a derived instance
        /// passed as its base type copies only the base type's properties.
        /// </summary>
        private static void FoldFrom<Tsource, Tdestination>(Tdestination target, Tsource sourceModel)
        {
            // GetProperties returns public properties including inherited ones, so members from
            // the shared base model are copied as well when both types expose them.
            PropertyInfo[] sourcePropertyInfos = typeof(Tsource).GetProperties();
            PropertyInfo[] destinationPropertyInfos = typeof(Tdestination).GetProperties();

            foreach (PropertyInfo sourceProperty in sourcePropertyInfos)
            {
                // Requires an exact match on both name and type. A decimal? source never fills a
                // decimal destination, and a same-named property of another type is skipped
                // without a log entry. The lookup is a linear search for each source property.
                PropertyInfo destinationProperty = destinationPropertyInfos.Where(property => property.Name == sourceProperty.Name && property.PropertyType == sourceProperty.PropertyType).FirstOrDefault();

                if (null != destinationProperty)
                {
                    try
                    {
                        // Null values are copied too, so a null flag in the source overwrites the
                        // false default from the target's constructor. If sourceModel is null,
                        // GetValue throws for every instance property and the catch absorbs each
                        // failure, leaving the target as constructed.
                        destinationProperty.SetValue(target, sourceProperty.GetValue(sourceModel));
                    }
                    catch (Exception exc)
                    {
                        // Failures are logged at Trace and the loop moves on, so one bad property
                        // never aborts the conversion. Examples are a destination property with no
                        // setter or a getter that throws. The message names the source type and
                        // the property.
                        _logger.Trace(exc, $"Exception caught setting value from {typeof(Tsource).Name}.{destinationProperty.Name}");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Same format as the section-level ToString. Here the Additional check compares against
        /// "BOP Additional Coverages", so a section-level name left on this class gives the
        /// coverage-code form only when CoverageType is "Other".
        /// </summary>
        public override string ToString()
        {
            if (CoverageType == "Other" || RecordTypeName == COVERAGETYPE_ADDITIONAL)
                return $"{CoverageType}:{CoverageCode} - P{Premium} / D{Deductible} / L{TotalAmount}";
            return $"{CoverageType} - P{Premium} / D{Deductible} / L{TotalAmount}";
        }
    }
}
