/*
 * Links an additional interest to a schedule item through a junction record that holds a name and
 * three reference IDs as plain strings.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    [LorrariaSFObject("PELMEREN__Add_Int_Quote_Schedule_Junction__c")]
    public class AddIntQuoteScheduleJunction : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Record ID match on the additional interest ID
        /// </summary>
        [JsonProperty("PELMEREN__Related_Additional_Interest__c")]
        public string AdditionalInterestID { get;set;}

        /// <summary>
        /// Record ID match on the quote CIM Schedule ID 
        /// </summary>
        [JsonProperty("PELMEREN__Related_CIM_Schedule_Items__c")]
        public string RelatedCIMScheduleItemsId { get; set; }

        /// <summary>
        /// A third link, separate from the CIM schedule item reference above; the class itself does
        /// not require either to be set.
        /// </summary>
        [JsonProperty("PELMEREN__Related_Schedule__c")]
        public string AssociatedScheduleItemID { get; set; }


    }
}
