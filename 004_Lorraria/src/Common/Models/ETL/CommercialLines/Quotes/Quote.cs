/*
 * Maps one record of a Salesforce custom quote object to C#. Each property is tied by JsonProperty
 * to its field API name, so Newtonsoft.Json converts between the two namings in both directions.
 * The class holds data only.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    [LorrariaSFObject("VRNA__Quote__c")]
    public class Quote : BaseSalesforceModel
    {
        /// <summary>
        /// Name is a Salesforce standard field, so it has no namespace prefix or __c suffix, unlike
        /// the custom fields below.
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "VRNA__Account__c")]
        public string AccountId { get; set; }

        [JsonProperty(PropertyName = "VRNA__Agent_Status__c")]
        public string AgentStatus { get; set; }

        [JsonProperty(PropertyName = "VRNA__Billing_Frequency__c")]
        public string BillingFrequency { get; set; }

        [JsonProperty(PropertyName = "VRNA__Billing_Type__c")]
        public string BillingType { get; set; }

        [JsonProperty(PropertyName = "VRNA__Carrier_Quote_Number__c")]
        public string CarrierQuoteNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Carrier_Quote_Status__c")]
        public string CarrierQuoteStatus { get; set; }

        [JsonProperty(PropertyName = "VRNA__Carrier_Quote_URL__c")]
        public string CarrierQuoteURL { get; set; }

        [JsonProperty(PropertyName = "VRNA__Carrier__c")]
        public string Carrier { get; set; }

        /// <summary>
        /// Money amounts use decimal? rather than double, so premiums keep exact base-ten values,
        /// and null marks an unset field.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Estimated_Annual_Premium__c")]
        public decimal? EstimatedAnnualPremium { get; set; }

        /// <summary>
        /// A nullable bool keeps three states: true, false and not supplied.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Is_Manual_Quote__c")]
        public bool? IsManualQuote { get; set; }

        [JsonProperty(PropertyName = "VRNA__Minimum_Premium__c")]
        public decimal? MinimumPremium { get; set; }

        [JsonProperty(PropertyName = "VRNA__Policy_Number__c")]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// The JSON name has no Id in it. Renaming the C# property is harmless, but editing this
        /// string breaks the field mapping.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Policy_Type__c")]
        public string PolicyTypeId { get; set; }

        [JsonProperty(PropertyName = "VRNA__QuoteID__c")]
        public string QuoteID { get; set; }

        [JsonProperty(PropertyName = "VRNA__Quote_Status__c")]
        public string QuoteStatus { get; set; }

        [JsonProperty(PropertyName = "VRNA__Quote_Version__c")]
        public string QuoteVersion { get; set; }
    }
}
