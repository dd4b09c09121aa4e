/*
 * Models a form or endorsement schedule attached to a commercial policy. Instances come either
 * empty or from the copy constructor, which takes the shared identity fields plus the form fields
 * from the combined Salesforce schedule record. IdentifiesAs matches an incoming form to an
 * existing one by form number only, and ToString labels it by form name.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;

    /// <summary>
    /// Represents a special add-on to a policy, such as an endorsement to a general policy, or a concern/interest clause to an insurance policy. 
    /// Each of these schedule-able items is essentially a state-wide, static piece of legalese for the sake of customization to a particular policy's coverage.
    /// </summary>
    public class FormEndorsement : CommercialPolicySchedule, IFormEndorsement
    {
        public FormEndorsement()
        {
        }

        /// <summary>
        /// Copies the identity fields and all form fields; the boat, item, location and vehicle
        /// identifiers are cast to int?, so a null source value stays null and any fraction is
        /// dropped.
        /// </summary>
        public FormEndorsement(CommercialPolicyScheduleLorrariaSF source) : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;
            BoatNumberIdentifier = (int?)source.BoatNumberIdentifier;
            CopyrightOwnerCode = source.CopyrightOwnerCode;
            FormEditionDate = source.FormEditionDate;
            FormNumber = source.FormNumber;
            FormName = source.FormName;
            ItemNumberIdentifier = (int?)source.ItemNumberIdentifier;
            LocationNumberIdentifier = (int?)source.LocationNumberIdentifier;
            VehicleNumberIdentifier = (int?)source.VehicleNumberIdentifier;
        }

        public override string RecordTypeName => CommercialPolicySchedule.RECORDTYPE_FORMS_AND_ENDORSEMENTS;

        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var form = existingItem as FormEndorsement;
            if (form == null) return false;
            // Exact string comparison of form numbers: case matters, two null numbers match, and a
            // different edition date or name does not prevent a match.
            return FormNumber == form.FormNumber;
        }

        public override string ToString()
        {
            // A null FormName yields just "FORM: ".
            return "FORM: " + FormName;
        }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public int? BoatNumberIdentifier { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }

        /// <summary>
        /// The edition date stays a string, so its format is whatever the source holds; it is not
        /// parsed here.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__FormEndorsement_FormDate__c")]
        [ELabel("FormEndorsement_FormDate_A")]
        public string FormEditionDate { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_FormIdentifier__c")]
        [ELabel("FormEndorsement_FormIdentifier_A")]
        public string FormNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_FormName__c")]
        [ELabel("FormEndorsement_FormName_A")]
        public string FormName { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public int? ItemNumberIdentifier { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_LocationProducerIdent__c")]
        public int? LocationNumberIdentifier { get; set; }

        [JsonProperty(PropertyName = "VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public int? VehicleNumberIdentifier { get; set; }
    }
}
