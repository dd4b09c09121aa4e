/*
 * Holds one general liability hazard row, mapping its class, exposure, premium and rate values to
 * named JSON fields. The location and building identifiers are excluded from JSON and exist only
 * in memory. IdentifiesAs decides whether two hazards describe the same item, and ToString prints
 * a short key and classification.
 */
using Newtonsoft.Json;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.CommercialLines {
    [LorrariaSFObject("PELMEREN__Hazard__c")]
    public class Hazard : BaseSalesforceModel, IIdentifiable<Hazard> {
        /// <summary>
        /// Hazard numbers must be equal. After that, a match on either location identifier or
        /// schedule ID is enough. String equality is ordinal and treats two nulls as equal, so two
        /// hazards with the same number and no location identifier match even when their schedules
        /// differ. existingItem must not be null.
        /// </summary>
        public bool IdentifiesAs(Hazard existingItem) {
            return HazardNumber == existingItem.HazardNumber
                && (LocationIdentifier == existingItem.LocationIdentifier
                    || ScheduleID == existingItem.ScheduleID); // Might not have a location number
        }

        /// <summary>
        /// Identifies the parent schedule record; IdentifiesAs uses it as the fallback match.
        /// </summary>
        [JsonProperty("PELMEREN__Schedule__c")]
        [LorrariaMasterDetail]
        public string ScheduleID { get; set; }
        /// <summary>
        /// JsonIgnore means this is never filled from JSON. IdentifiesAs sees only values that code
        /// assigned in memory.
        /// </summary>
        [JsonIgnore]
        [ELabel("GeneralLiability_Hazard_LocationProducerIdentifier_A")]
        public string LocationIdentifier { get; set; }
        [JsonIgnore]
        [ELabel("GeneralLiability_Hazard_Building_ProducerIdentifier_A")]
        public string BuildingIdentifier { get; set; }
        [JsonProperty("PELMEREN__Hazard_Number__c")]
        [ELabel("GeneralLiability_Hazard_HazardProducerIdentifier_A")]
        public string HazardNumber { get; set; }
        [JsonProperty("PELMEREN__Class_Code__c")]
        [ELabel("GeneralLiability_Hazard_ClassCode_A")]
        public string ClassCode { get; set; }
        [JsonProperty("PELMEREN__Classification_Description__c")]
        [ELabel("GeneralLiability_Hazard_Classification_A")]
        public string ClassificationDescription { get; set; }
        [JsonProperty("PELMEREN__ExposureText__c")]
        [ELabel("GeneralLiability_Hazard_Exposure_A")]
        public string Exposure { get; set; }
        [JsonProperty("PELMEREN__Premium_Basis__c")]
        [ELabel("GeneralLiability_Hazard_PremiumBasisCode_A")]
        public string PremiumBasis { get; set; }
        [JsonProperty("PELMEREN__Premium_Prem_Ops__c")]
        [ELabel("GeneralLiability_Hazard_PremisesOperationsPremiumAmount_A")]
        public decimal? PremisesOperationsPremiumAmount { get; set; }
        [JsonProperty("PELMEREN__Premium_Products__c")]
        [ELabel("GeneralLiability_Hazard_ProductsPremiumAmount_A")]
        public decimal? ProductsPremiumAmount { get; set; }
        [JsonProperty("PELMEREN__Rate_Prem_Ops__c")]
        [ELabel("GeneralLiability_Hazard_PremisesOperationsRate_A")]
        public decimal? PremisesOperationsRate { get; set; }
        [JsonProperty("PELMEREN__Rate_Products__c")]
        [ELabel("GeneralLiability_Hazard_ProductsRate_A")]
        public decimal? ProductsRate { get; set; }
        [JsonProperty("PELMEREN__Terr__c")]
        [ELabel("GeneralLiability_Hazard_TerritoryCode_A")]
        public string Territory { get; set; }


        /// <summary>
        /// For example, location "1", building "2", hazard "3", class "12345" and description
        /// "Retail" give "(1,2,3) 12345 : Retail". Null parts leave empty slots, such as "(,,3)".
        /// </summary>
        public override string ToString() {
            return "(" + LocationIdentifier + "," + BuildingIdentifier + "," + HazardNumber + ") " + ClassCode + " : " + ClassificationDescription;
        }
    }
}
