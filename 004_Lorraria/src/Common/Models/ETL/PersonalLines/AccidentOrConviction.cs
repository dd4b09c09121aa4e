/*
 * Maps an accident or conviction record to a custom Salesforce object, with each property
 * serialized by Newtonsoft.Json under its Salesforce field name. DriverNumber and Driver are kept
 * out of the JSON and link the record to a driver in memory only. IdentifiesAs decides whether two
 * records are the same by incident date and property damage amount.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
	[LorrariaSFObject("PELMEREN__Accident_Conviction__c")]
	public class AccidentOrConviction : BaseSalesforceModel, IIdentifiable<AccidentOrConviction>
	{
		/// <summary>
		/// Both flags start as false rather than null, so a new record holds an explicit no until
		/// set.
		/// </summary>
		public AccidentOrConviction()
		{
			HasAccidentOrConvictionInMandatedYears = false;
			WasBodilyInjuryOrDeath = false;
		}

		[JsonProperty("PELMEREN__AccidentConviction_ViolationYearCount__c")]
		public decimal? NumberOfYearsOfAccidentOrConvictionHistory { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_ViolationYesNoCode__c")]
		public bool? HasAccidentOrConvictionInMandatedYears { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_PropertyDamageAmount__c")]
		public decimal? AmountOfPropertyDamage { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_BodilyInjuryOrDeath__c")]
		public bool? WasBodilyInjuryOrDeath { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_IncidentDate__c")]
		public DateTime? DateOfIncident { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_IncidentDescription__c")]
		[MaxLength(67)]
		public string Description { get; set; }

		[JsonProperty("PELMEREN__PL_Schedule__c")]
		public string DriverID { get; set; }

		[JsonProperty("PELMEREN__AccidentConviction_PlaceOfIncident__c")]
		[MaxLength(18)]
		public string PlaceOfIncident { get; set; }

		[JsonIgnore]
		public decimal? DriverNumber { get; set; }

		[JsonIgnore]
		public Driver Driver { get; set; }

		/// <summary>
		/// Returns false on null. Otherwise the two records match when both incident date and
		/// damage amount are equal, and two nulls count as equal. So two records with neither value
		/// set match each other, whatever their descriptions.
		/// </summary>
		public bool IdentifiesAs(AccidentOrConviction existingItem)
		{
			if (existingItem == null) return false;

			var other = existingItem as AccidentOrConviction;

			return this.DateOfIncident == other.DateOfIncident &&
				   this.AmountOfPropertyDamage == other.AmountOfPropertyDamage;
		}

		public override string ToString()
		{
			return string.Format("ACC/CON: on {0}; ${1} - {2}", this.DateOfIncident, this.AmountOfPropertyDamage, this.Description);
		}
	}
}
