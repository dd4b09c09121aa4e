/*
 * Models a general liability hazard row that belongs to a schedule and carries its own coverages.
 * Rating fields go to Salesforce under their JSON names, while Json.NET ignores the location and
 * building identifiers, which serve only for matching and display. IdentifiesAs decides whether an
 * incoming hazard is the same as an existing one, trying the shared schedule ID first and falling
 * back to location and building.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using Lorraria.Common.Salesforce;

    /// <summary>
    /// Represents hazard data marrying a policy rating methodology to policy coverages.
    /// </summary>
    [LorrariaSFObject("VRNA__Hazard__c")]
    public class Hazard : BaseSalesforceModel, IIdentifiable<Hazard>, ISalesforceModelWithCoverages
    {
        /// <summary>
        /// Creating the list here lets callers fill the getter-only Coverages, which can never be
        /// replaced.
        /// </summary>
        public Hazard()
        {
            Coverages = new List<Coverage>();
        }

        [JsonProperty(PropertyName = "VRNA__Schedule__c")]
        [LorrariaMasterDetail]
        public string ScheduleID { get; set; }

        /// <summary>
        /// With no JSON mapping, this and BuildingIdentifier hold values only when set in code.
        /// </summary>
        [JsonIgnore]
        [ELabel("GeneralLiability_Hazard_LocationProducerIdentifier_A")]
        public string LocationIdentifier { get; set; }

        [JsonIgnore]
        [ELabel("GeneralLiability_Hazard_Building_ProducerIdentifier_A")]
        public string BuildingIdentifier { get; set; }

        [JsonProperty(PropertyName = "VRNA__Hazard_Number__c")]
        [ELabel("GeneralLiability_Hazard_HazardProducerIdentifier_A")]
        public string HazardNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Class_Code__c")]
        [ELabel("GeneralLiability_Hazard_ClassCode_A")]
        public string ClassCode { get; set; }

        [JsonProperty(PropertyName = "VRNA__Classification_Description__c")]
        [ELabel("GeneralLiability_Hazard_Classification_A")]
        public string ClassificationDescription { get; set; }

        [JsonProperty(PropertyName = "VRNA__ExposureText__c")]
        [ELabel("GeneralLiability_Hazard_Exposure_A")]
        public string Exposure { get; set; }

        [JsonProperty(PropertyName = "VRNA__Premium_Basis__c")]
        [ELabel("GeneralLiability_Hazard_PremiumBasisCode_A")]
        public string PremiumBasis { get; set; }

        [JsonProperty(PropertyName = "VRNA__Premium_Prem_Ops__c")]
        [ELabel("GeneralLiability_Hazard_PremisesOperationsPremiumAmount_A")]
        public decimal? PremisesOperationsPremiumAmount { get; set; }

        [JsonProperty(PropertyName = "VRNA__Premium_Products__c")]
        [ELabel("GeneralLiability_Hazard_ProductsPremiumAmount_A")]
        public decimal? ProductsPremiumAmount { get; set; }

        [JsonProperty(PropertyName = "VRNA__Rate_Prem_Ops__c")]
        [ELabel("GeneralLiability_Hazard_PremisesOperationsRate_A")]
        public decimal? PremisesOperationsRate { get; set; }

        [JsonProperty(PropertyName = "VRNA__Rate_Products__c")]
        [ELabel("GeneralLiability_Hazard_ProductsRate_A")]
        public decimal? ProductsRate { get; set; }

        [JsonProperty(PropertyName = "VRNA__Terr__c")]
        [ELabel("GeneralLiability_Hazard_TerritoryCode_A")]
        public string Territory { get; set; }

        [JsonIgnore]
        public ICollection<Coverage> Coverages { get; }

        public bool IdentifiesAs(Hazard existingItem)
        {
            // && binds tighter than ||, so the test is: a non-null existing item, matching hazard
            // numbers, and then either equal non-null schedule IDs or matching location and
            // building. Example: both hazard numbers "1", this ScheduleID null, locations "2" and
            // "2", and buildings "1" and "1" gives true through the fallback; equal schedule IDs
            // give true even if the locations differ.
            return existingItem != null
                   && StringHelpers.AreLooselyNumericallyEqual(HazardNumber, existingItem.HazardNumber)
                   && (ScheduleID != null && ScheduleID == existingItem.ScheduleID
                      || StringHelpers.AreLooselyNumericallyEqual(LocationIdentifier, existingItem.LocationIdentifier)
                      && StringHelpers.AreLooselyNumericallyEqual(BuildingIdentifier, existingItem.BuildingIdentifier));
        }

        public override string ToString()
        {
            // Produces, for example, "(2,1,3) CC : Text" from location 2, building 1, hazard 3,
            // class code CC and description Text.
            return $"({LocationIdentifier},{BuildingIdentifier},{HazardNumber}) {ClassCode} : {ClassificationDescription}";
        }
    }
}
