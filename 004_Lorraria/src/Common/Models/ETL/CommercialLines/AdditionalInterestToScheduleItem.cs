/*
 * Represents a junction record that links one additional interest to one schedule item by their
 * two Salesforce IDs. The link is identified solely by that pair of IDs. The AssociatedVehicleID
 * member required by the interface is present but throws on any use, and JsonIgnore keeps the
 * serializer from reading or writing it.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Lorraria.Common.Models;
    using Lorraria.Common.Salesforce;
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;

    [LorrariaSFObject("PELMEREN__Additional_Interest_Schedule_Junction__c")]
    public class AdditionalInterestToScheduleItem : BaseSalesforceModel, IAdditionalInterestToScheduleItem
        , IIdentifiable<IAdditionalInterestToScheduleItem>
    {
        public AdditionalInterestToScheduleItem()
        { }

        /// <summary> 
        /// The Additional Interest's Account ID, which can be used to traverse to Additional Interest (i.e. PELMEREN__Related_Additional_Interest__c)  
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Related_Additional_Interest__c")]
        public string AdditionalInterestID { get; set; }


        /// <summary> The schedule item this additional interest is associated with (i.e. PELMEREN__Related_Schedule__c). </summary>
        [JsonProperty(PropertyName = "PELMEREN__Related_Schedule__c")]
        public string AssociatedScheduleItemID { get; set; }

        /// <summary>
        /// This property is not supported.
        /// </summary>
        [JsonIgnore]
        public string AssociatedVehicleID
        {
            // Both the getter and the setter throw NotSupportedException with a message naming the
            // class, the property and the accessor. Any caller that reads or assigns a vehicle ID
            // on this type will fail at runtime.
            get { throw new NotSupportedException(nameof(AdditionalInterestToScheduleItem) + "." + nameof(this.AssociatedVehicleID) + ".get()"); }
            set { throw new NotSupportedException(nameof(AdditionalInterestToScheduleItem) + "." + nameof(this.AssociatedVehicleID) + ".set()"); }
        }

        #region object operations

        /// <summary>
        /// Returns text in the form AI 'id' to item 'id'. Null IDs appear as empty quotes.
        /// </summary>
        public override string ToString()
        {
            return "AI '" + this.AdditionalInterestID + "' to item '" + this.AssociatedScheduleItemID + "'";
        }

        #endregion

        #region item identification

        /// <summary>
        /// Two links are the same when both IDs match exactly. A pair of null IDs on each side also
        /// matches, so unsaved links with no IDs all identify as one another.
        /// </summary>
        public bool IdentifiesAs(IAdditionalInterestToScheduleItem existingItem)
        {
            return (existingItem != null)
                && (this.AdditionalInterestID == existingItem.AdditionalInterestID)
                && (this.AssociatedScheduleItemID == existingItem.AssociatedScheduleItemID);
        }

        #endregion

    } // AdditionalInterestToScheduleItem

} // namespace Lorraria.Common.Models.ETL.CommercialLines
