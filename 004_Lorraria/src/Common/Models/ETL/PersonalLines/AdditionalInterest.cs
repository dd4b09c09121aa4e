/*
 * Models an additional-interest record on a personal-lines policy schedule and maps each property
 * to its Salesforce custom field name through Newtonsoft.Json attributes. An instance is built
 * either empty, with every flag false and no associations, or by copying each mapped field from a
 * PersonalPolicyScheduleLorrariaSF source. IdentifiesAs compares an incoming interest with an
 * existing schedule item by full name and rank to decide whether both describe the same interest.
 * Associations and RelatedScheduleNeedsResolving are excluded from serialization, so they exist
 * only on the in-memory object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    /// <summary>
    /// ID, RecordTypeID and PolicyID are set below but not declared in this class, so they come
    /// from the base PersonalPolicySchedule.
    /// </summary>
    public class AdditionalInterest : PersonalPolicySchedule
    {
        /// <summary>
        /// Gives Associations an empty list so callers can add to it without a null check. Strings,
        /// dates and decimal amounts stay null.
        /// </summary>
        public AdditionalInterest() : base()
        {
            Associations = new List<BaseSalesforceModel>();
            // Each bool? flag starts as false rather than null. The copy constructor overwrites
            // these with the source values, which may themselves be null.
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
        /// Runs the default constructor first and then copies every mapped field one to one.
        /// Because the flags are assigned straight from the source, a null source flag replaces the
        /// false default with null. Neither Associations nor RelatedScheduleNeedsResolving is
        /// copied, so the first keeps its fresh empty list and the second stays false.
        /// </summary>
        public AdditionalInterest(PersonalPolicyScheduleLorrariaSF source) : this()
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

        /// <summary>
        /// This value is fixed for the subclass: every AdditionalInterest reports the base class's
        /// additional-interest record type constant, whatever RecordTypeID holds.
        /// </summary>
        public override string RecordTypeName { get => PersonalPolicySchedule.RECORDTYPE_ADDITIONAL_INTEREST; }

        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            // The as cast yields null both for a null argument and for a schedule item of another
            // subtype, so this one check covers both cases.
            var existingInterest = existingItem as AdditionalInterest;

            if (existingInterest == null)
            {
                return false;
            }

            // String equality is ordinal and case-sensitive. Two null decimal? values count as
            // equal, and null against a value counts as unequal. For example, 'First Bank' with
            // Rank 1 matches 'First Bank' with Rank 1.00, because decimals compare by value, but
            // it does not match 'first bank' with Rank 1. Address, loan number and flags play no
            // part in the match.
            return this.FullName == existingInterest.FullName &&
                       this.Rank == existingInterest.Rank;
        }

        /// <summary>
        /// JsonIgnore keeps this collection out of the serialized record, and neither constructor
        /// fills it from a source.
        /// </summary>
        [JsonIgnore]
        public ICollection<BaseSalesforceModel> Associations { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Reason_for_Interest__c")]
        public string ReasonForInterest { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Full_Name__c")]
        [ELabelAttribute("AdditionalInterest_FullName_A")]
        public string FullName { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Address_Line_1__c")]
        [ELabelAttribute("AdditionalInterest_MailingAddress_LineOne_A")]
        public string AddressLine1 { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Address_Line_2__c")]
        [ELabelAttribute("AdditionalInterest_MailingAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__City__c")]
        [ELabelAttribute("AdditionalInterest_MailingAddress_CityName_A")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__State__c")]
        [ELabelAttribute("AdditionalInterest_MailingAddress_StateOrProvinceCode_A")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Zip_Code__c")]
        [ELabelAttribute("AdditionalInterest_MailingAddress_PostalCode_A")]
        public string ZipCode { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Country__c")]
        public string Country { get; set; }

        /// <summary>
        /// Rank is nullable, and together with FullName it forms the whole identity key used by
        /// IdentifiesAs.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Rank__c")]
        [ELabelAttribute("AdditionalInterest_InterestRank_A")]
        public decimal? Rank { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Phone__c")]
        public string Phone { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__E_Mail_Address__c")]
        public string EmailAddress { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Reference_Loan__c")]
        public string ReferenceLoanNumber { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Interest_End_Date__c")]
        public DateTime? InterestEndDate { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Lien_Amount__c")]
        public decimal? LienAmount { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Additional_Insured__c")]
        public bool? IsAdditionalInsured { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Breach_of_Warranty__c")]
        public bool? IsBreachOfWarranty { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Co_Owner__c")]
        public bool? IsCoOwner { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Employee_As_Lessor__c")]
        public bool? IsEmployeeAsLessor { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Leaseback_Owner__c")]
        public bool? IsLeasebackOwner { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Lender_s_Loss_Payable_One__c")]
        public bool? IsLendersLossPayableOne { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Lienholder__c")]
        public bool? IsLienholder { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Loss_Payee__c")]
        [ELabelAttribute("AdditionalInterest_Interest_LossPayeeIndicator_A")]
        public bool? IsLossPayee { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Mortgagee__c")]
        public bool? IsMortgagee { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Owner__c")]
        public bool? IsOwner { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Registrant__c")]
        public bool? IsRegistrant { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Trustee__c")]
        public bool? IsTrustee { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Other_Additional_Interest__c")]
        public bool? IsOtherAdditionalInterest { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Describe_Other__c")]
        [ELabelAttribute("AdditionalInterest_Interest_OtherDescription_A")]
        public string OtherDescription { get; set; }

        /// <summary>
        /// ItemNumberA and ItemNumberB map to two distinct item-identifier fields and are copied
        /// independently.
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__FormEndorsement_ItemProducerIdentifier__c")]
        public string ItemNumberA { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__PPSchedule_ItemProducerIdentifier__c")]
        public string ItemNumberB { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Certificate__c")]
        public bool? RequiresCertificate { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Related_IM_Schedule__c")]
        public string RelatedSchedule { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Related_Schedule_Name__c")]
        public string RelatedScheduleName { get; set; }

        /// <summary>
        /// This flag is not serialized and is not set by either constructor, so it stays false
        /// until a caller sets it.
        /// </summary>
        [JsonIgnore]
        public bool RelatedScheduleNeedsResolving { get; set; }

        /// <summary>
        /// A null FullName concatenates as an empty string, which gives "A/I: ".
        /// </summary>
        public override string ToString()
        {
            return "A/I: " + FullName;
        }
    }
}
