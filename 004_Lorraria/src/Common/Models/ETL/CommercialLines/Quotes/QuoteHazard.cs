/*
 * Models one general liability hazard of a schedule: class code, exposure, premium basis,
 * territory, and separate rates and premiums for premises operations and for products. Most
 * properties also carry an ELabel naming a hazard element. LocationIdentifier and
 * BuildingIdentifier carry only that label and stay out of JSON. The Coverages collection is
 * created in the constructor and is also not serialized.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
	[LorrariaSFObject("PELMEREN__Quote_Hazard__c")]
	public class QuoteHazard : BaseSalesforceModel
	{
		/// <summary>
		/// Creating the list here means Coverages is never null. Since it has no setter, callers
		/// add to this instance rather than replace it.
		/// </summary>
		public QuoteHazard()
		{
			Coverages = new List<Coverage>();
		}

		/// <summary>
		/// ScheduleID is the parent schedule's id, marked as a master-detail link.
		/// </summary>
		[JsonProperty("PELMEREN__Schedule__c")]
		[LorrariaMasterDetail]
		public string ScheduleID { get; set; }
		[JsonIgnore]
		[ELabel("GeneralLiability_Hazard_LocationProducerIdentifier_A")]
		public string LocationIdentifier { get; set; }
		[JsonIgnore]
		[ELabel("GeneralLiability_Hazard_Building_ProducerIdentifier_A")]
		public string BuildingIdentifier { get; set; }
		[JsonProperty("PELMEREN__Hazard_Number__c")]
		[ELabel("GeneralLiability_Hazard_HazardProducerIdentifier_A")]
		public string HazardNumber { get; set; }
		[JsonProperty("PELMEREN__Class_Code__c")]
		[ELabel("GeneralLiability_Hazard_ClassCode_A")]
		public string ClassCode { get; set; }
		[JsonProperty("PELMEREN__Classification_Description__c")]
		[ELabel("GeneralLiability_Hazard_Classification_A")]
		public string ClassificationDescription { get; set; }
		[JsonProperty("PELMEREN__ExposureText__c")]
		[ELabel("GeneralLiability_Hazard_Exposure_A")]
		public string Exposure { get; set; }
		[JsonProperty("PELMEREN__Premium_Basis__c")]
		[ELabel("GeneralLiability_Hazard_PremiumBasisCode_A")]
		public string PremiumBasis { get; set; }
		[JsonProperty("PELMEREN__Premium_Prem_Ops__c")]
		[ELabel("GeneralLiability_Hazard_PremisesOperationsPremiumAmount_A")]
		public decimal? PremisesOperationsPremiumAmount { get; set; }
		[JsonProperty("PELMEREN__Premium_Products__c")]
		[ELabel("GeneralLiability_Hazard_ProductsPremiumAmount_A")]
		public decimal? ProductsPremiumAmount { get; set; }
		[JsonProperty("PELMEREN__Rate_Prem_Ops__c")]
		[ELabel("GeneralLiability_Hazard_PremisesOperationsRate_A")]
		public decimal? PremisesOperationsRate { get; set; }
		[JsonProperty("PELMEREN__Rate_Products__c")]
		[ELabel("GeneralLiability_Hazard_ProductsRate_A")]
		public decimal? ProductsRate { get; set; }
		[JsonProperty("PELMEREN__Terr__c")]
		[ELabel("GeneralLiability_Hazard_TerritoryCode_A")]
		public string Territory { get; set; }
		[JsonIgnore]
		public ICollection<Coverage> Coverages { get; }
		/// <summary>
		/// Builds a label from the three identifiers and the class. For example, location "1",
		/// building "2", hazard "3", class "91111" and description "Bakery" give "(1,2,3) 91111 :
		/// Bakery". Null parts appear as empty text.
		/// </summary>
		public override string ToString()
		{
			return $"({LocationIdentifier},{BuildingIdentifier},{HazardNumber}) {ClassCode} : {ClassificationDescription}";
		}
	}
}
