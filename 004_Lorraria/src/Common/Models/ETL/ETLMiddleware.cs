/*
 * Declares the Salesforce record models used by the ETL code. Each class names its Salesforce
 * object through LorrariaSFObject and maps each property to a field API name through JsonProperty,
 * so Newtonsoft.Json reads and writes records under those names. Two small Policy stubs share the
 * Policy object but carry only the ID, the account and one changed value. PolicyDownloadDetail is
 * the widest model: one of its constructors flattens a PolicyTransaction's policy, insured party
 * and incoming download detail into a single record. The remaining classes map settings, saved
 * forms, quote insureds and code lookups without any behaviour of their own.
 */
using System;
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;
using Microsoft.WindowsAzure.Storage.Blob;
using Lorraria.Common.ETL;
using Lorraria.Common.Core;

namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// The code value is stored in the standard Name field of the record, not in a custom field.
    /// </summary>
    [LorrariaSFObject("PELMEREN__SIC_NAICS_Code__c")]
    public class SicNaicsCode : BaseSalesforceModel
    {
        [JsonProperty("OwnerId")]
        public String OwnerID { get; set; }

        [JsonProperty("Name")]
        public String Code { get; set; }

        [JsonProperty("PELMEREN__Code_Type__c")]
        public String CodeType { get; set; }

        [JsonProperty("PELMEREN__Cross_Reference__c")]
        public String CrossReference { get; set; }

        [JsonProperty("PELMEREN__Description__c")]
        public String Description { get; set; }
    }

    [LorrariaSFObject("PELMEREN__Policy__c")]
    public class PolicyExpirationDateUpdateStub : BaseSalesforceModel
    {
        /// <summary>
        /// StopValidationFlag is a nullable bool, so without this it would start as null; a blank
        /// stub therefore starts with an explicit false.
        /// </summary>
        public PolicyExpirationDateUpdateStub() : base()
        {
            this.StopValidationFlag = false;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the flag is false and is then
        /// overwritten with true. Only the inherited ID, AccountID and ExpirationDate are copied
        /// from the policy. A null policy throws NullReferenceException on the first assignment.
        /// </summary>
        public PolicyExpirationDateUpdateStub(Policy intendedPolicy) : this()
        {
            this.ID = intendedPolicy.ID;
            this.AccountID = intendedPolicy.AccountID;
            this.ExpirationDate = intendedPolicy.ExpirationDate;
            this.StopValidationFlag = true;
        }

        /// <summary>
        /// Uses the same account field name as the full Policy model, so the stub points at the
        /// same account lookup.
        /// </summary>
        [JsonProperty("PELMEREN__Account__c")]
        [LorrariaRequiredForReconciliation]
        public String AccountID { get; set; }

        /// <summary>
        /// Unlike PolicyDownloadDetail's date fields, this one has no custom converter and uses the
        /// serializer's default date handling.
        /// </summary>
        [JsonProperty("PELMEREN__Expiration_Date__c")]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("PELMEREN__Stop_Validation__c")]
        public bool? StopValidationFlag { get; set; }
    }

    [LorrariaSFObject("PELMEREN__Policy__c")]
    public class PolicyPremiumUpdateStub : BaseSalesforceModel
    {
        /// <summary>
        /// Same default as the expiration-date stub: an explicit false instead of null.
        /// </summary>
        public PolicyPremiumUpdateStub() : base()
        {
            this.StopValidationFlag = false;
        }

        /// <summary>
        /// Mirrors the expiration-date stub but copies InitialPremiumAmount, so each stub changes a
        /// single value on a Policy record.
        /// </summary>
        public PolicyPremiumUpdateStub(Policy intendedPolicy) : this()
        {
            this.ID = intendedPolicy.ID;
            this.AccountID = intendedPolicy.AccountID;
            this.InitialPremiumAmount = intendedPolicy.InitialPremiumAmount;
            this.StopValidationFlag = true;
        }

        [JsonProperty("PELMEREN__Account__c")]
        [LorrariaRequiredForReconciliation]
        public String AccountID { get; set; }

        [JsonProperty("PELMEREN__Initial_Premium_Amount__c")]
        public decimal? InitialPremiumAmount { get; set; }

        [JsonProperty("PELMEREN__Stop_Validation__c")]
        public bool? StopValidationFlag { get; set; }

        public override string ToString()
        {
            // For ID "a01" and a premium of 1250.50 this gives "POLICY (stub) a01 :: 1250.50"; a
            // null premium interpolates as empty text, giving "POLICY (stub) a01 :: ".
            return $"POLICY (stub) {ID} :: {InitialPremiumAmount}";
        }
    }

    [LorrariaSFObject("PELMEREN__Policy_Download_Detail__c")]
    public class PolicyDownloadDetail : BaseSalesforceModel
    {
        /// <summary>
        /// Text constants for the Department field; nothing in these classes reads them.
        /// </summary>
        public static class DepartmentCodes
        {
            public const string DEPARTMENT_COMMERCIAL = "Commercial";
            public const string DEPARTMENT_PERSONAL = "Personal";
        }

        /// <summary>
        /// The four mapped flags start as false instead of null. RunIsolated and
        /// ReceivedFromReconciliation are never serialized, so for them this only sets the starting
        /// state.
        /// </summary>
        public PolicyDownloadDetail() : base()
        {
            this.IsProcessed = false;
            this.IsParentPolicy = false;
            this.ReceivedFromReconciliation = false;
            this.IsChildPolicy = false;
            this.RunIsolated = false;
        }

        /// <summary>
        /// Builds a record from a parsed transaction. Policy and DownloadDetail are read without
        /// null checks on several lines, so both must be non-null. Insured is read with ?., so a
        /// missing insured leaves the name and address fields null.
        /// </summary>
        public PolicyDownloadDetail(PolicyTransaction policyTransaction, String lobCode, bool isParentPolicy = false) : this()
        {
            // The issuing carrier's NAIC is used when HasValue is true, even if that NAIC is null.
            // Otherwise EvidenceForLookup is used when it is non-null, and failing both the value
            // is null.
            string naic =
                 policyTransaction.Policy.IssuingCarrier.HasValue ? policyTransaction.Policy.IssuingCarrier.Value.NAIC
            : policyTransaction.Policy.IssuingCarrier?.EvidenceForLookup != null ? policyTransaction.Policy.IssuingCarrier.EvidenceForLookup
            : null;

            // This line reads DownloadDetail directly, so a null DownloadDetail throws here before
            // any of the later ?. reads on it are reached.
            this.AdditionalCarrierInfo = policyTransaction.DownloadDetail.AdditionalCarrierInfo;
            this.AddressLine2 = policyTransaction.Insured?.MailingAddressLine2;
            this.AgencyCode = policyTransaction.DownloadDetail.AgencyCode;
            this.AnnualizedPremium = policyTransaction.DownloadDetail.AnnualizedPremium;
            this.City = policyTransaction.Insured?.MailingAddressCity;
            this.Country = policyTransaction.Insured?.Country;
            this.DateofBirth = policyTransaction.DownloadDetail.DateofBirth;
            this.Department = policyTransaction.DownloadDetail.Department;
            this.DownloadCompanyProductCode = policyTransaction.DownloadDetail.DownloadCompanyProductCode;
            // The effective and expiration dates come from the Policy, not from the incoming
            // download detail.
            this.EffectiveDate = policyTransaction.Policy.EffectiveDate;
            this.EmailAddress = policyTransaction.DownloadDetail.EmailAddress;
            this.EndorsementEffectiveDate = policyTransaction.DownloadDetail.EndorsementEffectiveDate;
            this.ExpirationDate = policyTransaction.Policy.ExpirationDate;
            this.GroupCompanyCode = policyTransaction.DownloadDetail?.GroupCompanyCode;
            this.InsuredName = policyTransaction.Insured?.FullName;
            // The line-of-business code comes from the caller, not from the transaction.
            this.LOBCode = lobCode;
            this.MGACode = policyTransaction.DownloadDetail?.MGACode;
            this.NAIC = naic;
            this.NationalProducerNumber = policyTransaction.DownloadDetail?.NationalProducerNumber;
            this.NetChangeAmount = policyTransaction.DownloadDetail.NetChangeAmount;
            this.PddRemarks = policyTransaction.DownloadDetail.PddRemarks;
            this.PhoneNumber = policyTransaction.DownloadDetail.PhoneNumber;
            this.PolicyNumber = policyTransaction.Policy.PolicyNumber;
            this.PrimaryProducerId = policyTransaction.DownloadDetail?.PrimaryProducerId;
            this.ProducerSubCode = policyTransaction.DownloadDetail?.ProducerSubCode;
            this.State = policyTransaction.Insured?.MailingAddressState;
            this.StreetAddress = policyTransaction.Insured?.MailingAddressLine1;
            this.TransactionCode = policyTransaction.DownloadDetail.TransactionCode;
            this.Zip = policyTransaction.Insured?.MailingAddressPostal;
            // Set last so the caller's value replaces the false set by this(). Fields not assigned
            // here, such as IsChildPolicy, IsProcessed and the IDs, keep their defaults.
            this.IsParentPolicy = isParentPolicy;
        }

        /// <summary>
        /// Excluded from JSON, so it is never sent to or read from Salesforce and only lives on the
        /// in-memory object.
        /// </summary>
        [JsonIgnore]
        public bool? RunIsolated { get; set; }

        /// <summary>
        /// Marked read-only together with LastModifiedDate and OwnerID below.
        /// </summary>
        [JsonProperty("CreatedDate")]
        [LorrariaReadOnlyField]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty("LastModifiedDate")]
        [LorrariaReadOnlyField]
        public DateTime? LastModifiedDate { get; set; }

        [JsonProperty("PELMEREN__X2GCG_groups__c")]
        public String X2GCGGroups { get; set; }

        [JsonProperty("PELMEREN__Account_Manager__c")]
        public String AccountManagerId { get; set; }

        [JsonProperty("PELMEREN__Agency__c")]
        public string Agency { get; set; }

        [JsonProperty("PELMEREN__Agency_Code__c")]
        public string AgencyCode { get; set; }

        [JsonProperty("PELMEREN__Total_Premium_Amount__c")]
        public decimal? AnnualizedPremium { get; set; }

        [JsonProperty("PELMEREN__Branch__c")]
        public string Branch { get; set; }

        [JsonProperty("PELMEREN__child_policy__c")]
        public bool? IsChildPolicy { get; set; }

        [JsonProperty("PELMEREN__Coverage_json_data__c")]
        public String CoverageJsonData { get; set; }

        [JsonProperty("PELMEREN__Customer_Account__c")]
        public String CustomerAccountId { get; set; }

        [JsonProperty("PELMEREN__DbRecordId__c")]
        public String DBRecordID { get; set; }

        [JsonProperty("PELMEREN__Department__c")]
        public string Department { get; set; }

        /// <summary>
        /// The three policy dates go through IsoDateConverter2 rather than the default date
        /// handling, so any change to the date format has to be made in that converter.
        /// </summary>
        [JsonProperty("PELMEREN__Effective_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? EffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Endorsement_Effective_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? EndorsementEffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Expiration_Date__c")]
        [JsonConverter(typeof(IsoDateConverter2))]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("PELMEREN__ExtendedData__c")]
        public String ExtendedData { get; set; }

        [JsonProperty("PELMEREN__Insured_Name__c")]
        public String InsuredName { get; set; }

        [JsonProperty("PELMEREN__Is_Processed__c")]
        public bool? IsProcessed { get; set; }

        [JsonProperty("PELMEREN__Issuing_Carrier__c")]
        public String IssuingCarrier { get; set; }

        [JsonProperty("PELMEREN__Jsondata__c")]
        public String JsonData { get; set; }

        [JsonProperty("PELMEREN__LOB_Code__c")]
        public string LOBCode { get; set; }

        [JsonProperty("PELMEREN__NAIC__c")]
        public string NAIC { get; set; }

        [JsonProperty("PELMEREN__Net_Change_Amount__c")]
        public decimal? NetChangeAmount { get; set; }

        /// <summary>
        /// Parent and child status are two separate nullable flags; the constructors set the parent
        /// flag from the caller's argument and the child flag to false.
        /// </summary>
        [JsonProperty("PELMEREN__Parent_Policy__c")]
        public bool? IsParentPolicy { get; set; }

        /// <summary>
        /// Holds a reference to another download detail record as a plain string, with no lookup
        /// attribute.
        /// </summary>
        [JsonProperty("PELMEREN__Parent_Policy_Download_Detail__c")]
        public String ParentPolicyDownloadDetail { get; set; }

        [JsonProperty("PELMEREN__Policy_Download__c")]
        public String PolicyDownload { get; set; }

        [JsonProperty("PELMEREN__Policy_json_data__c")]
        public String PolicyJsonData { get; set; }

        [JsonProperty("PELMEREN__Policy_Number__c")]
        public String PolicyNumber { get; set; }

        [JsonProperty("PELMEREN__Primary_Producer__c")]
        public String PrimaryProducerId { get; set; }

        [JsonProperty("PELMEREN__Profit_Center__c")]
        public String ProfitCenter { get; set; }

        [JsonProperty("PELMEREN__Schedule_json__c")]
        public String ScheduleJson { get; set; }

        [JsonProperty("PELMEREN__Street_Address__c")]
        public String StreetAddress { get; set; }

        [JsonProperty("PELMEREN__System_Policy__c")]
        public String SystemPolicy { get; set; }

        [JsonProperty("PELMEREN__Transaction_Code__c")]
        public string TransactionCode { get; set; }
        
        [JsonProperty("PELMEREN__Status__c")]
        public string Status { get; set; }

        [JsonProperty("OwnerId")]
        [LorrariaReadOnlyField]
        public String OwnerID { get; set; }

        /// <summary>
        /// A non-nullable bool excluded from JSON. It never round-trips through Salesforce, so it
        /// starts false on every deserialized instance.
        /// </summary>
        [JsonIgnore]
        public bool ReceivedFromReconciliation { get; set; }

        /// <summary>
        /// The birth date is kept as a string and copied unchanged from the incoming detail, unlike
        /// the typed policy dates.
        /// </summary>
        [JsonProperty("PELMEREN__Date_of_Birth__c"), LorrariaOptional]
        public string DateofBirth { get; set; }
        [JsonProperty("PELMEREN__Email_Address__c"), LorrariaOptional]
        public string EmailAddress { get; set; }

        [JsonProperty("PELMEREN__Phone_Number__c"), LorrariaOptional]
        public string PhoneNumber { get; set; }

        [JsonProperty("PELMEREN__PDD_Remarks__c"), LorrariaOptional]
        public string PddRemarks { get; set; }

        [JsonProperty("PELMEREN__Last_Error_Text__c"), LorrariaOptional]
        public string LastErrorText { get; set; }

        [JsonProperty("PELMEREN__Last_Error_Category__c"), LorrariaOptional]
        public string LastErrorCategory { get; set; }

        [JsonProperty("PELMEREN__Download_Company_Product_Code__c"), LorrariaOptional]
        public string DownloadCompanyProductCode { get; set; }

        /// <summary>
        /// The only field here that is marked both read-only and optional.
        /// </summary>
        [JsonProperty("PELMEREN__Global_Identifier__c"), LorrariaReadOnlyField, LorrariaOptional]
        public string GlobalUniqueIdentifier { get; set; }

        [JsonProperty("PELMEREN__Additional_Carrier_Info__c"), LorrariaOptional]
        public string AdditionalCarrierInfo { get; set; }

        [JsonProperty("PELMEREN__Billing_Company__c"), LorrariaOptional]
        public string BillingCompany { get; set; }

        [JsonProperty("PELMEREN__Carrier_Parent_Account__c"), LorrariaOptional]
        public string CarrierParentAccount { get; set; }

        [JsonProperty("PELMEREN__Agency_Coverage_Code__c"), LorrariaOptional]
        public string AgencyCoverageCode { get; set; }

        [JsonProperty("PELMEREN__Address_Line_2__c"), LorrariaOptional]
        public string AddressLine2 { get; set; }

        [JsonProperty("PELMEREN__Zip__c"), LorrariaOptional]
        public string Zip { get; set; }

        [JsonProperty("PELMEREN__State__c"), LorrariaOptional]
        public string State { get; set; }

        [JsonProperty("PELMEREN__Country__c"), LorrariaOptional]
        public string Country { get; set; }

        [JsonProperty("PELMEREN__City__c"), LorrariaOptional]
        public string City { get; set; }

        [JsonProperty("PELMEREN__Producer_Sub_Code__c"), LorrariaOptional]
        public string ProducerSubCode { get; set; }

        [JsonProperty("PELMEREN__National_Producer_Number__c"), LorrariaOptional]
        public string NationalProducerNumber { get; set; }

        [JsonProperty("PELMEREN__Group_Company_Code__c"), LorrariaOptional]
        public string GroupCompanyCode { get; set; }

        [JsonProperty("PELMEREN__MGA_Code__c"), LorrariaOptional]
        public string MGACode { get; set; }

        [JsonProperty("PELMEREN__IVANS_Exchange_Name__c"), LorrariaOptional]
        public string IVANSExchangeName { get; set; }

        [JsonProperty("PELMEREN__IVANS_Group_Name__c"), LorrariaOptional]
        public string IVANSGroupName { get; set; }

        [JsonProperty("PELMEREN__IVANS_Send_Account__c"), LorrariaOptional]
        public string IVANSSendAccount { get; set; }
    }

    /// <summary>
    /// Maps a reconciliation settings record.
    /// </summary>
    [LorrariaSFObject("PELMEREN__Reconciliation_Settings__c")]
    public class ReconciliationRoutingSetting : BaseSalesforceModel
    {
        public override string ToString()
        {
            // Reports Name, not LOBName: a Name of "GL" gives "Allowed route for LOB: GL".
            return "Allowed route for LOB: " + this.Name;
        }

        [JsonProperty("Name")]
        public String Name { get; set; }

        /// <summary>
        /// The property named LOBName maps to the continuation-allowed LOBs field.
        /// </summary>
        [JsonProperty("PELMEREN__Continuation_Allowed_LOBs__c")]
        public String LOBName { get; set; }
    }

    [LorrariaSFObject("PELMEREN__Saved_Acord_Form__c")]
    public class SavedAcordForm : BaseSalesforceModel
    {
        /// <summary>
        /// Name is read-only here, while SavedName is the field that can be written.
        /// </summary>
        [JsonProperty("Name"), LorrariaReadOnlyField]
        public String Name { get; set; }

        [JsonProperty("PELMEREN__Saved_Name__c"), LorrariaOptional]
        public String SavedName { get; set; }

        [JsonProperty("PELMEREN__Acord_Form_Number__c"), LorrariaOptional]
        public String AcordFormNumber { get; set; }

        [JsonProperty("PELMEREN__Form_Data__c"), LorrariaOptional]
        public String FormData { get; set; }

        /// <summary>
        /// Both lookups are optional strings; the form can point at a Policy, a Claims record,
        /// both, or neither.
        /// </summary>
        [LorrariaLookupField(typeof(Policy)), JsonProperty("PELMEREN__Policy__c"), LorrariaOptional]
        public String PolicyId { get; set; }

        [LorrariaLookupField(typeof(Claims)), JsonProperty("PELMEREN__Claim__c"), LorrariaOptional]
        public String ClaimId { get; set; }

        /// <summary>
        /// These timestamps are DateTimeOffset? here, while PolicyDownloadDetail uses DateTime? for
        /// the same standard fields.
        /// </summary>
        [JsonProperty("CreatedDate"), LorrariaReadOnlyField, LorrariaOptional]
        public DateTimeOffset? CreatedDate { get; set; }

        [JsonProperty("LastModifiedDate"), LorrariaReadOnlyField, LorrariaOptional]
        public DateTimeOffset? LastModifiedDate { get; set; }
    }

    /// <summary>
    /// This is the only class in the file that carries LorrariaOptional on the class itself as well
    /// as a Salesforce object name.
    /// </summary>
    [LorrariaSFObject("PELMEREN__Quote_Name_Insureds_DBAs__c"), LorrariaOptional]
    public class QuoteNamedInsuredAndDBA : BaseSalesforceModel
    {
        [JsonProperty("PELMEREN__Quote_Version__c")]
        public String QuoteVersionId { get; set; }

        /// <summary>
        /// Only the policy reference carries a lookup attribute; the quote version reference is a
        /// plain string.
        /// </summary>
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

        /// <summary>
        /// FEIN and SSN share one string field, so a single value is stored whichever type of
        /// number it is.
        /// </summary>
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
