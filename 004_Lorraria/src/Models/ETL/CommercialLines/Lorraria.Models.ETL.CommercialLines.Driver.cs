/*
 * Holds one driver row from a commercial policy schedule, with each property's JSON name mapping
 * it to its CRM field. Specificate builds a Driver by copying a CommercialPolicyScheduleLorrariaSF
 * record when that record's type resolves to "Driver". IdentifiesAs then lets a newly read driver
 * be matched against one already held.
 */
using Newtonsoft.Json;
using System;
using static Lorraria.Service.Status;

namespace Lorraria.Models.ETL.CommercialLines
{
    public class Driver : CommercialPolicySchedule
    {
        public Driver() : base()
        {
        }

        /// <summary>
        /// Copies the fields one for one from the generic record, and chaining to this() runs base
        /// construction first. LicensedState is the only property read from a differently named
        /// source property, StateLicensed. A null source throws NullReferenceException on the first
        /// read.
        /// </summary>
        public Driver(CommercialPolicyScheduleLorrariaSF source) : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;
            DriverNumber = source.DriverNumber;

            FirstName = source.FirstName;
            MiddleName = source.MiddleName;
            LastName = source.LastName;
            Sex = source.Sex;
            MartialStatus = source.MartialStatus;
            City = source.City;
            State = source.State;
            ZipCode = source.ZipCode;

            DateOfBirth = source.DateOfBirth;
            PercentUse = source.PercentUse;
            YearsExperience = source.YearsExperience;
            YearLicensed = source.YearLicensed;
            DriversLicenseNumber = source.DriversLicenseNumber;
            SocialSecurityNumber = source.SocialSecurityNumber;
            LicensedState = source.StateLicensed;
            DateOfHire = source.DateOfHire;
            BroadenedNoFault = source.BroadenedNoFault;
            DriverOtherCar = source.DriverOtherCar;
            UseVehicleNumber = source.UseVehicleNumber;

        }

        /// <summary>
        /// Together with DateOfBirth and DriversLicenseNumber, this is one of the three values
        /// IdentifiesAs compares.
        /// </summary>
        [JsonProperty("VRNA__Driver__c")]
        public string DriverNumber { get; set; }

        [JsonProperty("VRNA__First_Name__c")]
        public string FirstName { get; set; }

        [JsonProperty("VRNA__Middle_Name__c")]
        public string MiddleName { get; set; }

        [JsonProperty("VRNA__Last_Name__c")]
        public string LastName { get; set; }

        [JsonProperty("VRNA__City__c")]
        public string City { get; set; }

        [JsonProperty("VRNA__State__c")]
        public string State { get; set; }

        [JsonProperty("VRNA__Zip_Code__c")]
        public string ZipCode { get; set; }

        [JsonProperty("VRNA__Sex__c")]
        public string Sex { get; set; }

        [JsonProperty("VRNA__Marital_Stat__c")]
        public string MartialStatus { get; set; }

        [JsonProperty("VRNA__Date_of_Birth__c")]
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// Use %
        /// </summary>
        [JsonProperty("VRNA__Use__c")]
        public decimal? PercentUse { get; set; }

        [JsonProperty("VRNA__Yrs_Exp__c")]
        public decimal? YearsExperience { get; set; }

        [JsonProperty("VRNA__Year_Licensed__c")]
        public string YearLicensed { get; set; }

        [JsonProperty("VRNA__Driver_s_License_Number__c")]
        public string DriversLicenseNumber { get; set; }

        [JsonProperty("VRNA__Social_Security_Number__c")]
        public string SocialSecurityNumber { get; set; }

        [JsonProperty("VRNA__State_Lic__c")]
        public string LicensedState { get; set; }

        [JsonProperty("VRNA__Date_Hire__c")]
        public DateTime? DateOfHire { get; set; }

        [JsonProperty("VRNA__Broadened_No_Fault__c")]
        public string BroadenedNoFault { get; set; }

        [JsonProperty("VRNA__DOC__c")]
        public string DriverOtherCar { get; set; }

        [JsonProperty("VRNA__Use_Vehicle__c")]
        public decimal? UseVehicleNumber { get; set; }

        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            // The pattern test returns false for null and for any other schedule type, so a driver
            // never matches a vehicle or premises row.
            if (!(existingItem is Driver item))
                return false;

            // All three values must be equal. Strings compare ordinally and case-sensitively, and
            // two nulls count as equal, so two drivers numbered "1" with the same birth date and
            // no licence number on either side match.
            var result =
                (DriverNumber == item.DriverNumber
                    && DateOfBirth == item.DateOfBirth
                    && DriversLicenseNumber == item.DriversLicenseNumber
                );

            return result;
        }

        public override string ToString()
        {
            // Null name parts concatenate as empty strings, so a missing middle name gives a
            // double space, for example "DRIVER: Ann  Lee".
            return "DRIVER: " + FirstName + " " + MiddleName + " " + LastName;
        }

        /// <summary>
        /// The constant comes from the statically imported Lorraria.Service.Status.
        /// </summary>
        public override string RecordTypeName { get => RECORDTYPE_DRIVER; }
    }
}
