/*
 * Maps one property section coverage record to Salesforce fields through JSON property names, and
 * defines when two records count as the same coverage. Associations holds related models outside
 * the serialized payload. IdentifiesAs matches records on subject code, cause-of-loss code and
 * section id, and treats a blank OtherCode on the existing record as matching anything.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    [LorrariaSFObject("VRNA__Property_Section_Coverage__c")]
    public class PropertySectionCoverage : BaseSalesforceModel, IIdentifiable<PropertySectionCoverage>
    {
        /// <summary>
        /// JsonIgnore keeps the related models out of the JSON written for this record.
        /// </summary>
        [JsonIgnore]
        public ICollection<BaseSalesforceModel> Associations { get; set; }

        /// <summary>
        /// Part of the identity checked by IdentifiesAs, along with the subject and cause-of-loss
        /// codes.
        /// </summary>
        [JsonProperty("VRNA__Property_Section__c")]
        public string PropertySectionId { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__LimitAmount__c")]
        public decimal? LimitAmount { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__BlanketNumber__c")]
        public decimal? BlanketNumber { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Remarks__c")]
        public string Remarks { get; set; }

        [JsonProperty("VRNA__CauseofLossCode__c")]
        public string CauseofLossCode { get; set; }

        /// <summary>
        /// Coinsurance and deductible values are held as strings, unlike the decimal amounts around
        /// them.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__CoinsurancePercent__c")]
        public string CoinsurancePercent { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__DeductibleAmount__c")]
        public string DeductibleAmount { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__DeductibleTypeCode__c")]
        public string DeductibleTypeCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__FormsAndConditions__c")]
        public string FormsAndConditions { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__InflationGuardPercent__c")]
        public decimal? InflationGuardPercent{ get; set; }

        [JsonProperty("VRNA__Subject_of_Insurance_Code__c")]
        public string SubjectOfInsuranceCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__ValuationCode__c")]
        public string ValuationCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Terrorism__c")]
        public bool? Terrorism { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Premium__c")]
        public decimal? Premium { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Terrorism_Premium__c")]
        public decimal? Terrorism_Premium { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Other_Code__c")]
        public string OtherCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("VRNA__Other_Description__c")]
        public string OtherDescription { get; set; }

        public PropertySectionCoverage()
        {
            // Starts empty, so callers can add related models without a null check.
            Associations = new List<BaseSalesforceModel>();
            // Terrorism starts as false rather than null.
            Terrorism = false;
        }

        public override string ToString()
        {
            return "PROPERTY SECTION COVG : " + SubjectOfInsuranceCode + " - " + CauseofLossCode;
        }

        public bool IdentifiesAs(PropertySectionCoverage existingItem)
        {
            // A null existing item gives false, and the codes compare by exact, case-sensitive
            // string equality. The check is one-sided: if the existing OtherCode is null or blank,
            // any OtherCode here matches. If the existing OtherCode is "A", this one must also be
            // "A". So a.IdentifiesAs(b) can be true while b.IdentifiesAs(a) is false.
            return existingItem != null &&
                    SubjectOfInsuranceCode == existingItem.SubjectOfInsuranceCode &&
                    CauseofLossCode == existingItem.CauseofLossCode &&
                    PropertySectionId == existingItem.PropertySectionId &&
                    (string.IsNullOrWhiteSpace(existingItem.OtherCode) || OtherCode == existingItem.OtherCode);
        }
    }
}
