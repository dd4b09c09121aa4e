/*
 * Binds one PELMEREN__Certificate_Additional_Interest__c record to C# for JSON exchange. Each
 * property's JsonProperty attribute gives the exact key that Newtonsoft.Json reads and writes, so
 * a C# name can change freely but a key string cannot. The class and every property carry
 * LorrariaOptional, and every value is a string or a nullable type, so a key that is absent or
 * null leaves the property null rather than false or zero. Address, state and zip data appear in
 * separate mailing, named-insured and plain sets, and nothing here links them.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Salesforce.Common.Models
{
    [LorrariaSFObject("PELMEREN__Certificate_Additional_Interest__c")]
    [LorrariaOptional]
    public class CertificateAdditionalInterest : BaseSalesforceModel
    {
        /// <summary>
        /// Standard Name key. It is distinct from NameCustom further down, which maps to the custom
        /// PELMEREN__Name__c key.
        /// </summary>
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string Name { get; set; }

        /// <summary>
        /// Holds the raw string from the template key. The Id suffix exists only on the C# side,
        /// not in the key.
        /// </summary>
        [JsonProperty("PELMEREN__Certificate_Evidence_Template__c")]
        [LorrariaOptional]
        public string CertificateEvidenceTemplateId { get; set; }

        [JsonProperty("PELMEREN__Action__c")]
        [LorrariaOptional]
        public string Action { get; set; }

        /// <summary>
        /// Nullable flags give three states: true, false, or null when the record omitted the key.
        /// </summary>
        [JsonProperty("PELMEREN__Add_to_Additional_Interest_List__c")]
        [LorrariaOptional]
        public bool? AddtoAdditionalInterestList { get; set; }

        [JsonProperty("PELMEREN__Additional_Insured__c")]
        [LorrariaOptional]
        public bool? AdditionalInsured { get; set; }

        [JsonProperty("PELMEREN__Additional_Interest_List__c")]
        [LorrariaOptional]
        public string AdditionalInterestListId { get; set; }

        [JsonProperty("PELMEREN__Additional_Interest_ScheduleID__c")]
        [LorrariaOptional]
        public string AdditionalInterestScheduleID { get; set; }

        /// <summary>
        /// Airport, Boat, Building, Location, Vehicle and Item are independent strings, so one
        /// record can hold several of them at once, and nothing here picks one.
        /// </summary>
        [JsonProperty("PELMEREN__Airport__c")]
        [LorrariaOptional]
        public string Airport { get; set; }

        [JsonProperty("PELMEREN__Boat__c")]
        [LorrariaOptional]
        public string Boat { get; set; }

        [JsonProperty("PELMEREN__Building__c")]
        [LorrariaOptional]
        public string Building { get; set; }

        [JsonProperty("PELMEREN__Country__c")]
        [LorrariaOptional]
        public string Country { get; set; }

        [JsonProperty("PELMEREN__Employee_as_Lessor__c")]
        [LorrariaOptional]
        public bool? EmployeeasLessor { get; set; }

        [JsonProperty("PELMEREN__Evidence_Certificate__c")]
        [LorrariaOptional]
        public bool? EvidenceCertificate { get; set; }

        [JsonProperty("PELMEREN__Item_Class__c")]
        [LorrariaOptional]
        public string ItemClass { get; set; }

        [JsonProperty("PELMEREN__Item_Description__c")]
        [LorrariaOptional]
        public string ItemDescription { get; set; }

        [JsonProperty("PELMEREN__Item__c")]
        [LorrariaOptional]
        public string Item { get; set; }

        /// <summary>
        /// The key spells Lender_s with an extra underscore, while the property drops it. Under
        /// Newtonsoft defaults a mistyped key is ignored, which silently leaves this property null
        /// on read.
        /// </summary>
        [JsonProperty("PELMEREN__Lender_s_Loss_Payable__c")]
        [LorrariaOptional]
        public bool? LendersLossPayable { get; set; }

        [JsonProperty("PELMEREN__Lienholder__c")]
        [LorrariaOptional]
        public bool? Lienholder { get; set; }

        [JsonProperty("PELMEREN__Location__c")]
        [LorrariaOptional]
        public string Location { get; set; }

        [JsonProperty("PELMEREN__Loss_Payee__c")]
        [LorrariaOptional]
        public bool? LossPayee { get; set; }

        [JsonProperty("PELMEREN__Mailing_Address_Line_2__c")]
        [LorrariaOptional]
        public string MailingAddressLine2 { get; set; }

        [JsonProperty("PELMEREN__Mailing_Address__c")]
        [LorrariaOptional]
        public string MailingAddress { get; set; }

        [JsonProperty("PELMEREN__Mailing_City__c")]
        [LorrariaOptional]
        public string MailingCity { get; set; }

        [JsonProperty("PELMEREN__Mailing_State__c")]
        [LorrariaOptional]
        public string MailingState { get; set; }

        [JsonProperty("PELMEREN__Mortgagee__c")]
        [LorrariaOptional]
        public bool? Mortgagee { get; set; }

        /// <summary>
        /// PELMEREN__Name__c is a separate custom field from the standard Name above, so the two
        /// can hold different text.
        /// </summary>
        [JsonProperty("PELMEREN__Name__c")]
        [LorrariaOptional]
        public string NameCustom { get; set; }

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

        [JsonProperty("PELMEREN__Other_Description__c")]
        [LorrariaOptional]
        public string OtherDescription { get; set; }

        /// <summary>
        /// The Other flag and the OtherDescription text above are independent values, and nothing
        /// here requires one when the other is set.
        /// </summary>
        [JsonProperty("PELMEREN__Other__c")]
        [LorrariaOptional]
        public bool? Other { get; set; }

        [JsonProperty("PELMEREN__Owner__c")]
        [LorrariaOptional]
        public bool? Owner { get; set; }

        /// <summary>
        /// double? accepts a JSON number such as 2, read as 2.0, or 2.5. A null value or a missing
        /// key leaves it null.
        /// </summary>
        [JsonProperty("PELMEREN__Rank__c")]
        [LorrariaOptional]
        public double? Rank { get; set; }

        [JsonProperty("PELMEREN__Reference_Loan__c")]
        [LorrariaOptional]
        public string ReferenceLoan { get; set; }

        [JsonProperty("PELMEREN__Registrant__c")]
        [LorrariaOptional]
        public bool? Registrant { get; set; }

        /// <summary>
        /// The plain State key is separate from MailingState and NamedInsuredStateProvince, and the
        /// three are never reconciled here.
        /// </summary>
        [JsonProperty("PELMEREN__State__c")]
        [LorrariaOptional]
        public string State { get; set; }

        [JsonProperty("PELMEREN__Vehicle__c")]
        [LorrariaOptional]
        public string Vehicle { get; set; }

        [JsonProperty("PELMEREN__Zip_Code__c")]
        [LorrariaOptional]
        public string ZipCode { get; set; }
    }
}
