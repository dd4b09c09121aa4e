using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("PELMEREN__Name_Insureds_DBAs__c"), LorrariaOptional]
    public class NamedInsuredAndDBA : BaseSalesforceModel
    {
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaLookupField(typeof(Policy))]
        public String PolicyID { get; set; }

        [JsonProperty("PELMEREN__Address_1__c")]
        public String Address1 { get; set; }

        [JsonProperty("PELMEREN__Address_2__c")]
        public String Address2 { get; set; }

        [JsonProperty("PELMEREN__City__c")]
        public String City { get; set; }

        [JsonProperty("PELMEREN__Classification__c")]
        public String Classification { get; set; }

        [JsonProperty("PELMEREN__Country__c")]
        public String Country { get; set; }

        [JsonProperty("PELMEREN__FEIN_SSN__c")]
        public String FEINSSN { get; set; }

        [JsonProperty("PELMEREN__Fullname__c")]
        public String FullName { get; set; }

        [JsonProperty("PELMEREN__NAICS__c")]
        public String NAICS { get; set; }

        [JsonProperty("PELMEREN__Other_Type_Description__c")]
        public String OtherTypeDescription { get; set; }

        [JsonProperty("PELMEREN__Phone_Number__c")]
        public String PhoneNumber { get; set; }

        [JsonProperty("PELMEREN__SIC__c")]
        public String SIC { get; set; }

        [JsonProperty("PELMEREN__State__c")]
        public String State { get; set; }

        [JsonProperty("PELMEREN__Type__c")]
        public String Type { get; set; }

        [JsonProperty("PELMEREN__Zip__c")]
        public String Zip { get; set; }
    }
}
