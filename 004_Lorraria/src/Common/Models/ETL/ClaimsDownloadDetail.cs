using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("PELMEREN__Claims_Download_Detail__c")]
    public class ClaimsDownloadDetail : BaseSalesforceModel
    {
        // Field detail for Name
        [LorrariaOptional]
        [JsonProperty("Name")]
        public string Name { get; set; }

        // Field detail for PELMEREN__Agency_Code__c
        [JsonProperty("PELMEREN__Agency_Code__c")]
        [LorrariaOptional]
        public string AgencyCode { get; set; }

        // Field detail for PELMEREN__Agency__c
        [JsonProperty("PELMEREN__Agency__c")]
        [LorrariaOptional]
        public string Agency { get; set; }

        // Field detail for PELMEREN__Attachment_Description__c
        [JsonProperty("PELMEREN__Attachment_Description__c")]
        [LorrariaOptional]
        public string AttachmentDescription { get; set; }

        // Field detail for PELMEREN__Attachment_File_Name__c
        [JsonProperty("PELMEREN__Attachment_File_Name__c")]
        [LorrariaOptional]
        public string AttachmentFileName { get; set; }

        // Field detail for PELMEREN__Attachment_Responsibility_Code__c
        [JsonProperty("PELMEREN__Attachment_Responsibility_Code__c")]
        [LorrariaOptional]
        public string AttachmentResponsibilityCode { get; set; }

        // Field detail for PELMEREN__Attachment_Type_Code__c
        [JsonProperty("PELMEREN__Attachment_Type_Code__c")]
        [LorrariaOptional]
        public string AttachmentTypeCode { get; set; }

        // Field detail for PELMEREN__Branch__c
        [JsonProperty("PELMEREN__Branch__c")]
        [LorrariaOptional]
        public string Branch { get; set; }

        // Field detail for PELMEREN__Cabinet_External_Id__c
        [JsonProperty("PELMEREN__Cabinet_External_Id__c")]
        [LorrariaOptional]
        public string CabinetExternalId { get; set; }

        // Field detail for PELMEREN__Claim_Notice_Code__c
        [JsonProperty("PELMEREN__Claim_Notice_Code__c")]
        [LorrariaOptional]
        public string ClaimNoticeCode { get; set; }

        // Field detail for PELMEREN__Claim__c
        [JsonProperty("PELMEREN__Claim__c")]
        [LorrariaOptional]
        public string ClaimId { get; set; }

        // Field detail for PELMEREN__Claim__r
        [JsonProperty("PELMEREN__Claim__r")]
        [LorrariaOptional]
        public Claims Claim { get; set; }

        // Field detail for PELMEREN__Customer_Account__c
        [JsonProperty("PELMEREN__Customer_Account__c")]
        [LorrariaOptional]
        public string CustomerAccountId { get; set; }

        // Field detail for PELMEREN__Customer_Account__r
        [JsonProperty("PELMEREN__Customer_Account__r")]
        [LorrariaOptional]
        public Account CustomerAccount { get; set; }

        // Field detail for PELMEREN__Document_External_Id__c
        [JsonProperty("PELMEREN__Document_External_Id__c")]
        [LorrariaOptional]
        public string DocumentExternalId { get; set; }

        // Field detail for PELMEREN__Folder_External_Id__c
        [JsonProperty("PELMEREN__Folder_External_Id__c")]
        [LorrariaOptional]
        public string FolderExternalId { get; set; }

        // Field detail for PELMEREN__Is_Processed__c
        [JsonProperty("PELMEREN__Is_Processed__c")]
        [LorrariaOptional]
        public bool IsProcessed { get; set; }

        // Field detail for PELMEREN__Is_Processing__c
        [JsonProperty("PELMEREN__Is_Processing__c")]
        [LorrariaOptional]
        public bool IsProcessing { get; set; }

        // Field detail for PELMEREN__JSON_Data__c
        [JsonProperty("PELMEREN__JSON_Data__c")]
        [LorrariaOptional]
        public string JSONData { get; set; }

        // Field detail for PELMEREN__LOB_Code__c
        [JsonProperty("PELMEREN__LOB_Code__c")]
        [LorrariaOptional]
        public string LOBCode { get; set; }

        // Field detail for PELMEREN__Loss_Date__c
        [JsonProperty("PELMEREN__Loss_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> LossDate { get; set; }

        // Field detail for PELMEREN__Last_Error_Category__c
        [JsonProperty("PELMEREN__Last_Error_Category__c")]
        [LorrariaOptional]
        public string LastErrorCategory { get; set; }

        // Field detail for PELMEREN__Last_Error_Text__c
        [JsonProperty("PELMEREN__Last_Error_Text__c")]
        [LorrariaOptional]
        public string LastErrorText { get; set; }

        // Field detail for PELMEREN__MIME_Content_Type_Code__c
        [JsonProperty("PELMEREN__MIME_Content_Type_Code__c")]
        [LorrariaOptional]
        public string MIMEContentTypeCode { get; set; }

        // Field detail for PELMEREN__NAIC__c
        [JsonProperty("PELMEREN__NAIC__c")]
        [LorrariaOptional]
        public string NAIC { get; set; }

        // Field detail for PELMEREN__Policy_Effective_Date__c
        [JsonProperty("PELMEREN__Policy_Effective_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> PolicyEffectiveDate { get; set; }

        // Field detail for PELMEREN__Policy_Expiration_Date__c
        [JsonProperty("PELMEREN__Policy_Expiration_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> PolicyExpirationDate { get; set; }

        // Field detail for PELMEREN__Policy_Number__c
        [JsonProperty("PELMEREN__Policy_Number__c")]
        [LorrariaOptional]
        public string PolicyNumber { get; set; }

        // Field detail for PELMEREN__Processed_By__c
        [JsonProperty("PELMEREN__Processed_By__c")]
        [LorrariaOptional]
        public string ProcessedById { get; set; }

        // Field detail for PELMEREN__Processed_By__r
        [JsonProperty("PELMEREN__Processed_By__r")]
        [LorrariaOptional]
        public User ProcessedBy { get; set; }

        // Field detail for PELMEREN__Status__c
        [JsonProperty("PELMEREN__Status__c")]
        [LorrariaOptional]
        public string Status { get; set; }

        // Field detail for PELMEREN__System_Policy__c
        [JsonProperty("PELMEREN__System_Policy__c")]
        [LorrariaOptional]
        public string SystemPolicyId { get; set; }

        // Field detail for PELMEREN__System_Policy__r
        [JsonProperty("PELMEREN__System_Policy__r")]
        [LorrariaOptional]
        public Policy SystemPolicy { get; set; }

        // Field detail for PELMEREN__Transaction_Code__c
        [JsonProperty("PELMEREN__Transaction_Code__c")]
        [LorrariaOptional]
        public string TransactionCode { get; set; }

        // Field detail for PELMEREN__UI_Change__c
        [JsonProperty("PELMEREN__UI_Change__c")]
        [LorrariaOptional]
        public bool UIChange { get; set; }

        // Field detail for PELMEREN__VDocs_Upload_Encrypted_Size__c
        [JsonProperty("PELMEREN__VDocs_Upload_Encrypted_Size__c")]
        [LorrariaOptional]
        public string VDocsUploadEncryptedSize { get; set; }

        // Field detail for PELMEREN__VDocs_Upload_FileSize__c
        [JsonProperty("PELMEREN__VDocs_Upload_FileSize__c")]
        [LorrariaOptional]
        public string VDocsUploadFileSize { get; set; }

        // Field detail for PELMEREN__VDocs_Upload_Path__c
        [JsonProperty("PELMEREN__VDocs_Upload_Path__c")]
        [LorrariaOptional]
        public string VDocsUploadPath { get; set; }

        // Field detail for PELMEREN__VDocs_Upload_Signature__c
        [JsonProperty("PELMEREN__VDocs_Upload_Signature__c")]
        [LorrariaOptional]
        public string VDocsUploadSignature { get; set; }

        // Field detail for PELMEREN__VDocs_Upload_Status__c
        [JsonProperty("PELMEREN__VDocs_Upload_Status__c")]
        [LorrariaOptional]
        public string VDocsUploadStatus { get; set; }

        // Field detail for CreatedDate
        [JsonProperty("CreatedDate")]
        [LorrariaOptional]
        public Nullable<DateTime> CreatedDate { get; set; }
    }
}
