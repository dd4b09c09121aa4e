/*
 * Turns generic CRM schedule rows into typed schedule records, and defines the additional-interest
 * record. Specificate walks the rows lazily and looks up each row's RecordTypeID in the supplied
 * record types. The matched type's name picks a constructor, which copies the fields it needs from
 * that same row. AdditionalInterest maps its properties to the CRM's JSON field names. Its
 * IdentifiesAs compares full name and rank, so a caller can tell whether a newly built record
 * matches one it already holds. Rows whose type cannot be found or named are logged as warnings
 * and dropped rather than failing the run.
 */
namespace Lorraria.Models.ETL.PersonalLines
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

    /// <summary>
    /// A party with an interest in the policy, with its mailing address and a set of independent
    /// role flags, so one interest can hold several roles at once.
    /// </summary>
    public class AdditionalInterest : PersonalPolicySchedule
    {
        /// <summary>
        /// Starts with an empty Associations list and every role and requirement flag at false
        /// rather than null, so a record built without a source reads any flag it was never given
        /// as false.
        /// </summary>
        public AdditionalInterest()
        {
            Associations = new List<BaseSalesforceModel>();

            IsAdditionalInsured = false;
            IsBreachOfWarranty = false;
            IsCoOwner = false;
            IsEmployeeAsLessor = false;
            IsLeasebackOwner = false;
            IsLendersLossPayableOne = false;
            IsLienholder = false;
            IsLossPayee = false;
            IsMortgagee = false;
            IsOwner = false;
            IsRegistrant = false;
            IsTrustee = false;
            IsOtherAdditionalInterest = false;

            RequiresCertificate = false;
            RequiresCopyOfPolicy = false;
            RequiresBillSent = false;
        }

        /// <summary>
        /// Chains to the default constructor first, then overwrites every flag with the source's
        /// value, so the false defaults do not carry into this path; Associations and
        /// RelatedScheduleNeedsResolving are not copied and keep their defaults.
        /// </summary>
        public AdditionalInterest(PersonalPolicyScheduleLorrariaSF source)
            : this()
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            PolicyID = source.PolicyID;

            ReasonForInterest = source.ReasonForInterest;
            FullName = source.FullName;

            AddressLine1 = source.AddressLine1;
            AddressLine2 = source.AddressLine2;
            City = source.City;
            State = source.State;
            ZipCode = source.ZipCode;
            Country = source.Country;

            Rank = source.Rank;
            Phone = source.Phone;
            EmailAddress = source.EmailAddress;
            ReferenceLoanNumber = source.ReferenceLoanNumber;
            InterestEndDate = source.InterestEndDate;
            LienAmount = source.LienAmount;

            IsAdditionalInsured = source.IsAdditionalInsured;
            IsBreachOfWarranty = source.IsBreachOfWarranty;
            IsCoOwner = source.IsCoOwner;
            IsEmployeeAsLessor = source.IsEmployeeAsLessor;
            IsLeasebackOwner = source.IsLeasebackOwner;
            IsLendersLossPayableOne = source.IsLendersLossPayableOne;
            IsLienholder = source.IsLienholder;
            IsLossPayee = source.IsLossPayee;
            IsMortgagee = source.IsMortgagee;
            IsOwner = source.IsOwner;
            IsRegistrant = source.IsRegistrant;
            IsTrustee = source.IsTrustee;

            IsOtherAdditionalInterest = source.IsOtherAdditionalInterest;
            OtherDescription = source.OtherDescription;

            ItemNumberA = source.ItemNumberA;
            ItemNumberB = source.ItemNumberB;

            RequiresCertificate = source.RequiresCertificate;
            RequiresCopyOfPolicy = source.RequiresCopyOfPolicy;
            RequiresBillSent = source.RequiresBillSent;

            RelatedSchedule = source.RelatedSchedule;
            RelatedScheduleName = source.RelatedScheduleName;
        }

        public override string RecordTypeName => RECORDTYPE_ADDITIONAL_INTEREST;

        /// <summary>
        /// Two interests are the same when FullName and Rank both match; address, flags and ID are
        /// ignored. Names compare ordinally and case-sensitively, two null ranks count as equal,
        /// and a null against a value does not. Decimal equality ignores scale, so Rank 1 and Rank
        /// 1.0 match. Null or any other schedule type fails the pattern test and gives false.
        /// </summary>
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            if (!(existingItem is AdditionalInterest existingAdditionalInterest))
            {
                return false;
            }

            return FullName == existingAdditionalInterest.FullName &&
                   Rank == existingAdditionalInterest.Rank;
        }

        /// <summary>
        /// Not serialized and not copied from the source row; starts as the empty list made by the
        /// default constructor.
        /// </summary>
        [JsonIgnore]
        public ICollection<BaseSalesforceModel> Associations { get; set; }

        [JsonProperty("VRNA__Reason_for_Interest__c")]
        public string ReasonForInterest { get; set; }

        [JsonProperty("VRNA__Full_Name__c")]
        [ELabel("AdditionalInterest_FullName_A")]
        public string FullName { get; set; }

        [JsonProperty("VRNA__Address_Line_1__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineOne_A")]
        public string AddressLine1 { get; set; }

        [JsonProperty("VRNA__Address_Line_2__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }

        [JsonProperty("VRNA__City__c")]
        [ELabel("AdditionalInterest_MailingAddress_CityName_A")]
        public string City { get; set; }

        [JsonProperty("VRNA__State__c")]
        [ELabel("AdditionalInterest_MailingAddress_StateOrProvinceCode_A")]
        public string State { get; set; }

        [JsonProperty("VRNA__Zip_Code__c")]
        [ELabel("AdditionalInterest_MailingAddress_PostalCode_A")]
        public string ZipCode { get; set; }

        [JsonProperty("VRNA__Country__c")]
        public string Country { get; set; }

        /// <summary>
        /// Half of the identity that IdentifiesAs checks, together with FullName.
        /// </summary>
        [JsonProperty("VRNA__Rank__c")]
        [ELabel("AdditionalInterest_InterestRank_A")]
        public decimal? Rank { get; set; }

        [JsonProperty("VRNA__Phone__c")]
        public string Phone { get; set; }

        [JsonProperty("VRNA__E_Mail_Address__c")]
        public string EmailAddress { get; set; }

        [JsonProperty("VRNA__Reference_Loan__c")]
        public string ReferenceLoanNumber { get; set; }

        [JsonProperty("VRNA__Interest_End_Date__c")]
        public System.DateTime? InterestEndDate { get; set; }

        [JsonProperty("VRNA__Lien_Amount__c")]
        public decimal? LienAmount { get; set; }

        [JsonProperty("VRNA__Additional_Insured__c")]
        public bool? IsAdditionalInsured { get; set; }

        [JsonProperty("VRNA__Breach_of_Warranty__c")]
        public bool? IsBreachOfWarranty { get; set; }

        [JsonProperty("VRNA__Co_Owner__c")]
        public bool? IsCoOwner { get; set; }

        [JsonProperty("VRNA__Employee_As_Lessor__c")]
        public bool? IsEmployeeAsLessor { get; set; }

        [JsonProperty("VRNA__Leaseback_Owner__c")]
        public bool? IsLeasebackOwner { get; set; }

        [JsonProperty("VRNA__Lender_s_Loss_Payable_One__c")]
        public bool? IsLendersLossPayableOne { get; set; }

        [JsonProperty("VRNA__Lienholder__c")]
        public bool? IsLienholder { get; set; }

        [JsonProperty("VRNA__Loss_Payee__c")]
        [ELabel("AdditionalInterest_Interest_LossPayeeIndicator_A")]
        public bool? IsLossPayee { get; set; }

        [JsonProperty("VRNA__Mortgagee__c")]
        public bool? IsMortgagee { get; set; }

        [JsonProperty("VRNA__Owner__c")]
        public bool? IsOwner { get; set; }

        [JsonProperty("VRNA__Registrant__c")]
        public bool? IsRegistrant { get; set; }

        [JsonProperty("VRNA__Trustee__c")]
        public bool? IsTrustee { get; set; }

        [JsonProperty("VRNA__Other_Additional_Interest__c")]
        public bool? IsOtherAdditionalInterest { get; set; }

        [JsonProperty("VRNA__Describe_Other__c")]
        [ELabel("AdditionalInterest_Interest_OtherDescription_A")]
        public string OtherDescription { get; set; }

        /// <summary>
        /// Uses the same CRM field name as FormEndorsement.ItemNumberIdentifier, but is held as a
        /// string here.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public string ItemNumberA { get; set; }

        [JsonProperty("VRNA__PPSchedule_ItemProducerIdentifier__c")]
        public string ItemNumberB { get; set; }

        [JsonProperty("VRNA__Certificate__c")]
        public bool? RequiresCertificate { get; set; }

        [JsonProperty("VRNA__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }

        [JsonProperty("VRNA__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }

        [JsonProperty("VRNA__Related_IM_Schedule__c")]
        public string RelatedSchedule { get; set; }

        [JsonProperty("VRNA__Related_Schedule_Name__c")]
        public string RelatedScheduleName { get; set; }

        /// <summary>
        /// Not serialized and not set by either constructor, so it starts false.
        /// </summary>
        [JsonIgnore]
        public bool RelatedScheduleNeedsResolving { get; set; }

        public override string ToString() => $"A/I: {FullName}";
    }

    public static class Extensions
    {
        /// <summary>
        /// One logger shared by the class and named after it by NLog; it records rows that are
        /// skipped.
        /// </summary>
        static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// An iterator, so nothing runs until the result is enumerated, and each enumeration
        /// converts the rows again into new objects. Every row triggers a linear search of
        /// scheduleRecordTypes, and with duplicate IDs the first match wins. The output can be
        /// shorter than the input because unresolved rows are skipped.
        /// </summary>
        public static IEnumerable<PersonalPolicySchedule> Specificate(
            this IEnumerable<PersonalPolicySchedule> schedules,
            IEnumerable<PolicyRecordType> scheduleRecordTypes)
        {
            // The foreach casts every element to PersonalPolicyScheduleLorrariaSF, so an element
            // of any other runtime type throws InvalidCastException during enumeration.
            foreach (PersonalPolicyScheduleLorrariaSF item in schedules)
            {
                var type = scheduleRecordTypes.FirstOrDefault(
                    t => t.ID == item.RecordTypeID);
                // An unknown ID is logged and skipped, not thrown, so one unmatched row does not
                // stop the rest.
                if (type == null)
                {
                    _logger.Warn($"Schedule record type ID '{item.RecordTypeID}' could not be resolved to a RecordType.");
                    continue;
                }
                // Names are matched exactly and case-sensitively; a name that differs only in case
                // or spacing falls to the default branch.
                switch (type.Name)
                {
                    case "PL Additional Interest":
                        var interest = new AdditionalInterest(item);
                        yield return interest;
                        break;
                    case "Forms & Endorsements":
                        var endorsement = new FormEndorsement(item);
                        yield return endorsement;
                        break;
                    case "Locations":
                        var location = new Location(item);
                        yield return location;
                        break;
                    case "PL Drivers":
                        var driver = new Driver(item);
                        yield return driver;
                        break;
                    case "Scheduled Property":
                        var property = new PersonalPropertyItem(item);
                        yield return property;
                        break;
                    // Names outside the fixed list get a second try as personal property
                    // summaries; the row is logged and dropped only if that also fails.
                    default:
                        if (PersonalPropertySummary.TryResolveAsPersonalProperty(
                            item, type.Name, out PersonalPropertySummary propertySummary))
                        {
                            yield return propertySummary;
                            break;
                        }

                        _logger.Warn($"Schedule record type '{type.Name}' could not be resolved to a Schedule extending type.");
                        break;
                }
            }
        }
    }
}
