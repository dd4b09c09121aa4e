/*
 * Binds one PELMEREN__Certificates_Evidence__c record to C# through Newtonsoft.Json key mappings,
 * and CertificateHolder nests it under its __r key. Unlike its peer models, only the class carries
 * LorrariaOptional. Eight properties carry LorrariaReadOnlyField instead, and the rest have no
 * marker.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Salesforce.Common.Models
{
    [LorrariaSFObject("PELMEREN__Certificates_Evidence__c")]
    [LorrariaOptional]
    public class CertificatesEvidence : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeId { get; set; }

        /// <summary>
        /// DateTime? reads a date-only value as midnight of that day. A null value or a missing key
        /// stays null.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty("LastActivityDate")]
        public DateTime? LastActivityDate { get; set; }

        [JsonProperty("PELMEREN__Account__c")]
        public string AccountId { get; set; }

        [JsonProperty("PELMEREN__Account_Email__c")]
        public string AccountEmail { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Address_2__c")]
        public string Address2 { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Address__c")]
        public string Address { get; set; }

        [JsonProperty("PELMEREN__Cert_Misc_Related_Policy__c")]
        public string CertMiscRelatedPolicyId { get; set; }

        [JsonProperty("PELMEREN__Certificate_or_Evidence__c")]
        public string CertificateorEvidence { get; set; }

        /// <summary>
        /// City2 and ZipPostalCode2 map to keys ending in 2, while Address and State have no such
        /// suffix, so keep the key strings exact.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__City2__c")]
        public string City2 { get; set; }

        [JsonProperty("PELMEREN__Description_of_Operations_Property__c")]
        public string DescriptionofOperationsProperty { get; set; }

        /// <summary>
        /// Holds JSON text as a plain string. It is kept as raw text and is not parsed by this
        /// class.
        /// </summary>
        [JsonProperty("PELMEREN__JSON_Data__c")]
        public string JSONData { get; set; }

        /// <summary>
        /// These are the same A to C code and amount keys as in CertificateCoverage, and each
        /// letter's code pairs with the amount of that letter.
        /// </summary>
        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_A__c")]
        public string OtherPolicyCoverageCodeA { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_B__c")]
        public string OtherPolicyCoverageCodeB { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageCode_C__c")]
        public string OtherPolicyCoverageCodeC { get; set; }

        /// <summary>
        /// decimal? keeps limit amounts exact. A null value or a missing key leaves them unset.
        /// </summary>
        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_A__c")]
        public decimal? OtherPolicyCoverageLimitAmountA { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_B__c")]
        public decimal? OtherPolicyCoverageLimitAmountB { get; set; }

        [JsonProperty("PELMEREN__OtherPolicy_CoverageLimitAmount_C__c")]
        public decimal? OtherPolicyCoverageLimitAmountC { get; set; }

        /// <summary>
        /// RelatedLocationId and RelatedLocationName are unmarked strings, while RelatedLocation
        /// further down is a separate key marked read-only.
        /// </summary>
        [JsonProperty("PELMEREN__Related_Location_Id__c")]
        public string RelatedLocationId { get; set; }

        [JsonProperty("PELMEREN__Related_Location_Name__c")]
        public string RelatedLocationName { get; set; }

        [JsonProperty("PELMEREN__Schedule__c")]
        public string ScheduleId { get; set; }

        [JsonProperty("PELMEREN__Signatory_Last_Save__c")]
        public string SignatoryLastSave { get; set; }

        /// <summary>
        /// SignatureId, SignatoryLastSave and the read-only-marked Signatory are three separate
        /// keys.
        /// </summary>
        [JsonProperty("PELMEREN__Signature__c")]
        public string SignatureId { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__State__c")]
        public string State { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Zip_Postal_Code2__c")]
        public string ZipPostalCode2 { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Related_Location__c")]
        public string RelatedLocation { get; set; }

        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Signatory__c")]
        public string Signatory { get; set; }
    }
}
