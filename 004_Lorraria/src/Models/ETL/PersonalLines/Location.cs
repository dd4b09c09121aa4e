/*
 * Defines the insured-location schedule record, copied from a generic schedule row and matched
 * against held locations by location number and building.
 */
namespace Lorraria.Models.ETL.PersonalLines
{
    using Newtonsoft.Json;

    public class Location : PersonalPolicySchedule
    {
        public Location()
        {
        }

        /// <summary>
        /// City and State come from the source's Location_City and Location_State, not from its
        /// City and State, which the additional-interest record uses for its address. The location
        /// number passes through AttemptToRemoveDecimalsFromWholeNumber.
        /// </summary>
        public Location(PersonalPolicyScheduleLorrariaSF source)
            : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;

            LocationNumber = AttemptToRemoveDecimalsFromWholeNumber(source.LocationNumber);
            Building = source.Building;
            Street = source.Street;
            City = source.Location_City;
            County = source.County;
            State = source.Location_State;
            Zip = source.Zip;
        }

        public override string RecordTypeName => RECORDTYPE_LOCATIONS;

        /// <summary>
        /// The held item's number goes through AttemptToRemoveDecimalsFromWholeNumber before
        /// comparing, but this record's own number is compared as stored, so a record built without
        /// the copy constructor keeps its raw value. Building compares ordinally, with two nulls
        /// equal.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            if (!(existingItem is Location existingLocation))
            {
                return false;
            }

            return LocationNumber == AttemptToRemoveDecimalsFromWholeNumber(existingLocation.LocationNumber) &&
                   Building == existingLocation.Building;
        }

        [JsonProperty("VRNA__Location_ProducerIdentifier__c")]
        public string LocationNumber { get; set; }

        [JsonProperty("VRNA__Building__c")]
        public string Building { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_LineOne__c")]
        public string Street { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_CityName__c")]
        public string City { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_CountyName__c")]
        public string County { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_StateOrProvince__c")]
        public string State { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_PostalCode__c")]
        public string Zip { get; set; }

        public override string ToString() => $"LOCATION: {LocationNumber}:{Building}  {Street}";
    }
}
