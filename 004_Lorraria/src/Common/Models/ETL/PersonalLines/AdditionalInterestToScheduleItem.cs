/*
 * Represents a Salesforce junction record that links one additional interest to a personal-lines
 * schedule item, a vehicle, or both, and uses IdentifiesAs to decide whether two junctions
 * describe the same link.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    [LorrariaSFObject("PELMEREN__Additional_Interest_PL_Schedule_Junction__c")]
    public class AdditionalInterestToScheduleItem : BaseSalesforceModel, IAdditionalInterestToScheduleItem, IIdentifiable<IAdditionalInterestToScheduleItem>
    {
        public AdditionalInterestToScheduleItem()
        {
        }

        [JsonProperty(PropertyName = "PELMEREN__Related_Additional_Interest__c")]
        public string AdditionalInterestID { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__PL_Schedule__c")]
        public string AssociatedScheduleItemID { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__PL_Vehicle__c")]
        public string AssociatedVehicleID { get; set; }

        public override string ToString()
        {
            // Null IDs concatenate as empty strings, and the two item IDs are joined with no
            // separator between them.
            return "AI '" + AdditionalInterestID + "' to item '" + AssociatedScheduleItemID + AssociatedVehicleID + "'";
        }

        /// <summary>
        /// The argument must be non-null and have an equal AdditionalInterestID, and then either a
        /// non-null schedule item ID or a non-null vehicle ID must match. A junction with both item
        /// IDs null matches nothing. For example, 'a1' linked to vehicle 'v1' matches an existing
        /// 'a1'/'v1' row even when their schedule item IDs differ.
        /// </summary>
        public bool IdentifiesAs(IAdditionalInterestToScheduleItem existingItem)
        {
            return existingItem != null &&
                this.AdditionalInterestID == existingItem.AdditionalInterestID &&
                (
                    (this.AssociatedScheduleItemID != null && this.AssociatedScheduleItemID == existingItem.AssociatedScheduleItemID) ||
                    (this.AssociatedVehicleID != null && this.AssociatedVehicleID == existingItem.AssociatedVehicleID)
                );
        }
    }
}
