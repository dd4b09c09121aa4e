/*
 * Holds one location schedule row with its number, building and street address, built by
 * Specificate from a PersonalPolicyScheduleLorrariaSF. A location is identified by the pair of
 * location number and building, so several buildings can share one location number.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public class Location : PersonalPolicySchedule
    {
        public Location() : base() { }

        /// <summary>
        /// City and State are read from the source's Location_City and Location_State properties,
        /// not from same-named ones.
        /// </summary>
        public Location(PersonalPolicyScheduleLorrariaSF source)
             : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;
            LocationNumber = source.LocationNumber;
            Building = source.Building;
            Street = source.Street;
            City = source.Location_City;
            County = source.County;
            State = source.Location_State;
            Zip = source.Zip;
        }
        public override string RecordTypeName { get { return RECORDTYPE_LOCATIONS; } }

        /// <summary>
        /// Both LocationNumber and Building must match, so location 1 building "A" and location 1
        /// building "B" are distinct items. Two entries with a null number and a null building
        /// match each other. Building is compared with case-sensitive string equality.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            Location item = existingItem as Location;
            return item != null && LocationNumber == item.LocationNumber && Building == item.Building;
        }

        public override string ToString()
        {
            // Separates the number and building with a colon, then two spaces before the street;
            // null parts print as empty text.
            return $"LOCATION: {LocationNumber}:{Building}  {Street}";
        }

        [JsonProperty("PELMEREN__Location_ProducerIdentifier__c")]
        public decimal? LocationNumber { get; set; }
        [JsonProperty("PELMEREN__Building__c")]
        public string Building { get; set; }
        [JsonProperty("PELMEREN__Location_PhysicalAddress_LineOne__c")]
        public string Street { get; set; }
        [JsonProperty("PELMEREN__Location_PhysicalAddress_CityName__c")]
        public string City { get; set; }
        [JsonProperty("PELMEREN__Location_PhysicalAddress_CountyName__c")]
        public string County { get; set; }
        [JsonProperty("PELMEREN__Location_PhysicalAddress_StateOrProvince__c")]
        public string State { get; set; }
        [JsonProperty("PELMEREN__Location_PhysicalAddress_PostalCode__c")]
        public string Zip { get; set; }
    }
}
