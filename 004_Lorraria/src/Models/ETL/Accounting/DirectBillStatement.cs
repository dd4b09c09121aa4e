/*
 * Direct-bill statement record whose three properties serialize and deserialize under the JSON
 * names given on each.
 */
using Newtonsoft.Json;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.Accounting
{
    [LorrariaSFObject("VRAS__Direct_Bill_Statement__c")]
    public class DirectBillStatement : BaseSalesforceModel
    {
        public DirectBillStatement()
        {
            // The flag is nullable, so it starts at false here so that a new statement holds false
            // rather than null.
            WasCashReceiptGenerated = false;
        }

        [JsonProperty("Name")]
        public string Name { get; set; }
        [JsonProperty("VRAS__Billing_Company__c")]
        public string BillingCompanyID { get; set; }
        [JsonProperty("VRAS__CashReceiptGenerated__c")]
        public bool? WasCashReceiptGenerated { get; set; }
    }
}
