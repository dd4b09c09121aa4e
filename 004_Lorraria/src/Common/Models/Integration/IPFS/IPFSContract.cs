/*
 * Models the VRINT__IPFS_Contract__c Salesforce object, with each property bound by JsonProperty
 * to a field API name and the class inheriting BaseSalesforceModel. It holds financing amounts and
 * dates such as amount financed, APR, premium, payments and installments. It also holds the
 * electronic-signature request and response fields and Id links to an account and a prior
 * contract. CreatedBy, LastModifiedBy and Owner carry the LorrariaReadOnlyField tag.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.Integration.IPFS
{
    [LorrariaSFObject("VRINT__IPFS_Contract__c")]
    public class IPFSContract : BaseSalesforceModel
    {
        /// <summary>
        /// ESignResponseSuccess, IsWizard and Success start as false rather than null. The other
        /// nullable values begin as null until they are set or deserialized.
        /// </summary>
        public IPFSContract()
        {
            ESignResponseSuccess = false;
            IsWizard = false;
            Success = false;
        }

        [JsonProperty(PropertyName = "VRINT__Account__c")]
        public string AccountId { get; set; }

        [JsonProperty(PropertyName = "VRINT__Amount_Financed__c")]
        public decimal? AmountFinanced { get; set; }

        [JsonProperty(PropertyName = "VRINT__APR__c")]
        public decimal? APR { get; set; }

        [JsonProperty(PropertyName = "VRINT__BatchID__c")]
        public string BatchID { get; set; }

        /// <summary>
        /// The contract identifier binds to the standard Name field rather than to a VRINT__ custom
        /// field, so JSON carries it under "Name".
        /// </summary>
        [JsonProperty(PropertyName = "Name")]
        public string ContractIdentifier { get; set; }

        /// <summary>
        /// Holds the CreatedById string, not a user record. The property name drops the Id suffix
        /// that the JSON name keeps, and the same applies to LastModifiedBy and Owner.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty(PropertyName = "CreatedById")]
        public string CreatedBy { get; set; }

        [JsonProperty(PropertyName = "VRINT__Date_Requested__c")]
        public DateTime? DateRequested { get; set; }

        [JsonProperty(PropertyName = "VRINT__DocStamp__c")]
        public string DocStamp { get; set; }

        [JsonProperty(PropertyName = "VRINT__DownAmount__c")]
        public decimal? DownAmount { get; set; }

        /// <summary>
        /// The three URL properties are virtual, so a subclass can override how they are read or
        /// written while keeping the same JSON names.
        /// </summary>
        [JsonProperty(PropertyName = "VRINT__ElectronicSignatureURL__c")]
        public virtual string ElectronicSignatureUrl { get; set; }

        [JsonProperty(PropertyName = "VRINT__ESignResponse_AgentURL__c")]
        public virtual string ESignResponseAgentUrl { get; set; }

        [JsonProperty(PropertyName = "VRINT__ESignResponse_BatchID__c")]
        public string ESignResponseBatchID { get; set; }

        /// <summary>
        /// Declared as decimal? like the money fields, so a missing value stays null.
        /// </summary>
        [JsonProperty(PropertyName = "VRINT__ESignResponse_eSignOptionNumber__c")]
        public decimal? ESignResponseOptionNumber { get; set; }

        [JsonProperty(PropertyName = "VRINT__ESignResponse_InsuredURL__c")]
        public virtual string ESignResponseInsuredUrl { get; set; }

        [JsonProperty(PropertyName = "VRINT__ESignResponse_Message__c")]
        public string ESignResponseMessage { get; set; }

        [JsonProperty(PropertyName = "VRINT__ESignResponse_Success__c")]
        public bool? ESignResponseSuccess { get; set; }

        [JsonProperty(PropertyName = "VRINT__FinanceCharge__c")]
        public decimal? FinanceCharge { get; set; }

        [JsonProperty(PropertyName = "VRINT__FirstDueDate__c")]
        public DateTime? FirstDueDate { get; set; }

        [JsonProperty(PropertyName = "VRINT__Installments__c")]
        public decimal? Installments { get; set; }

        [JsonProperty(PropertyName = "VRINT__IsWizard__c")]
        public bool? IsWizard { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty(PropertyName = "LastModifiedById")]
        public string LastModifiedBy { get; set; }

        [JsonProperty(PropertyName = "VRINT__Message__c")]
        public string Message { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty(PropertyName = "OwnerId")]
        public string Owner { get; set; }

        [JsonProperty(PropertyName = "VRINT__PaymentAmount__c")]
        public decimal? PaymentAmount { get; set; }

        [JsonProperty(PropertyName = "VRINT__PaymentRetainedAmount__c")]
        public decimal? PaymentRetainedAmount { get; set; }

        [JsonProperty(PropertyName = "VRINT__PaymentsRetained__c")]
        public decimal? PaymentsRetained { get; set; }

        [JsonProperty(PropertyName = "VRINT__Premium__c")]
        public decimal? Premium { get; set; }

        [JsonProperty(PropertyName = "VRINT__QuoteNumber__c")]
        public string QuoteNumber { get; set; }

        [JsonProperty(PropertyName = "VRINT__Success__c")]
        public bool? Success { get; set; }

        [JsonProperty(PropertyName = "VRINT__TotalPayments__c")]
        public decimal? TotalPayments { get; set; }

        [JsonProperty(PropertyName = "VRINT__UniqueIdentifier__c")]
        public string UniqueIdentifier { get; set; }

        [JsonProperty(PropertyName = "VRINT__WizardURL__c")]
        public string WizardUrl { get; set; }

        /// <summary>
        /// Refers to another contract by Id through VRINT__Prior_Contract__c. It is the only
        /// property in this class tagged LorrariaOptional.
        /// </summary>
        [JsonProperty(PropertyName = "VRINT__Prior_Contract__c")]
        [LorrariaOptional]
        public string PriorContractId { get; set; }
    }
}
