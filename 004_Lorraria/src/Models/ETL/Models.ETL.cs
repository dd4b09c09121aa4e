/*
 * Typed records for a change-request endorsement, a property coverage and a line-of-business code
 * mapping, each serialized to JSON through the field name in its JsonProperty attribute;
 * JsonIgnore properties never enter or leave the JSON. Constructors preset nullable flags to false
 * so a fresh record writes false rather than null. Coverage can also be built by explicit cast
 * from a business-owner property coverage. The cast reflects over both types and copies every
 * public property whose name and type match exactly, logging and skipping any copy that throws.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Lorraria.Models.ETL
{
	using System.ComponentModel.DataAnnotations;
	using Newtonsoft.Json;
	using Lorraria.Salesforce;
	using System;
    using System.Reflection;
    using System.Linq;
    using NLog;

	/// <summary>
	/// The class-level attribute carries the remote object name; each property's JsonProperty
	/// supplies its field name within that object.
	/// </summary>
	[LorrariaSFObject("VRNA__Change_Request_Endorsement__c")]
    public class ChangeRequest : BaseSalesforceModel
    {
		public ChangeRequest()
		{
			// IsPushed starts false, so a new instance serializes false here unless a caller
			// changes it.
			IsPushed = false;
		}

		/// <summary>
		/// Nullable, so a record with no modification date deserializes as null instead of
		/// DateTime.MinValue.
		/// </summary>
		[JsonProperty("LastModifiedDate")]
		[LorrariaReadOnlyField]
		public DateTime? LastModifiedDate { get; set; }
		/// <summary>
		/// Held only in memory; JsonIgnore keeps it out of both reading and writing.
		/// </summary>
		[JsonIgnore] public string AssociatedTransactionType { get; set; }

		[JsonProperty("RecordTypeId")]
		public string RecordTypeID { get; set; }

		/// <summary>
		/// The commission amount and percent carry the read-only attribute, unlike the fee and
		/// premium fields below.
		/// </summary>
		[JsonProperty("VRNA__Agency_Commission_Amount__c")]
        [LorrariaReadOnlyField]
		public decimal? AgencyCommissionAmount { get; set; }

		[JsonProperty("VRNA__Agency_Commission_Percent__c")]
        [LorrariaReadOnlyField]
		public decimal? AgencyCommissionPercnt { get; set; }

		[JsonProperty("VRNA__Agency_Fee__c")]
		public decimal? AgencyFee { get; set; }

		[JsonProperty ("VRNA__Is_Pushed__c")]
		public bool? IsPushed { get; set; }

		[JsonProperty("VRNA__Carrier_Fee__c")]
		public decimal? CarrierFee { get; set; }

		[JsonProperty("VRNA__Description__c")]
		public string Description { get; set; }

		[JsonProperty("VRNA__Endorsement_Effective_Date__c")]
		public DateTime? EndorsementEffectiveDate { get; set; }

		/// <summary>
		/// PolicyID is the only property in this class marked with LorrariaMasterDetail.
		/// </summary>
		[JsonProperty("VRNA__Policy__c")]
		[LorrariaMasterDetail]
		public string PolicyID { get; set; }

		[JsonProperty("VRNA__Policy_Types_Affected__c")]
		public string PolicyTypesAffected { get; set; }

		[JsonProperty("VRNA__Premium_Amount__c")]
		public decimal? PremiumAmount { get; set; }

		[JsonProperty("VRNA__Stamping_Fee__c")]
		public decimal? StampingFee { get; set; }

		[JsonProperty("VRNA__Stamping_Fee_Co__c")]
		public string StampingFeeCompany { get; set; }

		[JsonProperty("VRNA__Surplus_Lines_Tax__c")]
		public decimal? SurplusLinesTax { get; set; }

		[JsonProperty("VRNA__Tax_Company__c")]
		public string TaxCompany { get; set; }

		[JsonProperty("VRNA__Type__c")]
		public string Type { get; set; }

        public const string COMMERCIAL = "CL Change Request & Endorsement Billing";

        public const string PERSONAL = "PL Change Request & Endorsement Billing";
	}

	[LorrariaSFObject("VRNA__Coverage__c")]
	public class Coverage : BaseSalesforceModel
	{
        /// <summary>
        /// ToString compares RecordTypeName, not CoverageType, against COVERAGETYPE_ADDITIONAL.
        /// </summary>
        public const string COVERAGETYPE_STANDARD = "Standard Coverages";

        public const string COVERAGETYPE_ADDITIONAL = "Additional Coverages";

        /// <summary>
        /// Every nullable bool in Coverage, eight in all, starts false. After the explicit cast, a
        /// flag stays false if the source has no property of the same name typed bool?.
        /// </summary>
        public Coverage()
        {
            IsActualLossSustainedForBusinessIncome = false;
            IsTimePeriodChangeForBusinessIncome = false;
            IsActualLossSustainedForExtraExpense = false;
            IsIncluded = false;
            IsPolicyLevelCoverage = false;
            IsPremisesLevelCoverage = false;
            IsForeignTerrorismCoverageAccepted = false;
            IsForeignTerrorismCoverageRejected = false;
        }

        /// <summary>
        /// Local only, yet ToString reads it to choose the summary format.
        /// </summary>
        [JsonIgnore]
        public string RecordTypeName { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty("VRNA__Property_Coverage__c")]
        public string CoverageType { get; set; }

        [JsonProperty("VRNA__Policy__c")]
        public string PolicyID { get; set; }

        [JsonIgnore]
        public string BusinessOwnerPropertyID { get; set; }

        /// <summary>
        /// Each serialized property from here to ValuationCode also carries an ELabel string beside
        /// its JSON name.
        /// </summary>
        [JsonProperty("VRNA__CPC_BusinessIncome_ActualLossSustainedI__c")]
        [ELabel("CommercialPropertyCoverage_BusinessIncome_ActualLossSustainedIndicator_A")]
        public bool? IsActualLossSustainedForBusinessIncome { get; set; }

        [ELabel("CommercialPropertyCoverage_ExtraExpense_ActualLossSustainedMonthCount_A")]
        [JsonProperty("VRNA__CPC_ExtraExpense_ALSMonthCount__c")]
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

        [JsonProperty("VRNA__PropertyCoverage_Other_PolicyLevel__c")]
        [ELabel("CommercialPropertyCoverage_Other_PolicyLevelIndicator_A")]
        public bool? IsPolicyLevelCoverage { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_PremiumAmount__c")]
        [ELabel("CommercialPropertyCoverage_Other_PremiumAmount_A")]
        public decimal? Premium { get; set; }

        [JsonProperty("VRNA__PropertyCoverage_Other_PremisesLevel__c")]
        [ELabel("CommercialPropertyCoverage_Other_PremisesLevelIndicator_A")]
        public bool? IsPremisesLevelCoverage { get; set; }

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

        [JsonIgnore]
        public string SubjectOfInsuranceCode { get; set; }

        /// <summary>
        /// Null amounts interpolate as empty text. For example, CoverageType "Other", CoverageCode
        /// "X1", Premium 100, Deductible null and TotalAmount 5000 give "Other:X1 - P100 / D /
        /// L5000".
        /// </summary>
        public override string ToString()
        {
            // Either test is enough to add CoverageCode, because "Other" and additional coverages
            // are told apart only by their code.
            if (CoverageType == "Other" || RecordTypeName == COVERAGETYPE_ADDITIONAL)
            {
                return $"{CoverageType}:{CoverageCode} - P{Premium} / D{Deductible} / L{TotalAmount}";
            }
            else
            {
                return $"{CoverageType} - P{Premium} / D{Deductible} / L{TotalAmount}";
            }
        }

        /// <summary>
        /// Starts from a default Coverage, so unmatched properties keep their constructor values.
        /// With a null source, each instance-property read throws inside FoldFrom and is logged,
        /// and the result is a default Coverage.
        /// </summary>
        public static explicit operator Coverage(CommercialLines.BusinessOwnerPropertyCoverage propertyCoverage)
        {
            var instance = new Coverage();

            FoldFrom(instance, propertyCoverage);
            return instance;
        }

        /// <summary>
        /// Uses the compile-time type T, not the runtime type of sourceModel, so properties only a
        /// derived source type declares are never copied.
        /// </summary>
        private static void FoldFrom<T>(Coverage target, T sourceModel)
        {
            // Both property lists are fetched once; each source property then scans the target
            // list, so the cost grows with the product of the two counts.
            var spTypes = typeof(T).GetProperties();
            var tvTypes = typeof(Coverage).GetProperties();

            foreach(var sourceProperty in spTypes)
            {
                // Name and declared type must both match. A source decimal is not copied into a
                // decimal? target, and no conversion is tried.
                var targetProperty = tvTypes.Where(property => property.Name == sourceProperty.Name && property.PropertyType == sourceProperty.PropertyType).FirstOrDefault();
                if(null != targetProperty)
                { 
                    try
                    {
                        // The value is assigned as is, so a reference-type value ends up shared
                        // between source and target.
                        targetProperty.SetValue(target, sourceProperty.GetValue(sourceModel));
                    }
                    catch(Exception e)
                    {
                        // A failing property is only traced and the loop goes on, so the result
                        // may be partly filled with no error raised to the caller.
                        _logger.Trace(e, $"Exception caught setting value from {typeof(T).Name}.{targetProperty.Name}");
                    }
                }
            }
        }

        /// <summary>
        /// One logger per class, shared by every conversion.
        /// </summary>
        static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

    }

    /// <summary>
    /// Lookup record pairing a line-of-business code with its description, default record type and
    /// name; it has no constructor defaults or behaviour.
    /// </summary>
    [LorrariaSFObject("VRNA__IVANS_Policy_Mapping__c")]
	public class LineOfBusinessCodeMapping : BaseSalesforceModel
    {
	
		[JsonProperty("VRNA__LOB_Code__c")]
		public string AcordCode { get; set; }

		[JsonProperty("VRNA__LOB_Description__c")]
		public string Description { get; set; }

		/// <summary>
		/// Kept as free text; nothing here limits it to a commercial or personal value.
		/// </summary>
		[JsonProperty("VRNA__Record_Type_Default__c")]
		public string CommercialOrPersonal { get; set; }

		/// <summary>
		/// Serialized under its own custom field, not a plain "Name" key, so JSON carrying only
		/// "Name" leaves this property null.
		/// </summary>
		[JsonProperty("VRNA__Lorraria_LOB__c")]
		public string Name { get; set; }
	
	}
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
