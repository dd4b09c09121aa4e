using Newtonsoft.Json;
using System;
using System.ComponentModel.Design;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// This class represents a commercial policy schedule record
    /// that is sent to SF
    /// </summary>
    [LorrariaSFObject("VRNA__Schedule__c")]
    public class CommercialPolicyScheduleLorrariaSF : CommercialPolicySchedule
    {
        public CommercialPolicyScheduleLorrariaSF() { }

        #region Exposed Properties
        // Auto Line Properties

        #region Vehicle Fields

        /// <summary>
        /// FIELDCODE: Veh 
        /// </summary>
        [JsonProperty("VRNA__Veh__c")]
        public string? VehicleNumber { get; set; }

        [JsonProperty("VRNA__Client_Vehicle__c")]
        public decimal? ClientVehicleNumber { get; set; }

        [JsonProperty("VRNA__Year__c")]
        public string? Year { get; set; }

        [JsonProperty("VRNA__Make__c")]
        public string? Make { get; set; }

        [JsonProperty("VRNA__Model__c")]
        public string? Model { get; set; }

        [JsonProperty("VRNA__V_I_N__c")]
        public string? VIN { get; set; }

        [JsonProperty("VRNA__Body_Type__c")]
        public string? BodyType { get; set; }



        /// <summary>
        /// FIELDCODE: _PP_
        /// </summary>
        [JsonProperty("VRNA__PP__c")]
        public bool? IsPP { get; set; }

        /// <summary>
        /// FIELDCODE: _SPEC_
        /// </summary>
        [JsonProperty("VRNA__SPEC__c")]
        public bool? IsSPEC { get; set; }

        /// <summary>
        /// FIELDCODE: _COML_
        /// </summary>
        [JsonProperty("VRNA__COML__c")]
        public bool? IsCOML { get; set; }

        /// <summary>
        /// FIELDCODE: _Cost_New_
        /// </summary>
        [JsonProperty("VRNA__Cost_New__c")]
        public decimal? CostNew { get; set; }

        /// <summary>
        /// FIELDCODE: _GVW_GCW_
        /// </summary>
        [JsonProperty("VRNA__GVW_GCW__c")]
        public decimal? GVWGCW { get; set; }

        /// <summary>
        /// FIELDCODE: _Seating_Capacity_
        /// </summary>
        [JsonProperty("VRNA__Seating_Capacity__c")]
        public decimal? SeatingCapacity { get; set; }

        /// <summary>
        /// FIELDCODE: _Lic_State_
        /// </summary>
        [JsonProperty("VRNA__Lic_State__c")]
        public string? LicensedState { get; set; }

        /// <summary>
        /// FIELDCODE: _Sym_Age_
        /// </summary>
        [JsonProperty("VRNA__Sym_Age__c")]
        public decimal? SymAge { get; set; }

        /// <summary>
        /// FIELDCODE: _Comp_OTC_Sym
        /// </summary>
        [JsonProperty("VRNA__Comp_OTC_Sym_del__c")]
        public decimal? CompOTCSym { get; set; }

        /// <summary>
        /// FIELDCODE: _Coll_Sym
        /// </summary>
        [JsonProperty("VRNA__Coll_Sym_del__c")]
        public decimal? CollSym { get; set; }

        /// <summary>
        /// FIELDCODE: _Street_Required_KY_
        /// </summary>
        [JsonProperty("VRNA__Street_Required_KY__c")]
        public string? Street { get; set; }

        /// <summary>
        /// FIELDCODE: _City_
        /// </summary>
        [JsonProperty("VRNA__City__c")]
        public string? City { get; set; }

        /// <summary>
        /// FIELDCODE: _County_
        /// </summary>
        [JsonProperty("VRNA__County__c")]
        public string? County { get; set; }

        /// <summary>
        /// FIELDCODE: _State_
        /// </summary>
        [JsonProperty("VRNA__State__c")]
        public string? State { get; set; }

        /// <summary>
        /// FIELDCODE: _Zip_Code_
        /// </summary>
        [JsonProperty("VRNA__Zip_Code__c")]
        public string? ZipCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Pleasure_
        /// </summary>
        [JsonProperty("VRNA__Pleasure__c")]
        public bool? IsPleasure { get; set; }

        /// <summary>
        /// FIELDCODE: _Farm_
        /// </summary>
        [JsonProperty("VRNA__Farm__c")]
        public bool? IsFarm { get; set; }

        /// <summary>
        /// FIELDCODE: _Comm_l_
        /// </summary>
        [JsonProperty("VRNA__Comm_l__c")]
        public bool? IsCommercial { get; set; }

        /// <summary>
        /// FIELDCODE: _Retail_
        /// </summary>
        [JsonProperty("VRNA__Retail__c")]
        public bool? IsRetail { get; set; }

        /// <summary>
        /// FIELDCODE: _Radius_
        /// </summary>
        [JsonProperty("VRNA__Radius__c")]
        public decimal? Radius { get; set; }

        /// <summary>
        /// FIELDCODE: _Farthest_Terminal_
        /// </summary>
        [JsonProperty("VRNA__Farthest_Terminal__c")]
        public string? FarthestTerminal { get; set; }

        /// <summary>
        /// FIELDCODE: _Service_
        /// </summary>
        [JsonProperty("VRNA__Service__c")]
        public bool? IsService { get; set; }

        /// <summary>
        /// FIELDCODE: _For_Hire_
        /// </summary>
        [JsonProperty("VRNA__For_Hire__c")]
        public bool? IsForHire { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_
        /// </summary>
        [JsonProperty("VRNA__Other__c")]
        public bool? IsOther { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Description_
        /// </summary>
        [JsonProperty("VRNA__Other_Description__c")]
        public string? OtherVehicleUseDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _X15_Miles_
        /// </summary>
        [JsonProperty("VRNA__X15_Miles__c")]
        public bool? IsWorkSchoolLessThan15Miles { get; set; }

        /// <summary>
        /// FIELDCODE: _X15_Miles2_
        /// </summary>
        [JsonProperty("VRNA__X15_Miles2__c")]
        public bool? IsWorkSchoolGreaterThan15Miles { get; set; }

        /// <summary>
        /// FIELDCODE: _Liab_
        /// </summary>
        [JsonProperty("VRNA__Liab__c")]
        public bool? HasLiab { get; set; }

        /// <summary>
        /// FIELDCODE: _No_Fault_
        /// </summary>
        [JsonProperty("VRNA__No_Fault__c")]
        public bool? HasNoFault { get; set; }

        /// <summary>
        /// FIELDCODE: _Add_l_No_Fault_
        /// </summary>
        [JsonProperty("VRNA__Add_l_No_Fault__c")]
        public bool? HasAdditionalNoFault { get; set; }

        /// <summary>
        /// FIELDCODE: _Med_Pay_
        /// </summary>
        [JsonProperty("VRNA__Med_Pay__c")]
        public bool? HasMedPay { get; set; }

        /// <summary>
        /// FIELDCODE: _Unins_Motor_
        /// </summary>
        [JsonProperty("VRNA__Unins_Motor__c")]
        public bool? HasUninsMotor { get; set; }

        /// <summary>
        /// FIELDCODE: _Undrins_Motor_
        /// </summary>
        [JsonProperty("VRNA__Undrins_Motor__c")]
        public bool? HasUnderinsMotor { get; set; }

        /// <summary>
        /// FIELDCODE: _Towing_Labor_
        /// </summary>
        [JsonProperty("VRNA__Towing_Labor__c")]
        public bool? HasTowingAndLabor { get; set; }

        /// <summary>
        /// FIELDCODE: _COMP_OTC_
        /// </summary>
        [JsonProperty("VRNA__COMP_OTC__c")]
        public bool? HasCOMPOTC { get; set; }


        /// <summary>
        /// FIELDCODE: _Spec_C_of_L_
        /// </summary>
        [JsonProperty("VRNA__Spec_C_of_L__c")]
        public bool? HasSpecCOfL { get; set; }

        /// <summary>
        /// FIELDCODE: _F_
        /// </summary>
        [JsonProperty("VRNA__F__c")]
        public bool? HasF { get; set; }

        /// <summary>
        /// FIELDCODE: _FT_
        /// </summary>
        [JsonProperty("VRNA__FT__c")]
        public bool? HasFT { get; set; }

        /// <summary>
        /// FIELDCODE: _FTW_
        /// </summary>
        [JsonProperty("VRNA__FTW__c")]
        public bool? HasFTW { get; set; }

        /// <summary>
        /// FIELDCODE: _LSP_
        /// </summary>
        [JsonProperty("VRNA__LSP__c")]
        public bool? HasLSP { get; set; }


        /// <summary>
        /// FIELDCODE: _COLL_
        /// </summary>
        [JsonProperty("VRNA__COLL__c")]
        public bool? HasCOLL { get; set; }

        /// <summary>
        /// FIELDCODE: _RENT_REIMB_
        /// </summary>
        [JsonProperty("VRNA__RENT_REIMB__c")]
        public bool? HasRentReimbursement { get; set; }

        /// <summary>
        /// FIELDCODE: _FG_
        /// </summary>
        [JsonProperty("VRNA__FG__c")]
        public bool? HasFG { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Coverage_
        /// </summary>
        [JsonProperty("VRNA__Other_Coverage__c")]
        public bool? HasOtherCoverage { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Coverage_Des
        /// </summary>
        [JsonProperty("VRNA__Other_Coverage_Desc__c")]
        public string? OtherCoverageDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Deductibles_ACV_
        /// </summary>
        [JsonProperty("VRNA__Deductibles_ACV__c")]
        public bool? HasDeductiblesACV { get; set; }

        /// <summary>
        /// FIELDCODE: _AA_
        /// </summary>
        [JsonProperty("VRNA__AA__c")]
        public bool? HasAA { get; set; }

        /// <summary>
        /// FIELDCODE: _ST_AMT_
        /// </summary>
        [JsonProperty("VRNA__ST_AMT__c")]
        public bool? HasSTAMT { get; set; }

        /// <summary>
        /// FIELDCODE: _Dollar_Field_Box_
        /// </summary>
        [JsonProperty("VRNA__Dollar_Field_Box__c")]
        public decimal? AASTValue { get; set; }

        /// <summary>
        /// FIELDCODE: _SPEC_C_of_L_DED_
        /// </summary>
        [JsonProperty("VRNA__SPEC_C_of_L_DED__c")]
        public bool? HasSpecCOfLForDeductible { get; set; }

        /// <summary>
        /// FIELDCODE: _COMP_OTC_DED_
        /// </summary>
        [JsonProperty("VRNA__COMP_OTC_DED__c")]
        public bool? HasCOMPOTCForDeductible { get; set; }

        /// <summary>
        /// FIELDCODE: _Field_box_DED_
        /// </summary>
        [JsonProperty("VRNA__Field_box_DED__c")]
        public decimal? COMPOTCDeductible { get; set; }

        /// <summary>
        /// FIELDCODE: _Dollar_Coll_
        /// </summary>
        [JsonProperty("VRNA__Dollar_Coll__c")]
        public decimal? CollisionDeductible { get; set; }

        /// <summary>
        /// FIELDCODE: _Territory_
        /// </summary>
        [JsonProperty("VRNA__Territory__c")]
        public string? RatingTerritoryCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Class_
        /// </summary>
        [JsonProperty("VRNA__Class__c")]
        public string? RatingClassCode { get; set; }

        /// <summary>
        /// FIELDCODE: _S_I_C_
        /// </summary>
        [JsonProperty("VRNA__S_I_C__c")]
        public string? SpecialIndustryClassCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Factor_
        /// </summary>
        [JsonProperty("VRNA__Factor__c")]
        public string? PrimaryLiabilityRatingFactor { get; set; }

        /// <summary>
        /// FIELDCODE: _Covered_Auto_Symbol_
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__Covered_Auto_Symbol__c")]
        public string? CoveredAutoSymbol { get; set; }

        /// <summary>
        /// FIELDCODE: _Coverage_Type_
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__Coverage_Type__c")]
        public string? CoverageType { get; set; }


        #endregion


        #region Driver Fields

        /// <summary>
        /// FIELDCODE: _Driver_
        /// </summary>

        [JsonProperty("VRNA__Driver__c")]
        public string? DriverNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _First_Name_
        /// </summary>

        [JsonProperty("VRNA__First_Name__c")]
        public string? FirstName { get; set; }

        /// <summary>
        /// FIELDCODE: _Middle_Name_
        /// </summary>

        [JsonProperty("VRNA__Middle_Name__c")]
        public string? MiddleName { get; set; }

        /// <summary>
        /// FIELDCODE: _Last_Name_
        /// </summary>

        [JsonProperty("VRNA__Last_Name__c")]
        public string? LastName { get; set; }

        /// <summary>
        /// FIELDCODE: _Sex_
        /// </summary>

        [JsonProperty("VRNA__Sex__c")]
        public string? Sex { get; set; }

        /// <summary>
        /// FIELDCODE: _Marital_Stat_
        /// </summary>

        [JsonProperty("VRNA__Marital_Stat__c")]
        public string? MartialStatus { get; set; }

        /// <summary>
        /// FIELDCODE: _Date_of_Birth_
        /// </summary>

        [JsonProperty("VRNA__Date_of_Birth__c")]
        public DateTime? DateOfBirth { get; set; }

        /// <summary>
        /// FIELDCODE: _Use_
        /// </summary>

        [JsonProperty("VRNA__Use__c")]
        public decimal? PercentUse { get; set; }

        /// <summary>
        /// FIELDCODE: _Yrs_Exp_
        /// </summary>

        [JsonProperty("VRNA__Yrs_Exp__c")]
        public decimal? YearsExperience { get; set; }

        /// <summary>
        /// FIELDCODE: _Year_Licensed_
        /// </summary>

        [JsonProperty("VRNA__Year_Licensed__c")]
        public string? YearLicensed { get; set; }

        /// <summary>
        /// FIELDCODE: _Driver_s_License_Number_
        /// </summary>

        [JsonProperty("VRNA__Driver_s_License_Number__c")]
        public string? DriversLicenseNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _Social_Security_Number_
        /// </summary>

        [JsonProperty("VRNA__Social_Security_Number__c")]
        public string? SocialSecurityNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _State_Lic_
        /// </summary>

        [JsonProperty("VRNA__State_Lic__c")]
        public string? StateLicensed { get; set; }

        /// <summary>
        /// FIELDCODE: _Date_Hire_
        /// </summary>

        [JsonProperty("VRNA__Date_Hire__c")]
        public DateTime? DateOfHire { get; set; }

        /// <summary>
        /// FIELDCODE: _Broadened_No_Fault_
        /// </summary>
        [JsonProperty("VRNA__Broadened_No_Fault__c")]
        public string? BroadenedNoFault { get; set; }

        /// <summary>
        /// FIELDCODE: _DOC_
        /// </summary>
        [JsonProperty("VRNA__DOC__c")]
        public string? DriverOtherCar { get; set; }
        #endregion

        #region General Insurance Processing



        /// <summary>
        /// FIELDCODE: _UseVehicle_
        /// </summary>

        [JsonProperty("VRNA__Use_Vehicle__c")]
        public decimal? UseVehicleNumber { get; set; }

        #endregion

        #region Endorsement Fields

        /// <summary>
        /// FIELDCODE: _FormEndorsement_BoatProducerIdentifier_
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_BoatProducerIdentifier__c")]
        public decimal? BoatNumberIdentifier { get; set; }
        /// <summary>
        /// FIELDCODE: _FormEndorsement_CopyrightOwnerCode_
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_CopyrightOwnerCode__c")]
        public string? CopyrightOwnerCode { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_FormDate_A
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_FormDate__c")]
        [ELabel("FormEndorsement_FormDate_A")]
        public string? FormEditionDate { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_FormIdentifier_A
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_FormIdentifier__c")]
        [ELabel("FormEndorsement_FormIdentifier_A")]
        public string? FormNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_FormName_A
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_FormName__c")]
        [ELabel("FormEndorsement_FormName_A")]
        public string? FormName { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_ItemProducerIdentifier_
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_ItemProducerIdentifier__c")]
        public decimal? ItemNumberIdentifier { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_LocationProducerIdent_
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_LocationProducerIdent__c")]
        public decimal? LocationNumberIdentifier { get; set; }

        /// <summary>
        /// FIELDCODE: _FormEndorsement_VehicleProducerIdent_
        /// </summary>

        [JsonProperty("VRNA__FormEndorsement_VehicleProducerIdent__c")]
        public decimal? VehicleNumberIdentifier { get; set; }

        #endregion

        #region Additional Interest Loan Number

        /// <summary>
        /// FIELDCODE: _Reason_for_Interest_
        /// </summary>

        [JsonProperty("VRNA__Reason_for_Interest__c")]
        public string? ReasonForInterest { get; set; }

        /// <summary>
        /// FIELDCODE: _Full_Name_
        /// </summary>

        [JsonProperty("VRNA__Full_Name__c")]
        [ELabel("AdditionalInterest_FullName_A")]
        public string? FullName { get; set; }

        /// <summary>
        /// FIELDCODE: _Country_
        /// </summary>

        [JsonProperty("VRNA__Country__c")]
        public string? Country { get; set; }

        /// <summary>
        /// FIELDCODE: _Rank_
        /// </summary>

        [JsonProperty("VRNA__Rank__c")]
        [ELabel("AdditionalInterest_InterestRank_A")]
        public decimal? Rank { get; set; }

        /// <summary>
        /// FIELDCODE: _Phone_
        /// </summary>

        [JsonProperty("VRNA__Phone__c")]
        public string? Phone { get; set; }

        /// <summary>
        /// FIELDCODE: _E_Mail_Address_
        /// </summary>

        [JsonProperty("VRNA__E_Mail_Address__c")]
        public string? EmailAddress { get; set; }

        /// <summary>
        /// FIELDCODE: _Reference_Loan_Number_
        /// </summary>

        [JsonProperty("VRNA__Reference_Loan__c")]
        public string? ReferenceLoanNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _Interest_End_Date_
        /// </summary>

        [JsonProperty("VRNA__Interest_End_Date__c")]
        public DateTime? InterestEndDate { get; set; }

        /// <summary>
        /// FIELDCODE: _Lien_Amount_
        /// </summary>

        [JsonProperty("VRNA__Lien_Amount__c")]
        public decimal? LienAmount { get; set; }

        /// <summary>
        /// FIELDCODE: _Additional_Insured_
        /// </summary>

        [JsonProperty("VRNA__Additional_Insured__c")]
        public bool? IsAdditionalInsured { get; set; }

        /// <summary>
        /// FIELDCODE: _Breach_of_Warranty_
        /// </summary>

        [JsonProperty("VRNA__Breach_of_Warranty__c")]
        public bool? IsBreachOfWarranty { get; set; }

        /// <summary>
        /// FIELDCODE: _Co_Owner_
        /// </summary>

        [JsonProperty("VRNA__Co_Owner__c")]
        public bool? IsCoOwner { get; set; }

        /// <summary>
        /// FIELDCODE: _Employee_As_Lessor_
        /// </summary>

        [JsonProperty("VRNA__Employee_As_Lessor__c")]
        public bool? IsEmployeeAsLessor { get; set; }

        /// <summary>
        /// FIELDCODE: _Leaseback_Owner_
        /// </summary>

        [JsonProperty("VRNA__Leaseback_Owner__c")]
        public bool? IsLeasebackOwner { get; set; }


        /// <summary>
        /// FIELDCODE: _Lender_s_Loss_Payable_One_
        /// </summary>

        [JsonProperty("VRNA__Lender_s_Loss_Payable_One__c")]
        public bool? IsLendersLossPayableOne { get; set; }

        /// <summary>
        /// FIELDCODE: _Lienholder_
        /// </summary>

        [JsonProperty("VRNA__Lienholder__c")]
        public bool? IsLienholder { get; set; }


        /// <summary>
        /// FIELDCODE: _Loss_Payee_
        /// </summary>

        [JsonProperty("VRNA__Loss_Payee__c")]
        [ELabel("AdditionalInterest_Interest_LossPayeeIndicator_A")]
        public bool? IsLossPayee { get; set; }

        /// <summary>
        /// FIELDCODE: _Mortgagee_
        /// </summary>

        [JsonProperty("VRNA__Mortgagee__c")]
        public bool? IsMortgagee { get; set; }

        /// <summary>
        /// FIELDCODE: _Owner_
        /// </summary>

        [JsonProperty("VRNA__Owner__c")]
        public bool? IsOwner { get; set; }

        /// <summary>
        /// FIELDCODE: _Registrant_
        /// </summary>

        [JsonProperty("VRNA__Registrant__c")]
        public bool? IsRegistrant { get; set; }

        /// <summary>
        /// FIELDCODE: _Trustee_
        /// </summary>

        [JsonProperty("VRNA__Trustee__c")]
        public bool? IsTrustee { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Additional_Interest_
        /// </summary>

        [JsonProperty("VRNA__Other_Additional_Interest__c")]
        public bool? IsOtherAdditionalInterest { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Interest_Description_
        /// </summary>

        [JsonProperty("VRNA__Other_Interest_Description__c")]
        [ELabel("AdditionalInterest_Interest_OtherDescription_A")]
        public string? OtherDescription { get; set; }
        #endregion

        #region Coverage Items

        /// <summary>
        /// FIELDCODE: _Item_Class_
        /// </summary>

        [JsonProperty("VRNA__Item_Class__c")]
        public string? ItemClass { get; set; }

        /// <summary>
        /// FIELDCODE: _Item_Description_
        /// </summary>

        [JsonProperty("VRNA__Item_Description__c")]
        public string? ItemDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Location_
        /// </summary>

        [JsonProperty("VRNA__Location__c")]
        [ELabel("AdditionalInterest_Item_LocationProducerIdentifier_A")]
        public string? LocationNumberForAdditionalInterest { get; set; }

        /// <summary>
        /// FIELDCODE: _Loc_
        /// </summary>

        [JsonProperty("VRNA__Loc__c")]
        [ELabel("CommercialStructure_Location_ProducerIdentifier_A")]
        public string? LocationNumberForPremises { get; set; }


        /// <summary>
        /// FIELDCODE: _Building_
        /// </summary>

        [JsonProperty("VRNA__Building__c")]
        public string? BuildingNumberForAdditionalInterest { get; set; }

        /// <summary>
        /// FIELDCODE: _Bld_
        /// </summary>

        [JsonProperty("VRNA__Bld__c")]
        public string? BuildingNumberForPremises { get; set; }

        /// <summary>
        /// FIELDCODE: _Airport_
        /// </summary>

        [JsonProperty("VRNA__Airport__c")]
        public string? Airport { get; set; }

        /// <summary>
        /// FIELDCODE: _Aircraft_
        /// </summary>

        [JsonProperty("VRNA__Aircraft__c")]
        public string? Aircraft { get; set; }

        /// <summary>
        /// FIELDCODE: _Vehicle_
        /// </summary>

        [JsonProperty("VRNA__Vehicle__c")]
        public string? Vehicle { get; set; }

        /// <summary>
        /// FIELDCODE: _Boat_
        /// </summary>

        [JsonProperty("VRNA__Boat__c")]
        public string? Boat { get; set; }

        /// <summary>
        /// FIELDCODE: _Sched_
        /// </summary>

        [JsonProperty("VRNA__Sched__c")]
        public string? ScheduleNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _Item_
        /// </summary>

        [JsonProperty("VRNA__Item__c")]
        public string? Item { get; set; }

        #endregion

        #region Requirements

        /// <summary>
        /// FIELDCODE: _Certificate_
        /// </summary>

        [JsonProperty("VRNA__Certificate__c")]
        public bool? RequiresCertificate { get; set; }

        /// <summary>
        /// FIELDCODE: _Policy_checkbox_
        /// </summary>

        [JsonProperty("VRNA__Policy_checkbox__c")]
        public bool? RequiresCopyOfPolicy { get; set; }

        /// <summary>
        /// FIELDCODE: _Send_Bill_
        /// </summary>

        [JsonProperty("VRNA__Send_Bill__c")]
        public bool? RequiresBillSent { get; set; }

        #endregion

        #region Premises Locations

        /// <summary>
        /// FIELDCODE: _Address_Line_1_
        /// </summary>

        [JsonProperty("VRNA__Address_Line_1__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineOne_A")]
        public string? AddressLine1 { get; set; }

        /// <summary>
        /// FIELDCODE: _Address_Line_2_
        /// </summary>
        [JsonProperty("VRNA__Address_Line_2__c")]
        [ELabel("CommercialStructure_PhysicalAddress_LineTwo_A")]
        public string? AddressLine2 { get; set; }

        /// <summary>
        /// FIELDCODE: _Description_of_Operations_
        /// </summary>

        [JsonProperty("VRNA__Description_of_Operations__c")]
        [ELabel("CommercialStructure_Building_SublocationDescription_A")]
        public string? DescriptionOfOperations { get; set; }


        /// <summary>
        /// FIELDCODE: _Building_Description_
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__Building_Description__c")]
        public string? BuildingDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Postal_Code_
        /// </summary>

        [JsonProperty("VRNA__Postal_Code__c")]
        public string? PostalCode { get; set; }

        /// <summary>
        /// FIELDCODE: _City_Limits_Inside_
        /// </summary>

        [JsonProperty("VRNA__City_Limits_Inside__c")]
        public bool? IsInsideCityLimits { get; set; }

        /// <summary>
        /// FIELDCODE: _City_Limits_Outside_
        /// </summary>

        [JsonProperty("VRNA__City_Limits_Outside__c")]
        public bool? IsOutsideCityLimits { get; set; }

        /// <summary>
        /// FIELDCODE: _City_Limits_Other_
        /// </summary>

        [JsonProperty("VRNA__City_Limits_Other__c")]
        public bool? IsCityLimitsOther { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_City_Limits_Description_
        /// </summary>

        [JsonProperty("VRNA__Other_City_Limits_Description__c")]
        public string? OtherCityLimitsDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Interest_Owner_
        /// </summary>

        [JsonProperty("VRNA__Interest_Owner__c")]
        public bool? IsInterestOwner { get; set; }

        /// <summary>
        /// FIELDCODE: _Interest_Tenant_
        /// </summary>

        [JsonProperty("VRNA__Interest_Tenant__c")]
        public bool? IsInterestTenant { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Interest_
        /// </summary>

        [JsonProperty("VRNA__Other_Interest__c")]
        public bool? IsInterestOther { get; set; }

        #endregion

        #region Premises

        /// <summary>
        /// FIELDCODE: _Part_Time_Employees_
        /// </summary>

        [JsonProperty("VRNA__Part_Time_Employees__c")]
        public decimal? PartTimeEmployees { get; set; }

        /// <summary>
        /// FIELDCODE: _Full_Time_Employees_
        /// </summary>

        [JsonProperty("VRNA__Full_Time_Employees__c")]
        public decimal? FullTimeEmployees { get; set; }

        /// <summary>
        /// FIELDCODE: _Annual_Revenues_
        /// </summary>

        [JsonProperty("VRNA__Annual_Revenues__c")]
        public decimal? AnnualRevenues { get; set; }

        /// <summary>
        /// FIELDCODE: _Occupied_Area_
        /// </summary>

        [JsonProperty("VRNA__Occupied_Area__c")]
        public decimal? OccupiedArea { get; set; }

        /// <summary>
        /// FIELDCODE: _Open_to_Public_Area_
        /// </summary>

        [JsonProperty("VRNA__Open_to_Public_Area__c")]
        public decimal? OpenToPublicArea { get; set; }

        /// <summary>
        /// FIELDCODE: _Total_Building_Area_
        /// </summary>

        [JsonProperty("VRNA__Total_Building_Area__c")]
        public decimal? TotalBuildingArea { get; set; }

        /// <summary>
        /// FIELDCODE: _Any_area_leased_to_others_
        /// </summary>

        [JsonProperty("VRNA__Any_area_leased_to_others__c")]
        public string? AnyAreaLeasedToOthers { get; set; }

        /// <summary>
        /// FIELDCODE: _Crime_Class_Code_
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__Crime_Class_Code__c")]
        public string? CrimeClassCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Crime_Plan_Code_
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("VRNA__Crime_Plan_Code__c")]
        public string? CrimePlanCode { get; set; }

        [JsonProperty("CreatedDate")]
        [LorrariaReadOnlyField]
        public DateTime? CreatedDate { get; set; }
        #endregion

        #region CoverageItems

        /// <summary>
        /// FIELDCODE: _Sequence_
        /// </summary>
        [JsonProperty("VRNA__Sequence__c")]
        public string? SequenceNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _Class_Code_
        /// </summary>

        [JsonProperty("VRNA__Class_Code__c")]
        public string? ClassCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Description_
        /// </summary>

        [JsonProperty("VRNA__Description__c")]
        public string? Description { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_Class_Description_
        /// </summary>

        [JsonProperty("VRNA__Other_Class_Description__c")]
        public string? OtherClassDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Class_SubCode_
        /// </summary>

        [JsonProperty("VRNA__Class_SubCode__c")]
        public string? ClassSubCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Other_SubCode_Description_
        /// </summary>
        [JsonProperty("VRNA__Other_SubCode_Description__c")]
        public string? OtherSubCodeDescription { get; set; }

        /// <summary>
        /// FIELDCODE: _Scheduled_Items_
        /// </summary>
        [JsonProperty("VRNA__Scheduled_Items__c")]
        public string? ScheduledItems { get; set; }

        /// <summary>
        /// FIELDCODE: _Number_of_Items_
        /// </summary>

        [JsonProperty("VRNA__Number_of_Items__c")]
        public decimal? NumberofItems { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_ValuationCode_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_ValuationCode__c")]
        public string? Valuation { get; set; }

        /// <summary>
        /// FIELDCODE: _Blanket_
        /// </summary>
        [JsonProperty("VRNA__Blanket__c")]
        public decimal? BlanketNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _Maximum_Item_Value_
        /// </summary>
        [JsonProperty("VRNA__Maximum_Item_Value__c")]
        public decimal? MaximumItemValue { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_CoinsurancePct_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_CoinsurancePct__c")]
        public string? CoinsurancePercentage { get; set; }

        /// <summary>
        /// FIELDCODE: _Leased_Indicator_
        /// </summary>
        [JsonProperty("VRNA__Leased_Indicator__c")]
        public bool? LeasedIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _Exhibited_Indicator_
        /// </summary>
        [JsonProperty("VRNA__Exhibited_Indicator__c")]
        public bool? ExhibitedIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _In_Vault_Indicator_
        /// </summary>
        [JsonProperty("VRNA__In_Vault_Indicator__c")]
        public bool? InVaultIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _Commercial_Use_Indicator_
        /// </summary>
        [JsonProperty("VRNA__Commercial_Use_Indicator__c")]
        public bool? CommercialUseIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _Custom_Use_Indicator_
        /// </summary>
        [JsonProperty("VRNA__Custom_Use_Indicator__c")]
        public bool? CustomUseIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_ContractorEquipLimitAmt_
        /// </summary>

        [JsonProperty("VRNA__PropertyItemCovg_ContractorsEquip_Limit__c")]
        public decimal? AmountOfInsurance { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_BlanketExclusion_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_BlanketExclusion__c")]
        public string? BlanketExclusion { get; set; }

        /// <summary>
        /// FIELDCODE: _Item_Number_
        /// </summary>

        [JsonProperty("VRNA__Item_Number__c")]
        public decimal? ItemNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_ItemValueAmount_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_ItemValueAmount__c")]
        public decimal? ItemValueAmount { get; set; }

        /// <summary>
        /// FIELDCODE: _Manufacturer_
        /// </summary>
        [JsonProperty("VRNA__Manufacturer__c")]
        public string? Manufacturer { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_OwnOrLeaseCode_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_OwnOrLeaseCode__c")]
        public string? OwnOrLeaseCode { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_PurchaseDate_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_PurchaseDate__c")]
        public DateTime? PurchaseDate { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_PurchaseNewUsed_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_PurchaseNewUsed__c")]
        public string? PurchaseNewUsed { get; set; }

        /// <summary>
        /// FIELDCODE: _Serial_Number_
        /// </summary>
        [JsonProperty("VRNA__Serial_Number__c")]
        public string? SerialNumber { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_ValuationDate_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_ValuationDate__c")]
        public DateTime? ValuationDate { get; set; }

        /// <summary>
        /// FIELDCODE: _ItemDetail_Capacity_
        /// </summary>

        [JsonProperty("VRNA__PropertyItem_ItemDetail_Capacity__c")]
        public string? Capacity { get; set; }

        /// <summary>
        /// FIELDCODE: _Name_
        /// </summary>
        [JsonProperty("VRNA__Name__c")]
        [LorrariaOptional]
        public string? Name { get; set; }

        /// <summary>
        /// FIELDCODE: _Include_Exclude_Indicator_
        /// </summary>
        [JsonProperty("VRNA__Include_Exclude_Indicator__c")]
        [LorrariaOptional]
        public string? IncludeExcludeIndicator { get; set; }

        /// <summary>
        /// FIELDCODE: _Title_Relationship_
        /// </summary>
        [JsonProperty("VRNA__Title_Relationship__c")]
        [LorrariaOptional]
        public string? Relationship { get; set; }

        /// <summary>
        /// FIELDCODE: _Ownership_
        /// </summary>
        [JsonProperty("VRNA__Ownership__c")]
        [LorrariaOptional]
        public decimal? OwnershipPercentage { get; set; }

        /// <summary>
        /// FIELDCODE: _Duties_
        /// </summary>
        [JsonProperty("VRNA__Duties__c")]
        [LorrariaOptional]
        public string? Duties { get; set; }

        /// <summary>
        /// FIELDCODE: _WC_Class_Code_
        /// </summary>
        [JsonProperty("VRNA__WC_Class_Code__c")]
        [LorrariaOptional]
        public string? IndividualClassCode { get; set; }

        /// <summary>
        /// FIELDCODE: _Remuneration_Payroll_
        /// </summary>
        [JsonProperty("VRNA__Remuneration_Payroll__c")]
        [LorrariaOptional]
        public string? RemunerationPayroll { get; set; }

        /// <summary>
        /// FIELDCODE: _Total_Factored_Premium_
        /// </summary>
        [JsonProperty("VRNA__Total_Factored_Premium__c")]
        [LorrariaOptional]
        public decimal? TotalFactoredPremium { get; set; }

        /// <summary>
        /// FIELDCODE: _ RateState_TaxAmount_
        /// </summary>

        [JsonProperty("VRNA__Taxes_Assessments__c")]
        [LorrariaOptional]
        public decimal? TaxesAndAssessments { get; set; }

        /// <summary>
        /// FIELDCODE: _ RateState_MinPremiumAmt_
        /// </summary>

        [JsonProperty("VRNA__RateState_MinimumPremiumAmount__c")]
        [LorrariaOptional]
        public decimal? MinimumPremium { get; set; }

        /// <summary>
        /// FIELDCODE: _ RateState_TEAnnlPremium_
        /// </summary>

        [JsonProperty("VRNA__RateState_TotalEstimatedAnnualPremiumAmt__c")]
        [LorrariaOptional]
        public decimal? TotalEstimatedAnnualPremium { get; set; }

        /// <summary>
        /// FIELDCODE: _ RateState_Deposit_Premium_Amount_
        /// </summary>

        [JsonProperty("VRNA__RateState_DepositPremiumAmount__c")]
        [LorrariaOptional]
        public decimal? DepositPremium { get; set; }

        /// <summary>
        /// FIELDCODE: _Company_Code_
        /// </summary>
        [JsonProperty("VRNA__Company_Code__c")]
        [LorrariaOptional]
        public string? CompanyCode { get; set; }


        /// <summary>
        /// FIELDCODE: _Rate_Date_
        /// </summary>
        [JsonProperty("VRNA__Rate_Date__c")]
        [LorrariaOptional]
        public DateTime? RateDate { get; set; }

        /// <summary>
        /// FIELDCODE: _Annual_Gross_Sales_
        /// </summary>
        [JsonProperty("VRNA__Annual_Gross_Sales__c")]
        [LorrariaOptional]
        public decimal? AnnualGrossSales { get; set; }

        /// <summary>
        /// FIELDCODE: _Annual_Payroll_
        /// </summary>
        [JsonProperty("VRNA__Annual_Payroll__c")]
        [LorrariaOptional]
        public decimal? AnnualPayroll { get; set; }

        /// <summary>
        /// FIELDCODE: _Number_of_Employees_
        /// </summary>
        [JsonProperty("VRNA__Number_of_Employees__c")]
        [LorrariaOptional]
        public double? NumberofEmployees { get; set; }

        /// <summary>
        /// FIELDCODE: _Foreign_Gross_Sales_
        /// </summary>
        [JsonProperty("VRNA__Foreign_Gross_Sales__c")]
        [LorrariaOptional]
        public decimal? ForeignGrossSales { get; set; }

        #endregion
        #endregion

    }
}
