/*
 * Maps the Salesforce commercial-lines underwriting information object, attached to a policy
 * through the master-detail policy field. The general liability answers are held as nullable
 * strings, dates and decimals, so missing values read as null.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System;
    using Lorraria.Common.Salesforce;

    [LorrariaSFObject("VRNA__CL_Underwriting_Information__c")]
    public class CommercialUnderwritingInformation : BaseSalesforceModel
    {
        /// <summary>
        /// Name and CreatedById are Salesforce standard fields; Name carries the read-only marker
        /// while CreatedById does not.
        /// </summary>
        [JsonProperty("Name")]
        [LorrariaReadOnlyField]
        public string CLUnderwritingInformationNameID { get; set; }

        [JsonProperty("CreatedById")]
        public string CreatedBy { get; set; }

        [JsonProperty("VRNA__Dwelling_Fire_Other_Owner_Name__c")]
        public string DwellingFireOtherOwnerName { get; set; }

        [JsonProperty("VRNA__GeneralLiability_CM_UnntrrptdCovEntrDt_A__c")]
        public DateTime? GeneralLiabilityCMUnntrrptdCovEntrDtA { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EB_EEsCoveredCount_A__c")]
        public decimal? GeneralLiabilityEBEEsCoveredCountA { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EB_EmployeeCount_A__c")]
        public decimal? GeneralLiabilityEBEmployeeCountA { get; set; }

        [JsonProperty("VRNA__GeneralLiabilityLineOfBusiness_AAHCode_A__c")]
        public string GeneralLiabilityLineOfBusinessAAHCodeA { get; set; }

        [JsonProperty("VRNA__GeneralLiabilityLineOfBusiness_AAICode_A__c")]
        public string GeneralLiabilityLineOfBusinessAAICodeA { get; set; }

        [JsonProperty("VRNA__GLLOB_ProdWrkAccLocExclUIPrevCovExp_A__c")]
        public string GLLOBProdWrkAccLocExclUIPrevCovExpA { get; set; }

        [JsonProperty("VRNA__GLLOB_TailCovPurchPrevPolExp_A__c")]
        public string GLLOBTailCovPurchPrevPolExpA { get; set; }

        /// <summary>
        /// Points at the parent policy record; the master-detail attribute marks it as the field
        /// linking this record to its parent.
        /// </summary>
        [JsonProperty("VRNA__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }
    }
}
