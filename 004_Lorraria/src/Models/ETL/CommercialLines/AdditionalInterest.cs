/*
 * Holds one additional-interest entry of a commercial policy schedule. JSON attributes map each
 * property to its remote field name. One constructor copies a source schedule record, and
 * `IdentifiesAs` decides whether an existing schedule item is the same interest. It compares full
 * name and rank, then optionally the in-memory `Associations`, which are set up empty and never
 * serialized.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorraria.Models.ETL.CommercialLines
{
	/// <summary>
	/// Adds interest-specific fields, flags and matching rules to the shared schedule base.
	/// </summary>
	public class AdditionalInterest : CommercialPolicySchedule
	{
		#region Constructors

		/// <summary>
		/// `Associations` must be non-null because `IdentifiesAs` calls `Any()` on it unguarded.
		/// Flags start as false rather than null.
		/// </summary>
		public AdditionalInterest()
		{
			Associations = new List<CommercialPolicySchedule>();

			IsAdditionalInsured = false;
			IsBreachOfWarranty = false;
			IsCoOwner = false;
			IsEmployeeAsLessor = false;
			IsLeasebackOwner = false;
			IsLendersLossPayableOne = false;
			IsLienholder = false;
			IsLossPayee = false;
			IsMortgagee = false;
			IsOwner = false;
			IsRegistrant = false;
			IsTrustee = false;
			IsOther = false;

			RequiresCertificate = false;
			RequiresCopyOfPolicy = false;
			RequiresBillSent = false;
		}

		/// <summary>
		/// Chaining to `this()` gives an empty `Associations` list, since the source supplies none.
		/// The base identity fields are copied first.
		/// </summary>
		public AdditionalInterest(CommercialPolicyScheduleLorrariaSF source)
			: this()
		{
			ID = source.ID;
			RecordTypeID = source.RecordTypeID;
			AccountID = source.AccountID;
			PolicyID = source.PolicyID;
			EmailAddress = source.EmailAddress;
			Rank = source.Rank;
			ReasonForInterest = source.ReasonForInterest;
			Phone = source.Phone;
			FullName = source.FullName;
			OtherDescription = source.OtherDescription;
			// The source member for this flag has a different name from the target property.
			IsOther = source.IsOtherAdditionalInterest;
			LocationNumber = source.LocationNumber;
			City = source.City;
			AddressLine1 = source.AddressLine1;
			AddressLine2 = source.AddressLine2;
			ZipCode = source.ZipCode;
			State = source.State;
			// Uses `this.Vehicle` explicitly while the other assignments do not; it assigns the
			// same way.
			this.Vehicle = source.Vehicle;
			InterestEndDate = source.InterestEndDate;
			RequiresCertificate = source.RequiresCertificate;
			RequiresCopyOfPolicy = source.RequiresCopyOfPolicy;
			RequiresBillSent = source.RequiresBillSent;
			IsAdditionalInsured = source.IsAdditionalInsured;
			IsBreachOfWarranty = source.IsBreachOfWarranty;
			IsCoOwner = source.IsCoOwner;
			IsEmployeeAsLessor = source.IsEmployeeAsLessor;
			IsLeasebackOwner = source.IsLeasebackOwner;
			IsLendersLossPayableOne = source.IsLendersLossPayableOne;
			IsLienholder = source.IsLienholder;
			IsLossPayee = source.IsLossPayee;
			IsMortgagee = source.IsMortgagee;
			IsOwner = source.IsOwner;
			IsRegistrant = source.IsRegistrant;
			IsTrustee = source.IsTrustee;
			Country = source.Country;
			ReferenceLoanNumber = source.ReferenceLoanNumber;
			LienAmount = source.LienAmount;
			ItemClass = source.ItemClass;
			ItemDescription = source.ItemDescription;
			BuildingNumber = source.BuildingNumber;
			Airport = source.Airport;
			Aircraft = source.Aircraft;
			Boat = source.Boat;
			ScheduleNumber = source.ScheduleNumber;
			Item = source.Item;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reports this subclass's record type through the base class's constant.
		/// </summary>
		public override string RecordTypeName { get { return RECORDTYPE_ADDITIONAL_INTEREST; } }

		/// <summary>
		/// Kept out of JSON, so a deserialized instance keeps the empty list from the constructor.
		/// It is only read by `IdentifiesAs`.
		/// </summary>
		[JsonIgnore]
		public ICollection<CommercialPolicySchedule> Associations { get; set; }

		[JsonProperty("VRNA__Reason_for_Interest__c")]
		public string ReasonForInterest { get; set; }

		[JsonProperty("VRNA__Full_Name__c"), ELabel("AdditionalInterest_FullName_A")]
		public string FullName { get; set; }

		[JsonProperty("VRNA__Address_Line_1__c"), ELabel("AdditionalInterest_MailingAddress_LineOne_A")]
		public string AddressLine1 { get; set; }

		[JsonProperty("VRNA__Address_Line_2__c"), ELabel("AdditionalInterest_MailingAddress_LineTwo_A")]
		public string AddressLine2 { get; set; }

		[JsonProperty("VRNA__City__c"), ELabel("AdditionalInterest_MailingAddress_CityName_A")]
		public string City { get; set; }

		[JsonProperty("VRNA__State__c"), ELabel("AdditionalInterest_MailingAddress_StateOrProvinceCode_A")]
		public string State { get; set; }

		[JsonProperty("VRNA__Zip_Code__c"), ELabel("AdditionalInterest_MailingAddress_PostalCode_A")]
		public string ZipCode { get; set; }

		[JsonProperty("VRNA__Country__c")]
		public string Country { get; set; }

		/// <summary>
		/// Nullable, so two missing ranks compare equal in `IdentifiesAs`. A missing rank never
		/// equals a set one.
		/// </summary>
		[JsonProperty("VRNA__Rank__c"), ELabel("AdditionalInterest_InterestRank_A")]
		public decimal? Rank { get; set; }

		[JsonProperty("VRNA__Phone__c")]
		public string Phone { get; set; }

		[JsonProperty("VRNA__E_Mail_Address__c")]
		public string EmailAddress { get; set; }

		[JsonProperty("VRNA__Reference_Loan__c")]
		public string ReferenceLoanNumber { get; set; }

		[JsonProperty("VRNA__Interest_End_Date__c")]
		public DateTime? InterestEndDate { get; set; }

		[JsonProperty("VRNA__Lien_Amount__c")]
		public decimal? LienAmount { get; set; }

		/// <summary>
		/// With Newtonsoft, a JSON object lacking this key keeps the constructor's false. An
		/// explicit JSON null sets it to null.
		/// </summary>
		[JsonProperty("VRNA__Additional_Insured__c")]
		public bool? IsAdditionalInsured { get; set; }

		[JsonProperty("VRNA__Breach_of_Warranty__c")]
		public bool? IsBreachOfWarranty { get; set; }

		[JsonProperty("VRNA__Co_Owner__c")]
		public bool? IsCoOwner { get; set; }

		[JsonProperty("VRNA__Employee_As_Lessor__c")]
		public bool? IsEmployeeAsLessor { get; set; }

		[JsonProperty("VRNA__Leaseback_Owner__c")]
		public bool? IsLeasebackOwner { get; set; }

		[JsonProperty("VRNA__Lender_s_Loss_Payable_One__c")]
		public bool? IsLendersLossPayableOne { get; set; }

		[JsonProperty("VRNA__Lienholder__c")]
		public bool? IsLienholder { get; set; }

		[JsonProperty("VRNA__Loss_Payee__c"), ELabel("AdditionalInterest_Interest_LossPayeeIndicator_A")]
		public bool? IsLossPayee { get; set; }

		[JsonProperty("VRNA__Mortgagee__c")]
		public bool? IsMortgagee { get; set; }

		[JsonProperty("VRNA__Owner__c")]
		public bool? IsOwner { get; set; }

		[JsonProperty("VRNA__Registrant__c")]
		public bool? IsRegistrant { get; set; }

		[JsonProperty("VRNA__Trustee__c")]
		public bool? IsTrustee { get; set; }

		[JsonProperty("VRNA__Other_Additional_Interest__c")]
		public bool? IsOther { get; set; }

		[JsonProperty("VRNA__Other_Description__c"), ELabel("AdditionalInterest_Interest_OtherDescription_A")]
		public string OtherDescription { get; set; }

		[JsonProperty("VRNA__Item_Class__c")]
		public string ItemClass { get; set; }

		[JsonProperty("VRNA__Item_Description__c")]
		public string ItemDescription { get; set; }

		[JsonProperty("VRNA__Location__c"), ELabel("AdditionalInterest_Item_LocationProducerIdentifier_A")]
		public string LocationNumber { get; set; }

		[JsonProperty("VRNA__Building__c")]
		public string BuildingNumber { get; set; }

		[JsonProperty("VRNA__Airport__c")]
		public string Airport { get; set; }

		[JsonProperty("VRNA__Aircraft__c")]
		public string Aircraft { get; set; }

		[JsonProperty("VRNA__Vehicle__c")]
		public string Vehicle { get; set; }

		[JsonProperty("VRNA__Boat__c")]
		public string Boat { get; set; }

		[JsonProperty("VRNA__Sched__c")]
		public string ScheduleNumber { get; set; }

		[JsonProperty("VRNA__Item__c")]
		public string Item { get; set; }

		/// <summary>
		/// These three request flags default to false like the interest-type flags above.
		/// </summary>
		[JsonProperty("VRNA__Certificate__c")]
		public bool? RequiresCertificate { get; set; }

		[JsonProperty("VRNA__Policy_checkbox__c")]
		public bool? RequiresCopyOfPolicy { get; set; }

		[JsonProperty("VRNA__Send_Bill__c")]
		public bool? RequiresBillSent { get; set; }

		#endregion

		/// <summary>
		/// Prefixes the full name; a null `FullName` yields just the prefix.
		/// </summary>
		public override string ToString() { return "A/I: " + FullName; }

		/// <summary>
		/// Treats `existingItem` as a match only if it is also an `AdditionalInterest` with the
		/// same name and rank. When both sides carry associations, each of this item's associations
		/// must also find a match among the other's.
		/// </summary>
		public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
		{
			AdditionalInterest item = existingItem as AdditionalInterest;
			if (item == null) return false;

			// Uses ordinal, case-sensitive string equality, with two null names counting as equal.
			// For example, "Bank" and "bank" fail here.
			bool initalAssessment = FullName == item.FullName && Rank == item.Rank;

			// Returns early so that differing name or rank never reaches the association check.
			if (!initalAssessment)
				return false;

			// if either has no sub-associations, just do the quick identifier
			if (!Associations.Any() || !item.Associations.Any())
				return initalAssessment;

			// The check is one-directional. If this item has associations {A} and the other has
			// {A, B}, the result is true; swapped, B finds no partner and the result is false.
			// Each inner call dispatches to the association's own `IdentifiesAs`.
			bool associationAssessment = Associations.All(a1 => item.Associations.Any(a2 => a1.IdentifiesAs(a2)));

			// `initalAssessment` is already known to be true here, so the result equals
			// `associationAssessment`.
			return initalAssessment && associationAssessment;
		}
	}
}
