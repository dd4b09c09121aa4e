/*
 * Holds one building's property details for a business-owners policy as a flat set of properties
 * that Newtonsoft.Json maps one-to-one onto fields of the Salesforce object named in the class
 * attribute. Every serialized property is a string or a nullable value type, so an unset field
 * stays apart from zero or false, except the nullable flags, which the constructor presets to
 * false. Many properties also carry an ELabel attribute with a second name, which this class
 * stores but never reads. Coverages, BuildingNumber and LocationNumber are marked JsonIgnore, so
 * they live only in memory. ToString joins the two numbers, the building description and the
 * premise value into one line.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// The string is the API name of a Salesforce custom object; the __c suffix marks it as custom,
    /// and the VRNA__ prefix, shared by every field name below, is the package namespace that
    /// Salesforce puts in front of such names.
    /// </summary>
    [Common.Salesforce.LorrariaSFObject("VRNA__BOP_Property__c")]
    public class BusinessOwnerProperty : BaseSalesforceModel, IIdentifiable<BusinessOwnerProperty>
    {
        /// <summary>
        /// Presets state so a new instance never has a null collection or a null flag; a JSON
        /// payload read through this constructor replaces only the members it names.
        /// </summary>
        public BusinessOwnerProperty()
        {
            // The setter is private, so this is the only place the collection is created; code
            // outside adds to and removes from this one list and cannot swap it for another.
            Coverages = new List<BusinessOwnerPropertyCoverage>();
            // All nullable flags are set to false from here down, so a flag with no field in the
            // incoming JSON reads false rather than null.
            IsGroundFloorGlassLocatedInterior = false;
            IsAboveGroundFloorGlassLocatedOutsideTenantArea = false;
            GroundFloorGlassLocatedInterior = false;
            IsGroundFloorGlassLocatedOutsideTenantArea = false;
            DoesCoverageApplyToBareWalls = false;
            DoesCoverageApplyToFinishedWalls = false;
            HasBatterySmokeDetectors = false;
            HasNoSmokeDetectors = false;
            HasWiredSmokeDetectors = false;
            IsSwimmingPoolAboveGround = false;
            DoesSwimmingPoolHaveApprovedFence = false;
            DoesSwimmingPoolHaveDivingBoard = false;
            IsSwimmingPoolInGround = false;
            DoesSwimmingPoolHaveLifeGuard = false;
            DoesSwimmingPoolHaveLimitedAccess = false;
            DoesSwimmingPoolHaveSlide = false;
            IsBurglarAlarmSoundOrVisible = false;
            IsBurglarAlarmTransmittedToLocalPolice = false;
            IsBurglarAlarmHoldupAlarm = false;
            IsBurglarAlarmOtherType = false;
            IsBurglarAlarmPremisesAlarm = false;
            IsBurglarAlarmSafeOrVaultAlarm = false;
            HasBurglarAlarmCompanyWithKeys = false;
            HasBurglarAlarmCompanyWithNoKeys = false;
            IsBurglarAlarmProtectionGrade1 = false;
            IsBurglarAlarmProtectionGrade2 = false;
            IsBurglarAlarmProtectionGrade3 = false;
            IsCompleteSafeOrVaultProtection = false;
            IsPartialSafeOrVaultProtection = false;
            IsSMNARating = false;
            IsULRating = false;
            IsPrimaryPremises = false;
            IsGradeDevelopedForCommunity = false;
            IsGradeDevelopedForSpecificProperty = false;
            IsWindResistanceOther = false;
            IsWindResistive = false;
            IsWindSemiResistive = false;
        }

        public bool IdentifiesAs(BusinessOwnerProperty existingItem)
        {
            return true;
        }


        /// <summary>
        /// The only serialized link from this record to its premise; ToString prints it inside the
        /// square brackets, and a null prints as nothing.
        /// </summary>
        [JsonProperty("VRNA__Premise__c")]
        public string PremiseScheduleID { get; set; }
        
        /// <summary>
        /// JsonIgnore keeps the coverage list out of the serialized record, so coverages must
        /// travel by another path; the property is never null because the constructor sets it.
        /// </summary>
        [JsonIgnore]
        public ICollection<BusinessOwnerPropertyCoverage> Coverages { get; private set; }

        /// <summary>
        /// Not serialized to JSON, but ToString uses it as the second number inside the
        /// parentheses, so a null shows as an empty slot, as in "(1,) ...".
        /// </summary>
        [JsonIgnore]
        [ELabel("Location_Building_ProducerIdentifier_A")]
        public string BuildingNumber { get; set; }
        
        /// <summary>
        /// Not serialized either; ToString prints it first, before BuildingNumber.
        /// </summary>
        [JsonIgnore]
        [ELabel("Location_ProducerIdentifier_A")]
        public string LocationNumber { get; set; }

        /// <summary>
        /// Opens the group of glass fields whose Salesforce names end in B; this one maps to
        /// PlateCount__c with no B suffix, even though its ELabel ends in _B.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_Glass_PlateCount__c")]
        [ELabel("GlassAndSign_Glass_PlateCount_B")]
        public decimal? AboveGroundFloorGlassPlateCount { get; set; }

        /// <summary>
        /// Area, horizontal length, deductible, class code and value per plate below are separate
        /// fields; none is computed from another here, so plate count times value per plate is not
        /// stored anywhere.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_PlateSize_AreaB__c")]
        public decimal? AboveGroundFloorGlassAreaSquareFootage { get; set; }

        [JsonProperty("VRNA__GlassAndSignCoverage_Glass_DeductibleB__c")]
        public decimal? AboveGroundFloorGlassDeductible { get; set; }

        [JsonProperty("VRNA__GlassAndSign_Glass_ClassTypeCodeB__c")]
        public string AboveGroundFloorGlassTypeCode { get; set; }

        /// <summary>
        /// Despite its name, this flag maps to the B interior field, the same group as the other
        /// AboveGroundFloor properties; GroundFloorGlassLocatedInterior further down holds the A
        /// field.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_Glass_InteriorBldgB__c")]
        public bool? IsGroundFloorGlassLocatedInterior { get; set; }

        [JsonProperty("VRNA__GlassAndSign_PlateSize_LengthB__c")]
        public decimal? AboveGroundFloorGlassHorizontalLength { get; set; }

        /// <summary>
        /// The B outside-tenant-area flag; its A counterpart is
        /// IsGroundFloorGlassLocatedOutsideTenantArea.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_Glass_OutsideTenantAreaB__c")]
        public bool? IsAboveGroundFloorGlassLocatedOutsideTenantArea { get; set; }

        [JsonProperty("VRNA__GlassAndSign_Glass_ItemValueAmountB__c")]
        public decimal? AboveGroundFloorGlassValuePerPlate { get; set; }

        /// <summary>
        /// Opens the glass fields whose Salesforce names end in A; they mirror the B set field for
        /// field.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_Glass_PlateCountA__c")]
        public decimal? GroundFloorGlassPlateCount { get; set; }

        [JsonProperty("VRNA__GlassAndSign_PlateSize_AreaA__c")]
        public decimal? GroundFloorGlassAreaSquareFootage { get; set; }

        [JsonProperty("VRNA__GlassAndSignCoverage_Glass_DeductibleA__c")]
        public decimal? GroundFloorGlassDeductible { get; set; }

        [JsonProperty("VRNA__GlassAndSign_Glass_ClassTypeCodeA__c")]
        public string GroundFloorGlassTypeCode { get; set; }

        /// <summary>
        /// Maps to the A interior field; the property lacks the Is prefix used by its neighbours,
        /// so search for both spellings when renaming.
        /// </summary>
        [JsonProperty("VRNA__GlassAndSign_Glass_InteriorBldgA__c")]
        public bool? GroundFloorGlassLocatedInterior { get; set; }

        [JsonProperty("VRNA__GlassAndSign_PlateSize_LengthA__c")]
        public decimal? GroundFloorGlassHorizontalLength { get; set; }

        [JsonProperty("VRNA__GlassAndSign_Glass_OutsideTenantAreaA__c")]
        public bool? IsGroundFloorGlassLocatedOutsideTenantArea { get; set; }

        [JsonProperty("VRNA__GlassAndSign_Glass_ItemValueAmountA__c")]
        public decimal? GroundFloorGlassValuePerPlate { get; set; }

        /// <summary>
        /// Free text that goes with the playground question code below; nothing here checks that
        /// the two agree.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_PlaygroundOnPremises__c")]
        public string ExplanationOfPlaygroundOnPremises { get; set; }

        /// <summary>
        /// Holds the answer code as a string, not a bool, so any value the Salesforce field holds
        /// passes through unchanged.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Question_AAGCode__c")]
        public string DoesPremiseHavePlayground { get; set; }

        /// <summary>
        /// Newtonsoft.Json turns a date string in the payload into this DateTime and writes it back
        /// as a date string; an absent field leaves null.
        /// </summary>
        [JsonProperty("VRNA__BldgImprovement_WiringInstallationDate__c")]
        public DateTime? AluminumWireInstallationDate { get; set; }

        [JsonProperty("VRNA__CommStruc_AluminiumWireUseDescription__c")]
        public string AluminumWireDescription { get; set; }

        /// <summary>
        /// A code string, not a bool, despite the Is prefix; callers compare it against whatever
        /// code values the Salesforce field uses.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Wiring_AluminiumCode__c")]
        public string IsAluminumWireUsed { get; set; }

        [JsonProperty("VRNA__CommStruc_Question_AAFCode__c")]
        public string IsBoardMemberDeveloperOrContractor { get; set; }

        [JsonProperty("VRNA__CommStruc_Question_AAECode__c")]
        public string IsPropertyManagerEmployed { get; set; }

        /// <summary>
        /// Bare-wall and finished-wall coverage are two independent flags; both may be true or both
        /// false, since nothing here enforces a choice.
        /// </summary>
        [JsonProperty("VRNA__Construction_CoverageToWalls_Bare__c")]
        public bool? DoesCoverageApplyToBareWalls { get; set; }

        [JsonProperty("VRNA__Construction_CoverageToWalls_Finished__c")]
        public bool? DoesCoverageApplyToFinishedWalls { get; set; }

        /// <summary>
        /// The battery, none and wired smoke detector flags are set on their own, so a record can
        /// claim no detectors and wired detectors at once unless the caller prevents it.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Smoke_BatteryIndicator__c")]
        [ELabel("Alarm_Smoke_BatteryIndicator_A")]
        public bool? HasBatterySmokeDetectors { get; set; }

        [JsonProperty("VRNA__Alarm_Smoke_NoneIndicator__c")]
        [ELabel("Alarm_Smoke_NoneIndicator_A")]
        public bool? HasNoSmokeDetectors { get; set; }

        [JsonProperty("VRNA__Alarm_Smoke_WiredIndicator__c")]
        [ELabel("Alarm_Smoke_WiredIndicator_A")]
        public bool? HasWiredSmokeDetectors { get; set; }

        /// <summary>
        /// Counts are held as nullable decimals, matching the numeric field type, so fractional
        /// values are not rejected here.
        /// </summary>
        [JsonProperty("VRNA__BldgFireProtection_FireDivisionCount__c")]
        public decimal? NumberOfFireDivisions { get; set; }

        [JsonProperty("VRNA__BldgFireProtection_FireDivisionUnitCount__c")]
        public decimal? NumberOfUnitsPerFireDivision { get; set; }

        [JsonProperty("VRNA__CommStruc_OwnerOccupiedUnitCount__c")]
        public decimal? NumberOfUnitsOccupiedByOwner { get; set; }

        /// <summary>
        /// Read as a date even though the field name groups it with the boiler question code below.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Question_AABInspectionDate__c")]
        public DateTime? DateOfLastInspection { get; set; }

        /// <summary>
        /// The boiler and machinery carrier name is stored in the generic other-insurance insurer
        /// name field.
        /// </summary>
        [JsonProperty("VRNA__OtherInsurance_InsurerFullName__c")]
        public string BoilerAndMachineryCarrierName { get; set; }

        /// <summary>
        /// Question answers in this part of the model are string codes; each may have a paired
        /// free-text explanation field next to it.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Question_AABCode__c")]
        public string DoesPremisesHaveHeatingOrProcessingBoiler { get; set; }

        [JsonProperty("VRNA__CommStruc_AnySpecializedEquipment__c")]
        public string ExplanationOfSpecializedEquipment { get; set; }

        [JsonProperty("VRNA__CommStruc_Question_AADCode__c")]
        public string DoesPremisesHaveSpecializedEquipment { get; set; }

        [JsonProperty("VRNA__CommStruc_Question_AACCode__c")]
        public string IsPremisesEquipmentAnnuallyInspectedWellMaintained { get; set; }

        /// <summary>
        /// Above-ground and in-ground are separate flags, not one choice, and each pool feature
        /// flag starts false.
        /// </summary>
        [JsonProperty("VRNA__SwimmingPool_AboveGroundIndicator__c")]
        public bool? IsSwimmingPoolAboveGround { get; set; }

        [JsonProperty("VRNA__SwimmingPool_ApprovedFenceIndicator__c")]
        public bool? DoesSwimmingPoolHaveApprovedFence { get; set; }

        [JsonProperty("VRNA__SwimmingPool_DivingBoardIndicator__c")]
        public bool? DoesSwimmingPoolHaveDivingBoard { get; set; }

        [JsonProperty("VRNA__SwimmingPool_InGroundIndicator__c")]
        public bool? IsSwimmingPoolInGround { get; set; }

        [JsonProperty("VRNA__SwimmingPool_LifeGuardIndicator__c")]
        public bool? DoesSwimmingPoolHaveLifeGuard { get; set; }

        [JsonProperty("VRNA__SwimmingPool_LimitedAccessIndicator__c")]
        public bool? DoesSwimmingPoolHaveLimitedAccess { get; set; }

        [JsonProperty("VRNA__SwimmingPool_SlideIndicator__c")]
        public bool? DoesSwimmingPoolHaveSlide { get; set; }

        /// <summary>
        /// The yes/no style answer for whether a pool exists is a string code, apart from the
        /// feature flags above; nothing ties the flags to it.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Question_KACCode__c")]
        public string DoesPremisesHaveSwimmingPool { get; set; }

        /// <summary>
        /// Explanation text paired with the under-construction code below.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_BldgUnderConstruction__c")]
        public string ExplanationOfBuildingUnderConstructor { get; set; }

        [JsonProperty("VRNA__CommStruc_Question_KADCode__c")]
        public string IsBuildingUnderConstruction { get; set; }

        /// <summary>
        /// The burglar alarm flags from here on each map to their own checkbox field and all start
        /// false; several may be true together.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Burglar_LocalGongIndicator__c")]
        [ELabel("Alarm_Burglar_LocalGongIndicator_A")]
        public bool? IsBurglarAlarmSoundOrVisible { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_PoliceConnectIndicator__c")]
        [ELabel("Alarm_Burglar_PoliceConnectIndicator_A")]
        public bool? IsBurglarAlarmTransmittedToLocalPolice { get; set; }

        [JsonProperty("VRNA__Alarm_AlarmType_HoldUpIndicator__c")]
        [ELabel("Alarm_AlarmType_HoldUpIndicator_A")]
        public bool? IsBurglarAlarmHoldupAlarm { get; set; }

        /// <summary>
        /// Paired with the description below, which carries text for the other alarm type; neither
        /// field requires the other.
        /// </summary>
        [JsonProperty("VRNA__Alarm_AlarmType_OtherIndicator__c")]
        [ELabel("Alarm_AlarmType_OtherIndicator_A")]
        public bool? IsBurglarAlarmOtherType { get; set; }

        [JsonProperty("VRNA__Alarm_AlarmType_AlarmDescription__c")]
        [ELabel("Alarm_AlarmType_AlarmDescription_A")]
        public string BurglarAlarmOtherDescription { get; set; }

        [JsonProperty("VRNA__Alarm_AlarmType_PremisesIndicator__c")]
        [ELabel("Alarm_AlarmType_PremisesIndicator_A")]
        public bool? IsBurglarAlarmPremisesAlarm { get; set; }

        [JsonProperty("VRNA__Alarm_AlarmType_SafeIndicator__c")]
        [ELabel("Alarm_AlarmType_SafeIndicator_A")]
        public bool? IsBurglarAlarmSafeOrVaultAlarm { get; set; }

        /// <summary>
        /// With-keys and the next flag are separate; the next one is named for a company without
        /// keys but maps to the central station indicator field.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Burglar_WithKeysIndicator__c")]
        [ELabel("Alarm_Burglar_WithKeysIndicator_A")]
        public bool? HasBurglarAlarmCompanyWithKeys { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_CentralStationIndicator__c")]
        [ELabel("Alarm_Burglar_CentralStationIndicator_A")]
        public bool? HasBurglarAlarmCompanyWithNoKeys { get; set; }

        /// <summary>
        /// Certificate number as text; its expiration date is held separately below as a DateTime.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Burglar_CertificateIdentifier__c")]
        [ELabel("Alarm_Burglar_CertificateIdentifier_A")]
        public string BurglarAlarmLaboratoryCertificateNumber { get; set; }

        [JsonProperty("VRNA__SafeVault_ClassCode__c")]
        [ELabel("SafeVault_ClassCode_A")]
        public string BurglarAlarmSafeOrVaultClassCode { get; set; }

        /// <summary>
        /// A string code despite the Has prefix.
        /// </summary>
        [JsonProperty("VRNA__BldgProtection_DoubleCylinderDoorLock__c")]
        [ELabel("BuildingProtection_DoubleCylinderDoorLockCode_A")]
        public string HasBurglarAlarmDoubleCylinderDeadboltLock { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_CertificateExpirationDate__c")]
        [ELabel("Alarm_Burglar_CertificateExpirationDate_A")]
        public DateTime? BurglarAlarmLaboratoryCertificateExpirationDate { get; set; }

        /// <summary>
        /// Protection extent levels one to three are three independent flags, not a single grade
        /// value; more than one may be true.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Burglar_ProtExtentPremisesOne__c")]
        [ELabel("Alarm_Burglar_ProtectionExtentPremisesOneIndicator_A")]
        public bool? IsBurglarAlarmProtectionGrade1 { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_ProtExtentPremisesTwo__c")]
        [ELabel("Alarm_Burglar_ProtectionExtentPremisesTwoIndicator_A")]
        public bool? IsBurglarAlarmProtectionGrade2 { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_ProtExtentPremisesThree__c")]
        [ELabel("Alarm_Burglar_ProtectionExtentPremisesThreeIndicator_A")]
        public bool? IsBurglarAlarmProtectionGrade3 { get; set; }      

        /// <summary>
        /// A code string; what each code means is set by the Salesforce field, not here.
        /// </summary>
        [JsonProperty("VRNA__CrimeInformation_DepositFrequencyCode__c")]
        [ELabel("CrimeInformation_DepositFrequencyCode_A")]
        public string FrequencyOfDepositsCode { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_GradeCode__c")]
        [ELabel("Alarm_Burglar_GradeCode_A")]
        public string BurglarAlarmGradeCode { get; set; }

        /// <summary>
        /// The three money amounts are separate limits, on premises, with a messenger and
        /// overnight, and none is derived from another.
        /// </summary>
        [JsonProperty("VRNA__CrimeMS_MoneyOnPremisesAmount__c")]
        [ELabel("CrimeMoneyAndSecurities_MoneyOnPremisesAmount_A")]
        public decimal? MaximumCashOnPremises { get; set; }

        [JsonProperty("VRNA__CrimeMS_MoneyWithMessengerAmount__c")]
        [ELabel("CrimeMoneyAndSecurities_MoneyWithMessengerAmount_A")]
        public decimal? MaximumCashWithMessenger { get; set; }

        [JsonProperty("VRNA__CrimeMS_MoneyOvernightAmount__c")]
        [ELabel("CrimeMoneyAndSecurities_MoneyOvernightAmount_A")]
        public decimal? MoneyOnPremisesOvernight { get; set; }

        /// <summary>
        /// Free text describing protection not covered by the flags above.
        /// </summary>
        [JsonProperty("VRNA__BldgSecurity_OtherProtectionDescription__c")]
        [ELabel("BuildingSecurity_OtherProtectionDescription_A")]
        public string OtherBuildingSecurityProtection { get; set; }

        [JsonProperty("VRNA__SafeVault_ManufacturerFullName__c")]
        [ELabel("SafeVault_ManufacturerFullName_A")]
        public string SafeOrVaultManufacturerName { get; set; }

        /// <summary>
        /// Complete and partial safe or vault protection are two flags; both can be true or false
        /// at once.
        /// </summary>
        [JsonProperty("VRNA__Alarm_Burglar_ProtExtentSafeVaultCompl__c")]
        [ELabel("Alarm_Burglar_ProtectionExtentSafeVaultCompleteIndicator_A")]
        public bool? IsCompleteSafeOrVaultProtection { get; set; }

        [JsonProperty("VRNA__Alarm_Burglar_ProtExtentSafeVaultPartial__c")]
        [ELabel("Alarm_Burglar_ProtectionExtentSafeVaultPartialIndicator_A")]
        public bool? IsPartialSafeOrVaultProtection { get; set; }

        [JsonProperty("VRNA__SafeVault_ConstructionDescription__c")]
        [ELabel("SafeVault_ConstructionDescription_A")]
        public string SafeOrVaultDoorConstructionDescription { get; set; }

        /// <summary>
        /// SMNA and UL label flags are independent and both start false.
        /// </summary>
        [JsonProperty("VRNA__SafeVault_Label_SMNAIndicator__c")]
        [ELabel("SafeVault_Label_SMNAIndicator_A")]
        public bool? IsSMNARating { get; set; }

        [JsonProperty("VRNA__SafeVault_Label_ULIndicator__c")]
        [ELabel("SafeVault_Label_ULIndicator_A")]
        public bool? IsULRating { get; set; }

        /// <summary>
        /// A code string despite the Is prefix, like the finished-basement code further down.
        /// </summary>
        [JsonProperty("VRNA__Construction_BasementCode__c")]
        [ELabel("Construction_BasementCode_A")]
        public string IsBasementPresent { get; set; }

        [JsonProperty("VRNA__CommercialProperty_Premises_BlanketRate__c")]
        [ELabel("CommercialProperty_Premises_BlankRateCode_A")]
        public string IsPremisesBlanketRated { get; set; }

        /// <summary>
        /// The A and B coinsurance fields split building from personal property; values stay as
        /// sent, so 80 and 0.8 are both accepted without scaling.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_CoinsurancePctA__c")]
        [ELabel("CommercialProperty_Premises_CoinsurancePercent_A")]
        public decimal? PercentCoinsuranceForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_CoinsurancePctB__c")]
        [ELabel("CommercialProperty_Premises_CoinsurancePercent_B")]
        public decimal? PercentCoinsuranceForPersonalProperty { get; set; }

        /// <summary>
        /// A percent held as a decimal with no range check; a value above 100 passes through.
        /// </summary>
        [JsonProperty("VRNA__BldgFireProtection_Alarm_SprinklerPct__c")]
        [ELabel("BuildingFireProtection_Alarm_SprinklerPercent_A")]
        public decimal? PercentageOfSprinklerCoverage { get; set; }

        /// <summary>
        /// Stories are numeric here, while the building improvement years further down are strings.
        /// </summary>
        [JsonProperty("VRNA__Construction_StoreyCount__c")]
        [ELabel("Construction_StoreyCount_A")]
        public decimal? NumberOfStories { get; set; }

        [JsonProperty("VRNA__Location_Building_SublocationDescription__c")]
        [ELabel("Location_Building_SublocationDescription_A")]
        public string BuildingDescription { get; set; }

        [JsonProperty("VRNA__BuildingOccupancy_OccupancyDescription__c")]
        [ELabel("BuildingOccupancy_OccupancyDescription_A")]
        public string OccupancyDescriptions { get; set; }

        /// <summary>
        /// The four exposure sides each have a description and a distance; the distances are
        /// strings, unlike the numeric hydrant and fire station distances.
        /// </summary>
        [JsonProperty("VRNA__BuildingExposure_RightDescription__c")]
        [ELabel("BuildingExposure_RightDescription_A")]
        public string BuildingRightExposureDescription { get; set; }

        [JsonProperty("VRNA__BuildingExposure_RightDistance__c")]
        [ELabel("BuildingExposure_RightDistance_A")]
        public string DistanceToAdjacentExposureRight { get; set; }

        [JsonProperty("VRNA__BuildingExposure_LeftDescription__c")]
        [ELabel("BuildingExposure_LeftDescription_A")]
        public string BuildingLeftExposureDescription { get; set; }

        [JsonProperty("VRNA__BuildingExposure_LeftDistance__c")]
        [ELabel("BuildingExposure_LeftDistance_A")]
        public string DistanceToAdjacentExposureLeft { get; set; }

        [JsonProperty("VRNA__BuildingExposure_FrontDescription__c")]
        [ELabel("BuildingExposure_FrontDescription_A")]
        public string BuildingFrontExposureDescription { get; set; }

        [JsonProperty("VRNA__BuildingExposure_FrontDistance__c")]
        [ELabel("BuildingExposure_FrontDistance_A")]
        public string DistanceToAdjacentExposureInFront { get; set; }

        [JsonProperty("VRNA__BuildingExposure_RearDescription__c")]
        [ELabel("BuildingExposure_RearDescription_A")]
        public string BuildingRearExposureDescription { get; set; }

        [JsonProperty("VRNA__BuildingExposure_RearDistance__c")]
        [ELabel("BuildingExposure_RearDistance_A")]
        public string DistanceToAdjacentExposureInRear { get; set; }

        /// <summary>
        /// Receipts and payroll below are plain amounts with no currency or period stored
        /// alongside.
        /// </summary>
        [JsonProperty("VRNA__BusinessInformation_AnnlGrossReceiptAmt__c")]
        [ELabel("BusinessInformation_AnnualGrossReceiptsAmount_A")]
        public decimal? AnnualSalesReceipts { get; set; }

        [JsonProperty("VRNA__BusinessInformation_TotalPayrollAmount__c")]
        [ELabel("BusinessInformation_TotalPayrollAmount_A")]
        public decimal? TotalPayroll { get; set; }

        /// <summary>
        /// Class code, rate number, rate group, protection class and territory are all stored as
        /// strings, so leading zeros in codes survive.
        /// </summary>
        [JsonProperty("VRNA__CommercialProperty_ClassCode__c")]
        [ELabel("CommercialProperty_ClassCode_A")]
        public string ClassCode { get; set; }

        [JsonProperty("VRNA__CommercialProperty_RateNumber__c")]
        [ELabel("CommercialProperty_RateNumber_A")]
        public string RateNumber { get; set; }

        [JsonProperty("VRNA__CommercialProperty_RateGroupCode__c")]
        [ELabel("CommercialProperty_RateGroupCode_A")]
        public string RateGroupCode { get; set; }

        [JsonProperty("VRNA__BuildingFireProtection_ProtectionClass__c")]
        [ELabel("BuildingFireProtection_ProtectionClassCode_A")]
        public string ProtectionClassCode { get; set; }

        [JsonProperty("VRNA__CommercialProperty_RatingTerritoryCode__c")]
        [ELabel("CommercialProperty_RatingTerritoryCode_A")]
        public string RatingTerritoryCode { get; set; }

        /// <summary>
        /// Hydrant distance is in feet and fire station distance in miles, so the two are not
        /// directly comparable.
        /// </summary>
        [JsonProperty("VRNA__BuildingFireProtection_HydrantDistance__c")]
        [ELabel("BuildingFireProtection_HydrantDistanceFeetCount_A")]
        public decimal? DistanceToHydrantInFeet { get; set; }

        [JsonProperty("VRNA__BuildingFireProtection_StationDistance__c")]
        [ELabel("BuildingFireProtection_FireStationDistanceMileCount_A")]
        public decimal? DistanceToFireStationInMiles { get; set; }

        [JsonProperty("VRNA__BuildingFireProtection_FireDistrictName__c")]
        [ELabel("BuildingFireProtection_FireDistrictName_A")]
        public string FireDistrict { get; set; }

        [JsonProperty("VRNA__BuildingFireProtection_FireDistrictCode__c")]
        [ELabel("BuildingFireProtection_FireDistrictCode_A")]
        public string FireDistrictCodeNumber { get; set; }

        /// <summary>
        /// The four improvement years are strings, so no check keeps them to four digits.
        /// </summary>
        [JsonProperty("VRNA__BldgImprovement_Heating_Year__c")]
        [ELabel("BuildingImprovement_HeatingYear_A")]
        public string YearOfHeatingBuildingImprovements { get; set; }

        [JsonProperty("VRNA__BldgImprovement_Plumbing_Year__c")]
        [ELabel("BuildingImprovement_PlumbingYear_A")]
        public string YearOfPlumbingBuildingImprovements { get; set; }

        [JsonProperty("VRNA__BldgImprovement_Roofing_Year__c")]
        [ELabel("BuildingImprovement_RoofingYear_A")]
        public string YearOfRoofingBuildingImprovements { get; set; }

        [JsonProperty("VRNA__BldgImprovement_Wiring_Year__c")]
        [ELabel("BuildingImprovement_WiringYear_A")]
        public string YearOfWiringingBuildingImprovements { get; set; }

        /// <summary>
        /// The building limit maps to an ELabel ending in _A, while the personal property limit
        /// below ends in _B.
        /// </summary>
        [JsonProperty("VRNA__Property_Bldg_LimitAmount__c")]
        [ELabel("Property_Building_LimitAmount_A")]
        public decimal? LimitAmountForBuilding { get; set; }

        /// <summary>
        /// The only location-level flag; it starts false like the others.
        /// </summary>
        [JsonProperty("VRNA__Location_PrimaryPremisesIndicator__c")]
        [ELabel("Location_PrimaryPremisesIndicator_A")]
        public bool? IsPrimaryPremises { get; set; }

        [JsonProperty("VRNA__Property_PersProp_LimitAmount__c")]
        [ELabel("Property_PersonalProperty_LimitAmount_B")]
        public decimal? LimitAmountForPersonalProperty { get; set; }

        /// <summary>
        /// Free remark text for the business-owners line.
        /// </summary>
        [JsonProperty("VRNA__BusinessOwnersLineOfBusiness_RemarkText__c")]
        [ELabel("BusinessOwnersLineOfBusiness_RemarkText_A")]
        public string RemarkText { get; set; }

        [JsonProperty("VRNA__Construction_RoofMaterialCode__c")]
        [ELabel("Construction_RoofMaterialCode_A")]
        public string RoofMaterialCode { get; set; }

        [JsonProperty("VRNA__Construction_BasementFinishedCode__c")]
        [ELabel("Construction_BasementFinishedCode_A")]
        public string IsBasementFinished { get; set; }

        /// <summary>
        /// Construction type, code grade and inspected-to-grade are string codes, while the two
        /// grade-source flags after them are bools.
        /// </summary>
        [JsonProperty("VRNA__Construction_ConstructionCode__c")]
        [ELabel("Construction_ConstructionCode_A")]
        public string ConstructionType { get; set; }

        [JsonProperty("VRNA__Construction_BldgCodeEffGradeCode__c")]
        [ELabel("Construction_BuildingCodeEffectivenessGradeCode_A")]
        public string BuildingCodeGrade { get; set; }

        [JsonProperty("VRNA__Construction_BldgCodeEffGradeInspCode__c")]
        [ELabel("Construction_BuildingCodeEffectivenessGradeInspectedCode_A")]
        public string IsStructureInspectedToGrade { get; set; }          

        /// <summary>
        /// Community and specific-property grade flags are independent and both start false.
        /// </summary>
        [JsonProperty("VRNA__Construction_BldgCodeEffGradeCommunity__c")]
        [ELabel("Construction_BuildingCodeEffectivenessGradeCommunityIndicator_A")]
        public bool? IsGradeDevelopedForCommunity { get; set; }

        [JsonProperty("VRNA__Construction_BldgCodeEffGradeSpecProp__c")]
        [ELabel("Construction_BuildingCodeEffectivenessGradeSpecificPropertyIndicator_A")]
        public bool? IsGradeDevelopedForSpecificProperty { get; set; }

        [JsonProperty("VRNA__Location_TaxCode__c")]
        [ELabel("Location_TaxCode_A")]
        public string LocationTaxCode { get; set; }

        /// <summary>
        /// As with coinsurance, the A field is for the building and B for personal property.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_ValuationCodeA__c")]
        [ELabel("CommercialProperty_Premises_ValuationCode_A")]
        public string ValuationOfBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_ValuationCodeB__c")]
        [ELabel("CommercialProperty_Premises_ValuationCode_B")]
        public string ValuationOfPersonalProperty { get; set; }

        /// <summary>
        /// Blanket numbers are decimals although they name identifiers; the building one maps to a
        /// field without an A suffix.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_BlnktNumber__c")]
        [ELabel("CommercialProperty_Premises_BlanketNumberIdentifier_A")]
        public decimal? BlanketNumberForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_PersProp_BlnktNumberIdentifier__c")]
        [ELabel("CommercialProperty_PersonalProperty_BlanketNumberIdentifier_A")]
        public decimal? BlanketNumberForPersonalProperty { get; set; }

        /// <summary>
        /// Coverage code A is for the building and B for personal property.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_CoverageCodeA__c")]
        [ELabel("CommercialProperty_Premises_CoverageCode_A")]
        public string CoverageCodeForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_CoverageCodeB__c")]
        [ELabel("CommercialProperty_Premises_CoverageCode_B")]
        public string CoverageCodeForPersonalProperty { get; set; }

        /// <summary>
        /// Inflation guard A is for the building and B for personal property; values are not
        /// scaled.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_InflationGuardPctA__c")]
        [ELabel("CommercialProperty_Premises_InflationGuardPercent_A")]
        public decimal? InflationGuardPercentageForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_InflationGuardPctB__c")]
        [ELabel("CommercialProperty_Premises_InflationGuardPercent_B")]
        public decimal? InflationGuardPercentageForPersonalProperty { get; set; }

        /// <summary>
        /// Four deductible slots: A and B belong to the building, C and D to personal property, and
        /// each slot pairs a type code with an amount.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premises_DeductibleTypeCodeA__c")]
        [ELabel("CommercialProperty_Premises_DeductibleTypeCode_A")]
        public string DeductibleTypeCode1ForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleAmountA__c")]
        [ELabel("CommercialProperty_Premises_DeductibleAmount_A")]
        public decimal? Deductible1ForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleTypeCodeB__c")]
        [ELabel("CommercialProperty_Premises_DeductibleTypeCode_B")]
        public string DeductibleTypeCode2ForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleAmountB__c")]
        [ELabel("CommercialProperty_Premises_DeductibleAmount_B")]
        public decimal? Deductible2ForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleTypeCodeC__c")]
        [ELabel("CommercialProperty_Premises_DeductibleTypeCode_C")]
        public string DeductibleTypeCode1ForPersonalProperty { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleAmountC__c")]
        [ELabel("CommercialProperty_Premises_DeductibleAmount_C")]
        public decimal? Deductible1ForPersonalProperty { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleTypeCodeD__c")]
        [ELabel("CommercialProperty_Premises_DeductibleTypeCode_D")]
        public string DeductibleTypeCode2ForPersonalProperty { get; set; }

        [JsonProperty("VRNA__CommProp_Premises_DeductibleAmountD__c")]
        [ELabel("CommercialProperty_Premises_DeductibleAmount_D")]
        public decimal? Deductible2ForPersonalProperty { get; set; }      

        /// <summary>
        /// Premiums for building and personal property are stored as given; no total is kept.
        /// </summary>
        [JsonProperty("VRNA__CommProp_Premium_BldgAmount__c")]
        [ELabel("CommercialProperty_Premium_BuildingAmount_A")]
        public decimal? PremiumAmountForBuilding { get; set; }

        [JsonProperty("VRNA__CommProp_Premium_PersonalPropertyAmount__c")]
        [ELabel("CommercialProperty_Premium_PersonalPropertyAmount_A")]
        public decimal? PremiumAmountForPersonalProperty { get; set; }

        /// <summary>
        /// The other-wind-class flag pairs with the description below; the resistive and
        /// semi-resistive flags are separate and may be set at once.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_WindClass_OtherIndicator__c")]
        [ELabel("CommercialStructure_WindClass_OtherIndicator_A")]
        public bool? IsWindResistanceOther { get; set; }

        [JsonProperty("VRNA__CommStruc_WindClass_OtherDescription__c")]
        [ELabel("CommercialStructure_WindClass_OtherDecsription_A")]
        public string WindResistanceOtherrDecsription { get; set; }

        [JsonProperty("VRNA__CommStruc_WindClass_ResistiveIndicator__c")]
        [ELabel("CommercialStructure_WindClass_ResistiveIndicator_A")]
        public bool? IsWindResistive { get; set; }

        [JsonProperty("VRNA__CommStruc_WindClass_SemiResistive__c")]
        [ELabel("CommercialStructure_WindClass_SemiResistiveIndicator_A")]
        public bool? IsWindSemiResistive { get; set; }

        /// <summary>
        /// Year built is a string, matching the improvement years above.
        /// </summary>
        [JsonProperty("VRNA__CommStruc_Year_Built__c")]
        [ELabel("CommercialStructure_BuiltYear_A")]
        public string YearBuilt { get; set; }

        public override string ToString()
        {
            return String.Format("({0},{1}) {2}  [@{3}]", LocationNumber, BuildingNumber, BuildingDescription, PremiseScheduleID);
        }
    }
}
