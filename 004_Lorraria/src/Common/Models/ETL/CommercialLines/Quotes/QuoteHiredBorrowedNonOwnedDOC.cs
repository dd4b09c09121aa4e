/*
 * Models the hired, borrowed and non-owned details of a quote: class codes, hire cost and rates,
 * usage and headcounts. Four yes/no answers pass through YesNoBooleanJsonConverter instead of
 * plain JSON booleans. The record links to a state schedule by id. It implements
 * ISalesforceModelWithCoverages through a Coverages list that is created in the constructor and
 * left out of JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
	[LorrariaOptional]
	[LorrariaSFObject("PELMEREN__Quote_Hired_Borrowed_NonOwned_DOC__c")]
	public class QuoteHiredBorrowedNonOwnedDOC : BaseSalesforceModel, ISalesforceModelWithCoverages
	{
		/// <summary>
		/// The list is created once here, so Coverages is never null. Having no setter, it keeps
		/// this same instance for the object's life.
		/// </summary>
		public QuoteHiredBorrowedNonOwnedDOC()
		{
			Coverages = new List<Coverage>();
		}

		[JsonProperty("PELMEREN__Class_Code__c")]
		public string ClassCode { get; set; }
		/// <summary>
		/// The converter, not Newtonsoft's default bool handling, decides how this field's JSON
		/// value becomes true, false or null. The same holds for the other three converted flags.
		/// </summary>
		[JsonProperty("PELMEREN__DOC_Financial_Responsibility_Filing__c")]
		[JsonConverter(typeof(YesNoBooleanJsonConverter))]
		public bool? DOCFinancialResponsibilityFiling { get; set; }
		[JsonProperty("PELMEREN__Group_Type_Code__c")]
		public string GroupTypeCode { get; set; }
		[JsonProperty("PELMEREN__Hire_Cost__c")]
		public decimal? HireCost { get; set; }
		[JsonProperty("PELMEREN__Hired_Borrowed_Minimum__c")]
		[JsonConverter(typeof(YesNoBooleanJsonConverter))]
		public bool? HiredBorrowedMinimum { get; set; }
		[JsonProperty("PELMEREN__Individual_Liability_for_Employees__c")]
		[JsonConverter(typeof(YesNoBooleanJsonConverter))]
		public bool? IndividualLiabilityForEmployees { get; set; }
		[JsonProperty("PELMEREN__Liability_Hire_Rate__c")]
		public decimal? LiabilityHireRate { get; set; }
		[JsonProperty("PELMEREN__Miscellaneous_Class_Code__c")]
		public string MiscellaneousClassCode { get; set; }
		[JsonProperty("PELMEREN__Non_Owned_Employee_Usage__c")]
		public string NonOwnedEmployeeUsage { get; set; }
		[JsonProperty("PELMEREN__Non_Owned_Percent__c")]
		public decimal? NonOwnedPercent { get; set; }
		/// <summary>
		/// The counts from here to NumberOfVehicles are strings, so they are stored as given and
		/// are not checked to be numeric.
		/// </summary>
		[JsonProperty("PELMEREN__Number_of_Days__c")]
		public string NumberOfDays { get; set; }
		[JsonProperty("PELMEREN__Number_of_Individuals_Covered__c")]
		public string NumberOfIndividualsCovered { get; set; }
		[JsonProperty("PELMEREN__Number_of_People_Employed__c")]
		public string NumberOfPeopleEmployed { get; set; }
		[JsonProperty("PELMEREN__Number_of_Vehicles__c")]
		public string NumberOfVehicles { get; set; }
		[JsonProperty("PELMEREN__Physical_Damage_Hire_Rate__c")]
		public decimal? PhysicalDamageHireRate { get; set; }
		[JsonProperty("PELMEREN__Social_Service_Agency__c")]
		[JsonConverter(typeof(YesNoBooleanJsonConverter))]
		public bool? SocialServiceAgency { get; set; }
		/// <summary>
		/// Despite the State key, the value is the id of a CommercialPolicySchedule record, as the
		/// lookup attribute declares.
		/// </summary>
		[JsonProperty("PELMEREN__State__c")]
		[LorrariaLookupField(typeof(CommercialPolicySchedule))]
		public string StateScheduleId { get; set; }
		[JsonProperty("PELMEREN__Type_of_Coverage__c")]
		public string TypeOfCoverage { get; set; }
		[JsonIgnore]
		public ICollection<Coverage> Coverages { get; }
	}
}
