/*
 * Base schedule record for commercial policies. It holds the record type name constants, the
 * account link, and the additional interest and coverage collections that its subclasses share.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	[Lorraria.Common.Salesforce.LorrariaSFObject("PELMEREN__Schedule__c")]
	public class CommercialPolicySchedule : BaseSchedule, IIdentifiable<CommercialPolicySchedule>, ISalesforceModelWithCoverages
	{
		/// <summary>
		/// Record type names; subclasses return one of these from their RecordTypeName override.
		/// </summary>
		public const string RECORDTYPE_ADDITIONAL_ENTITY = "Additional Entity";
		public const string RECORDTYPE_ADDITIONAL_INTEREST = "Additional Interest";
		public const string RECORDTYPE_COVERED_AUTO_SYMBOLS = "Covered Auto Symbols";
		public const string RECORDTYPE_FORMS_AND_ENDORSEMENTS = "CL Forms & Endorsements";
		public const string RECORDTYPE_DRIVER = "Driver";
		public const string RECORDTYPE_EQUIPMENT = "Equipment";
		public const string RECORDTYPE_PREMISES = "Premises";
		public const string RECORDTYPE_VEHICLE = "Vehicle";
		public const string RECORDTYPE_STATE = "State";
		public const string RECORDTYPE_COMMERCIAL_INLAND_MARINE = "Commercial Inland Marine";
		public const string RECORDTYPE_WORK_COMP_INDIVIDUALS = "Work Comp Included/Excluded Individuals";
		public const string RECORDTYPE_WORK_COMP_STATE_RATE_PREMIUM = "Work Comp State/Rate Premium";

		/// <summary>
		/// Starts both collections empty so callers can add to them without null checks.
		/// </summary>
		public CommercialPolicySchedule() : base()
		{
			AdditionalInterests = new List<AdditionalInterest>();
			Coverages = new List<Coverage>();
		}

		[LorrariaMasterDetail]
		[JsonProperty("PELMEREN__Account__c")]
		public string AccountID { get; set; }

		/// <summary>
		/// Both collections are kept out of this record's JSON.
		/// </summary>
		[JsonIgnore]
		public ICollection<AdditionalInterest> AdditionalInterests { get; set; }

		[JsonIgnore]
		public ICollection<Coverage> Coverages { get; set; }

		/// <summary>
		/// Returns false, so a plain schedule never matches anything; subclasses override it with
		/// their own identity keys.
		/// </summary>
		public virtual bool IdentifiesAs(CommercialPolicySchedule existingItem)
		{
			return false;
		}
	}
}
