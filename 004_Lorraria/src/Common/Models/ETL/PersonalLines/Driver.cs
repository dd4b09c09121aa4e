/*
 * Represents one driver row of a personal-lines policy schedule. A copy constructor lifts the
 * driver fields out of a PersonalPolicyScheduleLorrariaSF record, and Extensions.Specificate calls
 * it when a record's type name is RECORDTYPE_DRIVERS. Newtonsoft uses each JsonProperty name as
 * the field name when the object is serialized or read back. IdentifiesAs lets a caller match an
 * incoming driver to an existing schedule item by DriverNumber alone.
 */
using System;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public class Driver : PersonalPolicySchedule
    {
        /// <summary>
        /// The five indicator flags start as false rather than null, so a Driver built with no
        /// source reports each flag as explicitly off.
        /// </summary>
        public Driver()
        {
            DistantStudent = false;
            GoodStudent = false;
            DriverTrainingCredit = false;
            GoodDriver = false;
            MatureDriver = false;
        }

        /// <summary>
        /// Chaining to this() sets the flags to false first, but the assignments below overwrite
        /// all five with the source's values. Those defaults therefore last only for a Driver built
        /// by the parameterless constructor. ID, RecordTypeID and PolicyID are copied along with
        /// the driver fields, so the result carries the same identity and policy as the source row.
        /// </summary>
        public Driver(PersonalPolicyScheduleLorrariaSF source)
            : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;
            DriverNumber = source.DriverNumber;
            FirstName = source.FirstName;
            MiddleName = source.MiddleName;
            LastName = source.LastName;
            Sex = source.Sex;
            MartialStatus = source.MartialStatus;
            RelationshipToApplicant = source.RelationshipToApplicant;
            DateOfBirth = source.DateOfBirth;
            Occupation = source.Occupation;
            DistantStudent = source.DistantStudent;
            GoodStudent = source.GoodStudent;
            DriverTrainingCredit = source.DriverTrainingCredit;
            GoodDriver = source.GoodDriver;
            MatureDriver = source.MatureDriver;
            AccidentPreventionCourseDate = source.AccidentPreventionCourseDate;
            LicensedDate = source.LicensedDate;
            DriversLicenseNumber = source.DriversLicenseNumber;
            LicensedState = source.LicensedState;
            SocialSecurityNumber = source.SocialSecurityNumber;
        }

        /// <summary>
        /// Returns the same constant that Specificate switches on, so a Driver reports the record
        /// type it was built from.
        /// </summary>
        public override string RecordTypeName { get { return RECORDTYPE_DRIVERS; } }

        /// <summary>
        /// Matches only on DriverNumber, and only against another Driver; names, birth date and
        /// licence data play no part. A null or non-Driver argument yields false. Because the
        /// numbers are decimal?, two drivers that both lack a number compare equal (null == null is
        /// true). Drivers numbered 1 and 1.0 also match, because decimal equality ignores scale.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            Driver item = existingItem as Driver;
            return item != null && DriverNumber == item.DriverNumber;
        }

        /// <summary>
        /// Null name parts render as empty text, so a missing middle name leaves two spaces between
        /// the first and last name.
        /// </summary>
        public override string ToString()
        {
            return $"DRIVER: {FirstName} {MiddleName} {LastName}";
        }

        [JsonProperty("PELMEREN__Driver_ProducerIdentifier__c")]
        public decimal? DriverNumber { get; set; }

        [JsonProperty("PELMEREN__Driver_GivenName__c")]
        public string FirstName { get; set; }

        [JsonProperty("PELMEREN__Driver_OtherGivenNameInitial__c")]
        public string MiddleName { get; set; }

        [JsonProperty("PELMEREN__Driver_Surname__c")]
        public string LastName { get; set; }

        [JsonProperty("PELMEREN__Driver_GenderCode__c")]
        public string Sex { get; set; }

        [JsonProperty("PELMEREN__Marital_Status__c")]
        public string MartialStatus { get; set; }

        [JsonProperty("PELMEREN__Driver_RelationshipCode__c")]
        public string RelationshipToApplicant { get; set; }

        [JsonProperty("PELMEREN__Driver_BirthDate__c")]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty("PELMEREN__Driver_Occupation__c")]
        public string Occupation { get; set; }

        [JsonProperty("PELMEREN__Driver_DistantStudentIndicator__c")]
        public bool? DistantStudent { get; set; }

        [JsonProperty("PELMEREN__Driver_GoodStudentIndicator__c")]
        public bool? GoodStudent { get; set; }

        [JsonProperty("PELMEREN__Driver_DriverTrainingCreditIndicator__c")]
        public bool? DriverTrainingCredit { get; set; }

        [JsonProperty("PELMEREN__Driver_GoodDriverIndicator__c")]
        public bool? GoodDriver { get; set; }

        [JsonProperty("PELMEREN__Driver_MatureDriverIndicator__c")]
        public bool? MatureDriver { get; set; }

        [JsonProperty("PELMEREN__Driver_AccidentPreventionCourseDate__c")]
        public DateTime? AccidentPreventionCourseDate { get; set; }

        [JsonProperty("PELMEREN__Driver_LicensedDate__c")]
        public DateTime? LicensedDate { get; set; }

        [JsonProperty("PELMEREN__Driver_LicenseNumberIdentifier__c")]
        public string DriversLicenseNumber { get; set; }

        [JsonProperty("PELMEREN__Driver_LicensedStateOrProvinceCode__c")]
        public string LicensedState { get; set; }

        [JsonProperty("PELMEREN__Driver_TaxIdentifier__c")]
        public string SocialSecurityNumber { get; set; }
    }
}
