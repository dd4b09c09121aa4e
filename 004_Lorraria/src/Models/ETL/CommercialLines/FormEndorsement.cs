using Newtonsoft.Json;
using Lorraria.Models.ETL.CommercialLines;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.CommercialLines
{
    public class FormEndorsement : CommercialPolicySchedule, IFormEndorsement
    {
        public FormEndorsement() : base()
        {
        }
        /// <summary>
        /// Copies the ID, record type, account and policy, then the form fields one to one; the
        /// types match source, so nothing is parsed and nulls pass through.
        /// </summary>
        public FormEndorsement(CommercialPolicyScheduleLorrariaSF source) : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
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
        /// Null or non-form items give false. The comparison is ordinal string equality, so number
        /// "F100", name "Named Insured" and date "01 20" match only those exact three values. A
        /// form repeated for two locations counts as one item.
        /// </summary>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var endorsment = existingItem as FormEndorsement;
            if (endorsment == null)
                return false;
            return this.FormEditionDate == endorsment.FormEditionDate
                && this.FormName == endorsment.FormName
                && this.FormNumber == endorsment.FormNumber;
        }

        public override string ToString()
        {
            // A null FormName yields just "FORM: ".
            return "FORM: " + this.FormName;
        }

        [JsonProperty("VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormDate__c")]
        [ELabel("FormEndorsement_FormDate_A")]
        public string FormEditionDate { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormIdentifier__c")]
        [ELabel("FormEndorsement_FormIdentifier_A")]
        public string FormNumber { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormName__c")]
        [ELabel("FormEndorsement_FormName_A")]
        public string FormName { get; set; }
        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }
        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier { get; set; }
        [JsonProperty("VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }
    }
}
