/*
 * Holds auto-policy summary data (the primary rating state, vehicle counts and the owning policy
 * ID) for a Salesforce object. It has no constructor logic and no identification method.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using Lorraria.Common.Salesforce;

    [LorrariaOptional]
    [LorrariaSFObject("PELMEREN__Auto_Policy_Data__c")]
    public class AutoPolicyData : BaseSalesforceModel
    {
        [JsonProperty(PropertyName = "PELMEREN__Primary_Rating_State__c")]
        public string PrimaryRatingState { get; set; }

        /// <summary>
        /// The vehicle counts are nullable decimals, so a missing count stays null instead of
        /// becoming zero.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Number_of_Vehicles_Covered__c")]
        public decimal? NumberOfVehiclesCovered { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Number_of_Vehicles_in_Fleet__c")]
        public decimal? NumberOfVehiclesInFleet { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Number_of_Vehicles_in_Fleet_PD__c")]
        public decimal? NumberOfVehiclesInFleetPD { get; set; }

        /// <summary>
        /// Holds the Salesforce ID of the policy this data belongs to.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Policy__c")]
        public string PolicyId { get; set; }

    } // AutoPolicyData

} // namespace Lorraria.Common.Models.ETL.CommercialLines
