/*
 * Describes one coverage row of a quote version as flat properties that Newtonsoft.Json reads and
 * writes under the custom field names in each JsonProperty attribute. The class adds no behavior
 * beyond its base class. Three string properties carry LorrariaLookupField with a target type, so
 * each of them holds the id of a related record rather than its data. Limits, deductibles, bases,
 * types, factors and valuations come in parallel slots numbered 1 to 3.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
	/// <summary>
	/// Every property is a reference type or Nullable&lt;T&gt;, so a field missing from the JSON
	/// leaves the property null rather than a default such as false or 0.
	/// </summary>
	[LorrariaSFObject("PELMEREN__QuoteCoverage__c")]
	public class QuoteCoverage : BaseSalesforceModel
	{
		[JsonProperty("PELMEREN__Quote_Version__c")]
		public string QuoteVersionId { get; set; }
		[JsonProperty("Name")]
		public string CoverageName { get; set; }
		[JsonProperty("LastActivityDate")]
		public DateTime? LastActivityDate { get; set; }
		[JsonProperty("RecordTypeId")]
		public string RecordTypeID { get; set; }
		[JsonProperty("PELMEREN__Action__c")]
		public string Action { get; set; }
		[JsonProperty("PELMEREN__Blanket_Indicator__c")]
		public bool? BlanketIndicator { get; set; }
		[JsonProperty("PELMEREN__Blanket_Number__c")]
		public decimal? BlanketNumber { get; set; }
		[JsonProperty("PELMEREN__Blanket_Scheduled__c")]
		public string BlanketSchedule { get; set; }
		[JsonProperty("PELMEREN__Blanket_Type__c")]
		public string BlanketType { get; set; }
		[JsonProperty("PELMEREN__Cause_of_Loss__c")]
		public string CauseofLoss { get; set; }
		[JsonProperty("PELMEREN__Certificial_Limit_1_Code__c")]
		public string CertificialLimit1Code { get; set; }
		[JsonProperty("PELMEREN__Certificial_Limit_2_Code__c")]
		public string CertificialLimit2Code { get; set; }
		[JsonProperty("PELMEREN__Certificial_Limit_3_Code__c")]
		public string CertificialLimit3Code { get; set; }
		[JsonProperty("PELMEREN__Coinsurance_Percent__c")]
		public string CoinsurancePercentage { get; set; }
		[JsonProperty("PELMEREN__Coverage_Effective_Date__c")]
		public DateTime? CoverageEffectiveDate { get; set; }
		[JsonProperty("PELMEREN__Coverage_Expiration_Date__c")]
		public DateTime? CoverageExpirationDate { get; set; }
		[JsonProperty("PELMEREN__Coverage_Type__c")]
		public string CoverageType { get; set; }
		[JsonProperty("CreatedDate")]
		public DateTime? CreatedDate { get; set; }
		/// <summary>
		/// CoverageTypeCode maps to the Coverage__c key, while CoverageType above maps to
		/// Coverage_Type__c. Property names and keys do not line up one to one, so check the key
		/// rather than the name when mapping a source value.
		/// </summary>
		[JsonProperty("PELMEREN__Coverage__c")]
		public string CoverageTypeCode { get; set; }
		[JsonProperty("PELMEREN__Covered_Auto_Symbol__c")]
		public string CoveredAutoSymbol { get; set; }
		[JsonProperty("PELMEREN__Current_Term_Amount__c")]
		public decimal? CurrentTermAmount { get; set; }
		/// <summary>
		/// Slot n of Deductible, DeductibleBasis and DeductibleType together describe one
		/// deductible, so slot 2 values belong together. Deductibles are decimals, while the limits
		/// below are text.
		/// </summary>
		[JsonProperty("PELMEREN__Deductible_1__c")]
		public decimal? Deductible1 { get; set; }
		[JsonProperty("PELMEREN__Deductible_2__c")]
		public decimal? Deductible2 { get; set; }
		[JsonProperty("PELMEREN__Deductible_3__c")]
		public decimal? Deductible3 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Basis_1__c")]
		public string DeductibleBasis1 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Basis_2__c")]
		public string DeductibleBasis2 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Basis_3__c")]
		public string DeductibleBasis3 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Type_1__c")]
		public string DeductibleType1 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Type_2__c")]
		public string DeductibleType2 { get; set; }
		[JsonProperty("PELMEREN__Deductible_Type_3__c")]
		public string DeductibleType3 { get; set; }
		[JsonProperty("PELMEREN__Factor_1__c")]
		public decimal? Factor1 { get; set; }
		[JsonProperty("PELMEREN__Factor_2__c")]
		public decimal? Factor2 { get; set; }
		[JsonProperty("PELMEREN__Factor_3__c")]
		public decimal? Factor3 { get; set; }
		[JsonProperty("PELMEREN__First_Dollar_Defense__c")]
		public bool? FirstDollarDefense { get; set; }
		[JsonProperty("PELMEREN__Hazard__c")]
		public string Hazard { get; set; }
		[JsonProperty("LastModifiedDate")]
		public DateTime? LastModifiedDate { get; set; }
		/// <summary>
		/// The lookup attribute names HiredBorrowedNonOwnedDOC as the related type, so this string
		/// carries that record's id only.
		/// </summary>
		[LorrariaLookupField(typeof(HiredBorrowedNonOwnedDOC))]
		[JsonProperty("PELMEREN__Hired_Borrowed_NonOwned_DOC__c")]
		public string HiredBorrowedNonOwnedDOC { get; set; }
		[JsonProperty("PELMEREN__LOB_Identifier__c")]
		public string LOBIdentifier { get; set; }
		[JsonProperty("PELMEREN__Limit_1_Applies_Code__c")]
		public string Limit1AppliesCode { get; set; }
		/// <summary>
		/// Limits are kept as strings, so a value such as "1,000,000" or a code passes through
		/// unchanged and is neither parsed nor checked here. Each LimitNAppliesCode pairs with the
		/// LimitN of the same number.
		/// </summary>
		[JsonProperty("PELMEREN__Limit_1__c")]
		public string Limit1 { get; set; }
		[JsonProperty("PELMEREN__Limit_2_Applies_Code__c")]
		public string Limit2AppliesCode { get; set; }
		[JsonProperty("PELMEREN__Limit_2__c")]
		public string Limit2 { get; set; }
		[JsonProperty("PELMEREN__Limit_3_Applies_Code__c")]
		public string Limit3AppliesCode { get; set; }
		[JsonProperty("PELMEREN__Limit_3__c")]
		public string Limit3 { get; set; }
		[JsonProperty("PELMEREN__Limit_Valuation_1__c")]
		public string LimitValuation1 { get; set; }
		[JsonProperty("PELMEREN__Limit_Valuation_2__c")]
		public string LimitValuation2 { get; set; }
		[JsonProperty("PELMEREN__Limit_Valuation_3__c")]
		public string LimitValuation3 { get; set; }
		[JsonProperty("PELMEREN__Name_of_Benefit_Program__c")]
		public string NameofBenefitProgram { get; set; }
		[JsonProperty("PELMEREN__Option_Code__c")]
		public string OptionCode { get; set; }
		[JsonProperty("PELMEREN__Other_Coverage_Code__c")]
		public string OtherCoverageCode { get; set; }
		[JsonProperty("PELMEREN__Other_Coverage_Description__c")]
		public string OtherCoverageDescription { get; set; }
		[JsonProperty("PELMEREN__PL_Schedule__c")]
		public string PLSchedule { get; set; }
		[JsonProperty("PELMEREN__PL_Vehicle__c")]
		public string PLVehicle { get; set; }
		/// <summary>
		/// PolicyChangeId holds an id but carries no lookup attribute, unlike PolicyID below.
		/// </summary>
		[JsonProperty("PELMEREN__Policy_Change__c")]
		public string PolicyChangeId { get; set; }
		[JsonProperty("PELMEREN__Policy_Level_Coverage_LOB_Identifier__c")]
		public string PolicyLevelCoverageLOBIdentifier { get; set; }
		[LorrariaLookupField(typeof(Policy))]
		[JsonProperty("PELMEREN__Policy__c")]
		public string PolicyID { get; set; }
		[JsonProperty("PELMEREN__Premium__c")]
		public decimal? Premium { get; set; }
		[JsonProperty("PELMEREN__Proposed_Retroactive_Date__c")]
		public DateTime? ProposedRetroactiveDate { get; set; }
		/// <summary>
		/// Rate, like CoinsurancePercentage above, is a string even where it reads as a number, so
		/// callers compare or format it as text.
		/// </summary>
		[JsonProperty("PELMEREN__Rate__c")]
		public string Rate { get; set; }
		[JsonProperty("PELMEREN__Remarks__c")]
		public string Remarks { get; set; }
		[JsonProperty("PELMEREN__Retroactive_Date__c")]
		public DateTime? RetroactiveDate { get; set; }
		[JsonProperty("PELMEREN__Risk_Code_1__c")]
		public string RiskCode1 { get; set; }
		/// <summary>
		/// Schedule holds the id of a QuoteSchedule record.
		/// </summary>
		[LorrariaLookupField(typeof(QuoteSchedule))]
		[JsonProperty("PELMEREN__Schedule__c")]
		public string Schedule { get; set; }
		[JsonProperty("PELMEREN__State_UI__c")]
		public string StateUI { get; set; }
	}
}
