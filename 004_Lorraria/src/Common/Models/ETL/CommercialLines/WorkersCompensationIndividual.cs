/*
 * Models one individual listed on a workers' compensation policy schedule as a CRM schedule
 * record. The copy constructor fills it from a CommercialPolicyScheduleLorrariaSF source and
 * renames some fields on the way: LocationNumberForPremises becomes LocationNumber and
 * IndividualClassCode becomes ClassCode. IdentifiesAs treats two individuals as the same when
 * their names are equal.
 */
using Newtonsoft.Json;
using System;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	public class WorkersCompensationIndividual : CommercialPolicySchedule
	{
        /// <summary>
        /// String values meant for IncludeExcludeIndicator. The property itself is a plain string,
        /// and nothing in this class checks it against these constants.
        /// </summary>
        public static class IncludeExcludeIndicatorCodes
        {
            public const string Include = "Include";
            public const string Exclude = "Exclude";
        }
        
		public WorkersCompensationIndividual()
		{
		}

		/// <summary>
		/// The base identifiers are copied first, then the individual's fields. The source is
		/// dereferenced on every line, so it must not be null.
		/// </summary>
		public WorkersCompensationIndividual(CommercialPolicyScheduleLorrariaSF source) : this()
		{
			this.ID = source.ID;
			this.RecordTypeID = source.RecordTypeID;
			this.AccountID = source.AccountID;
			this.PolicyID = source.PolicyID;

			this.Name = source.Name;
			this.IncludeExcludeIndicator = source.IncludeExcludeIndicator;
			// The source names this value LocationNumberForPremises, and it is stored here as
			// LocationNumber.
			this.LocationNumber = source.LocationNumberForPremises;
			this.State = source.State;
			this.DateOfBirth = source.DateOfBirth;
			this.Relationship = source.Relationship;
			this.OwnershipPercentage = source.OwnershipPercentage;
			this.Duties = source.Duties;
			// The source names this value IndividualClassCode, and it is stored here as ClassCode.
			this.ClassCode = source.IndividualClassCode;
			this.RemunerationPayroll = source.RemunerationPayroll;
			this.SocialSecurityNumber = source.SocialSecurityNumber;
		}

		public override string RecordTypeName => RECORDTYPE_WORK_COMP_INDIVIDUALS;

        [JsonProperty("VRNA__Name__c")]
        public string Name { get; set; }

        [JsonProperty("VRNA__Include_Exclude_Indicator__c")]
        public string IncludeExcludeIndicator { get; set; }

        [JsonProperty("VRNA__Loc__c")]
        public string LocationNumber { get; set; }

        [JsonProperty("VRNA__State__c")]
        public string State { get; set; }

        [JsonProperty("VRNA__Date_of_Birth__c")]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty("VRNA__Title_Relationship__c")]
        public string Relationship { get; set; }

        [JsonProperty("VRNA__Ownership__c")]
        public decimal? OwnershipPercentage { get; set; }

        [JsonProperty("VRNA__Duties__c")]
        public string Duties { get; set; }

        [JsonProperty("VRNA__WC_Class_Code__c")]
        public string ClassCode { get; set; }

        [JsonProperty("VRNA__Remuneration_Payroll__c")]
        public string RemunerationPayroll { get; set; }

        [JsonProperty("VRNA__Social_Security_Number__c")]
        public string SocialSecurityNumber { get; set; }

        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            // Returns false for a null item or for any other schedule kind, such as a Vehicle.
            if (!(existingItem is WorkersCompensationIndividual item))
                return false;

            // Ordinal, case-sensitive comparison of Name only. Two individuals whose names are
            // both null match, and so do two with the same name but different dates of birth or
            // Social Security numbers.
            return this.Name == item.Name;
        }

        public override string ToString()
        {
            // Only the name appears in the output, so a null name gives "WCI: ".
            return $"WCI: {Name}";
        }
    }
}
