/*
 * Serves as the base for every schedule row on the shared object. It holds the record type names,
 * the account link and an attached AdditionalInterests list that is never serialized, and it
 * leaves IdentifiesAs to subclasses.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Lorraria.Models.ETL.CommercialLines;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.CommercialLines
{
    [LorrariaSFObject("VRNA__Schedule__c")]
    public class CommercialPolicySchedule : BaseSchedule, IIdentifiable<CommercialPolicySchedule>
    {
        public const string RECORDTYPE_ADDITIONAL_ENTITY = "Additional Entity";
        public const string RECORDTYPE_ADDITIONAL_INTEREST = "Additional Interest";
        public const string RECORDTYPE_FORMS_AND_ENDORSEMENTS = "CL Forms & Endorsements";
        public const string RECORDTYPE_DRIVER = "Driver";
        public const string RECORDTYPE_EQUIPMENT = "Equipment";
        public const string RECORDTYPE_PREMISES = "Premises";
        public const string RECORDTYPE_VEHICLE = "Vehicle";

        /// <summary>
        /// Starts AdditionalInterests empty, so callers can add items without a null check.
        /// </summary>
        public CommercialPolicySchedule() : base()
        {
            AdditionalInterests = new List<AdditionalInterest>();
        }

        /// <summary>
        /// Throws NotSupportedException unless overridden, so calling it on this type or on
        /// CommercialPolicyScheduleLorrariaSF fails.
        /// </summary>
        public virtual bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            throw new NotSupportedException();
        }

        [JsonIgnore]
        public ICollection<AdditionalInterest> AdditionalInterests { get; set; }

        [JsonProperty("VRNA__Account__c")]
        [LorrariaMasterDetail]
        public string AccountID { get; set; }

    }
}
