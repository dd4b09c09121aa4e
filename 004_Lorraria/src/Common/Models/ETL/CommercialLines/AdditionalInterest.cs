/*
 * Models an additional-interest schedule record (a lienholder, loss payee, mortgagee and so on) on
 * a commercial policy, built on the shared CommercialPolicySchedule base. It can be created empty
 * or copied field by field from a CommercialPolicyScheduleLorrariaSF record. After it is built,
 * the schedule items it relates to can be gathered into Associations, which stays in memory only.
 * IdentifiesAs uses the name, the rank and those associations to decide whether an incoming record
 * matches an existing one.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using Lorraria.Common.Models;
    using Lorraria.Common.Salesforce;

    public class AdditionalInterest : CommercialPolicySchedule
    {
        /// <summary>
        /// Associations starts as an empty list because IdentifiesAs calls Any() on it without a
        /// null check. The role and requirement flags start as false instead of null.
        /// </summary>
        public AdditionalInterest()
            : base()
        {
            this.Associations = new List<CommercialPolicySchedule>();

            this.IsAdditionalInsured = false;
            this.IsBreachOfWarranty = false;
            this.IsCoOwner = false;
            this.IsEmployeeAsLessor = false;
            this.IsLeasebackOwner = false;
            this.IsLendersLossPayableOne = false;
            this.IsLienholder = false;
            this.IsLossPayee = false;
            this.IsMortgagee = false;
            this.IsOwner = false;
            this.IsRegistrant = false;
            this.IsTrustee = false;
            this.IsOther = false;
            this.RequiresCertificate = false;
            this.RequiresCopyOfPolicy = false;
            this.RequiresBillSent = false;
        }

        /// <summary>
        /// Chains to the default constructor, so Associations exists and the flags are set to false
        /// before the source values overwrite them. Associations is not copied and stays empty, so
        /// a freshly copied record matches on name and rank alone.
        /// </summary>
        public AdditionalInterest(CommercialPolicyScheduleLorrariaSF source)
            : this()
        {
            this.ID = source.ID;
            this.RecordTypeID = source.RecordTypeID;
            this.AccountID = source.AccountID;
            this.PolicyID = source.PolicyID;

            this.EmailAddress = source.EmailAddress;
            this.Rank = source.Rank;
            this.ReasonForInterest = source.ReasonForInterest;

            this.Phone = source.Phone;
            this.FullName = source.FullName;
            this.OtherDescription = source.OtherDescription;

            // The source keeps these values under the names IsOtherAdditionalInterest and
            // LocationNumberForAdditionalInterest. The building number below works the same way,
            // coming from BuildingNumberForAdditionalInterest.
            this.IsOther = source.IsOtherAdditionalInterest;
            this.LocationNumber = source.LocationNumberForAdditionalInterest;

            this.City = source.City;
            this.AddressLine1 = source.AddressLine1;
            this.AddressLine2 = source.AddressLine2;
            this.ZipCode = source.ZipCode;
            this.State = source.State;

            this.Vehicle = source.Vehicle;
            this.InterestEndDate = source.InterestEndDate;

            this.RequiresCertificate = source.RequiresCertificate;
            this.RequiresCopyOfPolicy = source.RequiresCopyOfPolicy;
            this.RequiresBillSent = source.RequiresBillSent;

            this.IsAdditionalInsured = source.IsAdditionalInsured;
            this.IsBreachOfWarranty = source.IsBreachOfWarranty;
            this.IsCoOwner = source.IsCoOwner;
            this.IsEmployeeAsLessor = source.IsEmployeeAsLessor;
            this.IsLeasebackOwner = source.IsLeasebackOwner;
            this.IsLendersLossPayableOne = source.IsLendersLossPayableOne;
            this.IsLienholder = source.IsLienholder;
            this.IsLossPayee = source.IsLossPayee;
            this.IsMortgagee = source.IsMortgagee;
            this.IsOwner = source.IsOwner;
            this.IsRegistrant = source.IsRegistrant;
            this.IsTrustee = source.IsTrustee;

            this.Country = source.Country;
            this.ReferenceLoanNumber = source.ReferenceLoanNumber;
            this.LienAmount = source.LienAmount;
            this.ItemClass = source.ItemClass;
            this.ItemDescription = source.ItemDescription;
            this.BuildingNumber = source.BuildingNumberForAdditionalInterest;
            this.Airport = source.Airport;
            this.Aircraft = source.Aircraft;
            this.Boat = source.Boat;
            this.ScheduleNumber = source.ScheduleNumber;
            this.Item = source.Item;
        }

        /// <summary>
        /// Gives the record-type name from the constant on the base class, so every additional
        /// interest reports the same record type.
        /// </summary>
        public override string RecordTypeName => CommercialPolicySchedule.RECORDTYPE_ADDITIONAL_INTEREST;

        /// <summary>
        /// Non-relational collection of schedule items that this Additional-Interest is 
        /// identified as being associated-with.
        /// </summary>
        [JsonIgnore]
        public ICollection<CommercialPolicySchedule> Associations { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Reason_for_Interest__c")]
        public string ReasonForInterest { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Full_Name__c")]
        [ELabel("AdditionalInterest_FullName_A")]
        public string FullName { get; set; }


        [JsonProperty(PropertyName = "PELMEREN__Address_Line_1__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineOne_A")]
        public string AddressLine1 { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Address_Line_2__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__City__c")]
        [ELabel("AdditionalInterest_MailingAddress_CityName_A")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__State__c")]
        [ELabel("AdditionalInterest_MailingAddress_StateOrProvinceCode_A")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Zip_Code__c")]
        [ELabel("AdditionalInterest_MailingAddress_PostalCode_A")]
        public string ZipCode { get; set; }

        /// <summary>
        /// Additional Interest (street) Country 
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Country__c")]
        public string Country { get; set; }

        /// <summary>
        /// Ranking for Additional Interest Loss Payee or Other Interested: 1, 2, 3...
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Rank__c")]
        [ELabel("AdditionalInterest_InterestRank_A")]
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

        /// <summary>
        /// The role flags are nullable, but both constructors give them a value. The default
        /// constructor sets false, and the copy constructor then sets whatever the source holds.
        /// </summary>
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
        [ELabel("AdditionalInterest_Interest_LossPayeeIndicator_A")]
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
        public bool? IsOther { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Other_Description__c")]
        [ELabel("AdditionalInterest_Interest_OtherDescription_A")]
        public string OtherDescription { get; set; }

        [LorrariaOptional]
        [JsonProperty(PropertyName = "PELMEREN__Describe_Other__c")]
        public string DescribeOther { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Item_Class__c")]
        public string ItemClass { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Item_Description__c")]
        public string ItemDescription { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Location__c")]
        [ELabel("AdditionalInterest_Item_LocationProducerIdentifier_A")]
        public string LocationNumber { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Building__c")]
        public string BuildingNumber { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Airport__c")]
        public string Airport { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Aircraft__c")]
        public string Aircraft { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Vehicle__c")]
        public string Vehicle { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Boat__c")]
        public string Boat { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Sched__c")]
        public string ScheduleNumber { get; set; }

        [JsonProperty(PropertyName = "PELMEREN__Item__c")]
        public string Item { get; set; }

        /// <summary>
        /// Certificate required for AI 
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Certificate__c")]
        public bool? RequiresCertificate { get; set; }

        /// <summary>
        /// Copy of policy required for AI 
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }

        /// <summary>
        /// Bill required for AI 
        /// </summary>
        [JsonProperty(PropertyName = "PELMEREN__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }

        #region object operations

        public override string ToString()
        {
            return "A/I: " + this.FullName;
        }

        #endregion

        #region item identification

        /// <summary>
        /// Returns false when the other item is not an AdditionalInterest. Otherwise it requires
        /// equal FullName (a case-sensitive string ==) and equal Rank. If either side has no
        /// associations, those two checks decide the result. For example, "ACME Bank" with rank 1
        /// matches "ACME Bank" with rank 1 when one side has no associations, but not "Acme Bank".
        /// </summary>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var item = existingItem as AdditionalInterest;
            if (item == null)
                return false;
            if (this.FullName != item.FullName)
                return false;
            if (this.Rank != item.Rank)
                return false;
            // Treats an empty association list on either side as "unknown" rather than as a
            // mismatch. A null Associations, possible through the public setter, would throw here.
            if (!this.Associations.Any() || !item.Associations.Any())
                return true;
            // Checks in one direction only: every association of this record must identify as some
            // association of the other. For example, this {V1} against other {V1, V2} gives true,
            // while this {V1, V2} against other {V1} gives false because V2 finds no partner.
            return this.Associations
                .All(a1 => item.Associations
                    .Any(a2 => a1.IdentifiesAs(a2)));
        }



        #endregion

    }
}
