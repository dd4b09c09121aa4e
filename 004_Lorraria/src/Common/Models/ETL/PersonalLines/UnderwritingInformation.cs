/*
 * Carries one underwriting-information record between JSON and the Salesforce object named in the
 * class attribute. Each property is bound to a Salesforce field API name through JsonProperty, so
 * Newtonsoft.Json reads and writes those keys rather than the C# names. The properties are yes/no
 * flags, text answers held as strings, decimal percentages and a price, and two dates. The
 * constructor is the only logic: it sets each flag to false, while text, decimal and date
 * properties start null. Newtonsoft.Json runs this constructor before applying a payload, so flags
 * missing from the payload read false and other missing fields read null.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    /// <summary>
    /// The attribute carries the Salesforce object API name for this type. Each JsonProperty key
    /// shares that prefix, so renaming a C# property leaves the JSON unchanged, while editing a key
    /// string changes which Salesforce field the property binds to.
    /// </summary>
    [LorrariaSFObject("PELMEREN__PL_Underwriting_Information__c")]
    public class UnderwritingInformation : BaseSalesforceModel
    {
        /// <summary>
        /// Runs before any property is set, whether by an object initializer or by Newtonsoft.Json
        /// deserialization, so each assignment below is a default that later writes replace. Only
        /// flag properties are touched; BasementArea, FramePercent, PurchaseDate and the other
        /// non-flag properties stay null. Example: deserializing a payload that holds only
        /// PELMEREN__Sprinkler_Full__c set to true gives HasSprinklerFull true, HasSprinklerPartial
        /// false and TotalLivingArea null. A payload that sends an explicit null for a bool? flag
        /// overwrites this default with null.
        /// </summary>
        public UnderwritingInformation()
        {
            // Frame is the first of four construction-type flags. Its share is kept separately in
            // FramePercent, a decimal? left null here, so this flag can read false while a percent
            // is still present.
            IsConstructionTypeFrame = false;
            // The C# name and the JsonProperty key, PELMEREN__Construction_Type_Masonry__c, are
            // spelled differently. Only the key appears in JSON, so code must use the C# spelling
            // and payloads must use the key.
            IsConstructionTypeMasonary = false;
            // The matching share is MasonryVeneerPercent, another decimal? that the constructor
            // does not set, so the flag and its percent are set independently of each other.
            IsConstructionTypeMasonaryVeneer = false;
            // The related text and share are OtherConstructionTypeDescription and OtherPercent,
            // and both start null. Nothing in this class keeps the three in step.
            IsConstructionTypeOther = false;
            // First of three course-of-construction flags. None of them has a companion text or
            // percent property, so this flag alone holds the record's value for that option.
            IsCourseOfConstructionBuildersRisk = false;
            // The class does not stop more than one course-of-construction flag from being true at
            // once; each is its own field with its own key.
            IsCourseOfConstructionReconstruction = false;
            // A new instance serialized without setting this property writes false under
            // PELMEREN__Course_of_Construction_Renovation__c rather than null, unless the
            // serializer settings drop default values.
            IsCourseOfConstructionRenovation = false;
            // First of three door-lock flags. The related string DoorLockOtherDescription gets no
            // default and stays null on a new instance.
            HasDoorLockDeadbolt = false;
            // Setting HasDoorLockOther does not fill DoorLockOtherDescription, and clearing it
            // does not empty that text; callers must keep the two consistent themselves.
            HasDoorLockOther = false;
            // Each lock option is a separate field, so a record can show spring, deadbolt and
            // other locks as true at the same time.
            HasDoorLockSpring = false;
            // First of four location flags. The C# names say DwellingLocation while the JSON keys
            // say Risk_Location, so searching for the Salesforce field needs the key, not the
            // property name.
            IsDwellingLocationCityLimits = false;
            // Maps to PELMEREN__Risk_Location_Fire_District__c. Because of this default, a partial
            // payload that omits the key leaves the property false rather than null.
            IsDwellingLocationFireDistrict = false;
            // Its free-text companion is DwellingLocationOtherDescription, a string the
            // constructor leaves null; the flag and the text are set independently.
            IsDwellingLocationOther = false;
            // Closes the location group. The constructor only supplies defaults and does not
            // require exactly one location flag to be true; a new record has all four false.
            IsDwellingLocationProtectedSuburb = false;
            // The amperage sits beside these flags in ElectricalPanelAmpereCount, which is
            // declared as a string and gets no default.
            HasElectricalPanelCircuitBreakers = false;
            // Breakers and fuses are independent flags, so both, either or neither can be true;
            // this class does not check the combination.
            HasElectricalPanelFuses = false;
            // Secondary is assigned before primary here. The order has no effect, because each
            // line sets a separate auto-property with no side effects.
            HasNoSecondaryHeat = false;
            // The heat sources themselves are kept in the PrimaryHeatSource and
            // SecondaryHeatSource strings, which start null. A new record therefore reads false
            // for no-primary-heat and null for the source at the same time.
            HasNoPrimaryHeat = false;
            // First of five occupancy flags. OccupancyTypeOtherDescription holds the related free
            // text and is not set here.
            HasOccupancyTypeOther = false;
            // Maps to PELMEREN__Occupancy_Type_Owner__c. A payload that sends this key as null
            // leaves the property null after deserialization, because bool? accepts null.
            HasOccupancyTypeOwner = false;
            // Tenant is stored independently of Owner, so a record may carry both as true; this
            // class does not choose between them.
            HasOccupancyTypeTenant = false;
            // Unoccupied and Vacant have separate properties and separate keys, so they can be
            // true or false independently of each other.
            HasOccupancyTypeUnoccupied = false;
            // Last of the occupancy group. After construction, all five occupancy flags are false
            // and the description string is null.
            HasOccupancyTypeVacant = false;
            // First of four plumbing-condition flags. PlumbingConditionKnownLeaks, declared beside
            // them, is a string rather than a flag and gets no default.
            IsPlumbingConditionAverage = false;
            // Maps to PELMEREN__Plumbing_Condition_Below_Average__c and defaults to false like the
            // other ratings in this group.
            IsPlumbingConditionBelowAverage = false;
            // Each rating is a separate field, so nothing here limits a record to one plumbing
            // rating.
            IsPlumbingConditionExcellent = false;
            // Good is declared after Excellent in the property list and assigned after it here;
            // the order matters to neither JSON matching nor the defaults.
            IsPlumbingConditionGood = false;
            // Nine protection-device flags follow: burglar, smoke and temperature, each with
            // Central, Direct and Local, giving nine independent keys.
            HasProtectionDeviceBurglarCentral = false;
            // The C# name is spelled Burlgar while its key reads Burglar_Direct. Code must use the
            // property's spelling and payloads the key's.
            HasProtectionDeviceBurlgarDirect = false;
            // Third burglar flag. All three burglar flags start false, so a new record shows no
            // burglar device of any kind.
            HasProtectionDeviceBurglarLocal = false;
            // The smoke trio mirrors the burglar trio, with keys ending Smoke_Central,
            // Smoke_Direct and Smoke_Local.
            HasProtectionDeviceSmokeCentral = false;
            // Defaulted so that a payload carrying only the central smoke flag leaves this one
            // false rather than null.
            HasProtectionDeviceSmokeDirect = false;
            // Last of the smoke flags. The class does not tie smoke flags to burglar or
            // temperature flags.
            HasProtectionDeviceSmokeLocal = false;
            // Temperature devices form the third trio, with the same Central, Direct and Local
            // split and the same false default.
            HasProtectionDeviceTempCentral = false;
            // Maps to PELMEREN__Protection_Device_Temp_Direct__c; independent of the other two
            // temperature flags.
            HasProtectionDeviceTempDirect = false;
            // Last protection-device default. After this line, all nine device flags read false on
            // a new instance.
            HasProtectionDeviceTempLocal = false;
            // First of five Q1 business-type flags. The Q1 answer itself is the string Q1YesNo,
            // which is not set here, so a new record has these flags false and Q1YesNo null. The
            // day-care count is the string Q1BusinessTypeDayCareChildCount, also left null.
            HasQ1BusinessTypeDayCare = false;
            // Farming has no companion text or count property; the flag alone holds this option.
            HasQ1BusinessTypeFarming = false;
            // Maps to PELMEREN__Q1_Business_Type_Home_Office__c and is set independently of the
            // other Q1 flags.
            HasQ1BusinessTypeHomeOffice = false;
            // Q1BusinessTypeOtherDescription holds the related text for this flag and is neither
            // set nor cleared with it.
            HasQ1BusinessTypeOther = false;
            // Last Q1 flag. The constructor does not make any Q1 flag depend on Q1YesNo.
            HasQ1BusinessTypeTelecommuter = false;
            // Renovation areas come in threes: a Complete flag, a Partial flag and a Year string.
            // Only the flags are defaulted, so RenovationsHeatingYear starts null.
            HasRenovationsHeatingComplete = false;
            // Complete and Partial are separate fields, so a record may hold both as true; this
            // class does not reconcile them.
            HasRenovationsHeatingPartial = false;
            // Plumbing renovation follows the heating pattern, with RenovationsPlumbingYear as its
            // string year left null.
            HasRenovationsPlumbingComplete = false;
            // Maps to PELMEREN__Renovations_Plumbing_Partial__c; independent of the Complete flag
            // above.
            HasRenovationsPlumbingPartial = false;
            // Roofing Partial is assigned before roofing Complete, the reverse of the other areas.
            // Order has no effect on the result.
            HasRenovationsRoofingPartial = false;
            // RenovationsRoofingYear, the roofing year string, gets no default.
            // RenovationsExteriorPaintYear has only a year string and no flags.
            HasRenovationsRoofingComplete = false;
            // Wiring renovation follows the same pattern, with RenovationsWiringYear left null.
            HasRenovationsWiringComplete = false;
            // Last renovation flag. After this line, all eight renovation flags are false and all
            // five renovation year strings are null.
            HasRenovationsWiringPartial = false;
            // First of the residence-type flags. ResidenceTypeOtherDescription holds the related
            // free text and is not set here.
            IsResidenceTypeApartment = false;
            // Maps to PELMEREN__Residence_Type_Condominium__c and defaults to false like the rest
            // of this group.
            IsResidenceTypeCondominium = false;
            // Each residence type is its own field, so the class allows several to be true at
            // once.
            IsResidenceTypeCooperative = false;
            // Dwelling has no companion property; its bool? value alone holds the answer.
            IsResidenceTypeDwelling = false;
            // Other pairs with ResidenceTypeOtherDescription, but neither property updates the
            // other.
            IsResidenceTypeOther = false;
            // ResidenceTypeRowHouse lacks the Is prefix used above but is still a bool? flag with
            // its own key, defaulted the same way.
            ResidenceTypeRowHouse = false;
            // ResidenceTypetownHouse maps to PELMEREN__Residence_Type_Townhouse__c; the C# name's
            // casing differs from the key's, and only the key reaches JSON.
            ResidenceTypetownHouse = false;
            // Four roof-condition flags without the Is prefix. RoofMaterial, a string, sits among
            // them and gets no default.
            RoofConditionAverage = false;
            // Maps to PELMEREN__Roof_Condition_Below_Average__c and is set independently of the
            // other ratings.
            RoofConditionBelowAverage = false;
            // A new record reads false for every roof rating at once, since none is chosen by
            // default.
            RoofConditionExcellent = false;
            // Last roof-condition default. Like the plumbing ratings, the class does not enforce a
            // single choice.
            RoofConditionGood = false;
            // First of seven siding flags. Each has a Percent companion declared as a string,
            // unlike the decimal? construction percents, so siding shares are text and start null.
            // For example, SidingAluminumPercent stays null while this flag is false.
            HasSidingAluminum = false;
            // Its share is SidingCedarOrWoodShinglePercent, a string set independently of this
            // flag.
            HasSidingCedarOrWoodShingle = false;
            // Maps to PELMEREN__Siding_EIFSCB__c, with the share in SidingEIFSCBPercent.
            HasSidingEIFSCB = false;
            // Maps to PELMEREN__Siding_EIFSS__c, with the share in SidingEIFSSPercent; both siding
            // pairs behave the same way.
            HasSidingEIFSS = false;
            // Other siding has two companions, SidingOtherDescription and SidingOtherPercent, and
            // both start null.
            HasSidingOther = false;
            // Its share is SidingStuccoPercent. Nothing in this class checks that the seven siding
            // percents add up to any total.
            HasSidingStucco = false;
            // Last siding flag. After this line, all seven siding flags are false and all siding
            // percent strings are null.
            HasSidingVinylPlastic = false;
            // Full and partial sprinkler are separate keys with no companion fields; both start
            // false.
            HasSprinklerFull = false;
            // Because the two sprinkler flags are independent, the class allows both to be true at
            // once.
            HasSprinklerPartial = false;
            // First of seven swimming-pool flags, covering pool types as well as features such as
            // fence, diving board and slide.
            HasSwimmingPoolAboveGround = false;
            // The fence flag is independent of the pool-type flags, so it can be true while every
            // pool type is false.
            HasSwimmingPoolApprovedFence = false;
            // Maps to PELMEREN__Swimming_Pool_Diving_Board__c and defaults to false with the
            // others.
            HasSwimmingPoolDivingBoard = false;
            // In-ground and above-ground are separate fields; the class does not prevent both from
            // being true.
            HasSwimmingPoolInGround = false;
            // HasSwimmingPoolNone is a flag of its own and is not derived from the others, so a
            // new record reads false for None and false for every pool type at the same time.
            HasSwimmingPoolNone = false;
            // Its free text is SwimmingPoolOtherDescription, a string the constructor leaves null.
            HasSwimmingPoolOther = false;
            // Last pool flag. Slide, like the fence and diving board, is stored apart from the
            // pool-type choice.
            HasSwimmingPoolSlide = false;
            // Unlike the other flags, HasTidalWaterFeet is a plain bool, so this line only
            // restates the language default and the property can never hold null. A JSON null
            // under its key cannot be stored in it.
            HasTidalWaterFeet = false;
            // HasTidalWaterMiles is bool?, so the feet and miles pair differ in whether null is
            // possible. DistanceToTidalWater, the string holding the distance, gets no default.
            HasTidalWaterMiles = false;
            // First of five usage-type flags. UsageTypeOtherDescription holds the related free
            // text and is not set here.
            IsUsageTypeFarm = false;
            // Other is paired with UsageTypeOtherDescription, but neither property updates the
            // other.
            IsUsageTypeOther = false;
            // Maps to PELMEREN__Usage_Type_Primary__c. Primary, secondary and seasonal are
            // separate fields, so any combination can be stored.
            IsUsageTypePrimary = false;
            // Defaulted so that a payload naming only one usage type leaves the seasonal flag
            // false.
            IsUsageTypeSeasonal = false;
            // Last usage-type flag. After this line, all five usage flags are false on a new
            // instance.
            IsUsageTypeSecondary = false;
            // The C# name says Aluminium while the key is PELMEREN__Wiring_Aluminum__c; JSON uses
            // only the key.
            HasWiringAluminium = false;
            // Copper, aluminium and knob-and-tube wiring are independent flags, so several can be
            // true at once.
            HasWiringCopper = false;
            // Last assignment in the constructor. WiringLastInspectedDate and
            // ConstructionBuiltYear, declared after the wiring flags, are not set and start null
            // like the other non-flag properties.
            HasWiringKnobAndTube = false;
        }
        /// <summary>
        /// PELMEREN__Basement_Area__c
        /// </summary>
        [JsonProperty("PELMEREN__Basement_Area__c")]
        public string BasementArea { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Frame__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Frame__c")]
        public bool? IsConstructionTypeFrame { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Masonry__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Masonry__c")]
        public bool? IsConstructionTypeMasonary { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Masonry_Veneer__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Masonry_Veneer__c")]
        public bool? IsConstructionTypeMasonaryVeneer { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Other__c")]
        public bool? IsConstructionTypeOther { get; set; }
        /// <summary>
        /// PELMEREN__Course_of_Construction_Builder_s_Risk__c
        /// </summary>
        [JsonProperty("PELMEREN__Course_of_Construction_Builder_s_Risk__c")]
        public bool? IsCourseOfConstructionBuildersRisk { get; set; }
        /// <summary>
        /// PELMEREN__Course_of_Construction_Reconstruction__c
        /// </summary>
        [JsonProperty("PELMEREN__Course_of_Construction_Reconstruction__c")]
        public bool? IsCourseOfConstructionReconstruction { get; set; }
        /// <summary>
        /// PELMEREN__Course_of_Construction_Renovation__c
        /// </summary>
        [JsonProperty("PELMEREN__Course_of_Construction_Renovation__c")]
        public bool? IsCourseOfConstructionRenovation { get; set; }
        /// <summary>
        /// PELMEREN__Distance_to_Fire_Hydrant__c
        /// </summary>
        [JsonProperty("PELMEREN__Distance_to_Fire_Hydrant__c")]
        public string DistanceToFireHydrant { get; set; }
        /// <summary>
        /// PELMEREN__Distance_to_Fire_Station__c
        /// </summary>
        [JsonProperty("PELMEREN__Distance_to_Fire_Station__c")]
        public string DistanceToFireStation { get; set; }
        /// <summary>
        /// PELMEREN__Distance_to_Tidal_Water__c
        /// </summary>
        [JsonProperty("PELMEREN__Distance_to_Tidal_Water__c")]
        public string DistanceToTidalWater { get; set; }
        /// <summary>
        /// PELMEREN__Door_Lock_Deadbolt__c
        /// </summary>
        [JsonProperty("PELMEREN__Door_Lock_Deadbolt__c")]
        public bool? HasDoorLockDeadbolt { get; set; }
        /// <summary>
        /// PELMEREN__Door_Lock_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Door_Lock_Other__c")]
        public bool? HasDoorLockOther { get; set; }
        /// <summary>
        /// PELMEREN__Door_Lock_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Door_Lock_Other_Description__c")]
        public string DoorLockOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Door_Lock_Spring__c
        /// </summary>
        [JsonProperty("PELMEREN__Door_Lock_Spring__c")]
        public bool? HasDoorLockSpring { get; set; }
        /// <summary>
        /// PELMEREN__Risk_Location_City_Limits__c
        /// </summary>
        [JsonProperty("PELMEREN__Risk_Location_City_Limits__c")]
        public bool? IsDwellingLocationCityLimits { get; set; }
        /// <summary>
        /// PELMEREN__Risk_Location_Fire_District__c
        /// </summary>
        [JsonProperty("PELMEREN__Risk_Location_Fire_District__c")]
        public bool? IsDwellingLocationFireDistrict { get; set; }
        /// <summary>
        /// PELMEREN__Risk_Location_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Risk_Location_Other__c")]
        public bool? IsDwellingLocationOther { get; set; }
        /// <summary>
        /// PELMEREN__Risk_Location_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Risk_Location_Other_Description__c")]
        public string DwellingLocationOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Risk_Location_Protected_Suburb__c
        /// </summary>
        [JsonProperty("PELMEREN__Risk_Location_Protected_Suburb__c")]
        public bool? IsDwellingLocationProtectedSuburb { get; set; }
        /// <summary>
        /// PELMEREN__Electrical_Panel_Ampere_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Electrical_Panel_Ampere_Count__c")]
        public string ElectricalPanelAmpereCount { get; set; }
        /// <summary>
        /// PELMEREN__Electrical_Panel_Circuit_Breakers__c
        /// </summary>
        [JsonProperty("PELMEREN__Electrical_Panel_Circuit_Breakers__c")]
        public bool? HasElectricalPanelCircuitBreakers { get; set; }
        /// <summary>
        /// PELMEREN__Electrical_Panel_Fuses__c
        /// </summary>
        [JsonProperty("PELMEREN__Electrical_Panel_Fuses__c")]
        public bool? HasElectricalPanelFuses { get; set; }
        /// <summary>
        /// PELMEREN__Fire_Extinguishers__c
        /// </summary>
        [JsonProperty("PELMEREN__Fire_Extinguishers__c")]
        public string FireExtinguishersCount { get; set; }
        /// <summary>
        /// PELMEREN__Fireplace_Chimney_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Fireplace_Chimney_Count__c")]
        public string FireplaceChimneyCount { get; set; }
        /// <summary>
        /// PELMEREN__Fireplace_Hearth_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Fireplace_Hearth_Count__c")]
        public string FireplaceHearthCount { get; set; }
        /// <summary>
        /// PELMEREN__Fireplace_Prefabricated_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Fireplace_Prefabricated_Count__c")]
        public string FireplacePrefabricatedCount { get; set; }
        /// <summary>
        /// PELMEREN__Fireplace_Wood_Stove_Insert_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Fireplace_Wood_Stove_Insert_Count__c")]
        public string FireplaceWoodStoveInsertCount { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Frame_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Frame_Percent__c")]
        public decimal? FramePercent { get; set; }
        /// <summary>
        /// PELMEREN__Garage_Area__c
        /// </summary>
        [JsonProperty("PELMEREN__Garage_Area__c")]
        public string GarageArea { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Masonry_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Masonry_Percent__c")]
        public decimal? MasonryPercent { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Masonry_Veneer_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Masonry_Veneer_Percent__c")]
        public decimal? MasonryVeneerPercent { get; set; }
        /// <summary>
        /// PELMEREN__No_Primary_Heat__c
        /// </summary>
        [JsonProperty("PELMEREN__No_Primary_Heat__c")]
        public bool? HasNoPrimaryHeat { get; set; }
        /// <summary>
        /// PELMEREN__No_Secondary_Heat__c
        /// </summary>
        [JsonProperty("PELMEREN__No_Secondary_Heat__c")]
        public bool? HasNoSecondaryHeat { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Other__c")]
        public bool? HasOccupancyTypeOther { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Other_Description__c")]
        public string OccupancyTypeOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Owner__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Owner__c")]
        public bool? HasOccupancyTypeOwner { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Tenant__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Tenant__c")]
        public bool? HasOccupancyTypeTenant { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Unoccupied__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Unoccupied__c")]
        public bool? HasOccupancyTypeUnoccupied { get; set; }
        /// <summary>
        /// PELMEREN__Occupancy_Type_Vacant__c
        /// </summary>
        [JsonProperty("PELMEREN__Occupancy_Type_Vacant__c")]
        public bool? HasOccupancyTypeVacant { get; set; }
        /// <summary>
        /// PELMEREN__Other_Construction_Type_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Other_Construction_Type_Description__c")]
        public string OtherConstructionTypeDescription { get; set; }
        /// <summary>
        /// PELMEREN__Construction_Type_Other_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Type_Other_Percent__c")]
        public decimal? OtherPercent { get; set; }
        /// <summary>
        /// PELMEREN__Plumbing_Condition_Average__c
        /// </summary>
        [JsonProperty("PELMEREN__Plumbing_Condition_Average__c")]
        public bool? IsPlumbingConditionAverage { get; set; }
        /// <summary>
        /// PELMEREN__Plumbing_Condition_Below_Average__c
        /// </summary>
        [JsonProperty("PELMEREN__Plumbing_Condition_Below_Average__c")]
        public bool? IsPlumbingConditionBelowAverage { get; set; }
        /// <summary>
        /// PELMEREN__Plumbing_Condition_Excellent__c
        /// </summary>
        [JsonProperty("PELMEREN__Plumbing_Condition_Excellent__c")]
        public bool? IsPlumbingConditionExcellent { get; set; }
        /// <summary>
        /// PELMEREN__Plumbing_Condition_Good__c
        /// </summary>
        [JsonProperty("PELMEREN__Plumbing_Condition_Good__c")]
        public bool? IsPlumbingConditionGood { get; set; }
        /// <summary>
        /// PELMEREN__Plumbing_Condition_Known_Leaks__c
        /// </summary>
        [JsonProperty("PELMEREN__Plumbing_Condition_Known_Leaks__c")]
        public string PlumbingConditionKnownLeaks { get; set; }
        /// <summary>
        /// PELMEREN__Policy__c
        /// </summary>
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaMasterDetailAttribute]
        public string PolicyID { get; set; }
        /// <summary>
        /// PELMEREN__Primary_Heat_Source__c
        /// </summary>
        [JsonProperty("PELMEREN__Primary_Heat_Source__c")]
        public string PrimaryHeatSource { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Burglar_Central__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Burglar_Central__c")]
        public bool? HasProtectionDeviceBurglarCentral { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Burglar_Direct__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Burglar_Direct__c")]
        public bool? HasProtectionDeviceBurlgarDirect { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Burglar_Local__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Burglar_Local__c")]
        public bool? HasProtectionDeviceBurglarLocal { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Smoke_Central__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Smoke_Central__c")]
        public bool? HasProtectionDeviceSmokeCentral { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Smoke_Direct__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Smoke_Direct__c")]
        public bool? HasProtectionDeviceSmokeDirect { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Smoke_Local__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Smoke_Local__c")]
        public bool? HasProtectionDeviceSmokeLocal { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Temp_Central__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Temp_Central__c")]
        public bool? HasProtectionDeviceTempCentral { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Temp_Direct__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Temp_Direct__c")]
        public bool? HasProtectionDeviceTempDirect { get; set; }
        /// <summary>
        /// PELMEREN__Protection_Device_Temp_Local__c
        /// </summary>
        [JsonProperty("PELMEREN__Protection_Device_Temp_Local__c")]
        public bool? HasProtectionDeviceTempLocal { get; set; }
        /// <summary>
        /// PELMEREN__Residential_Structure_Purchase_Date__c
        /// </summary>
        [JsonProperty("PELMEREN__Residential_Structure_Purchase_Date__c")]
        public DateTime? PurchaseDate { get; set; }
        /// <summary>
        /// PELMEREN__Residential_Structure_Purchase_Price__c
        /// </summary>
        [JsonProperty("PELMEREN__Residential_Structure_Purchase_Price__c")]
        public decimal? PurchasePrice { get; set; }
        /// <summary>
        /// PELMEREN__Q11_Lead_Paint_Explanation__c
        /// </summary>
        [JsonProperty("PELMEREN__Q11_Lead_Paint_Explanation__c")]
        public string Q11LeadPaintExplanation { get; set; }
        /// <summary>
        /// PELMEREN__Q11_Yes_No__c
        /// </summary>
        [JsonProperty("PELMEREN__Q11_Yes_No__c")]
        public string Q11YesNo { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Day_Care__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Day_Care__c")]
        public bool? HasQ1BusinessTypeDayCare { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_DayCare_Child_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_DayCare_Child_Count__c")]
        public string Q1BusinessTypeDayCareChildCount { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Farming__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Farming__c")]
        public bool? HasQ1BusinessTypeFarming { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Home_Office__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Home_Office__c")]
        public bool? HasQ1BusinessTypeHomeOffice { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Other__c")]
        public bool? HasQ1BusinessTypeOther { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Other_Description__c")]
        public string Q1BusinessTypeOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Business_Type_Telecommuter__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Business_Type_Telecommuter__c")]
        public bool? HasQ1BusinessTypeTelecommuter { get; set; }
        /// <summary>
        /// PELMEREN__Q1_Yes_No__c
        /// </summary>
        [JsonProperty("PELMEREN__Q1_Yes_No__c")]
        public string Q1YesNo { get; set; }
        /// <summary>
        /// PELMEREN__Q4_Bite_History__c
        /// </summary>
        [JsonProperty("PELMEREN__Q4_Bite_History__c")]
        public string Q4BiteHistory { get; set; }
        /// <summary>
        /// PELMEREN__Q4_Breed_of_Animal__c
        /// </summary>
        [JsonProperty("PELMEREN__Q4_Breed_of_Animal__c")]
        public string Q4BreedOfAnimal { get; set; }
        /// <summary>
        /// PELMEREN__Q4_Type_of_Animal__c
        /// </summary>
        [JsonProperty("PELMEREN__Q4_Type_of_Animal__c")]
        public string Q4TypeOfAnimal { get; set; }
        /// <summary>
        /// PELMEREN__Q4_Yes_No__c
        /// </summary>
        [JsonProperty("PELMEREN__Q4_Yes_No__c")]
        public string Q4YesNo { get; set; }
        /// <summary>
        /// PELMEREN__Q5_Land_Area__c
        /// </summary>
        [JsonProperty("PELMEREN__Q5_Land_Area__c")]
        public string Q5LandArea { get; set; }
        /// <summary>
        /// PELMEREN__Q5_Land_Use_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Q5_Land_Use_Description__c")]
        public string Q5LandUseDescription { get; set; }
        /// <summary>
        /// PELMEREN__Q5_Yes_No__c
        /// </summary>
        [JsonProperty("PELMEREN__Q5_Yes_No__c")]
        public string Q5YesNo { get; set; }
        /// <summary>
        /// PELMEREN__Q9_Safety_Net__c
        /// </summary>
        [JsonProperty("PELMEREN__Q9_Safety_Net__c")]
        public string Q9SafetyNet { get; set; }
        /// <summary>
        /// PELMEREN__Q9_Yes_No__c
        /// </summary>
        [JsonProperty("PELMEREN__Q9_Yes_No__c")]
        public string Q9YesNo { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Exterior_Paint_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Exterior_Paint_Year__c")]
        public string RenovationsExteriorPaintYear { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Heating_Complete__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Heating_Complete__c")]
        public bool? HasRenovationsHeatingComplete { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Heating_Partial__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Heating_Partial__c")]
        public bool? HasRenovationsHeatingPartial { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Heating_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Heating_Year__c")]
        public string RenovationsHeatingYear { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Plumbing_Complete__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Plumbing_Complete__c")]
        public bool? HasRenovationsPlumbingComplete { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Plumbing_Partial__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Plumbing_Partial__c")]
        public bool? HasRenovationsPlumbingPartial { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Plumbing_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Plumbing_Year__c")]
        public string RenovationsPlumbingYear { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Roofing_Complete__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Roofing_Complete__c")]
        public bool? HasRenovationsRoofingComplete { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Roofing_Partial__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Roofing_Partial__c")]
        public bool? HasRenovationsRoofingPartial { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Roofing_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Roofing_Year__c")]
        public string RenovationsRoofingYear { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Wiring_Complete__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Wiring_Complete__c")]
        public bool? HasRenovationsWiringComplete { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Wiring_Partial__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Wiring_Partial__c")]
        public bool? HasRenovationsWiringPartial { get; set; }
        /// <summary>
        /// PELMEREN__Renovations_Wiring_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Renovations_Wiring_Year__c")]
        public string RenovationsWiringYear { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Apartment__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Apartment__c")]
        public bool? IsResidenceTypeApartment { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Condominium__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Condominium__c")]
        public bool? IsResidenceTypeCondominium { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Cooperative__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Cooperative__c")]
        public bool? IsResidenceTypeCooperative { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Dwelling__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Dwelling__c")]
        public bool? IsResidenceTypeDwelling { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Other__c")]
        public bool? IsResidenceTypeOther { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Other_Description__c")]
        public string ResidenceTypeOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Row_House__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Row_House__c")]
        public bool? ResidenceTypeRowHouse { get; set; }
        /// <summary>
        /// PELMEREN__Residence_Type_Townhouse__c
        /// </summary>
        [JsonProperty("PELMEREN__Residence_Type_Townhouse__c")]
        public bool? ResidenceTypetownHouse { get; set; }
        /// <summary>
        /// PELMEREN__Resident_Count__c
        /// </summary>
        [JsonProperty("PELMEREN__Resident_Count__c")]
        public string ResidentCount { get; set; }
        /// <summary>
        /// PELMEREN__Roof_Condition_Average__c
        /// </summary>
        [JsonProperty("PELMEREN__Roof_Condition_Average__c")]
        public bool? RoofConditionAverage { get; set; }
        /// <summary>
        /// PELMEREN__Roof_Condition_Below_Average__c
        /// </summary>
        [JsonProperty("PELMEREN__Roof_Condition_Below_Average__c")]
        public bool? RoofConditionBelowAverage { get; set; }
        /// <summary>
        /// PELMEREN__Roof_Condition_Excellent__c
        /// </summary>
        [JsonProperty("PELMEREN__Roof_Condition_Excellent__c")]
        public bool? RoofConditionExcellent { get; set; }
        /// <summary>
        /// PELMEREN__Roof_Condition_Good__c
        /// </summary>
        [JsonProperty("PELMEREN__Roof_Condition_Good__c")]
        public bool? RoofConditionGood { get; set; }
        /// <summary>
        /// PELMEREN__Roof_Material__c
        /// </summary>
        [JsonProperty("PELMEREN__Roof_Material__c")]
        public string RoofMaterial { get; set; }
        /// <summary>
        /// PELMEREN__Secondary_Heat_Source__c
        /// </summary>
        [JsonProperty("PELMEREN__Secondary_Heat_Source__c")]
        public string SecondaryHeatSource { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Aluminum__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Aluminum__c")]
        public bool? HasSidingAluminum { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Aluminum_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Aluminum_Percent__c")]
        public string SidingAluminumPercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Cedar_Wood_Shingle__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Cedar_Wood_Shingle__c")]
        public bool? HasSidingCedarOrWoodShingle { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Cedar_Wood_Shingle_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Cedar_Wood_Shingle_Percent__c")]
        public string SidingCedarOrWoodShinglePercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_EIFSCB__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_EIFSCB__c")]
        public bool? HasSidingEIFSCB { get; set; }
        /// <summary>
        /// PELMEREN__Siding_EIFSCB_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_EIFSCB_Percent__c")]
        public string SidingEIFSCBPercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_EIFSS__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_EIFSS__c")]
        public bool? HasSidingEIFSS { get; set; }
        /// <summary>
        /// PELMEREN__Siding_EIFSS_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_EIFSS_Percent__c")]
        public string SidingEIFSSPercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Other__c")]
        public bool? HasSidingOther { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Other_Description__c")]
        public string SidingOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Other_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Other_Percent__c")]
        public string SidingOtherPercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Stucco__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Stucco__c")]
        public bool? HasSidingStucco { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Stucco_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Stucco_Percent__c")]
        public string SidingStuccoPercent { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Vinyl_Plastic__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Vinyl_Plastic__c")]
        public bool? HasSidingVinylPlastic { get; set; }
        /// <summary>
        /// PELMEREN__Siding_Vinyl_Plastic_Percent__c
        /// </summary>
        [JsonProperty("PELMEREN__Siding_Vinyl_Plastic_Percent__c")]
        public string SidingVinylPlasticPercent { get; set; }
        /// <summary>
        /// PELMEREN__Sprinkler_Full__c
        /// </summary>
        [JsonProperty("PELMEREN__Sprinkler_Full__c")]
        public bool? HasSprinklerFull { get; set; }
        /// <summary>
        /// PELMEREN__Sprinkler_Partial__c
        /// </summary>
        [JsonProperty("PELMEREN__Sprinkler_Partial__c")]
        public bool? HasSprinklerPartial { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Above_Ground__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Above_Ground__c")]
        public bool? HasSwimmingPoolAboveGround { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Approved_Fence__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Approved_Fence__c")]
        public bool? HasSwimmingPoolApprovedFence { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Diving_Board__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Diving_Board__c")]
        public bool? HasSwimmingPoolDivingBoard { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_In_Ground__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_In_Ground__c")]
        public bool? HasSwimmingPoolInGround { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_None__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_None__c")]
        public bool? HasSwimmingPoolNone { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Other__c")]
        public bool? HasSwimmingPoolOther { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Other_Description__c")]
        public string SwimmingPoolOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Swimming_Pool_Slide__c
        /// </summary>
        [JsonProperty("PELMEREN__Swimming_Pool_Slide__c")]
        public bool? HasSwimmingPoolSlide { get; set; }
        /// <summary>
        /// PELMEREN__Tidal_Water_Feet__c
        /// </summary>
        [JsonProperty("PELMEREN__Tidal_Water_Feet__c")]
        public bool HasTidalWaterFeet { get; set; }
        /// <summary>
        /// PELMEREN__Tidal_Water_Miles__c
        /// </summary>
        [JsonProperty("PELMEREN__Tidal_Water_Miles__c")]
        public bool? HasTidalWaterMiles { get; set; }
        /// <summary>
        /// PELMEREN__Total_Living_Area__c
        /// </summary>
        [JsonProperty("PELMEREN__Total_Living_Area__c")]
        public string TotalLivingArea { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Farm__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Farm__c")]
        public bool? IsUsageTypeFarm { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Other__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Other__c")]
        public bool? IsUsageTypeOther { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Other_Description__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Other_Description__c")]
        public string UsageTypeOtherDescription { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Primary__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Primary__c")]
        public bool? IsUsageTypePrimary { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Seasonal__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Seasonal__c")]
        public bool? IsUsageTypeSeasonal { get; set; }
        /// <summary>
        /// PELMEREN__Usage_Type_Secondary__c
        /// </summary>
        [JsonProperty("PELMEREN__Usage_Type_Secondary__c")]
        public bool? IsUsageTypeSecondary { get; set; }
        /// <summary>
        /// PELMEREN__Wiring_Aluminum__c
        /// </summary>
        [JsonProperty("PELMEREN__Wiring_Aluminum__c")]
        public bool? HasWiringAluminium { get; set; }
        /// <summary>
        /// PELMEREN__Wiring_Copper__c
        /// </summary>
        [JsonProperty("PELMEREN__Wiring_Copper__c")]
        public bool? HasWiringCopper { get; set; }
        /// <summary>
        /// PELMEREN__Wiring_Knob_and_Tube__c
        /// </summary>
        [JsonProperty("PELMEREN__Wiring_Knob_and_Tube__c")]
        public bool? HasWiringKnobAndTube { get; set; }
        /// <summary>
        /// PELMEREN__Wiring_Last_Inspected_Date__c
        /// </summary>
        [JsonProperty("PELMEREN__Wiring_Last_Inspected_Date__c")]
        public DateTime? WiringLastInspectedDate { get; set; }

        /// <summary>
        /// PELMEREN__Construction_Built_Year__c
        /// </summary>
        [JsonProperty("PELMEREN__Construction_Built_Year__c")]
        public string ConstructionBuiltYear { get; set; }
    }
}
