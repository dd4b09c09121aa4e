/*
 * Holds one workers' compensation rating class line for a premise: employee counts, payroll
 * figures, class and description codes, the rate and industry codes. It implements IIdentifiable,
 * so an incoming line can be matched to an existing one by the combination of state, class code
 * and location number.
 */
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    [LorrariaSFObject("PELMEREN__Workers_Compensation_Rating_Schedule__c")]
    public class WorkersCompensationStateRatingSchedule : BaseSalesforceModel, IIdentifiable<WorkersCompensationStateRatingSchedule>
    {
        /// <summary>
        /// Reference to the premise record that owns this line; it is not part of the match in
        /// IdentifiesAs.
        /// </summary>
        [JsonProperty("PELMEREN__Premise__c")]
        [LorrariaMasterDetail]
        public string PremiseID { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_EmployeeCount__c")]
        public decimal? NumberOfEmployees { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_ActualRenumeration__c")]
        public decimal? ActualRemunerationForPast12Months { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_DutiesDescription__c")]
        public string CategoriesDutiesClassifications { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_ClassificationCode__c")]
        public string ClassCode { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_DescriptionCode__c")]
        public string DescriptionCode { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_EstimatedRenumeration__c")]
        public decimal? EstimatedRemunerationForNextPolicyPeriod { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_EstimatedManualPremiumAmt__c")]
        public decimal? EstimatedAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_RemunerationAmount__c")]
        public decimal? EstimatedAnnualRemunerationOrPayroll { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_FullTimeEmployeeCount__c")]
        public decimal? NumberOfFullTimeEmployees { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_LocationProducerIdentifier__c")]
        public decimal? LocationNumber { get; set; }

        /// <summary>
        /// StringLength(6) is enforced only where DataAnnotations validation runs, for example
        /// through Validator; the property itself does not reject a longer string.
        /// </summary>
        [JsonProperty("PELMEREN__NAICS_Code__c")]
        [LorrariaOptional]
        [StringLength(6)]
        public string NAICSCode { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_PartTimeEmployeeCount__c")]
        public decimal? NumberOfPartTimeEmployees { get; set; }

        [JsonProperty("PELMEREN__WC_RateClass_Rate__c")]
        public decimal? Rate { get; set; }

        /// <summary>
        /// This integer SIC code and the decimal one below map to two different fields, and this
        /// class copies neither into the other.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__SIC_Code__c")]
        public int? SICCode { get; set; }

        [JsonProperty("PELMEREN__State__c")]
        public string State { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__WC_RateClass_SICCode__c")]
        public decimal? ObsoleteSICCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__WC_RateClass_NAICSCode__c")]
        public decimal? ObsoleteNAICSCode { get; set; }

        public WorkersCompensationStateRatingSchedule() { }

        public bool IdentifiesAs(WorkersCompensationStateRatingSchedule existingItem)
        {
            if (existingItem == null)
            {
                return false;
            }

            // All three must be equal; LocationNumber uses lifted decimal equality, so 1 and 1.0
            // match, null matches null, and null against 1 does not. For example, TX, 8810, 1
            // matches TX, 8810, 1.0 but not TX, 8810 with no location.
            return State == existingItem.State
                && ClassCode == existingItem.ClassCode
                && LocationNumber == existingItem.LocationNumber;
        }
    }
}
