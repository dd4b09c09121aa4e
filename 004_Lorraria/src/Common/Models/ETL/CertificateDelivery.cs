/*
 * Maps a certificate delivery record onto its Salesforce field names for Newtonsoft.Json; apart
 * from the nullable LastModifiedDate, every field is kept as a raw string.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("VRNA__Certificate_Delivery__c")]
    public class CertificateDelivery : BaseSalesforceModel
    {
        /// <summary>
        /// Nullable so a payload without a modified date leaves it null instead of
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("LastModifiedDate")]
        [LorrariaReadOnlyField]
        public DateTime? LastModifiedDate { get; set; }

        [JsonProperty("Name")]
        public string CertificateDeliveryName { get; set; }

        [JsonProperty("VRNA__Certificate_Evidence_Template__c")]
        public string TemplateId { get; set; }

        [JsonProperty("VRNA__Delivery_Batch__c")]
        public string DeliveryBatch { get; set; }

        [JsonProperty("VRNA__Delivery_Fulfillment__c")]
        public string DeliveryFulfillment { get; set; }

        [JsonProperty("VRNA__Delivery_Recipient__c")]
        public string DeliveryRecipient { get; set; }

        /// <summary>
        /// Kept as a string, so the requested time passes through exactly as received, with no date
        /// parsing or time zone handling.
        /// </summary>
        [JsonProperty("VRNA__Delivery_Requested__c")]
        public string DeliveryRequestedTime { get; set; }

        [JsonProperty("VRNA__Delivery_Status__c")]
        public string DeliveryStatus { get; set; }

        [JsonProperty("VRNA__Delivery_Type__c")]
        public string DeliveryType { get; set; }
    }
}
