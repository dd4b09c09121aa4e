/*
 * Maps an underlying insurance record to a custom Salesforce object, with one nullable property
 * per field, so unset limits, premiums and dates stay null rather than zero. Every property
 * carries LorrariaOptional, and Name also carries LorrariaReadOnlyField. Premiums are decimal,
 * while limits and the rating factor are double. IdentifiesAs decides whether two records describe
 * the same policy from the record type, the policy number and the two policy dates.
 */
using System;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL
{
    /// <summary>
    /// Written in full because this file does not import the Lorraria.Common.Salesforce namespace.
    /// </summary>
    [Lorraria.Common.Salesforce.LorrariaSFObject("PELMEREN__Underlying_Insurance__c")]
    public class UnderlyingInsurance : BaseSalesforceModel
    {
        /// <summary>
        /// The only property tagged read-only as well as optional.
        /// </summary>
        [JsonProperty("Name")]
        [LorrariaOptional]
        [LorrariaReadOnlyField]
        public string Name { get; set; }

        /// <summary>
        /// Holds only the id. RecordType below maps the related record object under its own field
        /// name, and IdentifiesAs compares this id, not that object.
        /// </summary>
        [JsonProperty("RecordTypeId")]
        [LorrariaOptional]
        public string RecordTypeId { get; set; }

        [JsonProperty("RecordType")]
        [LorrariaOptional]
        public RecordType RecordType { get; set; }

        /// <summary>
        /// BI fields: one annual premium as decimal followed by four limits as double, each null
        /// when absent.
        /// </summary>
        [JsonProperty("PELMEREN__BI_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? BIAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__BI_Each_Accident_Limit__c")]
        [LorrariaOptional]
        public double? BIEachAccidentLimit { get; set; }

        [JsonProperty("PELMEREN__BI_Each_Occurrence_Limit__c")]
        [LorrariaOptional]
        public double? BIEachOccurrenceLimit { get; set; }

        [JsonProperty("PELMEREN__BI_Each_Person_Limit__c")]
        [LorrariaOptional]
        public double? BIEachPersonLimit { get; set; }

        [JsonProperty("PELMEREN__BI_Per_Person_Limit__c")]
        [LorrariaOptional]
        public double? BIPerPersonLimit { get; set; }

        /// <summary>
        /// CSL fields follow the same pattern: a decimal premium, then two double limits.
        /// </summary>
        [JsonProperty("PELMEREN__CSL_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? CSLAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__CSL_Each_Accident_Limit__c")]
        [LorrariaOptional]
        public double? CSLEachAccidentLimit { get; set; }

        [JsonProperty("PELMEREN__CSL_Each_Occurrence_Limit__c")]
        [LorrariaOptional]
        public double? CSLEachOccurrenceLimit { get; set; }

        /// <summary>
        /// CarrierId holds the lookup id, while CarrierName is a separate text field. Nothing here
        /// keeps the two in step.
        /// </summary>
        [JsonProperty("PELMEREN__Carrier__c")]
        [LorrariaOptional]
        public string CarrierId { get; set; }

        [JsonProperty("PELMEREN__Carrier_Name__c")]
        [LorrariaOptional]
        public string CarrierName { get; set; }

        /// <summary>
        /// Three numbered coverage slots, each made of a premium, a free-text description and a
        /// limit. Slot numbers match the 1, 2 and 3 in the mapped field names.
        /// </summary>
        [JsonProperty("PELMEREN__Coverage_1_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? Coverage1AnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Coverage_1_Description__c")]
        [LorrariaOptional]
        public string Coverage1Description { get; set; }

        [JsonProperty("PELMEREN__Coverage_1_Limit__c")]
        [LorrariaOptional]
        public double? Coverage1Limit { get; set; }

        [JsonProperty("PELMEREN__Coverage_2_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? Coverage2AnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Coverage_2_Description__c")]
        [LorrariaOptional]
        public string Coverage2Description { get; set; }

        [JsonProperty("PELMEREN__Coverage_2_Limit__c")]
        [LorrariaOptional]
        public double? Coverage2Limit { get; set; }

        [JsonProperty("PELMEREN__Coverage_3_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? Coverage3AnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Coverage_3_Description__c")]
        [LorrariaOptional]
        public string Coverage3Description { get; set; }

        [JsonProperty("PELMEREN__Coverage_3_Limit__c")]
        [LorrariaOptional]
        public double? Coverage3Limit { get; set; }

        /// <summary>
        /// Standalone limits, each a nullable double with no premium paired to it.
        /// </summary>
        [JsonProperty("PELMEREN__Damage_to_Rented_Premises_Limit__c")]
        [LorrariaOptional]
        public double? DamagetoRentedPremisesLimit { get; set; }

        [JsonProperty("PELMEREN__Disease_Each_Employee_Limit__c")]
        [LorrariaOptional]
        public double? DiseaseEachEmployeeLimit { get; set; }

        [JsonProperty("PELMEREN__Disease_Policy_Limit__c")]
        [LorrariaOptional]
        public double? DiseasePolicyLimit { get; set; }

        [JsonProperty("PELMEREN__Each_Accident_Limit__c")]
        [LorrariaOptional]
        public double? EachAccidentLimit { get; set; }

        [JsonProperty("PELMEREN__Each_Occurrence_Limit__c")]
        [LorrariaOptional]
        public double? EachOccurrenceLimit { get; set; }

        [JsonProperty("PELMEREN__Employers_Liability_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? EmployersLiabilityAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__General_Aggregate_Limit__c")]
        [LorrariaOptional]
        public double? GeneralAggregateLimit { get; set; }

        [JsonProperty("PELMEREN__General_Liability_Policy_Type__c")]
        [LorrariaOptional]
        public string GeneralLiabilityPolicyType { get; set; }

        /// <summary>
        /// Limit1Type is text that goes with Limit1. Nothing here checks that one is set whenever
        /// the other is.
        /// </summary>
        [JsonProperty("PELMEREN__Limit_1_Type__c")]
        [LorrariaOptional]
        public string Limit1Type { get; set; }

        [JsonProperty("PELMEREN__Limit_1__c")]
        [LorrariaOptional]
        public double? Limit1 { get; set; }

        [JsonProperty("PELMEREN__Medical_Expense_Limit__c")]
        [LorrariaOptional]
        public double? MedicalExpenseLimit { get; set; }

        /// <summary>
        /// The Other group follows the coverage slot pattern: a premium, a description and a limit.
        /// </summary>
        [JsonProperty("PELMEREN__Other_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? OtherAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Other_Limit_Description__c")]
        [LorrariaOptional]
        public string OtherLimitDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Limit__c")]
        [LorrariaOptional]
        public double? OtherLimit { get; set; }

        /// <summary>
        /// PD fields: one decimal premium and two double limits.
        /// </summary>
        [JsonProperty("PELMEREN__PD_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? PDAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__PD_Each_Occurrence_Limit__c")]
        [LorrariaOptional]
        public double? PDEachOccurrenceLimit { get; set; }

        [JsonProperty("PELMEREN__PD_Per_Accident_Limit__c")]
        [LorrariaOptional]
        public double? PDPerAccidentLimit { get; set; }

        [JsonProperty("PELMEREN__Personal_Advertising_Injury_Limit__c")]
        [LorrariaOptional]
        public double? PersonalAdvertisingInjuryLimit { get; set; }

        /// <summary>
        /// The effective and expiration dates are two of the four values IdentifiesAs compares. No
        /// check here keeps the effective date before the expiration date.
        /// </summary>
        [JsonProperty("PELMEREN__Policy_Effective_Date__c")]
        [LorrariaOptional]
        public DateTime? PolicyEffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Policy_Expiration_Date__c")]
        [LorrariaOptional]
        public DateTime? PolicyExpirationDate { get; set; }

        [JsonProperty("PELMEREN__Policy_Number__c")]
        [LorrariaOptional]
        public string PolicyNumber { get; set; }

        [JsonProperty("PELMEREN__Policy_Type__c")]
        [LorrariaOptional]
        public string PolicyType { get; set; }

        /// <summary>
        /// The related policy record id, separate from the text PolicyNumber used in matching.
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaOptional]
        public string PolicyId { get; set; }

        [JsonProperty("PELMEREN__Premises_Operations_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? PremisesOperationsAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Products_Annual_Premium__c")]
        [LorrariaOptional]
        public decimal? ProductsAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Products_Completed_Operations_Limit__c")]
        [LorrariaOptional]
        public double? ProductsCompletedOperationsLimit { get; set; }

        /// <summary>
        /// A double, like the limits, rather than a decimal like the premiums.
        /// </summary>
        [JsonProperty("PELMEREN__Rating_Modification_Factor__c")]
        [LorrariaOptional]
        public double? RatingModificationFactor { get; set; }

        /// <summary>
        /// Maps a separate field from PolicyId above, and the two are never compared.
        /// </summary>
        [JsonProperty("PELMEREN__Selected_Policy_Id__c")]
        [LorrariaOptional]
        public string SelectedPolicyIdId { get; set; }

        /// <summary>
        /// Returns false on null. Otherwise record type, policy number, effective date and
        /// expiration date must all be equal, with two nulls counting as equal. Example: the same
        /// RecordTypeId and PolicyNumber with effective dates a year apart gives false. Two records
        /// lacking number and dates match whenever their record types match.
        /// </summary>
        public bool IdentifiesAs(UnderlyingInsurance existingItem)
        {
            return existingItem != null && RecordTypeId == existingItem.RecordTypeId &&
                   PolicyNumber == existingItem.PolicyNumber &&
                   PolicyEffectiveDate == existingItem.PolicyEffectiveDate &&
                   PolicyExpirationDate == existingItem.PolicyExpirationDate;
        }
    }

}
