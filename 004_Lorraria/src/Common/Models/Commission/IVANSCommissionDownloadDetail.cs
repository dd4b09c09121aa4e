/*
 * Maps one Salesforce VRAS__IVANS_Commission_Download_Detail__c record onto properties, with each
 * JSON name being the Salesforce field API name, so the object can be serialized to and from that
 * record. Properties are grouped by where their data comes from: fields we send, reconciliation
 * fields, fields that only Salesforce defines, and read-only system fields. The Lorraria
 * attributes on each property mark these roles.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.Commission
{
    [LorrariaSFObject("VRAS__IVANS_Commission_Download_Detail__c")]
    public class IVANSCommissionDownloadDetail : BaseSalesforceModel
    {
        /// <summary>
        /// IsProcessed starts as false, so a newly built record carries an explicit unprocessed
        /// flag instead of null.
        /// </summary>
        public IVANSCommissionDownloadDetail():base()
        {
            this.IsProcessed = false;      
        }

        [LorrariaOptional]
        [JsonProperty("VRAS__Agency_Contract_Number__c")]
        public string AgencyContractNumber { get; set; }

        /// <summary>
        /// Save always ignores this field.  Reconcilation only.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRAS__Account_Date__c")]
        public DateTime? AccountDate { get; set; }

        /// <summary>
        /// The item total is typed as a string, so any text in the field passes through without
        /// numeric conversion.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRAS__Total_Number_of_Items__c")]
        public string TotalNumberofItems { get; set; }

        /// <summary>
        /// Totals are nullable decimals, so an absent amount stays null rather than becoming zero.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRAS__Total_Gross_Amount__c")]
        public decimal? TotalGrossAmount { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRAS__Total_Commission_Amount__c")]
        public decimal? TotalCommissionAmount { get; set; }

        /// <summary>
        /// Item and sequence numbers are strings, so leading zeros are kept.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRAS__Item_Number__c")]
        public string ItemNumber { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRAS__Producer_Sub_Code__c")]
        public string ProducerSubCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRAS__MGA_Code__c")]
        public string MGACode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRAS__Transaction_Sequence_Number__c")]
        public string TransactionSequenceNumber { get; set; }

        /// <summary>
        /// Save always ignores this field.  Reconcilation only.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRAS__Transaction_Date__c")]
        public DateTime? TransactionDate { get; set; }


        #region - Reconciliation-only fields
        /// <summary>
        /// From here on, fields carry no LorrariaOptional marker, unlike the block above, except
        /// for the Name-mapped property below.
        /// </summary>
        [JsonProperty("VRAS__Billing_company__c")]
        public string BillingCompany { get; set; }

        /// <summary>
        /// The Current values are strings while the matching Download values below are nullable
        /// decimals, so comparing the two needs a conversion.
        /// </summary>
        [JsonProperty("VRAS__Current_Commission_Amount__c")]
        public string CurrentCommissionAmount { get; set; }

        [JsonProperty("VRAS__Current_Commission_Percentage__c")]
        public string CurrentCommissionPercentage { get; set; }

        [JsonProperty("VRAS__Current_Premium__c")]
        public string CurrentPremium { get; set; }

        [JsonProperty("VRAS__Customer_Account__c")]
        public string CustomerAccount { get; set; }

        [JsonProperty("VRAS__Download_Commission_Amount__c")]
        public decimal? DownloadCommissionAmount { get; set; }

        [JsonProperty("VRAS__Download_Commission_Percentage__c")]
        public decimal? DownloadCommissionPercentage { get; set; }

        [JsonProperty("VRAS__Download_Premium__c")]
        public decimal? DownloadPremium { get; set; }

        [JsonProperty("VRAS__Insured_Name__c")]
        public string InsuredName { get; set; }

        /// <summary>
        /// Nullable, so a record read back without the flag stays null; only new instances default
        /// to false.
        /// </summary>
        [JsonProperty("VRAS__Is_Processed__c")]
        public bool? IsProcessed { get; set; }

        [JsonProperty("VRAS__Issuing_Company__c")]
        public string IssuingCompany { get; set; }

        /// <summary>
        /// Salesforce's standard Name field lands in this property, so its C# name differs from its
        /// JSON name.
        /// </summary>
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string IVANSCommissionDownload { get; set; }

        [JsonProperty("VRAS__LOB_Code__c")]
        public string LobCode { get; set; }

        [JsonProperty("VRAS__NAIC__c")]
        public string Naic { get; set; }

        /// <summary>
        /// Policy and transaction effective dates use IsoDateConverter2 for their JSON form, while
        /// AccountDate and TransactionDate above use the default date handling.
        /// </summary>
        [JsonProperty("VRAS__Policy_Effective_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? PolicyEffectiveDate { get; set; }

        [JsonProperty("VRAS__Policy_Expiration_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? PolicyExpirationDate { get; set; }

        [JsonProperty("VRAS__Policy_Number__c")]
        public string PolicyNumber { get; set; }

        [JsonProperty("VRAS__System_Policy__c")]
        public string SystemPolicy { get; set; }

        [JsonProperty("VRAS__Transaction_Code__c")]
        public string TransactionCode { get; set; }

        [JsonProperty("VRAS__Transaction_Effective_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? TransactionEffectiveDate { get; set; }
        #endregion

        #region - Salesforce-defined fields not present in our API.  Ignored for save.  Provided for reconciliation.
        [JsonProperty("VRAS__Status__c")]
        public string Status { get; set; }
        #endregion

        #region - Fields provided by us that do not exist in Salesforce
        [JsonProperty("VRAS__IVANS_Exchange_Name__c")]
        [LorrariaOptional] // We provide this, but Reconciliation never does
        public string IVANSExchangeName { get; set; }

        [JsonProperty("VRAS__IVANS_Group_Name__c")]
        [LorrariaOptional] // We provide this, but Reconciliation never does
        public string IVANSGroupName { get; set; }

        [JsonProperty("VRAS__IVANS_Send_Account__c")]
        [LorrariaOptional] // We provide this, but Reconciliation never does
        public string IVANSSendAccount { get; set; }
        #endregion

        #region - Salesforce-populated fields. This data will be covered by 'Reconcile' only
        /// <summary>
        /// These three system fields carry the LorrariaReadOnlyField marker and map to Salesforce
        /// user and owner ID fields, so they hold record IDs rather than names.
        /// </summary>
        [JsonProperty("CreatedById")]
        [LorrariaReadOnlyField]
        public string CreatedBy { get; set; }

        [JsonProperty("LastModifiedById")]
        [LorrariaReadOnlyField]
        public string LastModifiedBy { get; set; }

        [JsonProperty("OwnerId")]
        [LorrariaReadOnlyField]
        public string OwnerId { get; set; }


        #endregion
    }
}
