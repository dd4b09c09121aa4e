/*
 * Maps one property-section record of a commercial-lines quote onto a Salesforce custom object,
 * with each scalar property tied by a Newtonsoft JsonProperty attribute to the API field name used
 * in the JSON for that object. The constructor sets every nullable yes/no flag to false and
 * creates the two child collections. A fresh instance therefore serializes those flags as false
 * rather than null, and can take children with no null checks. The child collections are
 * JsonIgnore, so they stay in memory beside the record and never enter its JSON. Properties fall
 * into three regions: building improvement years, the base data dictionary fields, and additional
 * fields that carry the LorrariaOptional marker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    /// <summary>
    /// The attribute names the Salesforce object this class stands for. The class adds no request
    /// or query logic of its own beyond what it inherits from BaseSalesforceModel.
    /// </summary>
    [LorrariaSFObject("PELMEREN__Quote_Property_Section__c")]
    public class QuotePropertySection : BaseSalesforceModel
    {
        /// <summary>
        /// Newtonsoft creates deserialized instances through this parameterless constructor and
        /// then assigns only the fields present in the JSON. A flag missing from incoming data
        /// keeps the false set here, while a flag sent as an explicit null becomes null. Outgoing,
        /// a new instance carries false for each of these flags until a caller changes it.
        /// </summary>
        public QuotePropertySection()
        {
            // The Yes and No indicators for one question start both false, which reads as no
            // answer given. Nothing in this class keeps a pair exclusive, so setting
            // MineSubsidenceYesIndicator does not clear MineSubsidenceNoIndicator, and the same
            // holds for the sinkhole pair.
            MineSubsidenceYesIndicator = false;
            SinkHoleCollapseYesIndicator = false;
            // The heat-source flags come in a primary and a secondary set (boiler, solid fuel,
            // other), each a separate bool?. More than one can be true at once, and no field here
            // records a single chosen type.
            PrimaryHeatBoilerIndicator = false;
            SecondaryHeatBoilerIndicator = false;
            BreakdownOrContaminationIndicator = false;
            AlarmCentralStationIndicator = false;
            BurglarCentralStationIndicator = false;
            BuildingSecurityGuardsWatchmenClockHour = false;
            HeatingIndicator = false;
            AlarmLocalGong = false;
            BurglarLocalGong = false;
            BuildingImprovementOtherIndicator = false;
            BuildingSecurityGuardsWatchmenOtherIndi = false;
            OtherIndicator = false;
            PrimaryHeatOtherIndicator = false;
            SecondaryHeatOtherIndicator = false;
            // The wind class flags (resistive, semi-resistive, other) are likewise independent.
            // Starting all three false means no class is selected.
            WindClassOtherIndicator = false;
            PlumbingIndicator = false;
            PowerOutageIndicator = false;
            HistoricalPropertyIndicator = false;
            MineSubsidenceNoIndicator = false;
            SinkHoleCollapseNoIndicator = false;
            WindClassResistiveIndicator = false;
            RoofingIndicator = false;
            SellingPriceIndicator = false;
            WindClassSemiResistiveIndicator = false;
            PrimaryHeatSolidFuelIndicator = false;
            SecondaryHeatSolidFuelIndicator = false;
            WiringIndicator = false;
            BurglarWithKeys = false;
            SolidFuelHeaterIndicator = false;
            // Both lists start empty so code can add children straight away. The setters are
            // public, so a caller may still replace either collection, including with null.
            Associations = new List<BaseSalesforceModel>();
            PropertySectionCoverage = new List<PropertySectionCoverage>();
            // HasAlarmTypeOther is a plain bool, so false is also its default value. The other
            // alarm type flags in the additional region are not set here and rely on that same
            // default.
            HasAlarmTypeOther = false;
        }

        /// <summary>
        /// Returns the same fixed label for every instance, whatever its field values. Logs or
        /// debugger views that rely on ToString therefore cannot tell two sections apart.
        /// </summary>
        public override string ToString()
        {
            return "PROPERTY SECTION";
        }

        /// <summary>
        /// JsonIgnore keeps the coverage rows out of this record's JSON payload. Anything sent for
        /// them has to come from this collection rather than from the section's own serialized
        /// fields.
        /// </summary>
        [JsonIgnore]
        public ICollection<PropertySectionCoverage> PropertySectionCoverage { get; set; }

        /// <summary>
        /// Holds related records typed only as BaseSalesforceModel, so objects of different model
        /// classes can share one list. Like the coverages, it is excluded from JSON.
        /// </summary>
        [JsonIgnore] public ICollection<BaseSalesforceModel> Associations { get; set; }

        /// <summary>
        /// A plain string, so no format check happens here. Whatever text is set is written
        /// unchanged to the schedule field.
        /// </summary>
        [JsonProperty("PELMEREN__Schedule__c")]
        public string ScheduleId { get; set; }

        #region Coverages

        /// <summary>
        /// The year fields in this region are strings, not numbers, so any text passes through
        /// untouched. A comparison such as roofing older than wiring needs parsing first, and a
        /// value like "approx 1990" would fail that parse.
        /// </summary>
        [JsonProperty("PELMEREN__BuildingImprovement_OtherYear__c")]
        public string BuildingImprovementOtherYear { get; set; }

        [JsonProperty("PELMEREN__HeatingYear__c")]
        public string HeatingYear { get; set; }

        [JsonProperty("PELMEREN__PlumbingYear__c")]
        public string PlumbingYear { get; set; }

        [JsonProperty("PELMEREN__RoofingYear__c")]
        public string RoofingYear { get; set; }

        [JsonProperty("PELMEREN__WiringYear__c")]
        public string WiringYear { get; set; }

        /// <summary>
        /// The build year gets the same string treatment as the improvement years above, so no
        /// range or digit check applies.
        /// </summary>
        [JsonProperty("PELMEREN__BuiltYear__c")]
        public string BuiltYear { get; set; }

        #endregion

        #region Data Dictionary - Property Section

        // Base Properties
        [JsonProperty("PELMEREN__BuildingSecurity_GuardsWatchmenCount__c")]
        public decimal? BuildingSecurityGuardsWatchmenCount { get; set; }

        /// <summary>
        /// Counts and distances in this section are decimal?, so fractional values are accepted and
        /// null means never set. The constructor assigns none of them, so they start null and stay
        /// null unless a caller or incoming JSON sets them.
        /// </summary>
        [JsonProperty("PELMEREN__BasementCount__c")]
        public decimal? BasementCount { get; set; }

        [JsonProperty("PELMEREN__OpenSidesCount__c")]
        public decimal? OpenSidesCount { get; set; }

        [JsonProperty("PELMEREN__StoreyCount__c")]
        public decimal? StoreyCount { get; set; }

        /// <summary>
        /// No range check applies here, so a value such as 150 is kept exactly as set.
        /// </summary>
        [JsonProperty("PELMEREN__Alarm_PercentSprinkler__c")]
        public decimal? AlarmPercentSprinkler { get; set; }

        [JsonProperty("PELMEREN__MineSubsidence_YesIndicator__c")]
        public bool? MineSubsidenceYesIndicator { get; set; }

        [JsonProperty("PELMEREN__SinkHoleCollapse_YesIndicator__c")]
        public bool? SinkHoleCollapseYesIndicator { get; set; }

        [JsonProperty("PELMEREN__PrimaryHeat_BoilerIndicator__c")]
        public bool? PrimaryHeatBoilerIndicator { get; set; }

        [JsonProperty("PELMEREN__SecondaryHeat_BoilerIndicator__c")]
        public bool? SecondaryHeatBoilerIndicator { get; set; }

        [JsonProperty("PELMEREN__BreakdownOrContaminationIndicator__c")]
        public bool? BreakdownOrContaminationIndicator { get; set; }

        /// <summary>
        /// Grade, construction and protection class codes are free strings. This class holds no
        /// list of allowed values, so any code text is accepted.
        /// </summary>
        [JsonProperty("PELMEREN__BuildingCodeEffectivenessGradeCode__c")]
        public string BuildingCodeEffectivenessGradeCode { get; set; }

        [JsonProperty("PELMEREN__Burglar_AlarmInstalledAndServicedByName__c")]
        public string BurglarAlarmInstalledAndServicedByName { get; set; }

        [JsonProperty("PELMEREN__Burglar_AlarmDescription__c")]
        public string BurglarAlarmDescription { get; set; }

        [JsonProperty("PELMEREN__Alarm_CentralStationIndicator__c")]
        public bool? AlarmCentralStationIndicator { get; set; }

        [JsonProperty("PELMEREN__Burglar_CentralStationIndicator__c")]
        public bool? BurglarCentralStationIndicator { get; set; }

        [JsonProperty("PELMEREN__Burglar_CertificateIdentifier__c")]
        public string BurglarCertificateIdentifier { get; set; }

        [JsonProperty("PELMEREN__BuildingSecurity_GuardsWatchmenClockHour__c")]
        public bool? BuildingSecurityGuardsWatchmenClockHour { get; set; }

        [JsonProperty("PELMEREN__FireDistrictCode__c")]
        public string FireDistrictCode { get; set; }

        [JsonProperty("PELMEREN__ConstructionCode__c")]
        public string ConstructionCode { get; set; }

        /// <summary>
        /// Dates are nullable, so a record without the date deserializes to null rather than to
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("PELMEREN__SolidFuelHeaterInstallationDate__c")]
        public DateTime? SolidFuelHeaterInstallationDate { get; set; }

        [JsonProperty("PELMEREN__Spoilage_DeductibleAmount__c")]
        public decimal? SpoilageDeductibleAmount { get; set; }

        [JsonProperty("PELMEREN__Spoilage_PropertyDescription__c")]
        public string SpoilagePropertyDescription { get; set; }

        /// <summary>
        /// The JSON names carry the units: miles for the fire station here and feet for the hydrant
        /// below. No conversion happens between them.
        /// </summary>
        [JsonProperty("PELMEREN__FireStationDistanceMileCount__c")]
        public decimal? FireStationDistanceMileCount { get; set; }

        [JsonProperty("PELMEREN__HydrantDistanceFeetCount__c")]
        public decimal? HydrantDistanceFeetCount { get; set; }

        [JsonProperty("PELMEREN__Burglar_CertificateExpirationDate__c")]
        public DateTime? BurglarCertificateExpirationDate { get; set; }

        [JsonProperty("PELMEREN__Burglar_ProtectionExtentCode__c")]
        public string BurglarProtectionExtentCode { get; set; }

        [JsonProperty("PELMEREN__Alarm_ManufacturerName__c")]
        public string AlarmManufacturerName { get; set; }

        [JsonProperty("PELMEREN__FireDistrictName__c")]
        public string FireDistrictName { get; set; }

        /// <summary>
        /// Front, left, rear and right exposures each pair a description with a distance. The
        /// distance is a string, so text like "over 100 ft" is kept as entered, with no numeric
        /// unit.
        /// </summary>
        [JsonProperty("PELMEREN__FrontDescription__c")]
        public string FrontDescription { get; set; }

        [JsonProperty("PELMEREN__FrontDistance__c")]
        public string FrontDistance { get; set; }

        [JsonProperty("PELMEREN__Burglar_GradeCode__c")]
        public string BurglarGradeCode { get; set; }

        [JsonProperty("PELMEREN__HeatingIndicator__c")]
        public bool? HeatingIndicator { get; set; }

        /// <summary>
        /// Two string answers, A and B, sit side by side. The class creates no link between them
        /// and the boiler flags above.
        /// </summary>
        [JsonProperty("PELMEREN__HeaterBoilerInsuredElsewhere_A__c")]
        public string HeaterBoilerInsuredElsewhereA { get; set; }

        [JsonProperty("PELMEREN__HeaterBoilerInsuredElsewhere_B__c")]
        public string HeaterBoilerInsuredElsewhereB { get; set; }

        [JsonProperty("PELMEREN__LeftDescription__c")]
        public string LeftDescription { get; set; }

        [JsonProperty("PELMEREN__LeftDistance__c")]
        public string LeftDistance { get; set; }

        [JsonProperty("PELMEREN__MineSubsidence_LimitAmount__c")]
        public decimal? MineSubsidenceLimitAmount { get; set; }

        [JsonProperty("PELMEREN__SinkHoleCollapse_LimitAmount__c")]
        public decimal? SinkHoleCollapseLimitAmount { get; set; }

        [JsonProperty("PELMEREN__Spoilage_LimitAmount__c")]
        public decimal? SpoilageLimitAmount { get; set; }

        [JsonProperty("PELMEREN__Alarm_LocalGong__c")]
        public bool? AlarmLocalGong { get; set; }

        [JsonProperty("PELMEREN__Burglar_LocalGong__c")]
        public bool? BurglarLocalGong { get; set; }

        [JsonProperty("PELMEREN__SolidFuelHeaterManufacturerName__c")]
        public string SolidFuelHeaterManufacturerName { get; set; }

        [JsonProperty("PELMEREN__BuildingImprovement_OtherIndicator__c")]
        public bool? BuildingImprovementOtherIndicator { get; set; }

        [JsonProperty("PELMEREN__BuildingSecurity_GuardsWatchmenOtherIndi__c")]
        public bool? BuildingSecurityGuardsWatchmenOtherIndi { get; set; }

        [JsonProperty("PELMEREN__OtherIndicator__c")]
        public bool? OtherIndicator { get; set; }

        [JsonProperty("PELMEREN__PrimaryHeat_OtherIndicator__c")]
        public bool? PrimaryHeatOtherIndicator { get; set; }

        [JsonProperty("PELMEREN__SecondaryHeat_OtherIndicator__c")]
        public bool? SecondaryHeatOtherIndicator { get; set; }

        [JsonProperty("PELMEREN__WindClass_OtherIndicator__c")]
        public bool? WindClassOtherIndicator { get; set; }

        [JsonProperty("PELMEREN__BuildingImprovement_OtherDescription__c")]
        public string BuildingImprovementOtherDescription { get; set; }

        [JsonProperty("PELMEREN__BuildingSecurity_GuardsWatchmenOtherDesc__c")]
        public string BuildingSecurityGuardsWatchmenOtherDesc { get; set; }

        [JsonProperty("PELMEREN__OtherDescription__c")]
        public string OtherDescription { get; set; }

        [JsonProperty("PELMEREN__PrimaryHeat_OtherDescription__c")]
        public string PrimaryHeatOtherDescription { get; set; }

        [JsonProperty("PELMEREN__SecondaryHeat_OtherDescription__c")]
        public string SecondaryHeatOtherDescription { get; set; }

        [JsonProperty("PELMEREN__WindClass_OtherDescription__c")]
        public string WindClassOtherDescription { get; set; }

        [JsonProperty("PELMEREN__Other_Occupancies__c")]
        public string OtherOccupancies { get; set; }

        /// <summary>
        /// Newtonsoft still reads and writes this property like its neighbours. The
        /// LorrariaReadOnlyField marker is the only thing in this class that sets it apart.
        /// </summary>
        [LorrariaReadOnlyField]
        [JsonProperty("PELMEREN__Parent_Schedule_Address_Info__c")]
        public string ParentScheduleAddressInfo { get; set; }

        [JsonProperty("PELMEREN__PlumbingIndicator__c")]
        public bool? PlumbingIndicator { get; set; }

        [JsonProperty("PELMEREN__PowerOutageIndicator__c")]
        public bool? PowerOutageIndicator { get; set; }

        [JsonProperty("PELMEREN__Alarm_ProtectionDescription__c")]
        public string AlarmProtectionDescription { get; set; }

        [JsonProperty("PELMEREN__HistoricalPropertyIndicator__c")]
        public bool? HistoricalPropertyIndicator { get; set; }

        [JsonProperty("PELMEREN__ProtectionClassCode__c")]
        public string ProtectionClassCode { get; set; }

        [JsonProperty("PELMEREN__RearDescription__c")]
        public string RearDescription { get; set; }

        [JsonProperty("PELMEREN__RearDistance__c")]
        public string RearDistance { get; set; }

        [JsonProperty("PELMEREN__Spoilage_RefrigeratorMaintenanceCode__c")]
        public string SpoilageRefrigeratorMaintenanceCode { get; set; }

        [JsonProperty("PELMEREN__MineSubsidence_NoIndicator__c")]
        public bool? MineSubsidenceNoIndicator { get; set; }

        [JsonProperty("PELMEREN__SinkHoleCollapse_NoIndicator__c")]
        public bool? SinkHoleCollapseNoIndicator { get; set; }

        [JsonProperty("PELMEREN__RemarkText__c")]
        public string RemarkText { get; set; }

        [JsonProperty("PELMEREN__WindClass_ResistiveIndicator__c")]
        public bool? WindClassResistiveIndicator { get; set; }

        [JsonProperty("PELMEREN__RightDescription__c")]
        public string RightDescription { get; set; }

        [JsonProperty("PELMEREN__RightDistance__c")]
        public string RightDistance { get; set; }

        [JsonProperty("PELMEREN__RoofingIndicator__c")]
        public bool? RoofingIndicator { get; set; }

        [JsonProperty("PELMEREN__RoofMaterialCode__c")]
        public string RoofMaterialCode { get; set; }

        [JsonProperty("PELMEREN__SellingPriceIndicator__c")]
        public bool? SellingPriceIndicator { get; set; }

        [JsonProperty("PELMEREN__WindClass_SemiResistiveIndicator__c")]
        public bool? WindClassSemiResistiveIndicator { get; set; }

        [JsonProperty("PELMEREN__PrimaryHeat_SolidFuelIndicator__c")]
        public bool? PrimaryHeatSolidFuelIndicator { get; set; }

        [JsonProperty("PELMEREN__SecondaryHeat_SolidFuelIndicator__c")]
        public bool? SecondaryHeatSolidFuelIndicator { get; set; }

        /// <summary>
        /// Unlike most yes/no data in this region, spoilage is held as a string code rather than a
        /// bool?, so its values follow whatever codes the field uses.
        /// </summary>
        [JsonProperty("PELMEREN__Spoilage_YesNoCode__c")]
        public string SpoilageYesNoCode { get; set; }

        [JsonProperty("PELMEREN__TaxCode__c")]
        public string TaxCode { get; set; }

        /// <summary>
        /// The building area is a string, so it is not summed or compared numerically here.
        /// </summary>
        [JsonProperty("PELMEREN__BuildingArea__c")]
        public string BuildingArea { get; set; }

        [JsonProperty("PELMEREN__WiringIndicator__c")]
        public bool? WiringIndicator { get; set; }

        [JsonProperty("PELMEREN__Burglar_WithKeys__c")]
        public bool? BurglarWithKeys { get; set; }

        [JsonProperty("PELMEREN__SolidFuelHeaterIndicator__c")]
        public bool? SolidFuelHeaterIndicator { get; set; }

        #endregion


        #region Additional

        /// <summary>
        /// Every property in this region carries the LorrariaOptional marker besides its JSON name.
        /// The flag-like ones here are plain bool rather than bool?, so they default to false and
        /// serialize as true or false, never null. With default Newtonsoft settings, a JSON null
        /// for one of them fails deserialization instead of being stored.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__BldgFireProtection_FireDivisionCount__c")]
        public decimal? NumberOfFireDivisions { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_OwnerOccupiedUnitCount__c")]
        public decimal? NumberUnitsOwnerOccupied { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__BldgFireProtection_FireDivisionUnitCount__c")]
        public decimal? NumberUnitsPerFireDivision { get; set; }

        /// <summary>
        /// IsAboveGround and InGround are separate bools, so both or neither may be true for one
        /// pool.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_AboveGroundIndicator__c")]
        public bool IsAboveGround { get; set; }

        /// <summary>
        /// The glass fields come in two groups told apart by the suffix on their JSON keys.
        /// A-suffixed keys back the GroundFloor properties and B-suffixed keys back the
        /// AboveGroundFloor properties. This plate count maps to a key with no B suffix, while the
        /// ground-floor plate count maps to PlateCountA.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_PlateCount__c")]
        public decimal? AboveGroundFloorGlassNumberPlates { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_PlateSize_AreaB__c")]
        public decimal? AboveGroundFloorGlassAreaSqFt { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSignCoverage_Glass_DeductibleB__c")]
        public decimal? AboveGroundFloorGlassDeductible { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_ClassTypeCodeB__c")]
        public string AboveGroundFloorGlassGlassType { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_InteriorBldgB__c")]
        public bool HasAboveGroundFloorGlassInterior { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_PlateSize_LengthB__c")]
        public decimal? AboveGroundFloorGlassLenLinearFt { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_OutsideTenantAreaB__c")]
        public bool HasAboveGroundFloorGlassTenantsExt { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_ItemValueAmountB__c")]
        public decimal? AboveGroundFloorGlassValue { get; set; }

        /// <summary>
        /// The alarm type flags that follow (hold-up, other, premises, safe) are independent bools,
        /// so several types can be marked at once.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_PoliceConnectIndicator__c")]
        public bool HasAlarmDescriptionPoliceConnect { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_AlarmType_HoldUpIndicator__c")]
        public bool HasAlarmTypeHoldUp { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_AlarmType_OtherIndicator__c")]
        public bool HasAlarmTypeOther { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_AlarmType_PremisesIndicator__c")]
        public bool HasAlarmTypePremises { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_AlarmType_SafeIndicator__c")]
        public bool HasAlarmTypeSafeVault { get; set; }

        /// <summary>
        /// Money amounts such as annual receipts and payroll are decimal?, so null stands for
        /// unknown and a zero is stored as a real value.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__BusinessInformation_AnnlGrossReceiptAmt__c")]
        public decimal? AnnualSalesReceipts { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_ApprovedFenceIndicator__c")]
        public bool HasApprovedFence { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_BasementCode__c")]
        public string BasementPresent { get; set; }

        /// <summary>
        /// Building code grade applicability is split into two bools, community and specific
        /// property, plus a string inspection code. Nothing ties the three together.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_BldgCodeEffGradeCommunity__c")]
        public bool IsBldgCodeGradeCommunity { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_BldgCodeEffGradeInspCode__c")]
        public string BldgCodeGradeInspected { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_BldgCodeEffGradeSpecProp__c")]
        public bool BldgCodeGradeSpecificProperty { get; set; }

        /// <summary>
        /// The property name and the JSON key differ here. The value goes to the other-insurance
        /// insurer full name field, because serialization follows the key, not the name.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__OtherInsurance_InsurerFullName__c")]
        public string BoilerAndMachineryCoverageCarrier { get; set; }

        /// <summary>
        /// This maps to the burglar central-station indicator key. The property name mentions keys
        /// but the key does not, and BurglarWithKeys above is a separate field.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_CentralStationIndicator__c")]
        public bool CentralStationwithoutKeys { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Location_PrimaryPremisesIndicator__c")]
        public bool IsPrimaryPremises { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SafeVault_ClassCode__c")]
        public string SafeVaultClass { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommercialProperty_ClassCode__c")]
        public string ClassCode { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_CoverageToWalls_Bare__c")]
        public bool CoverageAppliesToBareWalls { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_CoverageToWalls_Finished__c")]
        public bool CoverageAppliesToFinishedWalls { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AABInspectionDate__c")]
        public DateTime? DateofLastInspection { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__BldgProtection_DoubleCylinderDoorLock__c")]
        public string DeadboltCylinderDoorLocks { get; set; }

        /// <summary>
        /// Despite its general name, Description maps to the aluminium wire use description key.
        /// Setting it fills only that field.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_AluminiumWireUseDescription__c")]
        public string Description { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__BuildingOccupancy_OccupancyDescription__c")]
        public string DescriptionOfAllOccupancies { get; set; }

        /// <summary>
        /// The CommStruc question fields keep their answers as strings, even where property names
        /// read like yes/no questions, such as HasPropertyManagerEmployed or
        /// IsTheBuildingUnderConstruction. The matching explanation fields are separate strings
        /// with no link enforced here.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AAFCode__c")]
        public string DeveloperOrContractorBoardMember { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_DivingBoardIndicator__c")]
        public bool HasSwimmingPoolDivingBoard { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_AnySpecializedEquipment__c")]
        public string SpecializedEquipmentExplanation { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_BldgUnderConstruction__c")]
        public string BuildingUnderConstructionExplanation { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_PlaygroundOnPremises__c")]
        public string PlaygroundOnPremisesExplanation { get; set; }

        /// <summary>
        /// The three premises protection-extent flags are independent bools, one per numbered
        /// premises key.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_ProtExtentPremisesOne__c")]
        public bool ExtentOfProtectionForPremises1 { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_ProtExtentPremisesTwo__c")]
        public bool ExtentOfProtectionForPremises2 { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_ProtExtentPremisesThree__c")]
        public bool ExtentOfProtectionForPremises3 { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CrimeInformation_DepositFrequencyCode__c")]
        public string FrequencyofDeposits { get; set; }

        /// <summary>
        /// Ground-floor glass uses the A-suffixed keys. Area, length, value and deductible are
        /// decimal? and start null, while the interior and tenant-exterior flags are plain bools
        /// that start false.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_PlateCountA__c")]
        public decimal? GroundFloorGlassNumberPlates { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_PlateSize_AreaA__c")]
        public decimal? GroundFloorGlassAreaSqFt { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSignCoverage_Glass_DeductibleA__c")]
        public decimal? GroundFloorGlassDeductible { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_ClassTypeCodeA__c")]
        public string GroundFloorGlassGlassType { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_InteriorBldgA__c")]
        public bool GroundFloorGlassInterior { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_PlateSize_LengthA__c")]
        public decimal? GroundFloorGlassLengthLinearFt { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_OutsideTenantAreaA__c")]
        public bool GroundFloorGlassTenantsExterior { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__GlassAndSign_Glass_ItemValueAmountA__c")]
        public decimal? GroundFloorGlassValue { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_InGroundIndicator__c")]
        public bool InGround { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AACCode__c")]
        public string InspectedAnnuallyAndWellMaintained { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__BldgSecurity_OtherProtectionDescription__c")]
        public string OtherProtection { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommercialProperty_RateGroupCode__c")]
        public string RateGroup { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommercialProperty_RatingTerritoryCode__c")]
        public string RateTerritory { get; set; }

        /// <summary>
        /// The rate number is numeric, while the rate group and territory next to it are string
        /// codes. Only this one can be used in arithmetic without parsing.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommercialProperty_RateNumber__c")]
        public decimal? RateNumber { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__BusinessOwnersLineOfBusiness_RemarkText__c")]
        public string LongRemarks { get; set; }

        /// <summary>
        /// The complete and partial safe vault protection flags can both be true. Nothing here
        /// forces a choice between them.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_ProtExtentSafeVaultCompl__c")]
        public bool IsSafeVaultComplete { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Burglar_ProtExtentSafeVaultPartial__c")]
        public bool IsSafeVaultPartial { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SafeVault_ManufacturerFullName__c")]
        public string SafeVaultReceptacleManufacturer { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SafeVault_ConstructionDescription__c")]
        public string SafeDoorConstruction { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_SlideIndicator__c")]
        public bool HasSwimmingPoolSlide { get; set; }

        /// <summary>
        /// The smoke detector flags none, battery and wired are separate bools.
        /// HasSmokeDetectorsNone can therefore be true together with the others.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Smoke_BatteryIndicator__c")]
        public bool HasSmokeDetectorsBattery { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Smoke_NoneIndicator__c")]
        public bool HasSmokeDetectorsNone { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Alarm_Smoke_WiredIndicator__c")]
        public bool AreSmokeDetectorsWired { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AADCode__c")]
        public string SpecializedEquipmentOver100K { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_KACCode__c")]
        public string SwimmingPoolOnThepremises { get; set; }
            
        [LorrariaOptional]
        [JsonProperty("PELMEREN__BusinessInformation_TotalPayrollAmount__c")]
        public decimal? TotalPayroll { get; set; }
        
        /// <summary>
        /// ELabel supplies a second name that differs from the JSON key: BlankRateCode_A as opposed
        /// to Premises_BlanketRate. The property is a string, so it holds code text even though its
        /// name reads like a yes/no flag.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommercialProperty_Premises_BlanketRate__c")]
        [ELabel("CommercialProperty_Premises_BlankRateCode_A")]
        public string IsPremisesBlanketRated { get; set; }

        /// <summary>
        /// InstallationDate maps to the wiring installation date key. It is independent of
        /// WiringYear, which is a string bound to a different field.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__BldgImprovement_WiringInstallationDate__c")]
        public DateTime? InstallationDate { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AAECode__c")]
        public string HasPropertyManagerEmployed { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Wiring_AluminiumCode__c")]
        public string IsAluminumWiringUsed { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__Construction_BasementFinishedCode__c")]
        public string IsBasementFinished { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_KADCode__c")]
        public string IsTheBuildingUnderConstruction { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CommStruc_Question_AAGCode__c")]
        public string HasPlaygroundOnPremises { get; set; }

        /// <summary>
        /// The SMNA and UL label flags are separate bools, so a receptacle can be marked with both,
        /// either or neither.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__SafeVault_Label_SMNAIndicator__c")]
        public bool HasLabelSMNA { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SafeVault_Label_ULIndicator__c")]
        public bool HasLabelUL { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_LifeGuardIndicator__c")]
        public bool HasSwimmingPoolLifeGuard { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__SwimmingPool_LimitedAccessIndicator__c")]
        public bool HasSwimmingPoolLimitedAccess { get; set; }

        /// <summary>
        /// The three cash amounts are decimal? and start null. No relation among on-premises,
        /// messenger and overnight amounts is checked, so a messenger amount larger than the
        /// on-premises maximum is kept as set.
        /// </summary>
        [LorrariaOptional]
        [JsonProperty("PELMEREN__CrimeMS_MoneyOnPremisesAmount__c")]
        public decimal? MaximumCashOnPremises { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CrimeMS_MoneyWithMessengerAmount__c")]
        public decimal? MaximumCashWithMessenger { get; set; }

        [LorrariaOptional]
        [JsonProperty("PELMEREN__CrimeMS_MoneyOvernightAmount__c")]
        public decimal? MoneyOnPremisesOvernight { get; set; }

        #endregion
    }
}
