/*
 * Defines the forms-and-endorsements schedule record and a way to thin out repeated forms.
 * FormEndorsement copies its form identifiers from a generic schedule row. It treats two records
 * as the same form when edition date, name and number all match, while the Distinct extension keys
 * only on number and edition date.
 */
namespace Lorraria.Models.ETL.PersonalLines
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class FormEndorsement : PersonalPolicySchedule, IFormEndorsement
    {
        public FormEndorsement()
        {
        }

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
            LocationNumberIdentifier = source.LocationNumberIdentifier;
            VehicleNumberIdentifier = source.VehicleNumberIdentifier;
        }

        public override string RecordTypeName => RECORDTYPE_FORMS_AND_ENDORSEMENTS;

        /// <summary>
        /// All three strings must match ordinally and case-sensitively, with null equal to null.
        /// The location, vehicle, boat and item numbers are not compared, so the same form attached
        /// to two vehicles identifies as one.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            if (!(existingItem is FormEndorsement existingFormEndorsement))
            {
                return false;
            }

            return FormEditionDate == existingFormEndorsement.FormEditionDate &&
                   FormName == existingFormEndorsement.FormName &&
                   FormNumber == existingFormEndorsement.FormNumber;
        }

        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormIdentifier__c")]
        public string FormNumber { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormName__c")]
        public string FormName { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormDate__c")]
        public string FormEditionDate { get; set; }

        [JsonProperty("VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }

        public override string ToString() => $"FORM: {FormName}";
    }

    public static class FormEndorsementExtensions
    {
        /// <summary>
        /// Keys each form by FormNumber and FormEditionDate joined with a colon. FormName is not in
        /// the key, so two records with the same number and edition but different names collapse
        /// here, even though IdentifiesAs keeps them apart. A null part joins as empty text, so a
        /// null number with edition E gives the key ":E".
        /// </summary>
        public static IEnumerable<FormEndorsement> Distinct(
            this IEnumerable<FormEndorsement> items)
        {
            return items.Distinct(f => f.FormNumber + ":" + f.FormEditionDate);
        }
    }
}
