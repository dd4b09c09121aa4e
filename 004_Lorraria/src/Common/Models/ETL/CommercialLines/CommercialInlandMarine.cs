/*
 * Models a commercial inland marine schedule and its individual scheduled items as JSON-mapped
 * records. A schedule is either built empty for deserialization or copied field by field from a
 * CommercialPolicyScheduleLorrariaSF. Either way it starts with an empty item list that is left
 * out of its JSON, so items are serialized as their own records. Schedules are matched to existing
 * ones by sequence number alone. Items are matched by item number together with the sequence
 * number of their owning schedule, which each item carries in ParentSequenceNumber.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	public class CommercialInlandMarine : CommercialPolicySchedule
	{
		/// <summary>
		/// Held in memory only; JsonIgnore keeps the child items out of the schedule's own JSON.
		/// </summary>
		[JsonIgnore]
		public List<CommercialInlandMarineScheduleItem> commercialInlandMarineScheduleItem { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Loc__c")]
		public string LocationNumber { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Bld__c")]
		public string BuildingNumber { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Sequence__c")]
		public string SequenceNumber { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Class_Code__c")]
		public string ClassCode { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Description__c")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Other_Class_Description__c")]
		public string OtherClassDescription { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Class_SubCode__c")]
		public string ClassSubCode { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Other_SubCode_Description__c")]
		public string OtherSubCodeDescription { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Scheduled_Items__c")]
		public string ScheduledItems { get; set; }

		/// <summary>
		/// Counts and amounts are nullable decimals, so a missing value stays null rather than
		/// becoming zero.
		/// </summary>
		[JsonProperty(PropertyName = "PELMEREN__Number_of_Items__c")]
		public decimal? NumberofItems { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__PropertyItem_ItemDetail_ValuationCode__c")]
		public string Valuation { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Blanket__c")]
		public decimal? BlanketNumber { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Maximum_Item_Value__c")]
		public decimal? MaximumItemValue { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__PropertyItem_ItemDetail_CoinsurancePct__c")]
		public string CoinsurancePercentage { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Leased_Indicator__c")]
		public bool? LeasedIndicator { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Exhibited_Indicator__c")]
		public bool? ExhibitedIndicator { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__In_Vault_Indicator__c")]
		public bool? InVaultIndicator { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Commercial_Use_Indicator__c")]
		public bool? CommercialUseIndicator { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Custom_Use_Indicator__c")]
		public bool? CustomUseIndicator { get; set; }

		[LorrariaReadOnlyField]
		[JsonProperty(PropertyName = "CreatedDate")]
		public DateTime? CreatedDate { get; set; }

		/// <summary>
		/// Sets LeasedIndicator to false and creates the empty item list, so a JSON payload that
		/// omits the leased field leaves it false, not null.
		/// </summary>
		public CommercialInlandMarine() : base()
		{
			LeasedIndicator = false;
			commercialInlandMarineScheduleItem = new List<CommercialInlandMarineScheduleItem>();
		}

		/// <summary>
		/// Chains to this() first, so the defaults are set and then overwritten; LeasedIndicator
		/// ends up as whatever the source holds, including null. Location and building numbers come
		/// from the source's premises fields.
		/// </summary>
		public CommercialInlandMarine(CommercialPolicyScheduleLorrariaSF source) : this()
		{
			ID = source.ID;
			RecordTypeID = source.RecordTypeID;
			AccountID = source.AccountID;
			PolicyID = source.PolicyID;
			LocationNumber = source.LocationNumberForPremises;
			BuildingNumber = source.BuildingNumberForPremises;
			SequenceNumber = source.SequenceNumber;
			ClassCode = source.ClassCode;
			OtherClassDescription = source.OtherClassDescription;
			ClassSubCode = source.ClassSubCode;
			Description = source.Description;
			OtherSubCodeDescription = source.OtherSubCodeDescription;
			ScheduledItems = source.ScheduledItems;
			NumberofItems = source.NumberofItems;
			Valuation = source.Valuation;
			BlanketNumber = source.BlanketNumber;
			MaximumItemValue = source.MaximumItemValue;
			CoinsurancePercentage = source.CoinsurancePercentage;
			LeasedIndicator = source.LeasedIndicator;
			ExhibitedIndicator = source.ExhibitedIndicator;
			InVaultIndicator = source.InVaultIndicator;
			CommercialUseIndicator = source.CommercialUseIndicator;
			CustomUseIndicator = source.CustomUseIndicator;
			CreatedDate = source.CreatedDate;
			// Starts a fresh empty list, so no items are copied from the source.
			commercialInlandMarineScheduleItem = new List<CommercialInlandMarineScheduleItem>();
		}

		public override string RecordTypeName { get => RECORDTYPE_COMMERCIAL_INLAND_MARINE; }

		/// <summary>
		/// Matches only another inland marine schedule, comparing SequenceNumber through
		/// StringHelpers.AreLooselyNumericallyEqual. Class code, location and ID play no part, so
		/// two schedules with the same sequence number but different class codes count as the same.
		/// </summary>
		public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
		{
			// The as-cast gives null both for a null argument and for a schedule of another type,
			// and either case returns false.
			var casted = existingItem as CommercialInlandMarine;

			if (casted == null)
			{
				return false;
			}

			return StringHelpers.AreLooselyNumericallyEqual(SequenceNumber, casted.SequenceNumber, false);
		}

		/// <summary>
		/// Example: ClassCode "A" and SequenceNumber "3" give "CIM Schedules: A: 3"; a null part
		/// prints as empty text.
		/// </summary>
		public override string ToString()
		{
			return $"CIM Schedules: {ClassCode}: {SequenceNumber}";
		}
	}


	/// <summary>
	/// Maps one scheduled item to the object name in the attribute; ScheduleId links it to its
	/// parent schedule record.
	/// </summary>
	[Lorraria.Common.Salesforce.LorrariaSFObject("PELMEREN__CIM_Schedule_Items__c")]
	public class CommercialInlandMarineScheduleItem : BaseSalesforceModel
	{
		/// <summary>
		/// Not serialized; holds the owning schedule's sequence number, which IdentifiesAs compares
		/// against.
		/// </summary>
		[JsonIgnore]
		public string ParentSequenceNumber { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Schedule__c")]
		public string ScheduleId { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Description__c")]
		public string Description { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Exclude_from_Blanket_Indicator__c")]
		public bool? ExcludefromBlanketIndicator { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Item_Value__c")]
		public decimal? ItemValue { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Valuation__c")]
		public string Valuation { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Valuation_Date__c")]
		public DateTime? ValuationDate { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Purchase_Date__c")]
		public DateTime? PurchaseDate { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Purchase_Price__c")]
		public decimal? PurchasePrice { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Own_Leased__c")]
		public string OwnLeasedCode { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Purchased_New_Used__c")]
		public string PurchasedNewUsedCode { get; set; }

		[JsonProperty(PropertyName = "PELMEREN__Coinsurance__c")]
		public string CoinsurancePercentage { get; set; }

		[JsonProperty("PELMEREN__Item__c")]
		public decimal? ItemNumber { get; set; }

		[JsonProperty("PELMEREN__Manufacturer__c")]
		public string Manufacturer { get; set; }

		[JsonProperty("PELMEREN__Model__c")]
		public string Model { get; set; }

		[JsonProperty("PELMEREN__Year_Manufactured__c")]
		public string YearManufactured { get; set; }

		[JsonProperty("PELMEREN__Serial__c")]
		public string SerialNumber { get; set; }

		[JsonProperty("PELMEREN__Capacity__c")]
		public string Capacity { get; set; }

		[JsonProperty("PELMEREN__Amount_of_Insurance__c")]
		public decimal? AmountOfInsurance { get; set; }

		/// <summary>
		/// Matches when this item's ItemNumber equals the existing item's and the new schedule's
		/// SequenceNumber loosely equals the existing item's ParentSequenceNumber.
		/// Convert.ToDecimal turns a null ItemNumber into 0, so null and 0 match each other, and
		/// decimal equality treats 2.0 and 2 as equal. A null schedule returns false. The helper is
		/// called with true here, where schedule matching passes false.
		/// </summary>
		public bool IdentifiesAs(CommercialInlandMarine newCIMschedule, CommercialInlandMarineScheduleItem existingCIMscheduleItem)
		{
			if (newCIMschedule == null) { return false; }

			return Convert.ToDecimal(ItemNumber) == Convert.ToDecimal(existingCIMscheduleItem.ItemNumber)
				&& StringHelpers.AreLooselyNumericallyEqual(newCIMschedule.SequenceNumber, existingCIMscheduleItem.ParentSequenceNumber, true);
		}

	}
}
