/*
 * Represents a driver schedule on a commercial policy: each instance links one driver's details to
 * a policy. The copy constructor fills it from the combined Salesforce schedule record, narrowing
 * some numeric values to int? and renaming a few fields on the way. IdentifiesAs decides whether
 * an incoming driver is the same as one already held, so an update can reuse it. ToString gives a
 * short label built from the name parts.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System;
    using Lorraria.Common.Salesforce;

    /// <summary>
    /// Records a marriage between a policy and a commercial driver.
    /// </summary>
    public class Driver : CommercialPolicySchedule
    {
        public override string RecordTypeName => CommercialPolicySchedule.RECORDTYPE_DRIVER;

        public Driver()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor first, then copies the shared identity fields
        /// and every driver field from the source; fields the source carries for other schedule
        /// kinds are ignored.
        /// </summary>
        public Driver(CommercialPolicyScheduleLorrariaSF source)
            : this()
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
            // These explicit casts narrow the source values into int? properties; a null source
            // value stays null, and any fractional part is dropped toward zero.
            PercentUse = (int?)source.PercentUse;
            YearsExperience = (int?)source.YearsExperience;
            YearLicensed = source.YearLicensed;
            DriversLicenseNumber = source.DriversLicenseNumber;
            SocialSecurityNumber = source.SocialSecurityNumber;
            // The source's StateLicensed lands in LicensedState, which serializes as
            // VRNA__State_Lic__c.
            LicensedState = source.StateLicensed;
            DateOfHire = source.DateOfHire;
            BroadenedNoFault = source.BroadenedNoFault;
            DriverOtherCar = source.DriverOtherCar;
            UseVehicleNumber = (int?)source.UseVehicleNumber;
        }

        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var driver = existingItem as Driver;
            if (driver == null) return false;
            // Only the driver number decides identity, compared through
            // StringHelpers.AreLooselyNumericallyEqual rather than exact string equality, so
            // changed names or addresses still match the existing driver; an item that is not a
            // Driver never matches.
            return StringHelpers.AreLooselyNumericallyEqual(DriverNumber, driver.DriverNumber);
        }

        public override string ToString()
        {
            // String concatenation treats null parts as empty, so a missing middle name leaves two
            // spaces between the first and last name.
            return "DRIVER: " + FirstName + " " + MiddleName + " " + LastName;
        }

        [JsonProperty(PropertyName = "VRNA__Driver__c")]
        public string DriverNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__First_Name__c")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "VRNA__Middle_Name__c")]
        public string MiddleName { get; set; }

        [JsonProperty(PropertyName = "VRNA__Last_Name__c")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "VRNA__City__c")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "VRNA__State__c")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "VRNA__Zip_Code__c")]
        public string ZipCode { get; set; }

        [JsonProperty(PropertyName = "VRNA__Sex__c")]
        public string Sex { get; set; }

        [JsonProperty(PropertyName = "VRNA__Marital_Stat__c")]
        public string MartialStatus { get; set; }

        [JsonProperty(PropertyName = "VRNA__Date_of_Birth__c")]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty(PropertyName = "VRNA__Use__c")]
        public int? PercentUse { get; set; }

        [JsonProperty(PropertyName = "VRNA__Yrs_Exp__c")]
        public int? YearsExperience { get; set; }

        /// <summary>
        /// Kept as a string, unlike the integer experience and use fields.
        /// </summary>
        [JsonProperty(PropertyName = "VRNA__Year_Licensed__c")]
        public string YearLicensed { get; set; }

        [JsonProperty(PropertyName = "VRNA__Driver_s_License_Number__c")]
        public string DriversLicenseNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__Social_Security_Number__c")]
        public string SocialSecurityNumber { get; set; }

        [JsonProperty(PropertyName = "VRNA__State_Lic__c")]
        public string LicensedState { get; set; }

        [JsonProperty(PropertyName = "VRNA__Date_Hire__c")]
        public DateTime? DateOfHire { get; set; }

        [JsonProperty(PropertyName = "VRNA__Broadened_No_Fault__c")]
        public string BroadenedNoFault { get; set; }

        [JsonProperty(PropertyName = "VRNA__DOC__c")]
        public string DriverOtherCar { get; set; }

        [JsonProperty(PropertyName = "VRNA__Use_Vehicle__c")]
        public int? UseVehicleNumber { get; set; }
    }
}
