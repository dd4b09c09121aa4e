/*
 * Maps a change request and endorsement record onto Salesforce field names for Newtonsoft.Json,
 * with nullable decimals for money and nullable dates so absent values stay null rather than zero.
 * Two members are handled only in memory: AssociatedTransactionType is ignored by the serializer,
 * and the constructor seeds IsPushed so new instances start at false.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("VRNA__Change_Request_Endorsement__c")]
    public class ChangeRequest : BaseSalesforceModel
    {
        /// <summary>
        /// Compile-time constants, so their text is copied into callers at build time.
        /// </summary>
        public const string COMMERCIAL = "CL Change Request & Endorsement Billing";
        public const string PERSONAL = "PL Change Request & Endorsement Billing";

        /// <summary>
        /// Newtonsoft.Json runs this constructor before filling properties, so a payload that omits
        /// VRNA__Is_Pushed__c still yields false, while an explicit null in the JSON overwrites it
        /// with null.
        /// </summary>
        public ChangeRequest()
        {
            IsPushed = false;
        }

        [JsonProperty("LastModifiedDate")]
        [LorrariaReadOnlyField]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Never read from or written to JSON, so any value set here is lost when the record is
        /// serialized and loaded again.
        /// </summary>
        [JsonIgnore]
        public string AssociatedTransactionType { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeID { get; set; }

        [JsonProperty("VRNA__Agency_Commission_Amount__c")]
        [LorrariaReadOnlyField]
        public decimal? AgencyCommissionAmount { get; set; }

        [JsonProperty("VRNA__Agency_Commission_Percent__c")]
        [LorrariaReadOnlyField]
        public decimal? AgencyCommissionPercnt { get; set; }

        [JsonProperty("VRNA__Agency_Fee__c")]
        public decimal? AgencyFee { get; set; }

        [JsonProperty("VRNA__Is_Pushed__c")]
        public bool? IsPushed { get; set; }

        [JsonProperty("VRNA__Carrier_Fee__c")]
        public decimal? CarrierFee { get; set; }

        [JsonProperty("VRNA__Description__c")]
        public string Description { get; set; }

        [JsonProperty("VRNA__Endorsement_Effective_Date__c")]
        public DateTime? EndorsementEffectiveDate { get; set; }

        [JsonProperty("VRNA__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        [JsonProperty("VRNA__Policy_Types_Affected__c")]
        public string PolicyTypesAffected { get; set; }

        [JsonProperty("VRNA__Premium_Amount__c")]
        public decimal? PremiumAmount { get; set; }

        [JsonProperty("VRNA__Stamping_Fee__c")]
        public decimal? StampingFee { get; set; }

        [JsonProperty("VRNA__Stamping_Fee_Co__c")]
        public string StampingFeeCompany { get; set; }

        [JsonProperty("VRNA__Surplus_Lines_Tax__c")]
        public decimal? SurplusLinesTax { get; set; }

        [JsonProperty("VRNA__Tax_Company__c")]
        public string TaxCompany { get; set; }

        [JsonProperty("VRNA__Type__c")]
        public string Type { get; set; }

        [JsonProperty("VRNA__Related_Download_Record__c")]
        public string RelatedDownloadRecord { get; set; }

        [JsonProperty("VRNA__Cancellation_Reason__c")]
        [LorrariaOptional]
        public string CancellationReason { get; set; }
         
        [JsonProperty("VRNA__Cancellation_Method__c")]
        [LorrariaOptional]
        public string CancellationMethod { get; set; }

        [JsonProperty("VRNA__Status__c")]
        public string Status { get; set; }

        /// <summary>
        /// Stays null when the field is absent, so callers must treat null and zero as different
        /// cases.
        /// </summary>
        [JsonProperty("VRNA__Amount_Financed__c")]
        [LorrariaOptional]
        public decimal? AmountFinanced { get; set; }
    }
}
