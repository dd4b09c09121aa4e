/*
 * Maps one flat schedule record of the remote object named in the class attribute onto a C# type
 * with one nullable property per JSON key, so a missing or null field deserializes as null rather
 * than zero, false or a minimum date. Driver, additional interest, location, form/endorsement and
 * personal property summary fields sit side by side on the same record shape. Newtonsoft reads and
 * writes every property under its JsonProperty name, except the two item numbers marked
 * JsonIgnore. PersonalPropertyItem can be built from an instance, copying only inherited record
 * and policy keys, and maps many of the same summary keys for a single item.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    /// <summary>
    /// The attribute names the remote object these records belong to, and every JsonProperty key
    /// below is a field of that object; ID, RecordTypeID and PolicyID are not declared here but are
    /// inherited, which is why PersonalPropertyItem can read them from an instance of this type.
    /// </summary>
    [LorrariaSFObject("VRNA__PL_Schedule__c")]
    public class PersonalPolicyScheduleLorrariaSF : PersonalPolicySchedule
    {

        /// <summary>
        /// Sets nothing, so every property starts null; unlike PersonalPropertyItem, the exhibited,
        /// vault and blanket flags stay null until a value is read or assigned.
        /// </summary>
        public PersonalPolicyScheduleLorrariaSF() { }

        #region Driver Attributes
        #region Unique Identifiers
        /// <summary>
        /// Producer identifiers here and in the location, form and summary groups are decimal?
        /// rather than integers, so a fractional JSON number still deserializes, and a record
        /// without the value leaves the property null.
        /// </summary>
        [JsonProperty("VRNA__Driver_ProducerIdentifier__c")]
        public decimal? DriverNumber { get; set; }
        #endregion

        #region Personal Properties
        /// <summary>
        /// Names, codes and the license and tax identifiers are plain strings copied as received;
        /// nothing in this type trims, validates or converts them, so any format rule lives with
        /// the callers.
        /// </summary>
        [JsonProperty("VRNA__Driver_GivenName__c")]
        public string FirstName { get; set; }

        [JsonProperty("VRNA__Driver_OtherGivenNameInitial__c")]
        public string MiddleName { get; set; }

        [JsonProperty("VRNA__Driver_Surname__c")]
        public string LastName { get; set; }

        [JsonProperty("VRNA__Driver_GenderCode__c")]
        public string Sex { get; set; }

        [JsonProperty("VRNA__Marital_Status__c")]
        public string MartialStatus { get; set; }

        [JsonProperty("VRNA__Driver_RelationshipCode__c")]
        public string RelationshipToApplicant { get; set; }

        /// <summary>
        /// Dates are DateTime?, so a missing or null field stays null instead of DateTime.MinValue;
        /// Newtonsoft parses the date text on read.
        /// </summary>
        [JsonProperty("VRNA__Driver_BirthDate__c")]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty("VRNA__Driver_Occupation__c")]
        public string Occupation { get; set; }

        /// <summary>
        /// The indicator flags are bool?, so three states survive a round trip: true, false, and
        /// null when the record never set the field.
        /// </summary>
        [JsonProperty("VRNA__Driver_DistantStudentIndicator__c")]
        public bool? DistantStudent { get; set; }

        [JsonProperty("VRNA__Driver_GoodStudentIndicator__c")]
        public bool? GoodStudent { get; set; }

        [JsonProperty("VRNA__Driver_DriverTrainingCreditIndicator__c")]
        public bool? DriverTrainingCredit { get; set; }

        [JsonProperty("VRNA__Driver_GoodDriverIndicator__c")]
        public bool? GoodDriver { get; set; }

        [JsonProperty("VRNA__Driver_MatureDriverIndicator__c")]
        public bool? MatureDriver { get; set; }

        [JsonProperty("VRNA__Driver_AccidentPreventionCourseDate__c")]
        public DateTime? AccidentPreventionCourseDate { get; set; }

        [JsonProperty("VRNA__Driver_LicensedDate__c")]
        public DateTime? LicensedDate { get; set; }

        [JsonProperty("VRNA__Driver_LicenseNumberIdentifier__c")]
        public string DriversLicenseNumber { get; set; }

        [JsonProperty("VRNA__Driver_LicensedStateOrProvinceCode__c")]
        public string LicensedState { get; set; }

        [JsonProperty("VRNA__Driver_TaxIdentifier__c")]
        public string SocialSecurityNumber { get; set; }

        #endregion
        #endregion

        #region Additional Interest

        #region Location of Interest
        [JsonProperty("VRNA__Reason_for_Interest__c")]
        public string ReasonForInterest { get; set; }

        /// <summary>
        /// Only the additional-interest properties (this name, the five mailing address parts,
        /// Rank, IsLossPayee and OtherDescription) carry an ELabel besides their JsonProperty; no
        /// other property in this type has one.
        /// </summary>
        [JsonProperty("VRNA__Full_Name__c")]
        [ELabel("AdditionalInterest_FullName_A")]
        public string FullName { get; set; }

        [JsonProperty("VRNA__Address_Line_1__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineOne_A")]
        public string AddressLine1 { get; set; }

        [JsonProperty("VRNA__Address_Line_2__c")]
        [ELabel("AdditionalInterest_MailingAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// City and State here belong to the additional interest's mailing address; the location's
        /// physical address uses Location_City and Location_State, which map to different keys, so
        /// the two addresses never overwrite each other.
        /// </summary>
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
        #endregion

        #region Additional Interest Information
        /// <summary>
        /// Rank is decimal? like the identifiers, so a record with no rank leaves it null rather
        /// than 0.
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
        public DateTime? InterestEndDate { get; set; }

        [JsonProperty("VRNA__Lien_Amount__c")]
        public decimal? LienAmount { get; set; }
        #endregion

        #region Types of Interest
        /// <summary>
        /// Each interest type is its own nullable flag and nothing here requires exactly one to be
        /// true, so a record can mark several kinds at once; OtherDescription is a separate
        /// free-text key.
        /// </summary>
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
        #endregion

        #region Item Number(s) of Item(s) Insured
        /// <summary>
        /// JsonIgnore keeps both item numbers out of serialization, so they are never filled from a
        /// record and never sent; they hold a value only when code assigns one.
        /// </summary>
        [JsonIgnore]
        public string ItemNumberA { get; set; }

        [JsonIgnore]
        public string ItemNumberB { get; set; }
        #endregion

        #region Send Copies To
        [JsonProperty("VRNA__Certificate__c")]
        public bool? RequiresCertificate { get; set; }

        [JsonProperty("VRNA__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }

        [JsonProperty("VRNA__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }
        #endregion

        #region System Use
        /// <summary>
        /// RelatedSchedule uses the same JSON key that PersonalPropertyItem maps to
        /// ContainingSummaryID, the value its IdentifiesAs check compares.
        /// </summary>
        [JsonProperty("VRNA__Related_IM_Schedule__c")]
        public string RelatedSchedule { get; set; }

        [JsonProperty("VRNA__Related_Schedule_Name__c")]
        public string RelatedScheduleName { get; set; }
        #endregion
        #endregion

        #region Location
        #region Unique Identifiers
        [JsonProperty("VRNA__Location_ProducerIdentifier__c")]
        public decimal? LocationNumber { get; set; }
        #endregion

        #region Location Property
        [JsonProperty("VRNA__Building__c")]
        public string Building { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_LineOne__c")]
        public string Street { get; set; }

        /// <summary>
        /// The Location_ prefix is needed because C# requires distinct property names on one class,
        /// and City and State are already taken by the additional interest address.
        /// </summary>
        [JsonProperty("VRNA__Location_PhysicalAddress_CityName__c")]
        public string Location_City { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_CountyName__c")]
        public string County { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_StateOrProvince__c")]
        public string Location_State { get; set; }

        [JsonProperty("VRNA__Location_PhysicalAddress_PostalCode__c")]
        public string Zip { get; set; }
        #endregion
        #endregion

        #region Form/Endorsement
        #region Unique Identifiers
        /// <summary>
        /// The four link identifiers are independently nullable, so a form record may carry any
        /// combination of them, including none.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }
        #endregion

        #region Form/Endorsement Information
        [JsonProperty("VRNA__FormEndorsement_FormIdentifier__c")]
        public string FormNumber { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormName__c")]
        public string FormName { get; set; }

        /// <summary>
        /// FormEditionDate is a string, not DateTime?, so the edition text is kept verbatim and no
        /// date parsing happens on read.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_FormDate__c")]
        public string FormEditionDate { get; set; }

        [JsonProperty("VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }
        #endregion
        #endregion

        #region Personal Property Summary
        #region Unique Identifiers
        /// <summary>
        /// Several summary keys from here on (item class, item description, item number,
        /// qualifiers, loss settlement, the three flags, deductible and amount of insurance) are
        /// the same keys PersonalPropertyItem maps, so the same JSON fills those fields in either
        /// type.
        /// </summary>
        [JsonProperty("VRNA__Sched__c")]
        public decimal? SummaryNumber { get; set; }
        #endregion

        #region Scheduled Property Item
        [JsonProperty("VRNA__Item_Class__c")]
        public string ItemClass { get; set; }

        [JsonProperty("VRNA__PPSchedule_PropertyDescription__c")]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Description maps to a different key than ItemDescription, so the two values are read and
        /// written independently.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_OtherClass_ClassDescription__c")]
        public string Description { get; set; }

        [JsonProperty("VRNA__PPSchedule_ItemProducerIdentifier__c")]
        public decimal? ItemNumber { get; set; }
        #endregion

        #region General Information
        [JsonProperty("VRNA__PPSummary_Qualifier_QualifierTypeCode__c")]
        public string CoverageQualifiers { get; set; }

        [JsonProperty("VRNA__PPSummary_Valuation_ValuationTypeCode__c")]
        public string LossSettlement { get; set; }

        [JsonProperty("VRNA__PPSummary_ExhibitedCode__c")]
        public bool? IsExhibited { get; set; }

        [JsonProperty("VRNA__PPSummary_InVaultCode__c")]
        public bool? IsInVault { get; set; }

        [JsonProperty("VRNA__PPSummary_Qualifier_BlanketCode__c")]
        public bool? HasBlanketCoverage { get; set; }
        #endregion

        #region Amount of Insurance and Premium by Class
        [JsonProperty("VRNA__PPSummaryCoverage_ScheduledPP_Deductible__c")]
        public decimal? Deductible { get; set; }

        /// <summary>
        /// AmountOfInsurance is the single item's value key; the per-class amounts that follow are
        /// separate keys, one for each of fourteen classes from cameras to stamps.
        /// </summary>
        [JsonProperty("VRNA__PPSchedule_ValueAmount__c")]
        public decimal? AmountOfInsurance { get; set; }

        /// <summary>
        /// The three regions below share a title but hold amounts, rates and premiums respectively,
        /// each listing the same fourteen classes in the same order.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Cameras_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForCameras { get; set; }

        [JsonProperty("VRNA__PPSummary_China_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForChinaCrystal { get; set; }

        [JsonProperty("VRNA__PPSummary_Coins_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForCoins { get; set; }

        /// <summary>
        /// Some keys are shortened relative to their property names (ActualValu, ElectronicEquip,
        /// PremiumAmt, China, Jewellery); Newtonsoft matches the key exactly as written, so
        /// changing its spelling changes which field is read and written.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_ElectronicEquipment_ActualValu__c")]
        public decimal? AmountOfInsuranceForElectronicEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_FineArts_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForFineArts { get; set; }

        [JsonProperty("VRNA__PPSummary_Furs_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForFurs { get; set; }

        [JsonProperty("VRNA__PPSummary_GolfersEquipment_ActualValue__c")]
        public decimal? AmountOfInsuranceForGolfersEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_Guns_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForGuns { get; set; }

        [JsonProperty("VRNA__PPSummary_Jewellery_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForJewelry { get; set; }

        [JsonProperty("VRNA__PPSummary_MusicalInstruments_ActualValue__c")]
        public decimal? AmountOfInsuranceForMusicalInstruments { get; set; }

        [JsonProperty("VRNA__PPSummary_OtherClass_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForOther { get; set; }

        [JsonProperty("VRNA__PPSummary_PersonalComputers_ActualValue__c")]
        public decimal? AmountOfInsuranceForPersonalComputers { get; set; }

        [JsonProperty("VRNA__PPSummary_Silverware_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForSilverware { get; set; }

        [JsonProperty("VRNA__PPSummary_Stamps_ActualValueAmount__c")]
        public decimal? AmountOfInsuranceForStamps { get; set; }
        #endregion

        #region Amount of Insurance and Premium by Class
        /// <summary>
        /// Rates are stored as received; nothing in this type combines a rate with its class
        /// amount, so the premiums below are separate values, not computed ones.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_Cameras_PremiumRate__c")]
        public decimal? RateForCameras { get; set; }

        [JsonProperty("VRNA__PPSummary_China_PremiumRate__c")]
        public decimal? RateForChinaCrystal { get; set; }

        [JsonProperty("VRNA__PPSummary_Coins_PremiumRate__c")]
        public decimal? RateForCoins { get; set; }

        [JsonProperty("VRNA__PPSummary_ElectronicEquip_PremiumRate__c")]
        public decimal? RateForElectronicEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_FineArts_PremiumRate__c")]
        public decimal? RateForFineArts { get; set; }

        [JsonProperty("VRNA__PPSummary_Furs_PremiumRate__c")]
        public decimal? RateForFurs { get; set; }

        [JsonProperty("VRNA__PPSummary_GolfersEquipment_PremiumRate__c")]
        public decimal? RateForGolfersEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_Guns_PremiumRate__c")]
        public decimal? RateForGuns { get; set; }

        [JsonProperty("VRNA__PPSummary_Jewellery_PremiumRate__c")]
        public decimal? RateForJewelry { get; set; }

        [JsonProperty("VRNA__PPSummary_MusicalInstruments_PremiumRate__c")]
        public decimal? RateForMusicalInstruments { get; set; }

        /// <summary>
        /// The other class's rate key here, and its premium key below, are the same keys
        /// PersonalPropertyItem maps to its Rate and Premium.
        /// </summary>
        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumRate__c")]
        public decimal? RateForOther { get; set; }

        [JsonProperty("VRNA__PPSummary_PersonalComputers_PremiumRate__c")]
        public decimal? RateForPersonalComputers { get; set; }

        [JsonProperty("VRNA__PPSummary_Silverware_PremiumRate__c")]
        public decimal? RateForSilverware { get; set; }

        [JsonProperty("VRNA__PPSummary_Stamps_PremiumRate__c")]
        public decimal? RateForStamps { get; set; }
        #endregion

        #region Amount of Insurance and Premium by Class
        [JsonProperty("VRNA__PPSummary_Cameras_PremiumAmount__c")]
        public decimal? PremiumForCameras { get; set; }

        [JsonProperty("VRNA__PPSummary_China_PremiumAmount__c")]
        public decimal? PremiumForChinaCrystal { get; set; }

        [JsonProperty("VRNA__PPSummary_Coins_PremiumAmount__c")]
        public decimal? PremiumForCoins { get; set; }

        [JsonProperty("VRNA__PPSummary_ElectronicEquip_PremiumAmount__c")]
        public decimal? PremiumForElectronicEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_FineArts_PremiumAmount__c")]
        public decimal? PremiumForFineArts { get; set; }

        [JsonProperty("VRNA__PPSummary_Furs_PremiumAmount__c")]
        public decimal? PremiumForFurs { get; set; }

        [JsonProperty("VRNA__PPSummary_GolfersEquipment_PremiumAmount__c")]
        public decimal? PremiumForGolfersEquipment { get; set; }

        [JsonProperty("VRNA__PPSummary_Guns_PremiumAmount__c")]
        public decimal? PremiumForGuns { get; set; }

        [JsonProperty("VRNA__PPSummary_Jewellery_PremiumAmount__c")]
        public decimal? PremiumForJewelry { get; set; }

        [JsonProperty("VRNA__PPSummary_MusicalInstruments_PremiumAmt__c")]
        public decimal? PremiumForMusicalInstruments { get; set; }

        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumAmount__c")]
        public decimal? PremiumForOther { get; set; }

        [JsonProperty("VRNA__PPSummary_PersonalComputers_PremiumAmt__c")]
        public decimal? PremiumForPersonalComputers { get; set; }

        [JsonProperty("VRNA__PPSummary_Silverware_PremiumAmount__c")]
        public decimal? PremiumForSilverware { get; set; }

        [JsonProperty("VRNA__PPSummary_Stamps_PremiumAmount__c")]
        public decimal? PremiumForStamps { get; set; }
        #endregion
        #endregion

    }
}
