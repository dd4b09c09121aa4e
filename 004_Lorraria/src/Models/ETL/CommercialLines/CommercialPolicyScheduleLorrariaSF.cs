/*
 * Maps every column of the shared schedule object onto one flat type whose fields are all
 * nullable, so a query row of any record type deserializes without a per-type model. It inherits
 * the ID, record type, account and policy fields from CommercialPolicySchedule, and it gets the
 * empty AdditionalInterests list that constructor sets. Premises and FormEndorsement read a
 * deserialized instance in their copy constructors and keep only their own subset of fields.
 * Nothing here holds logic, so the JSON names alone decide which column each value reaches.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Models.ETL.CommercialLines;
using Lorraria.Salesforce;

namespace Lorraria.Models.ETL.CommercialLines
{
    /// <summary>
    /// Names the same object as the attribute on CommercialPolicySchedule, so flat and typed
    /// instances address the same rows.
    /// </summary>
    [LorrariaSFObject("VRNA__Schedule__c")]
    public class CommercialPolicyScheduleLorrariaSF : CommercialPolicySchedule
    {
        /// <summary>
        /// The implicit base constructor call still runs, so AdditionalInterests starts as an empty
        /// list here too.
        /// </summary>
        public CommercialPolicyScheduleLorrariaSF() { }

        /// <summary>
        /// VehicleNumber is text, while ClientVehicleNumber and UseVehicleNumber are decimal?;
        /// Json.NET leaves those null when the field is absent or null, and the incoming value must
        /// convert to a number.
        /// </summary>
        [JsonProperty("VRNA__Veh__c")]
        public string VehicleNumber { get; set; }
        [JsonProperty("VRNA__Client_Vehicle__c")]
        public decimal? ClientVehicleNumber { get; set; }

        [JsonProperty("VRNA__Year__c")]
        public string Year { get; set; }
        [JsonProperty("VRNA__Make__c")]
        public string Make { get; set; }
        [JsonProperty("VRNA__Model__c")]
        public string Model { get; set; }
        [JsonProperty("VRNA__V_I_N__c")]
        public string VIN { get; set; }
        [JsonProperty("VRNA__Body_Type__c")]
        public string BodyType { get; set; }
        /// <summary>
        /// These flags are bool?, so three states survive a round trip: true, false, and null for a
        /// field the row never set.
        /// </summary>
        [JsonProperty("VRNA__PP__c")]
        public bool? IsPP { get; set; }
        [JsonProperty("VRNA__SPEC__c")]
        public bool? IsSPEC { get; set; }
        [JsonProperty("VRNA__COML__c")]
        public bool? IsCOML { get; set; }
        [JsonProperty("VRNA__Cost_New__c")]
        public decimal? CostNew { get; set; }
        [JsonProperty("VRNA__GVW_GCW__c")]
        public decimal? GVWGCW { get; set; }
        [JsonProperty("VRNA__Seating_Capacity__c")]
        public decimal? SeatingCapacity { get; set; }
        [JsonProperty("VRNA__Lic_State__c")]
        public string LicensedState { get; set; }
        [JsonProperty("VRNA__Sym_Age__c")]
        public decimal? SymAge { get; set; }
        [JsonProperty("VRNA__Comp_OTC_Sym_del__c")]
        public decimal? CompOTCSym { get; set; }
        [JsonProperty("VRNA__Coll_Sym_del__c")]
        public decimal? CollSym { get; set; }

        /// <summary>
        /// City, County and State share JSON names with the Premises properties, so one value
        /// serves both types; Street and ZipCode have no counterpart there and are not copied into
        /// a Premises.
        /// </summary>
        [JsonProperty("VRNA__Street_Required_KY__c")]
        public string Street { get; set; }
        [JsonProperty("VRNA__City__c")]
        public string City { get; set; }
        [JsonProperty("VRNA__County__c")]
        public string County { get; set; }
        [JsonProperty("VRNA__State__c")]
        public string State { get; set; }
        [JsonProperty("VRNA__Zip_Code__c")]
        public string ZipCode { get; set; }

        [JsonProperty("VRNA__Pleasure__c")]
        public bool? IsPleasure { get; set; }
        [JsonProperty("VRNA__Farm__c")]
        public bool? IsFarm { get; set; }
        [JsonProperty("VRNA__Comm_l__c")]
        public bool? IsCommercial { get; set; }
        [JsonProperty("VRNA__Retail__c")]
        public bool? IsRetail { get; set; }
        [JsonProperty("VRNA__Radius__c")]
        public decimal? Radius { get; set; }
        [JsonProperty("VRNA__Farthest_Terminal__c")]
        public string FarthestTerminal { get; set; }
        [JsonProperty("VRNA__Service__c")]
        public bool? IsService { get; set; }
        [JsonProperty("VRNA__For_Hire__c")]
        public bool? IsForHire { get; set; }
        [JsonProperty("VRNA__Other__c")]
        public bool? IsOther { get; set; }
        [JsonProperty("VRNA__Other_Description__c")]
        public string OtherVehicleUseDescription { get; set; }
        [JsonProperty("VRNA__X15_Miles__c")]
        public bool? IsWorkSchoolLessThan15Miles { get; set; }
        [JsonProperty("VRNA__X15_Miles2__c")]
        public bool? IsWorkSchoolGreaterThan15Miles { get; set; }

        /// <summary>
        /// Coverage flags are independent nullable booleans; nothing here makes them exclusive or
        /// requires a matching amount.
        /// </summary>
        [JsonProperty("VRNA__Liab__c")]
        public bool? HasLiab { get; set; }
        [JsonProperty("VRNA__No_Fault__c")]
        public bool? HasNoFault { get; set; }
        [JsonProperty("VRNA__Add_l_No_Fault__c")]
        public bool? HasAdditionalNoFault { get; set; }
        [JsonProperty("VRNA__Med_Pay__c")]
        public bool? HasMedPay { get; set; }
        [JsonProperty("VRNA__Unins_Motor__c")]
        public bool? HasUninsMotor { get; set; }
        [JsonProperty("VRNA__Undrins_Motor__c")]
        public bool? HasUnderinsMotor { get; set; }
        [JsonProperty("VRNA__Towing_Labor__c")]
        public bool? HasTowingAndLabor { get; set; }
        [JsonProperty("VRNA__COMP_OTC__c")]
        public bool? HasCOMPOTC { get; set; }
        [JsonProperty("VRNA__Spec_C_of_L__c")]
        public bool? HasSpecCOfL { get; set; }
        [JsonProperty("VRNA__F__c")]
        public bool? HasF { get; set; }
        [JsonProperty("VRNA__FT__c")]
        public bool? HasFT { get; set; }
        [JsonProperty("VRNA__FTW__c")]
        public bool? HasFTW { get; set; }
        [JsonProperty("VRNA__LSP__c")]
        public bool? HasLSP { get; set; }
        [JsonProperty("VRNA__COLL__c")]
        public bool? HasCOLL { get; set; }
        [JsonProperty("VRNA__RENT_REIMB__c")]
        public bool? HasRentReimbursement { get; set; }
        [JsonProperty("VRNA__FG__c")]
        public bool? HasFG { get; set; }
        [JsonProperty("VRNA__Other_Coverage__c")]
        public bool? HasOtherCoverage { get; set; }
        [JsonProperty("VRNA__Other_Coverage_Desc__c")]
        public string OtherCoverageDescription { get; set; }
        [JsonProperty("VRNA__Deductibles_ACV__c")]
        public bool? HasDeductiblesACV { get; set; }
        [JsonProperty("VRNA__AA__c")]
        public bool? HasAA { get; set; }
        [JsonProperty("VRNA__ST_AMT__c")]
        public bool? HasSTAMT { get; set; }
        /// <summary>
        /// The only amount beside the HasAA and HasSTAMT flags; no code here ties its value to
        /// either flag.
        /// </summary>
        [JsonProperty("VRNA__Dollar_Field_Box__c")]
        public decimal? AASTValue { get; set; }

        /// <summary>
        /// Deductible flags and amounts are separate fields, so a set flag with a null amount, or
        /// the reverse, deserializes without error.
        /// </summary>
        [JsonProperty("VRNA__SPEC_C_of_L_DED__c")]
        public bool? HasSpecCOfLForDeductible { get; set; }
        [JsonProperty("VRNA__COMP_OTC_DED__c")]
        public bool? HasCOMPOTCForDeductible { get; set; }
        [JsonProperty("VRNA__Field_box_DED__c")]
        public decimal? COMPOTCDeductible { get; set; }
        [JsonProperty("VRNA__Dollar_Coll__c")]
        public decimal? CollisionDeductible { get; set; }

        /// <summary>
        /// Rating codes are kept as text, so a code sent as a string keeps its leading zeros, for
        /// example "07" stays "07".
        /// </summary>
        [JsonProperty("VRNA__Territory__c")]
        public string RatingTerritoryCode { get; set; }
        [JsonProperty("VRNA__Class__c")]
        public string RatingClassCode { get; set; }
        [JsonProperty("VRNA__S_I_C__c")]
        public string SpecialIndustryClassCode { get; set; }
        [JsonProperty("VRNA__Factor__c")]
        public string PrimaryLiabilityRatingFactor { get; set; }

        /// <summary>
        /// DateOfBirth and DateOfHire are DateTime?, so Json.NET must parse the incoming date text;
        /// a missing value stays null rather than DateTime.MinValue.
        /// </summary>
        [JsonProperty("VRNA__Driver__c")]
        public string DriverNumber { get; set; }
        [JsonProperty("VRNA__First_Name__c")]
        public string FirstName { get; set; }
        [JsonProperty("VRNA__Middle_Name__c")]
        public string MiddleName { get; set; }
        [JsonProperty("VRNA__Last_Name__c")]
        public string LastName { get; set; }
        [JsonProperty("VRNA__Sex__c")]
        public string Sex { get; set; }
        [JsonProperty("VRNA__Marital_Stat__c")]
        public string MartialStatus { get; set; }
        [JsonProperty("VRNA__Date_of_Birth__c")]
        public DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// PercentUse has no range check, so a value above 100 or below zero passes through
        /// unchanged.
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
        public string StateLicensed { get; set; }
        [JsonProperty("VRNA__Date_Hire__c")]
        public DateTime? DateOfHire { get; set; }
        [JsonProperty("VRNA__Broadened_No_Fault__c")]
        public string BroadenedNoFault { get; set; }
        [JsonProperty("VRNA__DOC__c")]
        public string DriverOtherCar { get; set; }
        /// <summary>
        /// UseVehicleNumber is a decimal but VehicleNumber is text, so matching a driver to a
        /// vehicle row needs a conversion between the two.
        /// </summary>
        [JsonProperty("VRNA__Use_Vehicle__c")]
        public decimal? UseVehicleNumber { get; set; }

        /// <summary>
        /// The form fields carry the same JSON names, labels and types as the FormEndorsement
        /// properties, so its copy constructor assigns them one to one.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }

        [JsonProperty("VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string CopyrightOwnerCode { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormDate__c")]
        [ELabel("FormEndorsement_FormDate_A")]
        public string FormEditionDate { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormIdentifier__c")]
        [ELabel("FormEndorsement_FormIdentifier_A")]
        public string FormNumber { get; set; }

        [JsonProperty("VRNA__FormEndorsement_FormName__c")]
        [ELabel("FormEndorsement_FormName_A")]
        public string FormName { get; set; }
        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }
        /// <summary>
        /// Stored as a plain value here; in Premises the same JSON name is computed from
        /// LocationNumber.
        /// </summary>
        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier { get; set; }
        [JsonProperty("VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }

        /// <summary>
        /// Additional interest fields; of these, only FullName, Rank, the loss payee flag and
        /// OtherDescription carry ELabel attributes, as does LocationNumber below.
        /// </summary>
        [JsonProperty("VRNA__Reason_for_Interest__c")]
        public string ReasonForInterest { get; set; }
        [JsonProperty("VRNA__Full_Name__c")]
        [ELabel("AdditionalInterest_FullName_A")]
        public string FullName { get; set; }
        [JsonProperty("VRNA__Country__c")]
        public string Country { get; set; }
        /// <summary>
        /// Rank is decimal?, so a fractional or missing rank deserializes as given; no ordering is
        /// enforced here.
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
        [JsonProperty("VRNA__Other_Interest_Description__c")]
        [ELabel("AdditionalInterest_Interest_OtherDescription_A")]
        public string OtherDescription { get; set; }

        /// <summary>
        /// LocationNumber and BuildingNumber read VRNA__Location__c and VRNA__Building__c. Premises
        /// stores its copies under VRNA__Loc__c and VRNA__Bld__c, so its copy constructor moves the
        /// values across those names.
        /// </summary>
        [JsonProperty("VRNA__Item_Class__c")]
        public string ItemClass { get; set; }
        [JsonProperty("VRNA__Item_Description__c")]
        public string ItemDescription { get; set; }
        [JsonProperty("VRNA__Location__c")]
        [ELabel("AdditionalInterest_Item_LocationProducerIdentifier_A")]
        public string LocationNumber { get; set; }
        [JsonProperty("VRNA__Building__c")]
        public string BuildingNumber { get; set; }
        [JsonProperty("VRNA__Airport__c")]
        public string Airport { get; set; }
        [JsonProperty("VRNA__Aircraft__c")]
        public string Aircraft { get; set; }
        [JsonProperty("VRNA__Vehicle__c")]
        public string Vehicle { get; set; }
        [JsonProperty("VRNA__Boat__c")]
        public string Boat { get; set; }
        [JsonProperty("VRNA__Sched__c")]
        public string ScheduleNumber { get; set; }
        [JsonProperty("VRNA__Item__c")]
        public string Item { get; set; }

        /// <summary>
        /// Delivery flags for an interest holder, each independent and nullable.
        /// </summary>
        [JsonProperty("VRNA__Certificate__c")]
        public bool? RequiresCertificate { get; set; }
        [JsonProperty("VRNA__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }
        [JsonProperty("VRNA__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }

        /// <summary>
        /// The address lines share JSON names and labels with Premises, so a copied Premises writes
        /// them back to the same columns.
        /// </summary>
        [JsonProperty("VRNA__Address_Line_1__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineOne_A")]
        public string AddressLine1 { get; set; }
        [JsonProperty("VRNA__Address_Line_2__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineTwo_A")]
        public string AddressLine2 { get; set; }
        /// <summary>
        /// PostalCode and ZipCode are separate columns, and only PostalCode is copied into a
        /// Premises.
        /// </summary>
        [JsonProperty("VRNA__Postal_Code__c")]
        public string PostalCode { get; set; }
        /// <summary>
        /// Premises copies these flags as they are, nulls included, so a null here replaces the
        /// false default that Premises sets in its constructor.
        /// </summary>
        [JsonProperty("VRNA__City_Limits_Inside__c")]
        public bool? IsInsideCityLimits { get; set; }
        [JsonProperty("VRNA__City_Limits_Outside__c")]
        public bool? IsOutsideCityLimits { get; set; }
        [JsonProperty("VRNA__City_Limits_Other__c")]
        public bool? IsCityLimitsOther { get; set; }
    }
}
