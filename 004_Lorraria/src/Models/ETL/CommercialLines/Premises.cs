/*
 * Holds a premises schedule row, built either empty with its city-limit flags false or copied from
 * the flat schedule record. IdentifiesAs decides whether two rows are the same premises by
 * comparing their location and building numbers. LocationNumberIdentifier is not stored: it reads
 * and writes LocationNumber, so one value appears under two JSON fields.
 */
using Newtonsoft.Json;
using Lorraria.Models.ETL.CommercialLines;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.CommercialLines
{
    public class Premises : CommercialPolicySchedule
    {
        /// <summary>
        /// Sets the flags to false rather than null, so a premises built from scratch gives an
        /// explicit answer for each.
        /// </summary>
        public Premises() : base()
        {
            IsInsideCityLimits = false;
            IsOutsideCityLimits = false;
            IsCityLimitsOther = false;
        }

        /// <summary>
        /// Calls this() first for the defaults and the base list, then overwrites every field it
        /// copies, so a null flag in source replaces the false default.
        /// </summary>
        public Premises(CommercialPolicyScheduleLorrariaSF source) : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;
            LocationNumber = source.LocationNumber;
            BuildingNumber = source.BuildingNumber;
            AddressLine1 = source.AddressLine1;
            AddressLine2 = source.AddressLine2;
            City = source.City;
            County = source.County;
            State = source.State;
            PostalCode = source.PostalCode;
            Country = source.Country;
            IsInsideCityLimits = source.IsInsideCityLimits;
            IsOutsideCityLimits = source.IsOutsideCityLimits;
            IsCityLimitsOther = source.IsCityLimitsOther;
        }

        public override string RecordTypeName => RECORDTYPE_PREMISES;

        /// <summary>
        /// Returns false for null or any other schedule type. String == is ordinal and
        /// case-sensitive, so location "1" with building "2" matches only "1" and "2", not "01" or
        /// " 2", and two nulls match each other.
        /// </summary>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var premises = existingItem as Premises;
            if (premises == null)
                return false;
            return this.LocationNumber == premises.LocationNumber
                && this.BuildingNumber == premises.BuildingNumber;
        }

        public override string ToString()
        {
            // Null parts concatenate as empty; for example, it gives "PREMISES: 1:2  " when
            // AddressLine1 is null.
            return "PREMISES: " + this.LocationNumber + ":" + this.BuildingNumber + "  " + this.AddressLine1;
        }

        [JsonProperty("VRNA__Loc__c")]
        [ELabel("CommercialStructure_Location_ProducerIdentifier_A")]
        public string LocationNumber { get; set; }
        /// <summary>
        /// The getter parses LocationNumber with decimal.Parse under the current culture. Null or
        /// whitespace gives null, "3" gives 3, and text such as "A1" throws FormatException. The
        /// setter stores value.ToString(), which keeps the decimal's scale, so 3.0m and 3m give
        /// different strings. During deserialization this field and VRNA__Loc__c both set
        /// LocationNumber, and whichever Json.NET reads later wins.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier
        {
            get => string.IsNullOrWhiteSpace(LocationNumber) ? null : (decimal?)decimal.Parse(LocationNumber);
            set => LocationNumber = value?.ToString();
        }

        [JsonProperty("VRNA__Bld__c")]
        [ELabel("CommercialStructure_Building_ProducerIdentifier_A")]
        public string BuildingNumber { get; set; }
        [JsonProperty("VRNA__Address_Line_1__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineOne_A")]
        public string AddressLine1 { get; set; }
        [JsonProperty("VRNA__Address_Line_2__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }
        [JsonProperty("VRNA__City__c")]
        [ELabel("CommercialStructure_PhysicalAddress_CityName_A")]
        public string City { get; set; }
        [JsonProperty("VRNA__County__c")]
        [ELabel("CommercialStructure_PhysicalAddress_CountyName_A")]
        public string County { get; set; }
        [JsonProperty("VRNA__State__c")]
        [ELabel("CommercialStructure_PhysicalAddress_StateOrProvinceCode_A")]
        public string State { get; set; }
        [JsonProperty("VRNA__Postal_Code__c")]
        [ELabel("CommercialStructure_PhysicalAddress_PostalCode_A")]
        public string PostalCode { get; set; }
        [JsonProperty("VRNA__Country__c")]
        public string Country { get; set; }
        [JsonProperty("VRNA__City_Limits_Inside__c")]
        public bool? IsInsideCityLimits { get; set; }
        [JsonProperty("VRNA__City_Limits_Outside__c")]
        public bool? IsOutsideCityLimits { get; set; }
        [JsonProperty("VRNA__City_Limits_Other__c")]
        public bool? IsCityLimitsOther { get; set; }
    }
}
