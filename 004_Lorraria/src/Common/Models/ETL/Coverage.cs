using Newtonsoft.Json;
using System;
using System.Linq;
using System.Reflection;
using Lorraria.Common.Models.ETL.CommercialLines;
using Lorraria.Common.Models.ETL.PersonalLines;
using Vehicle = Lorraria.Common.Models.ETL.PersonalLines.Vehicle;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
	/// <summary>
	/// Represents a coverage level for a policy specified by a Retroactive Date such as for an IVANS message.
	/// </summary>
	[LorrariaSFObject("PELMEREN__Coverage__c")]
	public class Coverage : BaseSalesforceModel
	{
		#region ---- constants ----

		public static class RecordTypeNames
		{
			public const string COMMERCIAL_PROPERTY_POLICY_LEVEL = "Policy Level Coverages";
			public const string BLANKET = "Blanket Coverages";
			public const string COMMERCIAL_INLAND_MARINE_SCHEDULE_LEVEL = "CL IM Schedule Level Coverages";
			public const string COMMERCIAL_INLAND_MARINE_POLICY_LEVEL = "CL IM Policy Level Coverages";
			public const string COMMERCIAL_GENERAL_LIABILITY_POLICY_LEVEL = "GL Policy Level Coverages";
			public const string COMMERCIAL_GENERAL_LIABILITY_HAZARD_LEVEL = "GL Hazard Level Coverages";
			public const string COMMERCIAL_CRIME_POLICY_LEVEL = "Crime Policy Level Coverages";
			public const string COMMERCIAL_CRIME_PREMISE_LEVEL = "Crime Premise Level Coverages";
			public const string COMMERCIAL_PACKAGE_POLICY_LEVEL = "CL Package Policy Level Coverages";
			public const string COMMERCIAL_WORK_POLICY_LEVEL = "Work Policy Level Coverages";
			public const string COMMERCIAL_WORK_STATE_LEVEL = "Work State Schedule Level Coverages";
			public const string COMMERCIAL_AUTO_HIRED_BORROWED_NONOWNED_DOC_LEVEL = "CL AUTOB Hired/Borrowed/NonOwned/DOC Level Coverages";
			public const string COMMERCIAL_AUTO_STATE_LEVEL = "CL AUTOB State Level Coverages";
			public const string COMMERCIAL_AUTO_VEHICLE_LEVEL = "CL AUTOB Vehicle Level Coverages";
			public const string COMMERCIAL_AUTO_POLICY_LEVEL = "CL AUTOB Policy Level Coverages";
			public const string COMMERCIAL_UMBRELLA_POLICY_LEVEL = "CL Umbrella Policy Level Coverages";
			public const string COMMERCIAL_UMBRELLA_PREMISE_LEVEL = "CL Umbrella Premise Level Coverages";

			/// <summary>
			/// This list is provided to make it easy to identify coverages that are at the policy level.
			/// </summary>
			public static readonly System.Collections.Generic.List<string> PolicyLevelCoverages = new
				System.Collections.Generic.List<string>() {
					RecordTypeNames.COMMERCIAL_PROPERTY_POLICY_LEVEL,
					RecordTypeNames.BLANKET,
					RecordTypeNames.COMMERCIAL_INLAND_MARINE_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_GENERAL_LIABILITY_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_CRIME_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_PACKAGE_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_WORK_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_AUTO_POLICY_LEVEL,
					RecordTypeNames.COMMERCIAL_UMBRELLA_POLICY_LEVEL

				};
		}

		public static class DeductibleTypeCodes
		{
			public const string PerAccident = "Per Accident";
			public const string PerClaim = "Per Claim";
			public const string Percent = "Percent";
			public const string NumberofDays = "Number of Days";
			public const string Disappearing = "Disappearing";
			public const string Amount = "Amount";
			public const string Hours = "Hours";
			public const string NumberofHours = "Number of Hours";
			public const string IndemnityOnly = "Indemnity Only";
			public const string MedicalOnly = "Medical Only";
			public const string MultipleofDailyValue = "Multiple of Daily Value";
			public const string BothMedicalandIndemnity = "Both Medical and Indemnity";
			public const string Other = "Other";
			public const string BodilyInjury = "Bodily Injury";
			public const string PropertyDamage = "Property Damage";
			public const string BodilyInjuryandPropertyDamage = "Bodily Injury & Property Damage";
			public const string PerOccurrence = "Per Occurrence";
			public const string RetainedLimit = "Retained Limit";
			public const string Waiver = "Waiver";
			public const string Minimum = "Minimum";
		}

		public const string COVERAGETYPE_STANDARD = "Standard Coverages";
		public const string COVERAGETYPE_ADDITIONAL = "Additional Coverages";

		#endregion ---- constants ----

		public Coverage()
		{
			this.BlanketIndicator = false;
		}

		[JsonIgnore]
		public string RecordTypeName { get; set; }

		/// <summary>
		/// Indicates whether the the Coverage Type Code and Other Coverage Code are
		/// equal between this Coverage and the specified Coverage.
		/// </summary>
		/// <param name="existing">The Coverage to evaluate against.</param>
		/// <param name="defaultvalue">The default coverage type.</param>
		/// <returns>True if both Coverages are considered equal, otherwise False.</returns>
		public bool IdentifiesAs(Coverage existing, CoverageType defaultvalue)
		{
			if (null == existing)
				return false;

			if (existing.BlanketIndicator)
			{
				// we're discussing the same number
				return !decimal.TryParse(this.BlanketNumber, out decimal a) ||
					!decimal.TryParse(existing.BlanketNumber, out decimal b) ? false : a == b;
			}
			else
			{
				return this.CoverageTypeCode == defaultvalue.ID ?
					this.RecordTypeName switch
					{
						Coverage.RecordTypeNames.COMMERCIAL_UMBRELLA_PREMISE_LEVEL =>
							this.OtherCoverageCode == existing.OtherCoverageCode &&
							this.OtherCoverageDescription == existing.OtherCoverageDescription,
						_ => this.OtherCoverageCode == existing.OtherCoverageCode
					} :
					this.RecordTypeName switch
					{
						Coverage.RecordTypeNames.COMMERCIAL_UMBRELLA_PREMISE_LEVEL =>
							this.CoverageTypeCode == existing.CoverageTypeCode &&
							this.OtherCoverageDescription == existing.OtherCoverageDescription,
						_ => this.CoverageTypeCode == existing.CoverageTypeCode
					};
			}
		}

		#region --- Lookup Identifiers ---

		/// <summary>
		/// Identifies the related RecordType for this Coverage.
		/// </summary>
		[JsonProperty("RecordTypeId")]
		[LorrariaOptional]
		public string RecordTypeID { get; set; }

		[LorrariaReadOnlyField]
		[JsonProperty("CreatedDate")]
		public DateTime? CreatedDate { get; set; }
		[LorrariaReadOnlyField]
		[JsonProperty("LastModifiedDate")]
		public DateTime? LastModifiedDate { get; set; }

		[LorrariaOptional]
		[JsonProperty("PELMEREN__Retroactive_Date__c")]
		public DateTime? RetroactiveDate { get; set; }

		[LorrariaOptional]
		[JsonProperty("PELMEREN__Proposed_Retroactive_Date__c")]
		public DateTime? ProposedRetroactiveDate { get; set; }

		[LorrariaOptional]
		[JsonProperty("PELMEREN__First_Dollar_Defense__c")]
		public bool FirstDollarDefense { get; set; }

		/// <summary>
		/// Identifier for a related Policy record in SalesForce.
		/// </summary>
		[LorrariaLookupField(typeof(Policy))]
		[JsonProperty("PELMEREN__Policy__c")]
		public string PolicyID { get; set; }
		/// <summary>
		/// Identifier for a related BusinessOwnerPropertyCoverage record in SalesForce.
		/// </summary>
		[JsonIgnore]
		public string BusinessOwnerPropertyID { get; set; }

		/// <summary>
		/// Identifier for a related CommercialPolicySchedule record in SalesForce.
		/// </summary>
		[LorrariaLookupField(typeof(CommercialPolicySchedule))]
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Schedule__c")]
		public string Schedule { get; set; }
		/// <summary>
		/// Owner
		/// </summary>
		[LorrariaReadOnlyField]
		[JsonProperty("OwnerId")]
		public string Owner { get; set; }
		/// <summary>
		/// Identifier for a related PersonalPolicySchedule record in SalesForce.
		/// </summary>
		[LorrariaLookupField(typeof(PersonalPolicySchedule))]
		[LorrariaOptional]
		[JsonProperty("PELMEREN__PL_Schedule__c")]
		public string PLSchedule{ get; set; }

		/// <summary>
		/// Identifier for a related Vehicle record in SalesForce.
		/// </summary>
		[LorrariaLookupField(typeof(Vehicle))]
		[LorrariaOptional]
		[JsonProperty("PELMEREN__PL_Vehicle__c")]
		public string PLVehicle { get; set; }

		/// <summary>
		/// Identifier for a related Hazard record in SalesForce.
		/// </summary>
		[LorrariaLookupField(typeof(Hazard))]
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Hazard__c")]
		public string Hazard { get; set; }

		[LorrariaLookupField(typeof(HiredBorrowedNonOwnedDOC))]
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Hired_Borrowed_NonOwned_DOC__c")]
		public string HiredBorrowedNonOwnedDOC { get; set; }

		#endregion --- Lookup Identifiers ---

		/// <summary>
		/// Blanket Number
		/// </summary>
		[JsonProperty("PELMEREN__Blanket_Number__c")]
		public string BlanketNumber { get; set; }

		/// <summary>
		/// Blanket Indicator.
		/// </summary>
		[JsonProperty("PELMEREN__Blanket_Indicator__c")]
		public bool BlanketIndicator { get; set; }

		/// <summary>
		/// Indicates whether this is Blanket_A or Blanket_B.
		/// </summary>
		[JsonProperty("PELMEREN__Blanket_Type__c")]
		public string BlanketType { get; set; }

		[LorrariaOptional]
		[JsonProperty("PELMEREN__Cause_of_Loss__c")]
		public string CauseofLoss { get; set; }

		[LorrariaOptional]
		[JsonProperty("PELMEREN__Blanket_Scheduled__c")]
		public string BlanketSchedule { get; set; }

		/// <summary>
		/// Coinsurance Percent Code
		/// </summary>
		[JsonProperty("PELMEREN__Coinsurance_Percent__c")]
		public string CoinsurancePercentage { get; set; }

		/// <summary>
		/// Coverage Code
		/// </summary>
		[JsonProperty("PELMEREN__Coverage__c")]
		public string CoverageTypeCode { get; set; }

		/// <summary>
		/// Coverage Effective Date
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Coverage_Effective_Date__c")]
		public DateTime? CoverageEffectiveDate { get; set; }

		/// <summary>
		/// Coverage Expiration Date
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Coverage_Expiration_Date__c")]
		public DateTime? CoverageExpirationDate { get; set; }

		/// <summary>
		/// coverage name
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("Name")]
		public string CoverageName { get; set; }

		/// <summary>
		/// Current Term Amount
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Current_Term_Amount__c")]
		public decimal? CurrentTermAmount { get; set; }

		/// <summary>
		/// Deductible 1
		/// </summary>
		[JsonProperty("PELMEREN__Deductible_1__c")]
		public decimal? Deductible1 { get; set; }

		/// <summary>
		/// Deductible 2
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_2__c")]
		public decimal? Deductible2 { get; set; }

		/// <summary>
		/// Deductible 3
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_3__c")]
		public decimal? Deductible3 { get; set; }

		/// <summary>
		/// deductible1 application code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_Basis_1__c")]
		public string DeductibleBasis1 { get; set; }

		/// <summary>
		/// deductible2 application code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_Basis_2__c")]
		public string DeductibleBasis2 { get; set; }

		/// <summary>
		/// deductible3 application code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_Basis_3__c")]
		public string DeductibleBasis3 { get; set; }

		/// <summary>
		/// Type of first deductible amount such as 
		/// Aggregate, Flat, Per Accident, Per Claim, Percent, Per Disappearing, etc.
		/// </summary>
		[JsonProperty("PELMEREN__Deductible_Type_1__c")]
		public string DeductibleType1 { get; set; }

		/// <summary>
		/// Type of second deductible amount such as 
		/// Aggregate, Flat, Per Accident, Per Claim, Percent, Per Disappearing, etc.
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_Type_2__c")]
		public string DeductibleType2 { get; set; }

		/// <summary>
		/// Type of third deductible amount such as 
		/// Aggregate, Flat, Per Accident, Per Claim, Percent, Per Disappearing, etc.
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Deductible_Type_3__c")]
		public string DeductibleType3 { get; set; }

		/// <summary>
		/// Factor 1
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Factor_1__c")]
		public decimal? Factor1 { get; set; }

		/// <summary>
		/// Factor 2
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Factor_2__c")]
		public decimal? Factor2 { get; set; }

		/// <summary>
		/// Factor 3
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Factor_3__c")]
		public decimal? Factor3 { get; set; }

		/// <summary>
		/// Limit 1
		/// </summary>
		[JsonProperty("PELMEREN__Limit_1__c")]
		public string Limit1 { get; set; }

		/// <summary>
		/// Limit1 Code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Limit_1_Applies_Code__c")]
		public string Limit1AppliesCode { get; set; }

		/// <summary>
		/// Limit 2
		/// </summary>
		[JsonProperty("PELMEREN__Limit_2__c")]
		public string Limit2 { get; set; }

		/// <summary>
		/// Limit2 Code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Limit_2_Applies_Code__c")]
		public string Limit2AppliesCode { get; set; }

		/// <summary>
		/// Limit 3
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Limit_3__c")]
		public string Limit3 { get; set; }

		/// <summary>
		/// Limit3 Applies Code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Limit_3_Applies_Code__c")]
		public string Limit3AppliesCode { get; set; }

		/// <summary>
		/// first limit valuation such as replacement cost, Actual cash value, stated amount, extended value
		/// </summary>
		[JsonProperty("PELMEREN__Limit_Valuation_1__c")]
		public string LimitValuation1 { get; set; }

		/// <summary>
		/// second limit valuation such as replacement cost, Actual cash value, stated amount, extended value
		/// </summary>
		[JsonProperty("PELMEREN__Limit_Valuation_2__c")]
		public string LimitValuation2 { get; set; }

		/// <summary>
		/// Third limit valuation such as replacement cost, Actual cash value, stated amount, extended value
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Limit_Valuation_3__c")]
		public string LimitValuation3 { get; set; }

		/// <summary>
		/// Other Coverage Code
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Other_Coverage_Code__c")]
		public string OtherCoverageCode { get; set; }

		/// <summary>
		/// Other Coverage Description
		/// </summary>
		[JsonProperty("PELMEREN__Other_Coverage_Description__c")]
		public string OtherCoverageDescription { get; set; }

		/// <summary>
		/// Name of Benefit Program
		/// </summary>
		[JsonProperty("PELMEREN__Name_of_Benefit_Program__c")]
		[LorrariaOptional]
		public string NameofBenefitProgram { get; set; }

		/// <summary>
		/// coverage rate
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Rate__c")]
		public string Rate { get; set; }

		/// <summary>
		/// Premium
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Premium__c")]
		public decimal? Premium { get; set; }

		/// <summary>
		/// Remarks
		/// </summary>
		[LorrariaOptional]
		[JsonProperty("PELMEREN__Remarks__c")]
		public string Remarks { get; set; }

		/// <summary>
		/// Option Code
		/// </summary>
		[JsonProperty("PELMEREN__Option_Code__c")]
		public string OptionCode { get; set; }

		/// <summary>
		/// A SalesForce Picklist value indicating which section of the policy this coverage is for.
		/// </summary>
		[JsonProperty("PELMEREN__Policy_Level_Coverage_LOB_Identifier__c")]
		public string PolicyLevelCoverageLOBIdentifier { get; set; }

		/// <summary>
		/// A SalesForce Picklist value indicating which section of the policy this coverage is for.
		/// </summary>
		[JsonIgnore]
		public string RawAcordLobCode { get; set; }

		#region ---- explicit operators ----

		/// <summary>
		/// Converts a BusinessOwnerPropertyCoverage into a Coverage.
		/// </summary>
		/// <param name="propertyCoverage"></param>
		public static explicit operator Coverage(BusinessOwnerPropertyCoverage propertyCoverage)
		{
			Coverage instance = new Coverage();
			FoldFrom(instance, propertyCoverage);
			return instance;
		}

		#endregion ---- explicit operators ----

		#region ---- static methods ----

		static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

		private static void FoldFrom<T>(Coverage target, T sourceModel)
		{
			var sourceProperties = typeof(T).GetProperties();
			var targetProperties = typeof(Coverage).GetProperties();


			foreach (var sourceProperty in sourceProperties)
			{
				var targetProperty = targetProperties
					.Where(property => property.Name == sourceProperty.Name
						&& property.PropertyType == sourceProperty.PropertyType)
					.FirstOrDefault();
				if (null != targetProperty)
				{
					try
					{
						targetProperty.SetValue(target, sourceProperty.GetValue(sourceModel));
					}
					catch (Exception e)
					{
						_logger.Trace(e, $"Exception caught setting value from {typeof(T).Name}.{targetProperty.Name}");
					}
				}
			}
		}

		#endregion ---- static methods ----

		#region --- overrides ---

		public override string ToString()
		{
			return string.IsNullOrWhiteSpace(this.OtherCoverageCode) ?
				$"{this.CoverageTypeCode}" : $"{this.OtherCoverageCode} - {this.OtherCoverageDescription}";
		}

		#endregion --- overrides ---

		#region ---- path constants ----

		public static class PolicyLevelCoverageLOBIdentifierCodes
		{

			public const string BOPGL = "BOP GL";
			public const string BOPProperty = "BOP Property";
			public const string BusinessAuto = "Business Auto";
			public const string BusinessOwners = "Business Owners";
			public const string CLInlandMarine = "CL Inland Marine";
			public const string CLUmbrella = "CL Umbrella";
			public const string CommercialPackage = "CL Package";
			public const string Crime = "Crime";
			public const string ExcessLiability = "ExcessLiability";
			public const string GL = "GL";
			public const string Property = "Property";
			public const string WorkComp = "Work Comp";

		}

		#endregion ---- path constants ----
    }
}
