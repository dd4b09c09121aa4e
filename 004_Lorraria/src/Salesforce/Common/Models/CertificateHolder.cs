/*
 * Binds one PELMEREN__Certificate_Holder__c record to C# through Newtonsoft.Json key mappings.
 * Every property is marked optional and is nullable, so absent keys deserialize to null. The
 * record links to its certificate evidence record twice: by the lookup string and, when the source
 * JSON includes the relationship, as a nested CertificatesEvidence object. The holder's contact
 * and delivery data sit beside parallel AI and W flag sets and a separate named-insured address.
 */
using Newtonsoft.Json;
using Lorraria.Common;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Salesforce.Common.Models
{
    [LorrariaSFObject("PELMEREN__Certificate_Holder__c")]
    [LorrariaOptional]
    public class CertificateHolder : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string Name { get; set; }

        /// <summary>
        /// The __c key carries only the referenced record's value as a string, while the __r key
        /// below carries the record itself.
        /// </summary>
        [JsonProperty("PELMEREN__Certificate_Evidence_Name__c")]
        [LorrariaOptional]
        public string CertificateEvidenceNameId { get; set; }

        /// <summary>
        /// Newtonsoft.Json builds a CertificatesEvidence from the nested object under the __r key.
        /// It stays null unless the source JSON includes that object.
        /// </summary>
        [JsonProperty("PELMEREN__Certificate_Evidence_Name__r")]
        [LorrariaOptional]
        public CertificatesEvidence CertificateEvidenceName { get; set; }

        /// <summary>
        /// The AI-prefixed and W-prefixed flags form two sets over the same five suffixes: Auto,
        /// GL, Miscellaneous Coverage, Umbrella Excess and Workers Comp. Each flag is separate and
        /// nullable.
        /// </summary>
        [JsonProperty("PELMEREN__AIAuto__c")]
        [LorrariaOptional]
        public bool? AIAuto { get; set; }

        [JsonProperty("PELMEREN__AIGL__c")]
        [LorrariaOptional]
        public bool? AIGL { get; set; }

        [JsonProperty("PELMEREN__AIMiscellaneous_Coverage__c")]
        [LorrariaOptional]
        public bool? AIMiscellaneousCoverage { get; set; }

        [JsonProperty("PELMEREN__AIUmbrella_Excess__c")]
        [LorrariaOptional]
        public bool? AIUmbrellaExcess { get; set; }

        [JsonProperty("PELMEREN__AIWorkersComp__c")]
        [LorrariaOptional]
        public bool? AIWorkersComp { get; set; }

        [JsonProperty("PELMEREN__Add_to_Global_Holder_List__c")]
        [LorrariaOptional]
        public bool? AddtoGlobalHolderList { get; set; }

        [JsonProperty("PELMEREN__Attn__c")]
        [LorrariaOptional]
        public string Attn { get; set; }

        /// <summary>
        /// C# does not allow a member named CertificateHolder inside the CertificateHolder class,
        /// so the property carries a suffix while the key keeps the field's name.
        /// </summary>
        [JsonProperty("PELMEREN__Certificate_Holder__c")]
        [LorrariaOptional]
        public string CertificateHolderProperty { get; set; }

        [JsonProperty("PELMEREN__Certificial_Group_Name__c")]
        [LorrariaOptional]
        public string CertificialGroupName { get; set; }

        /// <summary>
        /// City, StateProvince, Street and ZipPostalCode form the holder's own address. They are
        /// separate from the NamedInsured address set and from CertAddress.
        /// </summary>
        [JsonProperty("PELMEREN__City__c")]
        [LorrariaOptional]
        public string City { get; set; }

        [JsonProperty("PELMEREN__Client_Requirements__c")]
        [LorrariaOptional]
        public string ClientRequirements { get; set; }

        /// <summary>
        /// This is a plain string. HolderCertDeliveryPreference defines Email, Fax and Print, but
        /// any other text binds here unchanged, and string equality against those values is
        /// case-sensitive.
        /// </summary>
        [JsonProperty("PELMEREN__Delivery_Preference__c")]
        [LorrariaOptional]
        public string DeliveryPreference { get; set; }

        [JsonProperty("PELMEREN__Description_of_Operations__c")]
        [LorrariaOptional]
        public string DescriptionofOperations { get; set; }

        /// <summary>
        /// Email, Fax and Phone are free text with no format checks in this class.
        /// </summary>
        [JsonProperty("PELMEREN__Email__c")]
        [LorrariaOptional]
        public string Email { get; set; }

        [JsonProperty("PELMEREN__Fax__c")]
        [LorrariaOptional]
        public string Fax { get; set; }

        [JsonProperty("PELMEREN__Global_Holder_List__c")]
        [LorrariaOptional]
        public string GlobalHolderListId { get; set; }

        [JsonProperty("PELMEREN__Migrated_to_Certificial__c")]
        [LorrariaOptional]
        public bool? MigratedtoCertificial { get; set; }

        [JsonProperty("PELMEREN__Named_Insured_Address_1__c")]
        [LorrariaOptional]
        public string NamedInsuredAddress1 { get; set; }

        [JsonProperty("PELMEREN__Named_Insured_Address_2__c")]
        [LorrariaOptional]
        public string NamedInsuredAddress2 { get; set; }

        [JsonProperty("PELMEREN__Named_Insured_City__c")]
        [LorrariaOptional]
        public string NamedInsuredCity { get; set; }

        [JsonProperty("PELMEREN__Named_Insured_State_Province__c")]
        [LorrariaOptional]
        public string NamedInsuredStateProvince { get; set; }

        [JsonProperty("PELMEREN__Named_Insured_Zip_Postal_Code__c")]
        [LorrariaOptional]
        public string NamedInsuredZipPostalCode { get; set; }

        [JsonProperty("PELMEREN__Named_Insured__c")]
        [LorrariaOptional]
        public string NamedInsured { get; set; }

        [JsonProperty("PELMEREN__Phone__c")]
        [LorrariaOptional]
        public string Phone { get; set; }

        [JsonProperty("PELMEREN__State_Province__c")]
        [LorrariaOptional]
        public string StateProvince { get; set; }

        [JsonProperty("PELMEREN__Street__c")]
        [LorrariaOptional]
        public string Street { get; set; }

        [JsonProperty("PELMEREN__WAuto__c")]
        [LorrariaOptional]
        public bool? WAuto { get; set; }

        [JsonProperty("PELMEREN__WGL__c")]
        [LorrariaOptional]
        public bool? WGL { get; set; }

        [JsonProperty("PELMEREN__WMiscellaneous_Coverage__c")]
        [LorrariaOptional]
        public bool? WMiscellaneousCoverage { get; set; }

        [JsonProperty("PELMEREN__WUmbrella_Excess__c")]
        [LorrariaOptional]
        public bool? WUmbrellaExcess { get; set; }

        [JsonProperty("PELMEREN__WWorkersComp__c")]
        [LorrariaOptional]
        public bool? WWorkersComp { get; set; }

        [JsonProperty("PELMEREN__Zip_Postal_Code__c")]
        [LorrariaOptional]
        public string ZipPostalCode { get; set; }

        /// <summary>
        /// CertAddress is one more string beside the split address fields, and nothing here derives
        /// it from them.
        /// </summary>
        [JsonProperty("PELMEREN__Cert_Address__c")]
        [LorrariaOptional]
        public string CertAddress { get; set; }
    }
}
