/*
 * Models one scheduled vehicle on a commercial policy as a CRM schedule record, with each property
 * serialized under the CRM field name in its JsonProperty attribute. The parameterless constructor
 * starts every vehicle-use and coverage flag at false. The copy constructor chains to it and then
 * copies the base identifiers and every vehicle field from a CommercialPolicyScheduleLorrariaSF
 * source. IdentifiesAs decides whether an existing schedule item is this same vehicle, comparing
 * vehicle numbers only. ToString gives a one-line summary.
 */
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	public class Vehicle : CommercialPolicySchedule
	{
		/// <summary>
		/// The flags are nullable bools, so without these assignments a new vehicle would hold null
		/// for each one. Starting them at false gives a definite value. Text and numeric fields are
		/// not set here and stay null.
		/// </summary>
		public Vehicle()
		{
            IsPP = false;
            IsSPEC = false;
            IsCOML = false;
            IsPleasure = false;
            IsFarm = false;
            IsCommercial = false;
            IsRetail = false;
            IsService = false;
            IsForHire = false;
            IsOther = false;
            IsWorkSchoolGreaterThan15Miles = false;
            IsWorkSchoolLessThan15Miles = false;
            HasLiab = false;
            HasNoFault = false;
            HasAdditionalNoFault = false;
            HasMedPay = false;
            HasUninsMotor = false;
            HasUnderinsMotor = false;
            HasTowingAndLabor = false;
            HasCOMPOTC = false;
            HasSpecCOfL = false;
            HasF = false;
            HasFT = false;
            HasFTW = false;
            HasLSP = false;
            HasCOLL = false;
            HasRentReimbursement = false;
            HasFG = false;
            HasOtherCoverage = false;
            HasDeductiblesACV = false;
            HasAA = false;
            HasSTAMT = false;
            HasSpecCOfLForDeductible = false;
            HasCOMPOTCForDeductible = false;
        }

        /// <summary>
        /// Chains to this() first, but every flag is then overwritten from the source, so a flag
        /// that is null on the source ends up null here rather than false. The source is
        /// dereferenced on every line, so it must not be null.
        /// </summary>
        public Vehicle(CommercialPolicyScheduleLorrariaSF source)
            : this()
        {
            // These four identifiers live on the base CommercialPolicySchedule. They are copied so
            // the new vehicle carries the same record identity as its source.
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;

            VehicleNumber = source.VehicleNumber;
            County = source.County;
            State = source.State;
            Year = source.Year;
            VIN = source.VIN;
            ClientVehicleNumber = source.ClientVehicleNumber;
            BodyType = source.BodyType;

            // Each assignment is independent of the others, so their order has no effect on the
            // result.
            IsPP = source.IsPP;
            IsSPEC = source.IsSPEC;
            Make = source.Make;
            Model = source.Model;
            IsCOML = source.IsCOML;
            CostNew = source.CostNew;
            GVWGCW = source.GVWGCW;
            SeatingCapacity = source.SeatingCapacity;
            LicensedState = source.LicensedState;
            SymAge = source.SymAge;
            CompOTCSym = source.CompOTCSym;
            CollSym = source.CollSym;
            Street = source.Street;
            City = source.City;
            ZipCode = source.ZipCode;
            IsPleasure = source.IsPleasure;
            IsFarm = source.IsFarm;
            IsCommercial = source.IsCommercial;
            IsRetail = source.IsRetail;
            Radius = source.Radius;
            FarthestTerminal = source.FarthestTerminal;
            IsService = source.IsService;
            IsForHire = source.IsForHire;
            IsOther = source.IsOther;
            OtherVehicleUseDescription = source.OtherVehicleUseDescription;
            IsWorkSchoolLessThan15Miles = source.IsWorkSchoolLessThan15Miles;
            IsWorkSchoolGreaterThan15Miles = source.IsWorkSchoolGreaterThan15Miles;
            HasLiab = source.HasLiab;
            HasNoFault = source.HasNoFault;
            HasAdditionalNoFault = source.HasAdditionalNoFault;
            HasMedPay = source.HasMedPay;
            HasUninsMotor = source.HasUninsMotor;
            HasUnderinsMotor = source.HasUnderinsMotor;
            HasTowingAndLabor = source.HasTowingAndLabor;
            HasCOMPOTC = source.HasCOMPOTC;
            HasSpecCOfL = source.HasSpecCOfL;
            HasF = source.HasF;
            HasFT = source.HasFT;
            HasFTW = source.HasFTW;
            HasLSP = source.HasLSP;
            HasCOLL = source.HasCOLL;
            HasRentReimbursement = source.HasRentReimbursement;
            HasFG = source.HasFG;
            HasOtherCoverage = source.HasOtherCoverage;
            OtherCoverageDescription = source.OtherCoverageDescription;
            HasDeductiblesACV = source.HasDeductiblesACV;
            HasAA = source.HasAA;
            HasSTAMT = source.HasSTAMT;
            AASTValue = source.AASTValue;
            HasSpecCOfLForDeductible = source.HasSpecCOfLForDeductible;
            HasCOMPOTCForDeductible = source.HasCOMPOTCForDeductible;
            COMPOTCDeductible = source.COMPOTCDeductible;
            CollisionDeductible = source.CollisionDeductible;
            RatingTerritoryCode = source.RatingTerritoryCode;
            RatingClassCode = source.RatingClassCode;
            SpecialIndustryClassCode = source.SpecialIndustryClassCode;
            PrimaryLiabilityRatingFactor = source.PrimaryLiabilityRatingFactor;
        }

		/// <summary>
		/// Returns the vehicle record-type constant from the base class. This is what sets a
		/// vehicle apart from other schedule kinds sharing the same base, such as
		/// WorkersCompensationIndividual.
		/// </summary>
		public override string RecordTypeName => RECORDTYPE_VEHICLE;

		/// <summary>
		/// This string is the only value IdentifiesAs uses to match vehicles. Changing how it is
		/// filled changes which existing records a vehicle is matched to.
		/// </summary>
		[JsonProperty("VRNA__Veh__c")]
		public string VehicleNumber { get; set; }

        /// <summary>
        /// Held separately from VehicleNumber as a decimal. IdentifiesAs does not use it.
        /// </summary>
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

        /// <summary>
        /// The JsonProperty string must match the CRM API name exactly, suffix included. Renaming
        /// the C# property is harmless, but editing the string breaks the mapping.
        /// </summary>
        [JsonProperty("VRNA__Comp_OTC_Sym_del__c")]
        public decimal? CompOTCSym { get; set; }

        [JsonProperty("VRNA__Coll_Sym_del__c")]
        public decimal? CollSym { get; set; }

        /// <summary>
        /// The property name differs from its CRM field name, so only the attribute string ties
        /// Street to that field.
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

        /// <summary>
        /// Holds the free-text description that goes with the IsOther use flag.
        /// </summary>
        [JsonProperty("VRNA__Other_Description__c")]
        public string OtherVehicleUseDescription { get; set; }

        /// <summary>
        /// The less-than and greater-than 15-mile flags map to X15_Miles and X15_Miles2. The two
        /// properties are told apart only by these attribute strings, so swapping the strings would
        /// invert the values written.
        /// </summary>
        [JsonProperty("VRNA__X15_Miles__c")]
        public bool? IsWorkSchoolLessThan15Miles { get; set; }

        [JsonProperty("VRNA__X15_Miles2__c")]
        public bool? IsWorkSchoolGreaterThan15Miles { get; set; }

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

        /// <summary>
        /// Holds the free-text description that goes with HasOtherCoverage.
        /// </summary>
        [JsonProperty("VRNA__Other_Coverage_Desc__c")]
        public string OtherCoverageDescription { get; set; }

        [JsonProperty("VRNA__Deductibles_ACV__c")]
        public bool? HasDeductiblesACV { get; set; }

        [JsonProperty("VRNA__AA__c")]
        public bool? HasAA { get; set; }

        [JsonProperty("VRNA__ST_AMT__c")]
        public bool? HasSTAMT { get; set; }

        /// <summary>
        /// A decimal amount stored next to the HasAA and HasSTAMT flags, under a CRM field whose
        /// name does not follow the property name.
        /// </summary>
        [JsonProperty("VRNA__Dollar_Field_Box__c")]
        public decimal? AASTValue { get; set; }

        [JsonProperty("VRNA__SPEC_C_of_L_DED__c")]
        public bool? HasSpecCOfLForDeductible { get; set; }

        [JsonProperty("VRNA__COMP_OTC_DED__c")]
        public bool? HasCOMPOTCForDeductible { get; set; }

        /// <summary>
        /// The COMP/OTC deductible amount that goes with HasCOMPOTCForDeductible. It maps to a
        /// field whose name does not follow the property name.
        /// </summary>
        [JsonProperty("VRNA__Field_box_DED__c")]
        public decimal? COMPOTCDeductible { get; set; }

        /// <summary>
        /// The collision deductible amount, kept apart from the COMP/OTC amount above.
        /// </summary>
        [JsonProperty("VRNA__Dollar_Coll__c")]
        public decimal? CollisionDeductible { get; set; }

        [JsonProperty("VRNA__Territory__c")]
        public string RatingTerritoryCode { get; set; }

        [JsonProperty("VRNA__Class__c")]
        public string RatingClassCode { get; set; }

        [JsonProperty("VRNA__S_I_C__c")]
        public string SpecialIndustryClassCode { get; set; }

        /// <summary>
        /// Held as a string rather than a decimal, so the value is carried as text exactly as
        /// given.
        /// </summary>
        [JsonProperty("VRNA__Factor__c")]
        public string PrimaryLiabilityRatingFactor { get; set; }

        /// <summary>
        /// The pattern match returns false for a null item or for any other schedule kind, such as
        /// a WorkersCompensationIndividual. Otherwise only the vehicle numbers are compared through
        /// AreLooselyNumericallyEqual, with false passed as its second argument. VIN, year, make
        /// and model are not compared, so two vehicles with equal numbers match even if their VINs
        /// differ.
        /// </summary>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            return existingItem is Vehicle item
                && VehicleNumber.AreLooselyNumericallyEqual(item.VehicleNumber, false);
        }

        /// <summary>
        /// Null parts interpolate as empty text. For example, VehicleNumber "3", Year "2019", Make
        /// "Make", Model "Model" and a null VIN give "VEHICLE: 3:2019 Make Model - ".
        /// </summary>
        public override string ToString()
        {
            return $"VEHICLE: {VehicleNumber}:{Year} {Make} {Model} - {VIN}";
        }
    }
}
