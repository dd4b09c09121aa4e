using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public class FormEndorsement : PersonalPolicySchedule, IFormEndorsement
    {
        public FormEndorsement() : base()
        {
        }

        /// <summary>
        /// Copies the identity and form fields straight across; only the location number changes
        /// type on the way.
        /// </summary>
        public FormEndorsement(PersonalPolicyScheduleLorrariaSF source)
             : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;
            BoatNumberIdentifier = source.BoatNumberIdentifier;
            CopyrightOwnerCode = source.CopyrightOwnerCode;
            FormEditionDate = source.FormEditionDate;
            FormNumber = source.FormNumber;
            FormName = source.FormName;
            ItemNumberIdentifier = source.ItemNumberIdentifier;
            // A null source number stays null rather than becoming 0. Otherwise the value is
            // narrowed to int with an explicit cast, which drops the fraction for a fractional
            // type such as decimal, so 2.9 becomes 2.
            LocationNumberIdentifier = source.LocationNumberIdentifier == null
                                       ? default(int?)
                                       : (int)source.LocationNumberIdentifier.GetValueOrDefault();
            VehicleNumberIdentifier = source.VehicleNumberIdentifier;
        }

        public override string RecordTypeName { get { return RECORDTYPE_FORMS_AND_ENDORSEMENTS; } }

        /// <summary>
        /// Compares FormNumber with ordinal string equality, so "AB-1" and "ab-1" differ, while two
        /// forms that both have a null number match. The edition date is ignored, so two editions
        /// of the same form number count as one item.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            FormEndorsement item = existingItem as FormEndorsement;
            return item != null && FormNumber == item.FormNumber; 
        }

        public override string ToString()
        {
            return $"FORM: {FormName}";
        }

        /// <summary>
        /// Held as int?, while the other attachment numbers stay decimal?; this is why the
        /// constructor converts the source value.
        /// </summary>
        [JsonProperty("PELMEREN__FormEndorsement_LocationProducerIdent__c")]
        public int? LocationNumberIdentifier { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_FormIdentifier__c")]
        public string FormNumber { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_FormName__c")]
        public string FormName { get; set; }
        /// <summary>
        /// The edition date is kept as the source's string and is not parsed into a date.
        /// </summary>
        [JsonProperty("PELMEREN__FormEndorsement_FormDate__c")]
        public string FormEditionDate { get; set; }
        [JsonProperty("PELMEREN__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }
    }
}
