/*
 * Maps one Salesforce junction record that links an additional interest to a schedule item, with
 * Json.NET field names taken from the attributes. IdentifiesAs treats two links as the same when
 * both IDs match.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Extensions;
using Lorraria.Salesforce;
using Lorraria.Salesforce.Attributes;

namespace Lorraria.Models.ETL.CommercialLines
{
	[LorrariaSFObject("VRNA__Additional_Interest_Schedule_Junction__c")]
	public class AdditionalInterestToScheduleItem : BaseSalesforceModel, IAdditionalInterestToScheduleItem, IIdentifiable<IAdditionalInterestToScheduleItem>
	{
		public AdditionalInterestToScheduleItem()
		{ }

		[JsonProperty("VRNA__Related_Additional_Interest__c")]
		public string AdditionalInterestID { get; set; }

		[JsonProperty("VRNA__Related_Schedule__c")]
		public string AssociatedScheduleItemID { get; set; }

		/// <summary>
		/// Both accessors throw NotSupportedException, so any read or write through the interface
		/// fails. JsonIgnore keeps Json.NET from calling them during serialization.
		/// </summary>
		[JsonIgnore]
		public string AssociatedVehicleID
		{
			get { throw new NotSupportedException("AdditionalInterestToScheduleItem.AssociatedVehicleID.get()"); }
			set { throw new NotSupportedException("AdditionalInterestToScheduleItem.AssociatedVehicleID.set()"); }
		}

		public override string ToString()
		{
			return "AI '" + AdditionalInterestID + "' to item '" + AssociatedScheduleItemID + "'";
		}

		public bool IdentifiesAs(IAdditionalInterestToScheduleItem existingItem)
		{
			if (existingItem == null)
				return false;

			// Ordinal string equality on both IDs, so a null ID equals only another null, and "a1"
			// differs from "A1".
			return AdditionalInterestID == existingItem.AdditionalInterestID && AssociatedScheduleItemID == existingItem.AssociatedScheduleItemID;
		}
	}
}
