/*
 * Carries one quote schedule record as a flat set of nullable properties, with no methods and no
 * logic of its own. Each property's JsonProperty attribute names the JSON key that Newtonsoft.Json
 * reads into it on deserialization and writes from it on serialization, so data moves directly
 * between a record's JSON and these properties. The key string alone decides which value lands in
 * which property. The C# name is free text and often differs from the key, so search by the key
 * when tracing a field. Every property is a string, DateTime?, bool? or decimal?, so a key that is
 * absent or null leaves the property null.
 */
using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    /// <summary>
    /// The attribute receives the object's API name as a plain string. By the platform's
    /// convention, the text before the double underscore is a package namespace and the __c suffix
    /// marks a custom object. The custom field keys below carry the same prefix, so the keys and
    /// this string describe one object and must be kept consistent.
    /// </summary>
    [LorrariaSFObject("PELMEREN__Quote_Schedule__c")]
    public class QuoteSchedule : BaseSalesforceModel
    {

        /// <summary>
        /// The link to the quote version is held as a record Id in a string, not as a nested
        /// object, and the policy, account, policy change and global holder links below work the
        /// same way. Reaching the related record means looking up this Id separately.
        /// </summary>
        [JsonProperty("PELMEREN__Quote_Version__c"), LorrariaOptional]
        public string QuoteVersionId { get; set; }

        /// <summary>
        /// RecordTypeId, LastActivityDate and CreatedDate have no namespace prefix or __c suffix
        /// because they are standard platform fields rather than custom ones. Their keys must stay
        /// exactly as written for the values to bind.
        /// </summary>
        [JsonProperty("RecordTypeId"), LorrariaOptional]
        public string RecordTypeID { get; set; }

        /// <summary>
        /// Nullable, so a record with no activity, or JSON that leaves this key out, gives null
        /// rather than DateTime.MinValue. Callers can then tell a missing value apart from a real
        /// one.
        /// </summary>
        [JsonProperty("LastActivityDate"), LorrariaOptional]
        public DateTime? LastActivityDate { get; set; }

        /// <summary>
        /// The casing of ID here versus Id elsewhere has no effect on binding, because only the
        /// JsonProperty key is matched against the JSON.
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c"), LorrariaOptional]
        public string PolicyID { get; set; }

        /// <summary>
        /// Checkbox-style keys bind to bool?, so three states survive: true, false, and null when
        /// the key is missing or null. Code that reads these flags has to decide how to treat null
        /// rather than assume it means false.
        /// </summary>
        [JsonProperty("PELMEREN__AA__c"), LorrariaOptional]
        public bool? HasAA { get; set; }

        [JsonProperty("PELMEREN__Account__c"), LorrariaOptional]
        public string AccountId { get; set; }

        /// <summary>
        /// The key spells the word as Add_l with an internal underscore, and the property drops it.
        /// The key must be kept exactly as written, because Newtonsoft matches names character for
        /// character and ignores case only.
        /// </summary>
        [JsonProperty("PELMEREN__Add_l_No_Fault__c"), LorrariaOptional]
        public bool? AddlNoFault { get; set; }

        [JsonProperty("PELMEREN__Additional_Insured__c"), LorrariaOptional]
        public bool? AdditionalInsured { get; set; }

        /// <summary>
        /// These two lines are one of several address groups in the class, alongside the entity
        /// address lines and the registrant street, city, state and zip further down. One record
        /// can therefore carry more than one address, and nothing here copies values between the
        /// groups.
        /// </summary>
        [JsonProperty("PELMEREN__Address_Line_1__c"), LorrariaOptional]
        public string AddressLine1 { get; set; }

        [JsonProperty("PELMEREN__Address_Line_2__c"), LorrariaOptional]
        public string AddressLine2 { get; set; }

        [JsonProperty("PELMEREN__Aircraft__c"), LorrariaOptional]
        public string Aircraft { get; set; }

        [JsonProperty("PELMEREN__Airplane_Number__c"), LorrariaOptional]
        public string AirplaneNumber { get; set; }

        [JsonProperty("PELMEREN__Airport__c"), LorrariaOptional]
        public string Airport { get; set; }

        /// <summary>
        /// Amounts bind to decimal?, so a JSON number such as 2500.75 is held exactly in base ten
        /// with no binary floating-point rounding. Null means no amount came through, which is not
        /// the same as zero.
        /// </summary>
        [JsonProperty("PELMEREN__Amount_of_Insurance_Co_insurance__c"), LorrariaOptional]
        public decimal? AmountofInsuranceCoinsurance { get; set; }

        [JsonProperty("PELMEREN__Annual_Gross_Sales__c"), LorrariaOptional]
        public decimal? AnnualGrossSales { get; set; }

        [JsonProperty("PELMEREN__Annual_Payroll__c"), LorrariaOptional]
        public decimal? AnnualPayroll { get; set; }

        /// <summary>
        /// The numbered premium keys map to properties with the same suffix: Annual_Premium_2__c
        /// fills AnnualPremium2, and the unsuffixed key fills AnnualPremium. The order in which
        /// they are declared has no bearing on which value each property receives.
        /// </summary>
        [JsonProperty("PELMEREN__Annual_Premium_2__c"), LorrariaOptional]
        public decimal? AnnualPremium2 { get; set; }

        [JsonProperty("PELMEREN__Annual_Premium_3__c"), LorrariaOptional]
        public decimal? AnnualPremium3 { get; set; }

        [JsonProperty("PELMEREN__Annual_Premium__c"), LorrariaOptional]
        public decimal? AnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Annual_Revenues__c"), LorrariaOptional]
        public decimal? AnnualRevenues { get; set; }

        /// <summary>
        /// Bound as a string even though the name reads as a yes/no question. Whatever text the
        /// field holds comes through unchanged, with no boolean conversion.
        /// </summary>
        [JsonProperty("PELMEREN__Any_area_leased_to_others__c"), LorrariaOptional]
        public string AnyAreaLeasedToOthers { get; set; }

        /// <summary>
        /// This premium and its two limits sit beside similar groups of separate keys further down.
        /// Nothing here sums these amounts or checks them against one another, so totals must be
        /// computed by the caller.
        /// </summary>
        [JsonProperty("PELMEREN__BI_Annual_Premium__c"), LorrariaOptional]
        public decimal? BIAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__BI_Each_Occurrence_Limit__c"), LorrariaOptional]
        public decimal? BIEachOccurrenceLimit { get; set; }

        [JsonProperty("PELMEREN__BI_Each_Person_Limit__c"), LorrariaOptional]
        public decimal? BIEachPersonLimit { get; set; }

        /// <summary>
        /// The property name adds Number, which is not in the key Blanket__c. Name and key differ
        /// throughout the class, so search for a field by its key string.
        /// </summary>
        [JsonProperty("PELMEREN__Blanket__c"), LorrariaOptional]
        public decimal? BlanketNumber { get; set; }

        /// <summary>
        /// Bld__c fills BuildingNumberForPremises, while Building__c a few lines below fills
        /// BuildingNumberForAdditionalInterest. Both are strings, so swapping the two keys would
        /// silently move values between the properties without any error.
        /// </summary>
        [JsonProperty("PELMEREN__Bld__c"), LorrariaOptional]
        public string BuildingNumberForPremises { get; set; }

        [JsonProperty("PELMEREN__Boat__c"), LorrariaOptional]
        public string Boat { get; set; }

        [JsonProperty("PELMEREN__Body_Type__c"), LorrariaOptional]
        public string BodyType { get; set; }

        [JsonProperty("PELMEREN__Breach_of_Warranty__c"), LorrariaOptional]
        public bool? IsBreachOfWarranty { get; set; }

        /// <summary>
        /// Unlike AddlNoFault and HasNoFault, which are bool?, this no-fault key binds to a string,
        /// so its text is kept as received.
        /// </summary>
        [JsonProperty("PELMEREN__Broadened_No_Fault__c"), LorrariaOptional]
        public string BroadenedNoFault { get; set; }

        [JsonProperty("PELMEREN__Building__c"), LorrariaOptional]
        public string BuildingNumberForAdditionalInterest { get; set; }

        [JsonProperty("PELMEREN__COLL__c"), LorrariaOptional]
        public bool? HasCOLL { get; set; }

        [JsonProperty("PELMEREN__COML__c"), LorrariaOptional]
        public bool? IsCOML { get; set; }

        /// <summary>
        /// The _DED__c key fills this flag, and the plain COMP_OTC__c key fills HasCOMPOTC next.
        /// The deductible amount itself binds separately, from Field_box_DED__c, into
        /// COMPOTCDeductible further down.
        /// </summary>
        [JsonProperty("PELMEREN__COMP_OTC_DED__c"), LorrariaOptional]
        public bool? HasCOMPOTCForDeductible { get; set; }

        [JsonProperty("PELMEREN__COMP_OTC__c"), LorrariaOptional]
        public bool? HasCOMPOTC { get; set; }

        [JsonProperty("PELMEREN__CSL_Annual_Premium__c"), LorrariaOptional]
        public decimal? CSLAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__CSL_Each_Occurrence_Limit__c"), LorrariaOptional]
        public decimal? CSLEachOccurrenceLimit { get; set; }

        /// <summary>
        /// Kept as a string, so a policy number with leading zeros or letters survives intact. For
        /// example, "00123" stays "00123", whereas a decimal would hold 123.
        /// </summary>
        [JsonProperty("PELMEREN__Carrier_Policy_Number__c"), LorrariaOptional]
        public string CarrierPolicyNumber { get; set; }

        [JsonProperty("PELMEREN__Certificate__c"), LorrariaOptional]
        public bool? RequiresCertificate { get; set; }

        /// <summary>
        /// Inside, Other and Outside are three independent flags rather than one choice, so more
        /// than one of them can be true or null at once. The free-text description for the Other
        /// case binds separately, into OtherCityLimitsDescription.
        /// </summary>
        [JsonProperty("PELMEREN__City_Limits_Inside__c"), LorrariaOptional]
        public bool? IsInsideCityLimits { get; set; }

        [JsonProperty("PELMEREN__City_Limits_Other__c"), LorrariaOptional]
        public bool? IsCityLimitsOther { get; set; }

        [JsonProperty("PELMEREN__City_Limits_Outside__c"), LorrariaOptional]
        public bool? IsOutsideCityLimits { get; set; }

        [JsonProperty("PELMEREN__City__c"), LorrariaOptional]
        public string City { get; set; }

        /// <summary>
        /// Class_Code__c and Class__c are distinct keys. The second one fills RatingClassCode, not
        /// a property named Class, so reading ClassCode never returns the Class__c value.
        /// </summary>
        [JsonProperty("PELMEREN__Class_Code__c"), LorrariaOptional]
        public string ClassCode { get; set; }

        [JsonProperty("PELMEREN__Class_SubCode__c"), LorrariaOptional]
        public string ClassSubCode { get; set; }

        [JsonProperty("PELMEREN__Class__c"), LorrariaOptional]
        public string RatingClassCode { get; set; }

        [JsonProperty("PELMEREN__Classification_Description__c"), LorrariaOptional]
        public string ClassificationDescription { get; set; }

        /// <summary>
        /// Some number-like identifiers, such as this one, bind to decimal?, while VehicleNumber,
        /// VEHNumber and DriverNumber bind to string. Comparing values across the two kinds needs
        /// an explicit conversion.
        /// </summary>
        [JsonProperty("PELMEREN__Client_Vehicle__c"), LorrariaOptional]
        public decimal? ClientVehicleNumber { get; set; }

        [JsonProperty("PELMEREN__Co_Owner__c"), LorrariaOptional]
        public bool? IsCoOwner { get; set; }

        [JsonProperty("PELMEREN__Code__c"), LorrariaOptional]
        public string Code { get; set; }

        /// <summary>
        /// The _del inside the key is part of the field name. It must be kept for the value to
        /// bind; the same holds for the Comp_OTC_Sym_del__c key below.
        /// </summary>
        [JsonProperty("PELMEREN__Coll_Sym_del__c"), LorrariaOptional]
        public decimal? CollSym { get; set; }

        /// <summary>
        /// Comm_l__c, Commercial_Use_Indicator__c and COML__c are three different keys. Each fills
        /// only its own flag, and none is derived from another here.
        /// </summary>
        [JsonProperty("PELMEREN__Comm_l__c"), LorrariaOptional]
        public bool? IsCommercial { get; set; }

        [JsonProperty("PELMEREN__Commercial_Use_Indicator__c"), LorrariaOptional]
        public bool? CommercialUseIndicator { get; set; }

        [JsonProperty("PELMEREN__Comp_OTC_Sym_del__c"), LorrariaOptional]
        public decimal? CompOTCSym { get; set; }

        [JsonProperty("PELMEREN__Company_Code__c"), LorrariaOptional]
        public string CompanyCode { get; set; }

        [JsonProperty("PELMEREN__Cost_New__c"), LorrariaOptional]
        public decimal? CostNew { get; set; }

        [JsonProperty("PELMEREN__Country__c"), LorrariaOptional]
        public string Country { get; set; }

        [JsonProperty("PELMEREN__County__c"), LorrariaOptional]
        public string County { get; set; }

        [JsonProperty("PELMEREN__Coverage_2_Description__c"), LorrariaOptional]
        public string Coverage2Description { get; set; }

        /// <summary>
        /// CreatedDate is declared between the coverage description slots. Where a property sits in
        /// the class does not affect which key fills it.
        /// </summary>
        [JsonProperty("CreatedDate"), LorrariaOptional]
        public DateTime? CreatedDate { get; set; }

        [JsonProperty("PELMEREN__Coverage_3_Description__c"), LorrariaOptional]
        public string Coverage3Description { get; set; }

        [JsonProperty("PELMEREN__Coverage_Description__c"), LorrariaOptional]
        public string CoverageDescription { get; set; }

        [JsonProperty("PELMEREN__Coverage_Type__c"), LorrariaOptional]
        public string CoverageType { get; set; }

        [JsonProperty("PELMEREN__Covered_Auto_Symbol__c"), LorrariaOptional]
        public string CoveredAutoSymbol { get; set; }

        [JsonProperty("PELMEREN__Crime_Class_Code__c"), LorrariaOptional]
        public string CrimeClassCode { get; set; }

        [JsonProperty("PELMEREN__Crime_Plan_Code__c"), LorrariaOptional]
        public string CrimePlanCode { get; set; }

        /// <summary>
        /// The 100 belongs to the key text, Current_Full_100_Value__c, and is not a scale applied
        /// to the value. The decimal is stored exactly as received.
        /// </summary>
        [JsonProperty("PELMEREN__Current_Full_100_Value__c"), LorrariaOptional]
        public decimal? CurrentFull100Value { get; set; }

        [JsonProperty("PELMEREN__Custom_Use_Indicator__c"), LorrariaOptional]
        public bool? CustomUseIndicator { get; set; }

        [JsonProperty("PELMEREN__DOC__c"), LorrariaOptional]
        public string DriverOtherCar { get; set; }

        [JsonProperty("PELMEREN__Damage_to_Rented_Premises_Limit__c"), LorrariaOptional]
        public decimal? DamagetoRentedPremisesLimit { get; set; }

        /// <summary>
        /// Date fields bind to DateTime? through Newtonsoft's date parsing. A date-only value
        /// arrives with a midnight time part, so comparisons with timestamp fields such as
        /// CreatedDate need care with the time component.
        /// </summary>
        [JsonProperty("PELMEREN__Date_Hire__c"), LorrariaOptional]
        public DateTime? DateOfHire { get; set; }

        /// <summary>
        /// DatePurchased comes from Date_Purchased__c, and PurchaseDate further down comes from a
        /// separate PropertyItem key. The two are not linked, so one may be set while the other is
        /// null.
        /// </summary>
        [JsonProperty("PELMEREN__Date_Purchased__c"), LorrariaOptional]
        public DateTime? DatePurchased { get; set; }

        [JsonProperty("PELMEREN__Date_of_Birth__c"), LorrariaOptional]
        public DateTime? DateOfBirth { get; set; }

        [JsonProperty("PELMEREN__Deductibles_ACV__c"), LorrariaOptional]
        public bool? HasDeductiblesACV { get; set; }

        [JsonProperty("PELMEREN__Describe_Other__c"), LorrariaOptional]
        public string DescribeOther { get; set; }

        [JsonProperty("PELMEREN__Description__c"), LorrariaOptional]
        public string Description { get; set; }

        [JsonProperty("PELMEREN__Description_of_Operations__c"), LorrariaOptional]
        public string DescriptionofOperations { get; set; }

        [JsonProperty("PELMEREN__Disease_Each_Employee_Limit__c"), LorrariaOptional]
        public decimal? DiseaseEachEmployeeLimit { get; set; }

        [JsonProperty("PELMEREN__Disease_Policy_Limit__c"), LorrariaOptional]
        public decimal? DiseasePolicyLimit { get; set; }

        /// <summary>
        /// The key Dollar_Coll__c gives no hint of the property name CollisionDeductible. The
        /// binding rests entirely on the key string.
        /// </summary>
        [JsonProperty("PELMEREN__Dollar_Coll__c"), LorrariaOptional]
        public decimal? CollisionDeductible { get; set; }

        /// <summary>
        /// Filled from Dollar_Field_Box__c. The property name does not appear in the key, so locate
        /// this field by the key.
        /// </summary>
        [JsonProperty("PELMEREN__Dollar_Field_Box__c"), LorrariaOptional]
        public decimal? AASTValue { get; set; }

        [JsonProperty("PELMEREN__Driver__c"), LorrariaOptional]
        public string DriverNumber { get; set; }

        /// <summary>
        /// The license number is a plain string kept exactly as received. No format or length is
        /// checked here.
        /// </summary>
        [JsonProperty("PELMEREN__Driver_s_License_Number__c"), LorrariaOptional]
        public string DriversLicenseNumber { get; set; }

        [JsonProperty("PELMEREN__Duplicate_Found__c"), LorrariaOptional]
        public bool? DuplicateFound { get; set; }

        [JsonProperty("PELMEREN__Duties__c"), LorrariaOptional]
        public string Duties { get; set; }

        /// <summary>
        /// E_Mail_Address__c fills EMailAddress, and Email_Address__c fills EmailAddress a few
        /// lines below. A record may set either, both or neither, and nothing here merges them into
        /// one value.
        /// </summary>
        [JsonProperty("PELMEREN__E_Mail_Address__c"), LorrariaOptional]
        public string EMailAddress { get; set; }

        [JsonProperty("PELMEREN__Each_Accident_Limit__c"), LorrariaOptional]
        public decimal? EachAccidentLimit { get; set; }

        [JsonProperty("PELMEREN__Each_Occurrence_Limit__c"), LorrariaOptional]
        public decimal? EachOccurrenceLimit { get; set; }

        [JsonProperty("PELMEREN__Email_Address__c"), LorrariaOptional]
        public string EmailAddress { get; set; }

        [JsonProperty("PELMEREN__Employee_As_Lessor__c"), LorrariaOptional]
        public bool? IsEmployeeAsLessor { get; set; }

        [JsonProperty("PELMEREN__Employers_Liability_Annual_Premium__c"), LorrariaOptional]
        public decimal? EmployersLiabilityAnnualPremium { get; set; }

        /// <summary>
        /// The entity address lines, contact person and name form their own group, separate from
        /// AddressLine1/AddressLine2 and the registrant address fields.
        /// </summary>
        [JsonProperty("PELMEREN__Entity_Address_Line_1__c"), LorrariaOptional]
        public string EntityAddressLine1 { get; set; }

        [JsonProperty("PELMEREN__Entity_Address_Line_2__c"), LorrariaOptional]
        public string EntityAddressLine2 { get; set; }

        [JsonProperty("PELMEREN__Entity_Contact_Person__c"), LorrariaOptional]
        public string EntityContactPerson { get; set; }

        [JsonProperty("PELMEREN__Entity_Name__c"), LorrariaOptional]
        public string EntityName { get; set; }

        [JsonProperty("PELMEREN__Exhibited_Indicator__c"), LorrariaOptional]
        public bool? ExhibitedIndicator { get; set; }

        /// <summary>
        /// A string, so leading zeros and any hyphen in the value are kept as given.
        /// </summary>
        [JsonProperty("PELMEREN__FEIN__c"), LorrariaOptional]
        public string FEIN { get; set; }

        [JsonProperty("PELMEREN__FG__c"), LorrariaOptional]
        public bool? HasFG { get; set; }

        [JsonProperty("PELMEREN__FTW__c"), LorrariaOptional]
        public bool? HasFTW { get; set; }

        [JsonProperty("PELMEREN__FT__c"), LorrariaOptional]
        public bool? HasFT { get; set; }

        [JsonProperty("PELMEREN__F__c"), LorrariaOptional]
        public bool? HasF { get; set; }

        /// <summary>
        /// The Factor__c key is kept as text, while RatingModificationFactor below binds to
        /// decimal?. Any arithmetic with this value therefore needs parsing first.
        /// </summary>
        [JsonProperty("PELMEREN__Factor__c"), LorrariaOptional]
        public string PrimaryLiabilityRatingFactor { get; set; }

        [JsonProperty("PELMEREN__Farm__c"), LorrariaOptional]
        public bool? IsFarm { get; set; }

        [JsonProperty("PELMEREN__Farthest_Terminal__c"), LorrariaOptional]
        public string FarthestTerminal { get; set; }

        /// <summary>
        /// The key Field_box_DED__c fills COMPOTCDeductible, the amount that goes with the
        /// HasCOMPOTCForDeductible flag above.
        /// </summary>
        [JsonProperty("PELMEREN__Field_box_DED__c"), LorrariaOptional]
        public decimal? COMPOTCDeductible { get; set; }

        [JsonProperty("PELMEREN__First_Name__c"), LorrariaOptional]
        public string FirstName { get; set; }

        [JsonProperty("PELMEREN__For_Hire__c"), LorrariaOptional]
        public bool? IsForHire { get; set; }

        [JsonProperty("PELMEREN__Foreign_Gross_Sales__c"), LorrariaOptional]
        public decimal? ForeignGrossSales { get; set; }

        /// <summary>
        /// The FormEndorsement keys are long, and the properties rename them. For example,
        /// BoatProducerIdentifier becomes BoatNumberIdentifier and FormIdentifier becomes
        /// FormNumber. Renaming a property does not change its JSON key.
        /// </summary>
        [JsonProperty("PELMEREN__FormEndorsement_BoatProducerIdentifier__c"), LorrariaOptional]
        public decimal? BoatNumberIdentifier { get; set; }

        [JsonProperty("PELMEREN__FormEndorsement_CopyrightOwnerCode__c"), LorrariaOptional]
        public string CopyrightOwnerCode { get; set; }

        /// <summary>
        /// Bound as a string rather than DateTime?, so the form date text is kept exactly as the
        /// field holds it and no date parsing can fail on it.
        /// </summary>
        [JsonProperty("PELMEREN__FormEndorsement_FormDate__c"), LorrariaOptional]
        public string FormEditionDate { get; set; }

        [JsonProperty("PELMEREN__FormEndorsement_FormIdentifier__c"), LorrariaOptional]
        public string FormNumber { get; set; }

        [JsonProperty("PELMEREN__FormEndorsement_FormName__c"), LorrariaOptional]
        public string FormName { get; set; }

        [JsonProperty("PELMEREN__FormEndorsement_ItemProducerIdentifier__c"), LorrariaOptional]
        public decimal? ItemNumberIdentifier { get; set; }

        /// <summary>
        /// Unlike the boat, item and vehicle identifiers around it, this property keeps the key's
        /// wording. The Ident abbreviation comes from the key itself.
        /// </summary>
        [JsonProperty("PELMEREN__FormEndorsement_LocationProducerIdent__c"), LorrariaOptional]
        public decimal? FormEndorsementLocationProducerIdent { get; set; }

        [JsonProperty("PELMEREN__FormEndorsement_VehicleProducerIdent__c"), LorrariaOptional]
        public decimal? VehicleNumberIdentifier { get; set; }

        [JsonProperty("PELMEREN__Full_Name__c"), LorrariaOptional]
        public string FullName { get; set; }

        /// <summary>
        /// FullTimeEmployees, PartTimeEmployees and NumberofEmployees are separate keys. Ten
        /// full-time and four part-time employees do not set NumberofEmployees to 14; whatever that
        /// key holds is kept as is.
        /// </summary>
        [JsonProperty("PELMEREN__Full_Time_Employees__c"), LorrariaOptional]
        public decimal? FullTimeEmployees { get; set; }

        [JsonProperty("PELMEREN__GVW_GCW__c"), LorrariaOptional]
        public decimal? GVWGCW { get; set; }

        [JsonProperty("PELMEREN__General_Aggregate_Limit__c"), LorrariaOptional]
        public decimal? GeneralAggregateLimit { get; set; }

        [JsonProperty("PELMEREN__General_Liability_Policy_Type__c"), LorrariaOptional]
        public string GeneralLiabilityPolicyType { get; set; }

        /// <summary>
        /// Another related-record Id held as a string. It has no typed link to any model class.
        /// </summary>
        [JsonProperty("PELMEREN__Global_Holder__c"), LorrariaOptional]
        public string GlobalHolderId { get; set; }

        [JsonProperty("PELMEREN__Historical_Vehicle__c"), LorrariaOptional]
        public bool? HistoricalVehicle { get; set; }

        [JsonProperty("PELMEREN__In_Vault_Indicator__c"), LorrariaOptional]
        public bool? InVaultIndicator { get; set; }

        /// <summary>
        /// Bound as a string, so the indicator's text value is passed through without being mapped
        /// to a boolean.
        /// </summary>
        [JsonProperty("PELMEREN__Include_Exclude_Indicator__c"), LorrariaOptional]
        public string IncludeExcludeIndicator { get; set; }

        [JsonProperty("PELMEREN__Interest_End_Date__c"), LorrariaOptional]
        public DateTime? InterestEndDate { get; set; }

        /// <summary>
        /// IsInterestOwner, IsInterestTenant and IsInterestOther are three independent flags. The
        /// free text for the Other case binds from Other_Interest_Description__c into
        /// OtherDescription.
        /// </summary>
        [JsonProperty("PELMEREN__Interest_Owner__c"), LorrariaOptional]
        public bool? IsInterestOwner { get; set; }

        [JsonProperty("PELMEREN__Interest_Tenant__c"), LorrariaOptional]
        public bool? IsInterestTenant { get; set; }

        [JsonProperty("PELMEREN__Item_Class__c"), LorrariaOptional]
        public string ItemClass { get; set; }

        [JsonProperty("PELMEREN__Item_Description__c"), LorrariaOptional]
        public string ItemDescription { get; set; }

        /// <summary>
        /// ItemNumber is a decimal?, while Item, ItemClass and ItemDescription are strings from
        /// separate keys. ItemNumberIdentifier above also comes from its own FormEndorsement key.
        /// </summary>
        [JsonProperty("PELMEREN__Item_Number__c"), LorrariaOptional]
        public decimal? ItemNumber { get; set; }

        [JsonProperty("PELMEREN__Item__c"), LorrariaOptional]
        public string Item { get; set; }

        [JsonProperty("PELMEREN__LOB__c"), LorrariaOptional]
        public string LOB { get; set; }

        [JsonProperty("PELMEREN__LSP__c"), LorrariaOptional]
        public bool? HasLSP { get; set; }

        [JsonProperty("PELMEREN__Last_Name__c"), LorrariaOptional]
        public string LastName { get; set; }

        [JsonProperty("PELMEREN__Leaseback_Owner__c"), LorrariaOptional]
        public bool? IsLeasebackOwner { get; set; }

        [JsonProperty("PELMEREN__Leased_Indicator__c"), LorrariaOptional]
        public bool? LeasedIndicator { get; set; }

        /// <summary>
        /// LeasedorOwned is text and LeasedIndicator is a flag. OwnOrLeaseCode further down is a
        /// third key, and none of the three is derived from another here.
        /// </summary>
        [JsonProperty("PELMEREN__Leased_or_Owned__c"), LorrariaOptional]
        public string LeasedorOwned { get; set; }

        [JsonProperty("PELMEREN__Lender_s_Loss_Payable_One__c"), LorrariaOptional]
        public bool? IsLendersLossPayableOne { get; set; }

        [JsonProperty("PELMEREN__Liab__c"), LorrariaOptional]
        public bool? HasLiab { get; set; }

        /// <summary>
        /// Lic_State__c fills LicensedState, State_Lic__c fills StateLic, and State_Licensed__c
        /// fills StateLicensed. These are three keys with similar names, so pick the one whose key
        /// the caller needs.
        /// </summary>
        [JsonProperty("PELMEREN__Lic_State__c"), LorrariaOptional]
        public string LicensedState { get; set; }

        [JsonProperty("PELMEREN__Lien_Amount__c"), LorrariaOptional]
        public decimal? LienAmount { get; set; }

        [JsonProperty("PELMEREN__Lienholder__c"), LorrariaOptional]
        public bool? IsLienholder { get; set; }

        /// <summary>
        /// Limit_2__c and Limit_3__c fill Limit2 and Limit3, and the unsuffixed Limit__c fills
        /// Limit. This follows the same suffix pattern as the premium and coverage description
        /// slots.
        /// </summary>
        [JsonProperty("PELMEREN__Limit_2__c"), LorrariaOptional]
        public decimal? Limit2 { get; set; }

        [JsonProperty("PELMEREN__Limit_3__c"), LorrariaOptional]
        public decimal? Limit3 { get; set; }

        [JsonProperty("PELMEREN__Limit__c"), LorrariaOptional]
        public decimal? Limit { get; set; }

        /// <summary>
        /// Loc_Number__c fills LocNumber, Loc__c fills LocationNumberForPremises, and Location__c
        /// fills Location. All three are strings from distinct keys.
        /// </summary>
        [JsonProperty("PELMEREN__Loc_Number__c"), LorrariaOptional]
        public string LocNumber { get; set; }

        [JsonProperty("PELMEREN__Loc__c"), LorrariaOptional]
        public string LocationNumberForPremises { get; set; }

        [JsonProperty("PELMEREN__Location__c"), LorrariaOptional]
        public string Location { get; set; }

        [JsonProperty("PELMEREN__Loss_Payee__c"), LorrariaOptional]
        public bool? IsLossPayee { get; set; }

        [JsonProperty("PELMEREN__Make__c"), LorrariaOptional]
        public string Make { get; set; }

        [JsonProperty("PELMEREN__Manufacturer__c"), LorrariaOptional]
        public string Manufacturer { get; set; }

        /// <summary>
        /// Marital_Stat__c fills MartialStatus, and Marital_Status__c fills MaritalStatus on the
        /// next property. The two names differ only in letter order, so check which key is needed
        /// before using either.
        /// </summary>
        [JsonProperty("PELMEREN__Marital_Stat__c"), LorrariaOptional]
        public string MartialStatus { get; set; }

        [JsonProperty("PELMEREN__Marital_Status__c"), LorrariaOptional]
        public string MaritalStatus { get; set; }

        [JsonProperty("PELMEREN__Maximum_Item_Value__c"), LorrariaOptional]
        public decimal? MaximumItemValue { get; set; }

        [JsonProperty("PELMEREN__Med_Pay__c"), LorrariaOptional]
        public bool? HasMedPay { get; set; }

        [JsonProperty("PELMEREN__Medical_Expense_Limit__c"), LorrariaOptional]
        public decimal? MedicalExpenseLimit { get; set; }

        [JsonProperty("PELMEREN__Middle_Name__c"), LorrariaOptional]
        public string MiddleName { get; set; }

        [JsonProperty("PELMEREN__Model__c"), LorrariaOptional]
        public string Model { get; set; }

        [JsonProperty("PELMEREN__Mortgagee__c"), LorrariaOptional]
        public bool? IsMortgagee { get; set; }

        /// <summary>
        /// The namespaced custom Name__c field, not the platform's standard Name field, which would
        /// have no prefix or suffix.
        /// </summary>
        [JsonProperty("PELMEREN__Name__c"), LorrariaOptional]
        public string Name { get; set; }

        [JsonProperty("PELMEREN__Net_Veh_Dr_Cr__c"), LorrariaOptional]
        public string NetVehDrCr { get; set; }

        [JsonProperty("PELMEREN__New_Used__c"), LorrariaOptional]
        public string NewUsed { get; set; }

        [JsonProperty("PELMEREN__No_Fault__c"), LorrariaOptional]
        public bool? HasNoFault { get; set; }

        [JsonProperty("PELMEREN__Number_of_Employees__c"), LorrariaOptional]
        public decimal? NumberofEmployees { get; set; }

        [JsonProperty("PELMEREN__Number_of_Items__c"), LorrariaOptional]
        public decimal? NumberofItems { get; set; }

        /// <summary>
        /// Bound as a string, while SeatingCapacity further down binds to decimal? from its own
        /// key. The two values are not kept in step.
        /// </summary>
        [JsonProperty("PELMEREN__Number_of_Seats__c"), LorrariaOptional]
        public string NumberofSeats { get; set; }

        /// <summary>
        /// The area values are plain decimals from separate keys. TotalBuildingArea is not computed
        /// from OccupiedArea or OpentoPublicArea here.
        /// </summary>
        [JsonProperty("PELMEREN__Occupied_Area__c"), LorrariaOptional]
        public decimal? OccupiedArea { get; set; }

        [JsonProperty("PELMEREN__Open_to_Public_Area__c"), LorrariaOptional]
        public decimal? OpentoPublicArea { get; set; }

        [JsonProperty("PELMEREN__Organization_Registrant_Name__c"), LorrariaOptional]
        public string OrganizationRegistrantName { get; set; }

        [JsonProperty("PELMEREN__Other_Additional_Interest__c"), LorrariaOptional]
        public bool? IsOtherAdditionalInterest { get; set; }

        [JsonProperty("PELMEREN__Other_Annual_Premium__c"), LorrariaOptional]
        public decimal? OtherAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Other_City_Limits_Description__c"), LorrariaOptional]
        public string OtherCityLimitsDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Class_Description__c"), LorrariaOptional]
        public string OtherClassDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Coverage_Desc__c"), LorrariaOptional]
        public string OtherCoverageDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Coverage__c"), LorrariaOptional]
        public bool? HasOtherCoverage { get; set; }

        /// <summary>
        /// The key Other_Description__c fills OtherVehicleUseDescription, while OtherDescription
        /// below comes from Other_Interest_Description__c. The property names don't follow the
        /// keys.
        /// </summary>
        [JsonProperty("PELMEREN__Other_Description__c"), LorrariaOptional]
        public string OtherVehicleUseDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Interest_Description__c"), LorrariaOptional]
        public string OtherDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Interest__c"), LorrariaOptional]
        public bool? IsInterestOther { get; set; }

        [JsonProperty("PELMEREN__Other_SubCode_Description__c"), LorrariaOptional]
        public string OtherSubCodeDescription { get; set; }

        [JsonProperty("PELMEREN__Other__c"), LorrariaOptional]
        public bool? IsOther { get; set; }

        [JsonProperty("PELMEREN__Owner__c"), LorrariaOptional]
        public bool? IsOwner { get; set; }

        /// <summary>
        /// The number is held as given. Whether 25 or 0.25 means a quarter depends on the source
        /// field, since nothing here scales the value.
        /// </summary>
        [JsonProperty("PELMEREN__Ownership__c"), LorrariaOptional]
        public decimal? OwnershipPercentage { get; set; }

		[JsonProperty("PELMEREN__PD_Annual_Premium__c"), LorrariaOptional]
		public decimal? PDAnnualPremium { get; set; }

		[JsonProperty("PELMEREN__PD_Each_Occurrence_Limit__c"), LorrariaOptional]
		public decimal? PDEachOccurrenceLimit { get; set; }

		[JsonProperty("PELMEREN__PP__c"), LorrariaOptional]
        public bool? IsPP { get; set; }

        [JsonProperty("PELMEREN__Part_Time_Employees__c"), LorrariaOptional]
        public decimal? PartTimeEmployees { get; set; }

        [JsonProperty("PELMEREN__Personal_Advertising_Injury_Limit__c"), LorrariaOptional]
        public decimal? PersonalAdvertisingInjuryLimit { get; set; }

        /// <summary>
        /// The area code and the phone number come from two keys and stay separate. Nothing here
        /// joins them into one string.
        /// </summary>
        [JsonProperty("PELMEREN__Phone_A_C_No__c"), LorrariaOptional]
        public string PhoneACNo { get; set; }

        [JsonProperty("PELMEREN__Phone__c"), LorrariaOptional]
        public string Phone { get; set; }

        [JsonProperty("PELMEREN__Pleasure__c"), LorrariaOptional]
        public bool? IsPleasure { get; set; }

        [JsonProperty("PELMEREN__Policy_Change__c"), LorrariaOptional]
        public string PolicyChangeId { get; set; }

        /// <summary>
        /// Effective and expiration dates are independent nullable values. Nothing here checks that
        /// the expiration comes after the effective date.
        /// </summary>
        [JsonProperty("PELMEREN__Policy_Effective_Date__c"), LorrariaOptional]
        public DateTime? PolicyEffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Policy_Expiration_Date__c"), LorrariaOptional]
        public DateTime? PolicyExpirationDate { get; set; }

        /// <summary>
        /// The key Policy_checkbox__c fills RequiresCopyOfPolicy. As with the certificate and
        /// send-bill flags, the property name describes the use of the flag rather than repeating
        /// the key.
        /// </summary>
        [JsonProperty("PELMEREN__Policy_checkbox__c"), LorrariaOptional]
        public bool? RequiresCopyOfPolicy { get; set; }

        [JsonProperty("PELMEREN__Postal_Code__c"), LorrariaOptional]
        public string PostalCode { get; set; }

        /// <summary>
        /// Premises_Operations_Annual_Premium__c and Premium_Prem_Ops__c are separate keys.
        /// RatePremOps and PremiumBasis are also stored as received, and no premium is computed
        /// from rate and basis in this class.
        /// </summary>
        [JsonProperty("PELMEREN__Premises_Operations_Annual_Premium__c"), LorrariaOptional]
        public decimal? PremisesOperationsAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Premium_Basis__c"), LorrariaOptional]
        public string PremiumBasis { get; set; }

        [JsonProperty("PELMEREN__Premium_Prem_Ops__c"), LorrariaOptional]
        public decimal? PremiumPremOps { get; set; }

        [JsonProperty("PELMEREN__Premium_Products__c"), LorrariaOptional]
        public decimal? PremiumProducts { get; set; }

        [JsonProperty("PELMEREN__Products_Annual_Premium__c"), LorrariaOptional]
        public decimal? ProductsAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Products_Completed_Operations_Limit__c"), LorrariaOptional]
        public decimal? ProductsCompletedOperationsLimit { get; set; }

        [JsonProperty("PELMEREN__PropertyItemCovg_ContractorsEquip_Limit__c"), LorrariaOptional]
        public decimal? PropertyItemCovgContractorsEquipLimit { get; set; }

        /// <summary>
        /// The PropertyItem_ItemDetail keys map to shortened property names. For example,
        /// ValuationCode__c fills Valuation and CoinsurancePct__c fills CoinsurancePercentage.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_BlanketExclusion__c"), LorrariaOptional]
        public string BlanketExclusion { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_Capacity__c"), LorrariaOptional]
        public string Capacity { get; set; }

        /// <summary>
        /// The coinsurance percentage is kept as text, whereas AmountofInsuranceCoinsurance above
        /// is a decimal?. Arithmetic across the two needs parsing.
        /// </summary>
        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_CoinsurancePct__c"), LorrariaOptional]
        public string CoinsurancePercentage { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_ItemValueAmount__c"), LorrariaOptional]
        public decimal? ItemValueAmount { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_OwnOrLeaseCode__c"), LorrariaOptional]
        public string OwnOrLeaseCode { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_PurchaseDate__c"), LorrariaOptional]
        public DateTime? PurchaseDate { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_PurchaseNewUsed__c"), LorrariaOptional]
        public string PurchaseNewUsed { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_ValuationCode__c"), LorrariaOptional]
        public string Valuation { get; set; }

        [JsonProperty("PELMEREN__PropertyItem_ItemDetail_ValuationDate__c"), LorrariaOptional]
        public DateTime? ValuationDate { get; set; }

        [JsonProperty("PELMEREN__RENT_REIMB__c"), LorrariaOptional]
        public bool? HasRentReimbursement { get; set; }

        [JsonProperty("PELMEREN__Radius__c"), LorrariaOptional]
        public decimal? Radius { get; set; }

        [JsonProperty("PELMEREN__Rank__c"), LorrariaOptional]
        public decimal? Rank { get; set; }

        /// <summary>
        /// Deposit, minimum and total estimated annual premium come from three separate RateState
        /// keys. Nothing here makes the deposit or the total respect the minimum.
        /// </summary>
        [JsonProperty("PELMEREN__RateState_DepositPremiumAmount__c"), LorrariaOptional]
        public decimal? DepositPremium { get; set; }

        [JsonProperty("PELMEREN__RateState_MinimumPremiumAmount__c"), LorrariaOptional]
        public decimal? MinimumPremium { get; set; }

        /// <summary>
        /// TotalEstimatedAnnualPremium, TotPrem and TotalFactoredPremium bind from three different
        /// keys and can differ. Choose by key, not by how similar the names look.
        /// </summary>
        [JsonProperty("PELMEREN__RateState_TotalEstimatedAnnualPremiumAmt__c"), LorrariaOptional]
        public decimal? TotalEstimatedAnnualPremium { get; set; }

        [JsonProperty("PELMEREN__Rate_Date__c"), LorrariaOptional]
        public DateTime? RateDate { get; set; }

        [JsonProperty("PELMEREN__Rate_Prem_Ops__c"), LorrariaOptional]
        public decimal? RatePremOps { get; set; }

        [JsonProperty("PELMEREN__Rate_Products__c"), LorrariaOptional]
        public decimal? RateProducts { get; set; }

        /// <summary>
        /// Stored as a decimal?, so a factor such as 0.85 is kept exactly. Nothing here applies it
        /// to any premium.
        /// </summary>
        [JsonProperty("PELMEREN__Rating_Modification_Factor__c"), LorrariaOptional]
        public decimal? RatingModificationFactor { get; set; }

        [JsonProperty("PELMEREN__Reason_for_Interest__c"), LorrariaOptional]
        public string ReasonforInterest { get; set; }

        [JsonProperty("PELMEREN__Reference_Loan__c"), LorrariaOptional]
        public string ReferenceLoanNumber { get; set; }

        /// <summary>
        /// Registrants are flattened into two numbered sets of name and license properties rather
        /// than a list, so this model holds at most two.
        /// </summary>
        [JsonProperty("PELMEREN__Registrant1_Driver_s_License__c"), LorrariaOptional]
        public string Registrant1DriversLicense { get; set; }

        [JsonProperty("PELMEREN__Registrant1_First_Name__c"), LorrariaOptional]
        public string Registrant1FirstName { get; set; }

        [JsonProperty("PELMEREN__Registrant1_Last_Name__c"), LorrariaOptional]
        public string Registrant1LastName { get; set; }

        [JsonProperty("PELMEREN__Registrant1_Middle_Initial__c"), LorrariaOptional]
        public string Registrant1MiddleInitial { get; set; }

        [JsonProperty("PELMEREN__Registrant1_Suffix__c"), LorrariaOptional]
        public string Registrant1Suffix { get; set; }

        [JsonProperty("PELMEREN__Registrant2_Driver_s_License__c"), LorrariaOptional]
        public string Registrant2DriversLicense { get; set; }

        [JsonProperty("PELMEREN__Registrant2_First_Name__c"), LorrariaOptional]
        public string Registrant2FirstName { get; set; }

        [JsonProperty("PELMEREN__Registrant2_Last_Name__c"), LorrariaOptional]
        public string Registrant2LastName { get; set; }

        [JsonProperty("PELMEREN__Registrant2_Middle_Initial__c"), LorrariaOptional]
        public string Registrant2MiddleInitial { get; set; }

        [JsonProperty("PELMEREN__Registrant2_Suffix__c"), LorrariaOptional]
        public string Registrant2Suffix { get; set; }

        /// <summary>
        /// Only one city, state, street and zip exist for registrants. Both numbered registrants
        /// share these address fields.
        /// </summary>
        [JsonProperty("PELMEREN__Registrant_City__c"), LorrariaOptional]
        public string RegistrantCity { get; set; }

        [JsonProperty("PELMEREN__Registrant_State__c"), LorrariaOptional]
        public string RegistrantState { get; set; }

        [JsonProperty("PELMEREN__Registrant_Street_Address__c"), LorrariaOptional]
        public string RegistrantStreetAddress { get; set; }

        [JsonProperty("PELMEREN__Registrant_Type__c"), LorrariaOptional]
        public string RegistrantType { get; set; }

        [JsonProperty("PELMEREN__Registrant_Zip_Code__c"), LorrariaOptional]
        public string RegistrantZipCode { get; set; }

        [JsonProperty("PELMEREN__Registrant__c"), LorrariaOptional]
        public bool? IsRegistrant { get; set; }

        /// <summary>
        /// Related_Additional_Interest_Id__c and Related_Additional_Interest__c are two string
        /// keys. Each fills only its own property, and nothing here checks that they refer to the
        /// same record.
        /// </summary>
        [JsonProperty("PELMEREN__Related_Additional_Interest_Id__c"), LorrariaOptional]
        public string RelatedAdditionalInterestId { get; set; }

        [JsonProperty("PELMEREN__Related_Additional_Interest__c"), LorrariaOptional]
        public string RelatedAdditionalInterest { get; set; }

        [JsonProperty("PELMEREN__Related_Schedule_Name__c"), LorrariaOptional]
        public string RelatedScheduleName { get; set; }

        /// <summary>
        /// Remuneration is kept as text here, while AnnualPayroll above is a decimal?. The two come
        /// from different keys and are not compared.
        /// </summary>
        [JsonProperty("PELMEREN__Remuneration_Payroll__c"), LorrariaOptional]
        public string RemunerationPayroll { get; set; }

        [JsonProperty("PELMEREN__Replacement_Vehicle__c"), LorrariaOptional]
        public bool? ReplacementVehicle { get; set; }

        [JsonProperty("PELMEREN__Retail__c"), LorrariaOptional]
        public bool? IsRetail { get; set; }

        /// <summary>
        /// The _DED__c key fills this flag, and Spec_C_of_L__c fills HasSpecCOfL further down. This
        /// is the same split as the COMP_OTC pair above.
        /// </summary>
        [JsonProperty("PELMEREN__SPEC_C_of_L_DED__c"), LorrariaOptional]
        public bool? HasSpecCOfLForDeductible { get; set; }

        [JsonProperty("PELMEREN__SPEC__c"), LorrariaOptional]
        public bool? IsSPEC { get; set; }

        [JsonProperty("PELMEREN__ST_AMT__c"), LorrariaOptional]
        public bool? HasSTAMT { get; set; }

        /// <summary>
        /// The key S_I_C__c fills SpecialIndustryClassCode, kept as a string so that codes keep
        /// their leading zeros.
        /// </summary>
        [JsonProperty("PELMEREN__S_I_C__c"), LorrariaOptional]
        public string SpecialIndustryClassCode { get; set; }

        /// <summary>
        /// ScheduleNumber is text from Sched__c, while SequenceNumber below is a decimal? from
        /// Sequence__c. Sorting by one does not sort by the other.
        /// </summary>
        [JsonProperty("PELMEREN__Sched__c"), LorrariaOptional]
        public string ScheduleNumber { get; set; }

        [JsonProperty("PELMEREN__Scheduled_Items__c"), LorrariaOptional]
        public string ScheduledItems { get; set; }

        [JsonProperty("PELMEREN__Seating_Capacity__c"), LorrariaOptional]
        public decimal? SeatingCapacity { get; set; }

        [JsonProperty("PELMEREN__Send_Bill__c"), LorrariaOptional]
        public bool? RequiresBillSent { get; set; }

        [JsonProperty("PELMEREN__Sequence__c"), LorrariaOptional]
        public decimal? SequenceNumber { get; set; }

        [JsonProperty("PELMEREN__Serial_Number__c"), LorrariaOptional]
        public string SerialNumber { get; set; }

        [JsonProperty("PELMEREN__Service__c"), LorrariaOptional]
        public bool? IsService { get; set; }

        [JsonProperty("PELMEREN__Sex__c"), LorrariaOptional]
        public string Sex { get; set; }

        /// <summary>
        /// Held as a plain string exactly as received, so any formatting such as dashes is kept. No
        /// length or digit check happens here.
        /// </summary>
        [JsonProperty("PELMEREN__Social_Security_Number__c"), LorrariaOptional]
        public string SocialSecurityNumber { get; set; }

        [JsonProperty("PELMEREN__Spec_C_of_L__c"), LorrariaOptional]
        public bool? HasSpecCOfL { get; set; }

        [JsonProperty("PELMEREN__State_Lic__c"), LorrariaOptional]
        public string StateLic { get; set; }

        [JsonProperty("PELMEREN__State_Licensed__c"), LorrariaOptional]
        public string StateLicensed { get; set; }

        /// <summary>
        /// StateProvince, State and RegistrantState are three separate keys. None is filled from
        /// another.
        /// </summary>
        [JsonProperty("PELMEREN__State_Province__c"), LorrariaOptional]
        public string StateProvince { get; set; }

        [JsonProperty("PELMEREN__State__c"), LorrariaOptional]
        public string State { get; set; }

        [JsonProperty("PELMEREN__Street_Required_KY__c"), LorrariaOptional]
        public string StreetRequiredKY { get; set; }

        [JsonProperty("PELMEREN__Street__c"), LorrariaOptional]
        public string Street { get; set; }

        [JsonProperty("PELMEREN__Subcode__c"), LorrariaOptional]
        public string Subcode { get; set; }

        [JsonProperty("PELMEREN__Sym_Age__c"), LorrariaOptional]
        public decimal? SymAge { get; set; }

        [JsonProperty("PELMEREN__Taxes_Assessments__c"), LorrariaOptional]
        public decimal? TaxesAndAssessments { get; set; }

        /// <summary>
        /// The key Territory__c fills RatingTerritoryCode, kept as text.
        /// </summary>
        [JsonProperty("PELMEREN__Territory__c"), LorrariaOptional]
        public string RatingTerritoryCode { get; set; }

        /// <summary>
        /// The key Title_Relationship__c fills Relationship. The Title part of the key is not
        /// reflected in the property name.
        /// </summary>
        [JsonProperty("PELMEREN__Title_Relationship__c"), LorrariaOptional]
        public string Relationship { get; set; }

        [JsonProperty("PELMEREN__Tot_Prem__c"), LorrariaOptional]
        public decimal? TotPrem { get; set; }

        [JsonProperty("PELMEREN__Total_Building_Area__c"), LorrariaOptional]
        public decimal? TotalBuildingArea { get; set; }

        [JsonProperty("PELMEREN__Total_Factored_Premium__c"), LorrariaOptional]
        public decimal? TotalFactoredPremium { get; set; }

        /// <summary>
        /// TowTruck (Tow_Truck__c) and HasTowingAndLabor (Towing_Labor__c) are different keys and
        /// independent flags.
        /// </summary>
        [JsonProperty("PELMEREN__Tow_Truck__c"), LorrariaOptional]
        public bool? TowTruck { get; set; }

        [JsonProperty("PELMEREN__Towing_Labor__c"), LorrariaOptional]
        public bool? HasTowingAndLabor { get; set; }

        [JsonProperty("PELMEREN__Trustee__c"), LorrariaOptional]
        public bool? IsTrustee { get; set; }

        /// <summary>
        /// The four entity-type flags are independent bool? values rather than one choice, so more
        /// than one may be true and any may be null.
        /// </summary>
        [JsonProperty("PELMEREN__Type_of_Entity_Obligee__c"), LorrariaOptional]
        public bool? TypeofEntityObligee { get; set; }

        [JsonProperty("PELMEREN__Type_of_Entity_Principal__c"), LorrariaOptional]
        public bool? TypeofEntityPrincipal { get; set; }

        [JsonProperty("PELMEREN__Type_of_Entity_Producer__c"), LorrariaOptional]
        public bool? TypeofEntityProducer { get; set; }

        [JsonProperty("PELMEREN__Type_of_Entity_Surety__c"), LorrariaOptional]
        public bool? TypeofEntitySurety { get; set; }

        /// <summary>
        /// The keys differ in spelling: Undrins_Motor__c fills HasUnderinsMotor and Unins_Motor__c
        /// fills HasUninsMotor. Keep the key text exactly as written.
        /// </summary>
        [JsonProperty("PELMEREN__Undrins_Motor__c"), LorrariaOptional]
        public bool? HasUnderinsMotor { get; set; }

        [JsonProperty("PELMEREN__Unins_Motor__c"), LorrariaOptional]
        public bool? HasUninsMotor { get; set; }

        [JsonProperty("PELMEREN__Use_Vehicle__c"), LorrariaOptional]
        public decimal? UseVehicleNumber { get; set; }

        /// <summary>
        /// The Use__c key fills PercentUse. A value such as 60 or 0.6 is stored as given, with no
        /// scaling.
        /// </summary>
        [JsonProperty("PELMEREN__Use__c"), LorrariaOptional]
        public decimal? PercentUse { get; set; }

        /// <summary>
        /// VEH_Number__c, Veh__c and Vehicle__c fill VEHNumber, VehicleNumber and Vehicle
        /// respectively. All are strings, but they come from separate keys.
        /// </summary>
        [JsonProperty("PELMEREN__VEH_Number__c"), LorrariaOptional]
        public string VEHNumber { get; set; }

        [JsonProperty("PELMEREN__V_I_N__c"), LorrariaOptional]
        public string VIN { get; set; }

        [JsonProperty("PELMEREN__Veh__c"), LorrariaOptional]
        public string VehicleNumber { get; set; }

        [JsonProperty("PELMEREN__Vehicle__c"), LorrariaOptional]
        public string Vehicle { get; set; }

        /// <summary>
        /// The key WC_Class_Code__c fills IndividualClassCode, separate from ClassCode and
        /// CrimeClassCode.
        /// </summary>
        [JsonProperty("PELMEREN__WC_Class_Code__c"), LorrariaOptional]
        public string IndividualClassCode { get; set; }

        /// <summary>
        /// X15_Miles2__c fills the greater-than flag and X15_Miles__c fills the less-than flag. The
        /// key suffix, not the declaration order, decides which property gets which value.
        /// </summary>
        [JsonProperty("PELMEREN__X15_Miles2__c"), LorrariaOptional]
        public bool? IsWorkSchoolGreaterThan15Miles { get; set; }

        [JsonProperty("PELMEREN__X15_Miles__c"), LorrariaOptional]
        public bool? IsWorkSchoolLessThan15Miles { get; set; }

        /// <summary>
        /// Years are strings, so numeric comparison or arithmetic on YearBuilt, YearLicensed or
        /// Year needs parsing first.
        /// </summary>
        [JsonProperty("PELMEREN__Year_Built__c"), LorrariaOptional]
        public string YearBuilt { get; set; }

        [JsonProperty("PELMEREN__Year_Licensed__c"), LorrariaOptional]
        public string YearLicensed { get; set; }

        [JsonProperty("PELMEREN__Year__c"), LorrariaOptional]
        public string Year { get; set; }

        /// <summary>
        /// Unlike the year fields above, this value is numeric, so fractional years come through as
        /// given.
        /// </summary>
        [JsonProperty("PELMEREN__Yrs_Exp__c"), LorrariaOptional]
        public decimal? YearsExperience { get; set; }

        /// <summary>
        /// ZipCode, PostalCode and RegistrantZipCode are separate string keys. Strings keep a code
        /// that begins with 0 intact, where a number would drop the leading zero.
        /// </summary>
        [JsonProperty("PELMEREN__Zip_Code__c"), LorrariaOptional]
        public string ZipCode { get; set; }

    }
}
