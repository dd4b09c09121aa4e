using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.Accounting
{
    [LorrariaSFObject("VRAS__Direct_Bill_Statement__c")]
    public class DirectBillStatement : BaseSalesforceModel
    {
        public DirectBillStatement() : base()
        {
            this.WasCashReceiptGenerated = false;
        }

        [JsonProperty("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Salesforce ID of the parent account representing the brokerage (VRAS__Billing_Company__c)
        /// </summary>
        [JsonProperty("VRAS__Billing_Company__c")]
        public string BillingCompanyID { get; set; }

        /// <summary>
        /// If true, indicates a CashReceipt__c record has been generated for the DirectBillStatement__c record 
        /// </summary>
        [JsonProperty("VRAS__CashReceiptGenerated__c")]
        public bool? WasCashReceiptGenerated { get; set; }        
    }
}
