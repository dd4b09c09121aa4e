/*
 * Represents one record of the object named VRNA__CL_CLD__c as a flat set of nullable properties.
 * Each property is bound by Newtonsoft's JsonProperty to an exact JSON key, so Json.NET
 * serialization and deserialization translate between these C# names and the VRNA__...__c field
 * names. The class has no logic beyond its constructor, which starts every bool? indicator at
 * false while amounts, dates and text start at null. When Json.NET deserializes into this type, it
 * builds the instance through that constructor and then assigns only the keys present in the
 * input. It derives from BaseSalesforceModel and refers to its parent policy through PolicyID.
 */
using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
    /// <summary>
    /// The object name passed to LorrariaSFObject is a literal string, separate from the C# class
    /// name. Renaming the class leaves that name unchanged, and editing the literal changes the
    /// name the attribute carries. The type itself declares only a constructor and auto-properties,
    /// so nothing here validates or combines values.
    /// </summary>
    [LorrariaSFObject("VRNA__CL_CLD__c")]
    public class CommercialCoverage : BaseSalesforceModel
    {         
        /// <summary>
        /// Without this constructor, a new instance would hold null in every bool? property, and
        /// Json.NET's default settings would write those flags as JSON null. With it, a fresh
        /// object writes false instead. Deserialization runs this constructor first and then
        /// overwrites only the keys it finds, so a flag missing from the input ends up false, not
        /// null. Only an explicit JSON null leaves a flag null. For example,
        /// {"VRNA__CyberCoverage_DefenceCosts_Inside_A__c": true} yields
        /// CyberCoverageDefenceCostsInside true and CyberCoverageDefenceCostsOutside false. As a
        /// result, a default-built object cannot tell "not supplied" apart from "false".
        /// </summary>
        public CommercialCoverage()
        {
            // The assignments follow the declaration order of the bool? properties below, grouped
            // by key prefix. This makes it easy to check that a newly added indicator also appears
            // here. An indicator left out of this list would start as null rather than false, and
            // would then serialize differently from its neighbours.
            AccountantsLiabilityDeductible = false;
            AccountantsLiabilityDefenCostOutside = false;
            AccountantsLiabilityDefenCostInside = false;
            AccountantsLiabilityRetention = false;
            AcctReceivInformRepFreqNonReportInd = false;
            AcctReceivInformRepFreqReportingInd = false;
            AircraftCovAirHullValuAgreedAmtInd = false;
            AircraftCovAirHullValuInsuredAmtInd = false;
            // Each _A/_B pair maps to two separate keys. Setting one member of a pair, for example
            // ComInldMarCovBasicCoverageIndicator_A = true, leaves its partner at the false given
            // here.
            ComInldMarCovBasicCoverageIndicator_A = false;
            ComInldMarCovBasicCoverageIndicator_B = false;
            ComInldMarCovBroadCoverageIndicator_AC = false;
            ComInldMarCovBroadCovIndicator_BC = false;
            ComInldMarCovEarthquakeCovIndicator_AC = false;
            ComInldMarCovEarthquakeCovIndicator_BC = false;
            ComInldMarCovFloodCoverageIndicator_AC = false;
            ComInldMarCovFloodCoverageIndicator_BC = false;
            ComInldMarCovSpecialCoveragIndicator_AC = false;
            ComInldMarCovSpecialCoveragIndicator_BC = false;
            ComInldMarCovValPaperSpecAmtInd = false;
            ComInldMarCovValPaperBlanketInd = false;
            CrimeCoverageCovBasisLossSustainInd = false;
            CrimeCoverageCoverageBasisDiscInd = false;
            CrimeCoverageEmpThefGovCrimPerEmpInd = false;
            CrimeCoverageEmpThefGovCrimPrLossInd = false;
            CrimeCoverageEmpTheftBlanketInd = false;
            CrimeCoverageEmpTheftSchedIndicator = false;
            CrimeCoverageEmpTheftGovCrimBlankInd = false;
            CrimeCoverageEmpTheftGovCrimSchedInd = false;
            CrimeCoverageERISACoverageIndicator = false;
            CrimeCoverageInsidePremRobbBlankInd = false;
            CrimeCoverageInsidePremTheftBlankInd = false;
            CrimeCoverageInsidePremTheftSchedInd = false;
            CrimeCoverageOutPremOthPropBlankInd = false;
            CrimeCoverageOutPremOthPropSchedInd = false;
            // Several coverages, such as cyber, D&O, E&O, EPLI, fiduciary and lawyers, each get
            // their own Inside/Outside defence-cost pair. Both members of every pair start false.
            // So false/false is the untouched state, and only input or caller code can make either
            // one true.
            CyberCoverageDefenceCostsInside = false;
            CyberCoverageDefenceCostsOutside = false;
            DOCoverageCompanyELiabilityExcess = false;
            DOCoverageCompanyELiabilityPrimary = false;
            DOCoverageCompanyReimbursePrimary = false;
            DOCoverageCompanyReimbursementExcess = false;
            DOCoverageDirectorsAndOfficerPrimary = false;
            DOCoverageDirectorsAndOfficersExcess = false;
            DOfficersCoverageDefenceCostsInside = false;
            DOfficersCoverageDefenceCostsOutside = false;
            EDPEquipInTransitValuationACVIndctr = false;
            EDPEquipInTransitValuationRCIndicatr = false;
            EDPEquipLeasedValuationACVIndicator = false;
            EDPEquipLeasedValuationRCIndicator = false;
            EDPEquipOwnedValuationACVIndicator = false;
            EDPEquipOwnedValuationOtherIndicator = false;
            EDPEquipOwnedValuationRCIndicator = false;
            EDPMediaValuationReproductionIndctr = false;
            EDPMediaTransitValReproductionIndctr = false;
            EOCoverageDefenceCostsInsideLimit = false;
            EOCoverageDefenceCostsOutsideLimit = false;
            EPLICoverageDefenceCostsInside = false;
            EPLICoverageDefenceCostsOutside = false;
            FiduciaryCoverageDefenCostOutLimit = false;
            FiduciaryCoverageDefenCstInsideLimit = false;
            FiduciaryCoverageExcessIndicator = false;
            FiduciaryCoveragerimaryIndicator = false;
            FloodCoverageDeductibleBuyBackNoInd = false;
            FloodCoverageDeductibleBuyBackYesInd = false;
            GeneralLiabilityBIDeductibleIndicatr = false;
            GeneralLiabilityClaimsMadeIndicator = false;
            GeneralLiabilityCoverageIndicator = false;
            GeneralLiabilityDdctblPerClaimIndctr = false;
            GeneralLiabilityDdctblPrOccrrncIndctr = false;
            GeneralLiabilityGALmtAppOtherIndctr = false;
            GeneralLiabilityGALmtAppPrLocIndctr = false;
            GeneralLiabilityGALmtAppPrPlcyIndctr = false;
            GeneralLiabilityGALmtAppPrPrjctInd = false;
            GeneralLiabilityOccurrenceIndicator = false;
            GeneralLiabilityOtherCovrageIndicator = false;
            GeneralLiabilityOtherDdctblIndctr = false;
            GeneralLiabilityOwnrCntrctrPrtctv = false;
            GeneralLiabilityPropDmgDdctblIndctr = false;
            LawyersLiabilityDefenceCostsInside = false;
            LawyersLiabilityDefenceCostsOutside = false;
            MedProfLiabilityLOBClaimsMade = false;
            MedProfLiabilityLOBOccurrence = false;
            // Each occupation is its own flag rather than one shared code. Any number of them can
            // be true at once, and an occupation counts as set only when input or a caller changes
            // its flag from this false to true.
            NamedInsuredOccupationCounsellor = false;
            NamedInsuredOccupationEmrgncyMedTech = false;
            NamedInsuredOccupationLicPracticalNurs = false;
            NamedInsuredOccupationNAnaesthetist = false;
            NamedInsuredOccupationNrsePractionr = false;
            NamedInsuredOccupationNurseMidwife = false;
            NamedInsuredOccupationOptometrist = false;
            NamedInsuredOccupationPerfusionist = false;
            NamedInsuredOccupationPhysAssistant = false;
            NamedInsuredOccupationPhysician = false;
            NamedInsuredOccupationPsychologist = false;
            NamedInsuredOccupationRegNurse = false;
            NamedInsuredOccupationSurgAssistant = false;
            NamedInsuredOccupationSurgeon = false;
        }

        /// <summary>
        /// PolicyID is the only property marked with LorrariaMasterDetail. It is a plain string
        /// with no default, so it stays null until assigned, and nothing in this class checks that
        /// it is set before the object is serialized.
        /// </summary>
        [JsonProperty("VRNA__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyID { get; set; }

        /// <summary>
        /// The key for this date ends in _B__c, while most keys in the class end in _A__c. The
        /// JsonProperty string is the only place that difference is recorded, so the literal must
        /// be kept exactly as written. A value absent from the input leaves the property null.
        /// </summary>
        [JsonProperty("VRNA__Policy_EffectiveDate_B__c")]
        public DateTime? Policy_EffectiveDate { get; set; }

        /// <summary>
        /// Amounts are decimal? so that an absent value stays null instead of becoming 0. An amount
        /// of 0m serializes as 0, while an unset amount serializes as null under Json.NET's default
        /// null handling. Code reading these values needs to handle null before doing arithmetic.
        /// </summary>
        [JsonProperty("VRNA__AccountantsLiability_Aggr_RetOrDedAmt_A__c")]
        public decimal? AccountantsLiabilityRetOrDedAmt { get; set; }

        /// <summary>
        /// AccountantsLiabilityRetOrDedPerc and AccountantsLiabilityRetOrDedPercent are separate
        /// properties with different keys (Aggr_RetOrDedPerc and RetOrDedPercent). Setting one
        /// never changes the other, and each is written under its own key.
        /// </summary>
        [JsonProperty("VRNA__AccountantsLiability_Aggr_RetOrDedPerc_A__c")]
        public decimal? AccountantsLiabilityRetOrDedPerc { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_AggregateLimitAmt_A__c")]
        public decimal? AccountantsLiabilityAggregateLimitAmt { get; set; }

        /// <summary>
        /// Nullable DateTime means a missing retro date stays null rather than defaulting to
        /// DateTime.MinValue. Callers must check HasValue before using the date.
        /// </summary>
        [JsonProperty("VRNA__AccountantsLiability_ClmMade_RetroDate_A__c")]
        public DateTime? AccountantsLiabilityClmMadeRetroDate { get; set; }

        /// <summary>
        /// The Deductible and Retention flags are stored independently of the amount properties
        /// around them. Setting AccountantsLiabilityRetainLimDedAmt does not touch either flag, and
        /// either flag can be true while every amount is null.
        /// </summary>
        [JsonProperty("VRNA__AccountantsLiability_Deductible_A__c")]
        public bool? AccountantsLiabilityDeductible { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_DefenceCostLimAmt_A__c")]
        public decimal? AccountantsLiabilityDefenceCostLimAmt { get; set; }

        /// <summary>
        /// The Outside and Inside flags each start false in the constructor. The class accepts any
        /// combination, including both true, so any rule that only one may apply has to be enforced
        /// by whoever fills the object.
        /// </summary>
        [JsonProperty("VRNA__AccountantsLiability_DefenCost_Outside_A__c")]
        public bool? AccountantsLiabilityDefenCostOutside { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_DefenCosts_Inside_A__c")]
        public bool? AccountantsLiabilityDefenCostInside { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_EachClaimLimitAmt_A__c")]
        public decimal? AccountantsLiabilityEachClaimLimitAmt { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_RetainLimDedAmt_A__c")]
        public decimal? AccountantsLiabilityRetainLimDedAmt { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_Retention_A__c")]
        public bool? AccountantsLiabilityRetention { get; set; }

        [JsonProperty("VRNA__AccountantsLiability_RetOrDedPercent_A__c")]
        public decimal? AccountantsLiabilityRetOrDedPercent { get; set; }

        /// <summary>
        /// The two report-frequency flags start false. Like the other flag pairs, they are written
        /// exactly as set, with no check between them.
        /// </summary>
        [JsonProperty("VRNA__AcctReceivInform_RepFreq_NonReportInd_A__c")]
        public bool? AcctReceivInformRepFreqNonReportInd { get; set; }

        [JsonProperty("VRNA__AcctReceivInform_RepFreq_ReportingInd_A__c")]
        public bool? AcctReceivInformRepFreqReportingInd { get; set; }

        /// <summary>
        /// Agreed-amount and insured-amount valuation are two independent flags with separate keys.
        /// Whichever ones are true are the ones serialized as true.
        /// </summary>
        [JsonProperty("VRNA__AircraftCov_AirHull_ValuAgreedAmtInd_A__c")]
        public bool? AircraftCovAirHullValuAgreedAmtInd { get; set; }

        [JsonProperty("VRNA__AircraftCov_AirHull_ValuInsuredAmtInd_A__c")]
        public bool? AircraftCovAirHullValuInsuredAmtInd { get; set; }

        /// <summary>
        /// The accounts-receivable limits are four independent decimal? values. Nothing in the
        /// class adds them together or compares them with each other.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_AcctReceiv_AlCovPrpLmAmt_A__c")]
        public decimal? ComInldMarCovAcctReceivAlCovPrpLmAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_AcctReceiv_InTransLimAmt_A__c")]
        public decimal? ComInldMarCovAcctReceivInTransLimAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_AcctReceiv_NtYrPremLmAmt_A__c")]
        public decimal? ComInldMarCovAcctReceivNtYrPremLmAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_AcctReceiv_YourPremLmAmt_A__c")]
        public decimal? ComInldMarCovAcctReceivYourPremLmAmt { get; set; }

        /// <summary>
        /// These two properties carry plain _A and _B suffixes, while later inland-marine pairs use
        /// _AC and _BC. All of them still map to keys ending in _A__c or _B__c, so the suffix on
        /// the key, not on the property name, decides which field is written.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_Basic_CoverageIndicator_A__c")]
        public bool? ComInldMarCovBasicCoverageIndicator_A { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Basic_CoverageIndicator_B__c")]
        public bool? ComInldMarCovBasicCoverageIndicator_B { get; set; }

        /// <summary>
        /// Within the Broad pair, the key text differs between the sides: the A side uses
        /// Broad_CoverageIndicator and the B side uses Broad_CovIndicator. A search by key must use
        /// each literal as written.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_Broad_CoverageIndicator_A__c")]
        public bool? ComInldMarCovBroadCoverageIndicator_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Broad_CovIndicator_B__c")]
        public bool? ComInldMarCovBroadCovIndicator_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Earthquake_CovIndicator_A__c")]
        public bool? ComInldMarCovEarthquakeCovIndicator_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Earthquake_CovIndicator_B__c")]
        public bool? ComInldMarCovEarthquakeCovIndicator_BC { get; set; }

        /// <summary>
        /// Earthquake and flood settings each hold a deductible and a limit for side A and side B.
        /// That makes four decimal? values per peril, each null until supplied and unrelated to the
        /// coverage indicator flags.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_Earthquake_DedAmount_A__c")]
        public decimal? ComInldMarCovEarthquakeDedAmount_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Earthquake_DedAmount_B__c")]
        public decimal? ComInldMarCovEarthquakeDedAmount_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Earthquake_LimitAmount_A__c")]
        public decimal? ComInldMarCovEarthquakeLimitAmount_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Earthquake_LimitAmount_B__c")]
        public decimal? ComInldMarCovEarthquakeLimitAmount_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_CoverageIndicator_A__c")]
        public bool? ComInldMarCovFloodCoverageIndicator_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_CoverageIndicator_B__c")]
        public bool? ComInldMarCovFloodCoverageIndicator_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_DeductibleAmount_A__c")]
        public decimal? ComInldMarCovFloodDeductibleAmount_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_DeductibleAmount_B__c")]
        public decimal? ComInldMarCovFloodDeductibleAmount_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_LimitAmount_A__c")]
        public decimal? ComInldMarCovFloodLimitAmount_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Flood_LimitAmount_B__c")]
        public decimal? ComInldMarCovFloodLimitAmount_BC { get; set; }

        /// <summary>
        /// The installation and builder's-risk names use several spellings of the same prefix.
        /// Changing the C# names must leave the JsonProperty strings untouched, because those keys
        /// are what appear in the JSON, and renaming a property also changes every caller.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_InstalBldRisk_TempLocAmt_A__c")]
        public decimal? ComInldMarCovInstalBldRiskTempLocAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_InstallBldRisk_DisLimAmt_A__c")]
        public decimal? ComInldMarCovInstallBldRiskDisLimAmt { get; set; }

        /// <summary>
        /// ComInldMarCovInstBldRiskTempLocLmAmt and ComInldMarCovInstBldRskSgleLocLimAmt carry no
        /// A/B suffix in their names, yet their keys end in _B__c. The paired A-side values sit in
        /// differently named properties with _A__c keys.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_InstBldRisk_TempLocLmAmt_B__c")]
        public decimal? ComInldMarCovInstBldRiskTempLocLmAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_InstBldRisk_TransitAmt_A__c")]
        public decimal? ComInldMarCovInstBldRiskTransitAmt_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_InstBldRisk_TransitAmt_B__c")]
        public decimal? ComInldMarCovInstBldRiskTransitAmt_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_InstBldRsk_SgleLocLimAmt_B__c")]
        public decimal? ComInldMarCovInstBldRskSgleLocLimAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_InstlBldRisk_SgleLocAmt_A__c")]
        public decimal? ComInldMarCovInstlBldRiskSgleLocAmt { get; set; }

        /// <summary>
        /// The Special flags follow the same A/B layout as Basic, Broad, Earthquake and Flood. The
        /// shared deductible amounts below are stored once per side, not once per coverage form.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_Special_CoveragIndicator_A__c")]
        public bool? ComInldMarCovSpecialCoveragIndicator_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_Special_CoveragIndicator_B__c")]
        public bool? ComInldMarCovSpecialCoveragIndicator_BC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_SpecialBasicBrd_DedAmt_A__c")]
        public decimal? ComInldMarCovSpecialBasicBrdDedAmt_AC { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_SpecialBasicBrd_DedAmt_B__c")]
        public decimal? ComInldMarCovSpecialBasicBrdDedAmt_BC { get; set; }

        /// <summary>
        /// The valuable-papers settings combine an occurrence deductible, two indicator flags and
        /// three limit amounts. The specific-amount and blanket flags are independent, and the
        /// blanket limit is kept whether or not the blanket flag is true.
        /// </summary>
        [JsonProperty("VRNA__ComInldMarCov_ValPaper_OccurDedAmt_A__c")]
        public decimal? ComInldMarCovValPaperOccurDedAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_ValPaper_SpecAmtInd_A__c")]
        public bool? ComInldMarCovValPaperSpecAmtInd { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_ValPapers_BlanketInd_A__c")]
        public bool? ComInldMarCovValPaperBlanketInd { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_ValPapers_BlanketLimAmt_A__c")]
        public decimal? ComInldMarCovValPaperBlanketLimAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_ValPapers_NtYrPremLimAmt_A__c")]
        public decimal? ComInldMarCovValPaperNtYrPremLimAmt { get; set; }

        [JsonProperty("VRNA__ComInldMarCov_ValPapers_YourPremLimAmt_A__c")]
        public decimal? ComInldMarCovValPaperYourPremLimAmt { get; set; }

        /// <summary>
        /// Unlike the other amounts, this property is typed string. Whatever text it holds is
        /// written and read as text, with no numeric conversion in this class.
        /// </summary>
        [JsonProperty("VRNA__CommercialPropertyPremisesLimitAmountA__c")]
        public string CommercialPropertyPremisesLimitAmountA { get; set; }

        /// <summary>
        /// Most crime coverages appear as a DedAmt/LimAmt pair of decimal? values. Each member of a
        /// pair is independent, so a limit can be present with a null deductible or the other way
        /// round.
        /// </summary>
        [JsonProperty("VRNA__CrimeCoverage_ComputerFraud_DedAmt_A__c")]
        public decimal? CrimeCoverageComputerFraudDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ComputerFraud_LimAmt_A__c")]
        public decimal? CrimeCoverageComputerFraudLimAmt { get; set; }

        /// <summary>
        /// The loss-sustained and discovery basis flags both start false. Both can be set at the
        /// same time, because the class does not tie them together.
        /// </summary>
        [JsonProperty("VRNA__CrimeCoverage_CovBasis_LossSustainInd_A__c")]
        public bool? CrimeCoverageCovBasisLossSustainInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_CoverageBasis_DiscInd_A__c")]
        public bool? CrimeCoverageCoverageBasisDiscInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmployeeTheft_DedAmt_A__c")]
        public decimal? CrimeCoverageEmployeeTheftDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmployeeTheft_LimitAmt_A__c")]
        public decimal? CrimeCoverageEmployeeTheftLimitAmt { get; set; }

        /// <summary>
        /// These flags and the blanket/scheduled flags after them describe the employee-theft and
        /// government-crime settings. Each one has its own key and starts false, and a value
        /// supplied in the JSON replaces that starting value.
        /// </summary>
        [JsonProperty("VRNA__CrimeCoverage_EmpThefGovCrim_PerEmpInd_A__c")]
        public bool? CrimeCoverageEmpThefGovCrimPerEmpInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpThefGovCrim_PrLossInd_A__c")]
        public bool? CrimeCoverageEmpThefGovCrimPrLossInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheft_BlanketInd_A__c")]
        public bool? CrimeCoverageEmpTheftBlanketInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheft_SchedIndicator_A__c")]
        public bool? CrimeCoverageEmpTheftSchedIndicator { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheftGovCrim_BlankInd_A__c")]
        public bool? CrimeCoverageEmpTheftGovCrimBlankInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheftGovCrim_SchedInd_A__c")]
        public bool? CrimeCoverageEmpTheftGovCrimSchedInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheftGovCrime_DedAmt_A__c")]
        public decimal? CrimeCoverageEmpTheftGovCrimeDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_EmpTheftGovCrime_LimAmt_A__c")]
        public decimal? CrimeCoverageEmpTheftGovCrimeLimAmt { get; set; }

        /// <summary>
        /// The ERISA amounts (aggregate, excess, limit and two total-asset values) are stored
        /// separately from CrimeCoverageERISACoverageIndicator. None of them is derived from
        /// another.
        /// </summary>
        [JsonProperty("VRNA__CrimeCoverage_ERISA_AggregateLimAmt_A__c")]
        public decimal? CrimeCoverageERISAAggregateLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ERISA_CoverageIndicator_A__c")]
        public bool? CrimeCoverageERISACoverageIndicator { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ERISA_ExcessLimitAmount_A__c")]
        public decimal? CrimeCoverageERISAExcessLimitAmount { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ERISA_LimitAmount_A__c")]
        public decimal? CrimeCoverageERISALimitAmount { get; set; }
        
        [JsonProperty("VRNA__CrimeCoverage_ERISA_TotAssValPerPlnAmt_A__c")]
        public decimal? CrimeCoverageERISATotAssValPerPlnAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ERISA_TotAssValueLimAmt_A__c")]
        public decimal? CrimeCoverageERISATotAssValueLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ForgeryAlteration_DedAmt_A__c")]
        public decimal? CrimeCoverageForgeryAlterationDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_ForgeryAlteration_LimAmt_A__c")]
        public decimal? CrimeCoverageForgeryAlterationLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_FundsTransFraud_DedAmt_A__c")]
        public decimal? CrimeCoverageFundsTransFraudDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_FundTransferFraud_LimAmt_A__c")]
        public decimal? CrimeCoverageFundTransferFraudLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremRobb_BlankInd_A__c")]
        public bool? CrimeCoverageInsidePremRobbBlankInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremRobbery_DedAmt_A__c")]
        public decimal? CrimeCoverageInsidePremRobberyDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremRobbery_LimAmt_A__c")]
        public decimal? CrimeCoverageInsidePremRobberyLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremTheft_BlankInd_A__c")]
        public bool? CrimeCoverageInsidePremTheftBlankInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremTheft_DedAmt_A__c")]
        public decimal? CrimeCoverageInsidePremTheftDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremTheft_LimAmt_A__c")]
        public decimal? CrimeCoverageInsidePremTheftLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_InsidePremTheft_SchedInd_A__c")]
        public bool? CrimeCoverageInsidePremTheftSchedInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_MoneyOrders_DedAmt_A__c")]
        public decimal? CrimeCoverageMoneyOrdersDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_MoneyOrders_LimitAmount_A__c")]
        public decimal? CrimeCoverageMoneyOrdersLimitAmount { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OtherCoverage_LimAmt_A__c")]
        public decimal? CrimeCoverageOtherCoverageLimAmt { get; set; }

        /// <summary>
        /// The key for CrimeCoverageOutsidePremMoneySecurities has no _A suffix and no amount
        /// segment, unlike the neighbouring CrimeCoverageOutPremMoneySecurLimAmt. These are two
        /// distinct decimal? properties with two distinct keys, so assigning one leaves the other
        /// unchanged.
        /// </summary>
        [JsonProperty("VRNA__CrimeCoverage_OutsidePremMoneySecurities__c")]
        public decimal? CrimeCoverageOutsidePremMoneySecurities { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OutPremMoneySecur_LimAmt_A__c")]
        public decimal? CrimeCoverageOutPremMoneySecurLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OutPremOtherProp_DedAmt_A__c")]
        public decimal? CrimeCoverageOutPremOtherPropDedAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OutPremOtherProp_LimAmt_A__c")]
        public decimal? CrimeCoverageOutPremOtherPropLimAmt { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OutPremOthProp_BlankInd_A__c")]
        public bool? CrimeCoverageOutPremOthPropBlankInd { get; set; }

        [JsonProperty("VRNA__CrimeCoverage_OutPremOthProp_SchedInd_A__c")]
        public bool? CrimeCoverageOutPremOthPropSchedInd { get; set; }

        /// <summary>
        /// The cyber amounts come in LimAmt/RetAmt pairs per expense type. The first two properties
        /// and their keys begin with CyberCoverag, so lookups by prefix must account for that
        /// spelling as written.
        /// </summary>
        [JsonProperty("VRNA__CyberCoverag_EBusIntruptXtraExp_LimAmt_A__c")]
        public decimal? CyberCoveragEBusIntruptXtraExpLimAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverag_EBusIntruptXtraExp_RetAmt_A__c")]
        public decimal? CyberCoveragEBusIntruptXtraExpRetAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_CrisisMgmtExp_LimitAmt_A__c")]
        public decimal? CyberCoverageCrisisMgmtExpLimitAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_CrisisMgmtExp_RetAmt_A__c")]
        public decimal? CyberCoverageCrisisMgmtExpRetAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_CyberLiability_LimitAmt_A__c")]
        public decimal? CyberCoverageCyberLiabilityLimitAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_CyberLiability_RetenAmt_A__c")]
        public decimal? CyberCoverageCyberLiabilityRetenAmt { get; set; }

        /// <summary>
        /// The cyber Inside and Outside flags start false and accept any combination. They do not
        /// depend on any of the cyber limit or retention amounts.
        /// </summary>
        [JsonProperty("VRNA__CyberCoverage_DefenceCosts_Inside_A__c")]
        public bool? CyberCoverageDefenceCostsInside { get; set; }

        [JsonProperty("VRNA__CyberCoverage_DefenceCosts_Outside_A__c")]
        public bool? CyberCoverageDefenceCostsOutside { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EDataRestorExp_LimAmt_A__c")]
        public decimal? CyberCoverageEDataRestorExpLimAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EDataRestorExp_RetAmt_A__c")]
        public decimal? CyberCoverageEDataRestorExpRetAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EThreatExp_RetentionAmt_A__c")]
        public decimal? CyberCoverageEThreatExpRetentionAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EThreatExpenses_LimitAmt_A__c")]
        public decimal? CyberCoverageEThreatExpensesLimitAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EVandalismExp_LimitAmt_A__c")]
        public decimal? CyberCoverageEVandalismExpLimitAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_EVandalismExp_RetAmt_A__c")]
        public decimal? CyberCoverageEVandalismExpRetAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_PrivNotificatiExp_LimAmt_A__c")]
        public decimal? CyberCoveragePrivNotificatiExpLimAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_PrivNotificExp_RetAmt_A__c")]
        public decimal? CyberCoveragePrivNotificExpRetAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_RewardExpenses_LimitAmt_A__c")]
        public decimal? CyberCoverageRewardExpensesLimitAmt { get; set; }

        [JsonProperty("VRNA__CyberCoverage_RewardExpenses_RetAmt_A__c")]
        public decimal? CyberCoverageRewardExpensesRetAmt { get; set; }

        /// <summary>
        /// The D&amp;O requested amounts are per-claim, aggregate and retention values for three
        /// parts of the coverage. Each is an independent decimal? with its own key, and none is
        /// checked against another.
        /// </summary>
        [JsonProperty("VRNA__DOCoverage_CmpnyELiability_ReqClaimAmt_A__c")]
        public decimal? DOCoverageCmpnyELiabilityReqClaimAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_CmpnyLiability_ReqAggregAmt_A__c")]
        public decimal? DOCoverageCmpnyLiabilityReqAggregAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_CmpnyLiability_ReqRetentAmt_A__c")]
        public decimal? DOCoverageCmpnyLiabilityReqRetentAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_CmpnyReimburs_ReqRetentAmt_A__c")]
        public decimal? DOCoverageCmpnyReimbursReqRetentAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_CmpnyReimburse_ReqAggregAmt_A__c")]
        public decimal? DOCoverageCmpnyReimburseReqAggregAmt { get; set; }

        /// <summary>
        /// Primary and Excess are stored as separate flags for company entity liability, company
        /// reimbursement, and directors and officers. All six start false, and nothing prevents a
        /// pair from being true together.
        /// </summary>
        [JsonProperty("VRNA__DOCoverage_CompanyELiability_Excess_A__c")]
        public bool? DOCoverageCompanyELiabilityExcess { get; set; }

        [JsonProperty("VRNA__DOCoverage_CompanyELiability_Primary_A__c")]
        public bool? DOCoverageCompanyELiabilityPrimary { get; set; }

        [JsonProperty("VRNA__DOCoverage_CompanyReimburse_Primary_A__c")]
        public bool? DOCoverageCompanyReimbursePrimary { get; set; }

        [JsonProperty("VRNA__DOCoverage_CompanyReimbursement_Excess_A__c")]
        public bool? DOCoverageCompanyReimbursementExcess { get; set; }

        [JsonProperty("VRNA__DOCoverage_CompnyReimburse_ReqClaimAmt_A__c")]
        public decimal? DOCoverageCompnyReimburseReqClaimAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_DirectorsAndOfficer_Primary_A__c")]
        public bool? DOCoverageDirectorsAndOfficerPrimary { get; set; }

        [JsonProperty("VRNA__DOCoverage_DirectorsAndOfficers_Excess_A__c")]
        public bool? DOCoverageDirectorsAndOfficersExcess { get; set; }

        [JsonProperty("VRNA__DOCoverage_DO_ReqAggregateAmt_A__c")]
        public decimal? DOCoverageDOReqAggregateAmt { get; set; }

        [JsonProperty("VRNA__DOCoverage_DO_ReqPerClaimAmount_A__c")]
        public decimal? DOCoverageDOReqPerClaimAmount { get; set; }

        [JsonProperty("VRNA__DOCoverage_DO_ReqRetentionAmt_A__c")]
        public decimal? DOCoverageDOReqRetentionAmt { get; set; }

        /// <summary>
        /// These two defence-cost flags use the DOfficers key prefix rather than DOCoverage. A
        /// search for D&amp;O keys by the DOCoverage prefix alone will not find them.
        /// </summary>
        [JsonProperty("VRNA__DOfficersCoverage_DefenceCosts_Inside_A__c")]
        public bool? DOfficersCoverageDefenceCostsInside { get; set; }

        [JsonProperty("VRNA__DOfficersCoverage_DefenceCosts_Outside_A__c")]
        public bool? DOfficersCoverageDefenceCostsOutside { get; set; }

        /// <summary>
        /// The business-interruption coinsurance, day count and hour count are decimal?. Fractional
        /// values such as 1.5 are stored as given, and the class enforces no range on them.
        /// </summary>
        [JsonProperty("VRNA__EDP_BusInterrupt_CoinsurancePercent_A__c")]
        public decimal? EDPBusInterruptCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_BusInterrupt_DayCount_A__c")]
        public decimal? EDPBusInterruptDayCount { get; set; }

        [JsonProperty("VRNA__EDP_BusInterrupt_DeductibleAmount_A__c")]
        public decimal? EDPBusInterruptDeductibleAmount { get; set; }

        /// <summary>
        /// The FormsAndConditionsDesc strings in the EDP groups hold free text. They start null and
        /// are passed through unchanged.
        /// </summary>
        [JsonProperty("VRNA__EDP_BusInterrupt_FormsAndCondDesc_A__c")]
        public string EDPBusInterruptFormsAndCondDesc { get; set; }

        [JsonProperty("VRNA__EDP_BusInterrupt_HourCount_A__c")]
        public decimal? EDPBusInterruptHourCount { get; set; }

        [JsonProperty("VRNA__EDP_BusInterrupt_LimitAmount_A__c")]
        public decimal? EDPBusInterruptLimitAmount { get; set; }

        [JsonProperty("VRNA__EDP_BusInterrupt_PerDayLimitAmount_A__c")]
        public decimal? EDPBusInterruptPerDayLimitAmount { get; set; }

        /// <summary>
        /// The yes/no and zone values are strings, not bool? or enums. Whatever text arrives is
        /// kept and written back as is, with no restriction on the allowed values.
        /// </summary>
        [JsonProperty("VRNA__EDP_EQ_CoverageYesNoCode_A__c")]
        public string EDPEQCoverageYesNoCode { get; set; }

        [JsonProperty("VRNA__EDP_EQ_ZoneCode_A__c")]
        public string EDPEQZoneCode { get; set; }

        [JsonProperty("VRNA__EDP_EquipInTransit_CoinsurancePercent_A__c")]
        public decimal? EDPEquipInTransitCoinsurancePercent { get; set; }

        /// <summary>
        /// This property name lacks the EDP prefix that its key and its neighbours carry. Code
        /// looking for EDP equipment-in-transit fields by C# name needs to include it by its exact
        /// name.
        /// </summary>
        [JsonProperty("VRNA__EDP_EquipInTransit_DeductibleAmount_A__c")]
        public decimal? EquipInTransitDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_EquipInTransit_FormsConditionsDesc_A__c")]
        public string EDPEquipInTransitFormsConditionsDesc { get; set; }

        [JsonProperty("VRNA__EDP_EquipInTransit_LimitAmount_A__c")]
        public decimal? EDPEquipInTransitLimitAmount { get; set; }

        /// <summary>
        /// Each EDP equipment group stores its valuation choice as separate flags rather than one
        /// code. All of them start false, so a group with no flag set has had no valuation
        /// supplied.
        /// </summary>
        [JsonProperty("VRNA__EDP_EquipInTransit_ValuationACVIndctr_A__c")]
        public bool? EDPEquipInTransitValuationACVIndctr { get; set; }

        [JsonProperty("VRNA__EDP_EquipInTransit_ValuationRCIndicatr_A__c")]
        public bool? EDPEquipInTransitValuationRCIndicatr { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_CoinsurancePercent_A__c")]
        public decimal? EDPEquipLeasedCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_DeductibleAmount_A__c")]
        public decimal? EDPEquipLeasedDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_FormsAndConditionsDesc_A__c")]
        public string EDPEquipLeasedFormsAndConditionsDesc { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_LimitAmount_A__c")]
        public decimal? EDPEquipLeasedLimitAmount { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_ValuationACVIndicator_A__c")]
        public bool? EDPEquipLeasedValuationACVIndicator { get; set; }

        [JsonProperty("VRNA__EDP_EquipLeased_ValuationRCIndicator_A__c")]
        public bool? EDPEquipLeasedValuationRCIndicator { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_CoinsurancePercent_A__c")]
        public decimal? EDPEquipOwnedCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_DeductibleAmount_A__c")]
        public decimal? EDPEquipOwnedDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_FormsAndConditionsDesc_A__c")]
        public string EDPEquipOwnedFormsAndConditionsDesc { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_LimitAmount_A__c")]
        public decimal? EDPEquipOwnedLimitAmount { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_ValuationACVIndicator_A__c")]
        public bool? EDPEquipOwnedValuationACVIndicator { get; set; }

        /// <summary>
        /// Owned equipment has three valuation flags (ACV, Other and RC), while leased and
        /// in-transit equipment have two. Any combination of them can be true.
        /// </summary>
        [JsonProperty("VRNA__EDP_EquipOwned_ValuationOtherIndicator_A__c")]
        public bool? EDPEquipOwnedValuationOtherIndicator { get; set; }

        [JsonProperty("VRNA__EDP_EquipOwned_ValuationRCIndicator_A__c")]
        public bool? EDPEquipOwnedValuationRCIndicator { get; set; }

        [JsonProperty("VRNA__EDP_ExtraExp_CoinsurancePercent_A__c")]
        public decimal? EDPExtraExpCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_ExtraExp_DeductibleAmount_A__c")]
        public decimal? EDPExtraExpDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_ExtraExp_FormsAndConditionsDesc_A__c")]
        public string EDPExtraExpFormsAndConditionsDesc { get; set; }

        [JsonProperty("VRNA__EDP_ExtraExp_LimitAmount_A__c")]
        public decimal? EDPExtraExpLimitAmount { get; set; }

        /// <summary>
        /// The extra-expense restoration period is a decimal? day count with no range check. Zero
        /// and negative values are stored as given.
        /// </summary>
        [JsonProperty("VRNA__EDP_ExtraExp_PeriodRestorationDayCount_A__c")]
        public decimal? EDPExtraExpPeriodRestorationDayCount { get; set; }

        /// <summary>
        /// Flood has both a yes/no code and a zone code, while mechanical breakdown has only a
        /// yes/no code. Each is a plain string that stays null until supplied.
        /// </summary>
        [JsonProperty("VRNA__EDP_Flood_CoverageYesNoCode_A__c")]
        public string EDPFloodCoverageYesNoCode { get; set; }

        [JsonProperty("VRNA__EDP_Flood_ZoneCode_A__c")]
        public string EDPFloodZoneCode { get; set; }

        [JsonProperty("VRNA__EDP_MechBD_CoverageYesNoCode_A__c")]
        public string EDPMechBDCoverageYesNoCode { get; set; }

        [JsonProperty("VRNA__EDP_Media_CoinsurancePercent_A__c")]
        public decimal? EDPMediaCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_Media_DeductibleAmount_A__c")]
        public decimal? EDPMediaDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_Media_FormsAndConditionsDesc_A__c")]
        public string EDPMediaFormsAndConditionsDesc { get; set; }

        [JsonProperty("VRNA__EDP_Media_LimitAmount_A__c")]
        public decimal? EDPMediaLimitAmount { get; set; }

        [JsonProperty("VRNA__EDP_Media_ValuationReproductionIndctr_A__c")]
        public bool? EDPMediaValuationReproductionIndctr { get; set; }

        [JsonProperty("VRNA__EDP_MediaTransit_CoinsurancePercent_A__c")]
        public decimal? EDPMediaTransitCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_MediaTransit_DeductibleAmount_A__c")]
        public decimal? EDPMediaTransitDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_MediaTransit_FormsAndCondDesc_A__c")]
        public string EDPMediaTransitFormsAndCondDesc { get; set; }

        [JsonProperty("VRNA__EDP_MediaTransit_LimitAmount_A__c")]
        public decimal? EDPMediaTransitLimitAmount { get; set; }

        [JsonProperty("VRNA__EDP_MediaTransit_ValReproductionIndctr_A__c")]
        public bool? EDPMediaTransitValReproductionIndctr { get; set; }

        [JsonProperty("VRNA__EDP_ProtCtrlSys_CoinsurancePercent_A__c")]
        public decimal? EDPProtCtrlSysCoinsurancePercent { get; set; }

        [JsonProperty("VRNA__EDP_ProtCtrlSys_DeductibleAmount_A__c")]
        public decimal? EDPProtCtrlSysDeductibleAmount { get; set; }

        [JsonProperty("VRNA__EDP_ProtCtrlSys_FormsCondsDesc_A__c")]
        public string EDPProtCtrlSysFormsCondsDesc { get; set; }

        [JsonProperty("VRNA__EDP_ProtCtrlSys_LimitAmount_A__c")]
        public decimal? EDPProtCtrlSysLimitAmount { get; set; }

        /// <summary>
        /// Protection and control systems record valuation as a single string code, unlike the
        /// equipment groups, which use bool? flags. So there is no flag here for the constructor to
        /// default.
        /// </summary>
        [JsonProperty("VRNA__EDP_ProtCtrlSys_ValuationTypeCode_A__c")]
        public string EDPProtCtrlSysValuationTypeCode { get; set; }

        /// <summary>
        /// The E&amp;O keys mix two prefixes: VRNA__EO_ for the retained aggregate and
        /// VRNA__EOCoverage_ for the rest. Key-based mapping must keep both.
        /// </summary>
        [JsonProperty("VRNA__EO_Aggregate_RetainedAmount_A__c")]
        public decimal? EOAggregateRetainedAmount { get; set; }

        [JsonProperty("VRNA__EOCoverage_AggregateLimitAmount_A__c")]
        public decimal? EOCoverageAggregateLimitAmount { get; set; }

        [JsonProperty("VRNA__EOCoverage_DefenceCosts_InsideLimit_A__c")]
        public bool? EOCoverageDefenceCostsInsideLimit { get; set; }

        [JsonProperty("VRNA__EOCoverage_DefenceCosts_LimitAmount_A__c")]
        public decimal? EOCoverageDefenceCostsLimitAmount { get; set; }

        /// <summary>
        /// This litigation date sits beside the E&amp;O defence-cost flags but is stored
        /// independently. A null date leaves the flags unaffected.
        /// </summary>
        [JsonProperty("VRNA__EOCoverage_DefenceCosts_LitigationDate_A__c")]
        public DateTime? EOCoverageDefenceCostsLitigationDate { get; set; }

        [JsonProperty("VRNA__EOCoverage_DefenceCosts_OutsideLimit_A__c")]
        public bool? EOCoverageDefenceCostsOutsideLimit { get; set; }

        [JsonProperty("VRNA__EOCoverage_EachClaimLimitAmount_A__c")]
        public decimal? EOCoverageEachClaimLimitAmount { get; set; }

        [JsonProperty("VRNA__EOCoverage_RetainedLimitAmount_A__c")]
        public decimal? EOCoverageRetainedLimitAmount { get; set; }

        /// <summary>
        /// The EPLI defence-cost flags and amounts follow the same Inside/Outside pattern as the
        /// other liability groups. The liability amounts store aggregate and per-claim limits and
        /// retentions as four separate values.
        /// </summary>
        [JsonProperty("VRNA__EPLICoverage_DefenceCosts_Inside_A__c")]
        public bool? EPLICoverageDefenceCostsInside { get; set; }

        [JsonProperty("VRNA__EPLICoverage_DefenceCosts_LimitAmount_A__c")]
        public decimal? EPLICoverageDefenceCostsLimitAmount { get; set; }

        [JsonProperty("VRNA__EPLICoverage_DefenceCosts_Outside_A__c")]
        public bool? EPLICoverageDefenceCostsOutside { get; set; }

        [JsonProperty("VRNA__EPLICoverage_Liability_AggregateLimAmt_A__c")]
        public decimal? EPLICoverageLiabilityAggregateLimAmt { get; set; }

        [JsonProperty("VRNA__EPLICoverage_Liability_AggregRetentAmt_A__c")]
        public decimal? EPLICoverageLiabilityAggregRetentAmt { get; set; }

        [JsonProperty("VRNA__EPLICoverage_Liability_ClaimRetentAmt_A__c")]
        public decimal? EPLICoverageLiabilityClaimRetentAmt { get; set; }

        [JsonProperty("VRNA__EPLICoverage_Liability_PerClaimLimtAmt_A__c")]
        public decimal? EPLICoverageLiabilityPerClaimLimtAmt { get; set; }

        /// <summary>
        /// This date uses the EPLILOB key prefix instead of EPLICoverage. It is the only EPLI value
        /// under that prefix.
        /// </summary>
        [JsonProperty("VRNA__EPLILOB_PendingPriorLitigationDate_A__c")]
        public DateTime? EPLILOBPendingPriorLitigationDate { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_DefenceCost_LimitAmt_A__c")]
        public decimal? FiduciaryCoverageDefenceCostLimitAmt { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_DefenCost_LitDate_A__c")]
        public DateTime? FiduciaryCoverageDefenCostLitDate { get; set; }

        /// <summary>
        /// The fiduciary Outside/Inside and Excess/Primary flags start false. Which of them are
        /// true is entirely up to the input or the caller.
        /// </summary>
        [JsonProperty("VRNA__FiduciaryCoverage_DefenCost_OutLimit_A__c")]
        public bool? FiduciaryCoverageDefenCostOutLimit { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_DefenCst_InsideLimit_A__c")]
        public bool? FiduciaryCoverageDefenCstInsideLimit { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_ExcessIndicator_A__c")]
        public bool? FiduciaryCoverageExcessIndicator { get; set; }

        /// <summary>
        /// The property name reads FiduciaryCoveragerimaryIndicator, while its key reads
        /// PrimaryIndicator. Callers must use the property name exactly as spelled, and the
        /// constructor does so as well.
        /// </summary>
        [JsonProperty("VRNA__FiduciaryCoverage_PrimaryIndicator_A__c")]
        public bool? FiduciaryCoveragerimaryIndicator { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_Request_AggregateAmt_A__c")]
        public decimal? FiduciaryCoverageRequestAggregateAmt { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_Request_RetentionAmt_A__c")]
        public decimal? FiduciaryCoverageRequestRetentionAmt { get; set; }

        [JsonProperty("VRNA__FiduciaryCoverage_Requested_ClaimAmt_A__c")]
        public decimal? FiduciaryCoverageRequestedClaimAmt { get; set; }

        /// <summary>
        /// Building flood amounts store basic, additional and total values side by side without
        /// computing anything. With a basic limit of 250000 and an additional limit of 100000, the
        /// total limit stays whatever was assigned to it and is not set to 350000.
        /// </summary>
        [JsonProperty("VRNA__FloodCoverage_Building_AdditionalRate_A__c")]
        public decimal? FloodCoverageBuildingAdditionalRate { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_AdditionPremAmt_A__c")]
        public decimal? FloodCoverageBuildingAdditionPremAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_AddlLimitAmt_A__c")]
        public decimal? FloodCoverageBuildingAddlLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_BasicLimitAmt_A__c")]
        public decimal? FloodCoverageBuildingBasicLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_BasicPremiumAmt_A__c")]
        public decimal? FloodCoverageBuildingBasicPremiumAmt { get; set; }

        /// <summary>
        /// The basic and additional rates are plain decimal? values. Premium amounts are not
        /// derived from them, so each premium field holds only what input or the caller provides.
        /// </summary>
        [JsonProperty("VRNA__FloodCoverage_Building_BasicRate_A__c")]
        public decimal? FloodCoverageBuildingBasicRate { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_DeductibleAmt_A__c")]
        public decimal? FloodCoverageBuildingDeductibleAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_TotalLimitAmt_A__c")]
        public decimal? FloodCoverageBuildingTotalLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Building_TotalPremiumAmt_A__c")]
        public decimal? FloodCoverageBuildingTotalPremiumAmt { get; set; }

        /// <summary>
        /// Contents flood values mirror the building values one for one, each with its own key.
        /// Changing a building amount never changes the matching contents amount.
        /// </summary>
        [JsonProperty("VRNA__FloodCoverage_Contents_AdditionalRate_A__c")]
        public decimal? FloodCoverageContentsAdditionalRate { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_AdditionPremAmt_A__c")]
        public decimal? FloodCoverageContentsAdditionPremAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_AddlLimitAmt_A__c")]
        public decimal? FloodCoverageContentsAddlLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_BasicLimitAmt_A__c")]
        public decimal? FloodCoverageContentsBasicLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_BasicPremiumAmt_A__c")]
        public decimal? FloodCoverageContentsBasicPremiumAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_BasicRate_A__c")]
        public decimal? FloodCoverageContentsBasicRate { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_DeductibleAmt_A__c")]
        public decimal? FloodCoverageContentsDeductibleAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_TotalLimitAmt_A__c")]
        public decimal? FloodCoverageContentsTotalLimitAmt { get; set; }

        [JsonProperty("VRNA__FloodCoverage_Contents_TotalPremiumAmt_A__c")]
        public decimal? FloodCoverageContentsTotalPremiumAmt { get; set; }

        /// <summary>
        /// The deductible buy-back No and Yes flags both start false, so false/false means neither
        /// was set. Nothing here stops both from being true.
        /// </summary>
        [JsonProperty("VRNA__FloodCoverage_DeductibleBuyBack_NoInd_A__c")]
        public bool? FloodCoverageDeductibleBuyBackNoInd { get; set; }

        [JsonProperty("VRNA__FloodCoverage_DeductibleBuyBack_YesInd_A__c")]
        public bool? FloodCoverageDeductibleBuyBackYesInd { get; set; }

        /// <summary>
        /// Like the inland-marine pairs, these _AC and _BC properties map to keys ending in _A__c
        /// and _B__c. Each side holds its own surcharge or discount amount.
        /// </summary>
        [JsonProperty("VRNA__FloodLOB_Premium_DedDiscSurchargeAmt_A__c")]
        public decimal? FloodLOBPremiumDedDiscSurchargeAmt_AC { get; set; }

        [JsonProperty("VRNA__FloodLOB_Premium_DedDiscSurchargeAmt_B__c")]
        public decimal? FloodLOBPremiumDedDiscSurchargeAmt_BC { get; set; }

        /// <summary>
        /// The bodily-injury deductible has both an amount and an indicator, and the
        /// property-damage pair further down follows the same layout. The indicator is not derived
        /// from whether the amount is set.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_BI_DeductibleAmt_A__c")]
        public decimal? GeneralLiabilityBIDeductibleAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_BI_DeductibleIndicatr_A__c")]
        public bool? GeneralLiabilityBIDeductibleIndicatr { get; set; }

        /// <summary>
        /// Claims-made and occurrence are separate flags that start false. The proposed retro date
        /// next to them is stored whether or not the claims-made flag is true.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_ClaimsMadeIndicator_A__c")]
        public bool? GeneralLiabilityClaimsMadeIndicator { get; set; }

        [JsonProperty("VRNA__GeneralLiability_ClmsMd_PrpsdRetroDate_A__c")]
        public DateTime? GeneralLiabilityClmsMdPrpsdRetroDate { get; set; }

        [JsonProperty("VRNA__GeneralLiability_CoverageIndicator_A__c")]
        public bool? GeneralLiabilityCoverageIndicator { get; set; }

        /// <summary>
        /// The per-claim and per-occurrence deductible flags are independent. Both can be false,
        /// for example when no deductible basis was supplied.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_DdctblPerClaimIndctr_A__c")]
        public bool? GeneralLiabilityDdctblPerClaimIndctr { get; set; }

        [JsonProperty("VRNA__GeneralLiability_DdctblPrOccrrncIndctr_A__c")]
        public bool? GeneralLiabilityDdctblPrOccrrncIndctr { get; set; }

        /// <summary>
        /// The general liability limits, such as damage to rented premises, each occurrence,
        /// medical, personal and advertising injury, and products aggregate, are independent
        /// decimal? values. None of them is derived from the general aggregate.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_DmgRntdPrms_EOLmtAmt_A__c")]
        public decimal? GeneralLiabilityDmgRntdPrmsEOLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EachOccurrence_LmtAmt_A__c")]
        public decimal? GeneralLiabilityEachOccurrenceLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EB_LimitAmount_A__c")]
        public decimal? GeneralLiabilityEBLimitAmount { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EB_PerClaimDedAmt_A__c")]
        public decimal? GeneralLiabilityEBPerClaimDedAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_EB_RetroDate_A__c")]
        public DateTime? GeneralLiabilityEBRetroDate { get; set; }

        /// <summary>
        /// The general-aggregate applies-to setting is stored twice: as four flags and as the
        /// GeneralLiabilityGALmtAppToCode string. The class keeps the two separately and does not
        /// synchronise them.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_GA_LmtAppOtherIndctr_A__c")]
        public bool? GeneralLiabilityGALmtAppOtherIndctr { get; set; }

        [JsonProperty("VRNA__GeneralLiability_GA_LmtAppPrLocIndctr_A__c")]
        public bool? GeneralLiabilityGALmtAppPrLocIndctr { get; set; }

        [JsonProperty("VRNA__GeneralLiability_GA_LmtAppPrPlcyIndctr_A__c")]
        public bool? GeneralLiabilityGALmtAppPrPlcyIndctr { get; set; }

        [JsonProperty("VRNA__GeneralLiability_GA_LmtAppPrPrjctInd_A__c")]
        public bool? GeneralLiabilityGALmtAppPrPrjctInd { get; set; }

        [JsonProperty("VRNA__GeneralLiability_GA_LmtAppToCode_A__c")]
        public string GeneralLiabilityGALmtAppToCode { get; set; }

        [JsonProperty("VRNA__GeneralLiability_GenlAggregate_LmtAmt_A__c")]
        public decimal? GeneralLiabilityGenlAggregateLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_Medical_EaPersLmtAmt_A__c")]
        public decimal? GeneralLiabilityMedicalEaPersLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OccurrenceIndicator_A__c")]
        public bool? GeneralLiabilityOccurrenceIndicator { get; set; }

        /// <summary>
        /// The other-coverage entries pair free-text descriptions with amounts and an indicator.
        /// Each one is stored and written on its own, so a description can be present with a null
        /// amount.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_OtherCoverageDesc_A__c")]
        public string GeneralLiabilityOtherCoverageDesc { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherCovgLmtAmt_A__c")]
        public decimal? GeneralLiabilityOtherCovgLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherCovgLmtDesc_A__c")]
        public string GeneralLiabilityOtherCovgLmtDesc { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherCovrageIndicator_A__c")]
        public bool? GeneralLiabilityOtherCovrageIndicator { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherDdctblIndctr_A__c")]
        public bool? GeneralLiabilityOtherDdctblIndctr { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherDeductibleAmount_A__c")]
        public decimal? GeneralLiabilityOtherDeductibleAmount { get; set; }

        [JsonProperty("VRNA__GeneralLiability_OtherDeductibleDesc_A__c")]
        public string GeneralLiabilityOtherDeductibleDesc { get; set; }

        /// <summary>
        /// This contractor-protective flag is the last general liability indicator. Like the
        /// others, it starts false in the constructor.
        /// </summary>
        [JsonProperty("VRNA__GeneralLiability_Ownr_CntrctrPrtctv_A__c")]
        public bool? GeneralLiabilityOwnrCntrctrPrtctv { get; set; }

        [JsonProperty("VRNA__GeneralLiability_PerslAndAdvInj_LmtAmt_A__c")]
        public decimal? GeneralLiabilityPerslAndAdvInjLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_ProdCompOps_AggLmtAmt_A__c")]
        public decimal? GeneralLiabilityProdCompOpsAggLmtAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_PropDmg_DdctblAmt_A__c")]
        public decimal? GeneralLiabilityPropDmgDdctblAmt { get; set; }

        [JsonProperty("VRNA__GeneralLiability_PropDmg_DdctblIndctr_A__c")]
        public bool? GeneralLiabilityPropDmgDdctblIndctr { get; set; }

        /// <summary>
        /// Lawyers liability stores aggregate and each-claim limits plus two retained amounts,
        /// alongside the same Inside/Outside defence-cost flags used elsewhere.
        /// </summary>
        [JsonProperty("VRNA__LawyersLiability_Aggregate_RetainAmt_A__c")]
        public decimal? LawyersLiabilityAggregateRetainAmt { get; set; }

        [JsonProperty("VRNA__LawyersLiability_AggregateLimitAmt_A__c")]
        public decimal? LawyersLiabilityAggregateLimitAmt { get; set; }

        [JsonProperty("VRNA__LawyersLiability_DefenceCosts_Inside_A__c")]
        public bool? LawyersLiabilityDefenceCostsInside { get; set; }

        [JsonProperty("VRNA__LawyersLiability_DefenceCosts_Outside_A__c")]
        public bool? LawyersLiabilityDefenceCostsOutside { get; set; }

        [JsonProperty("VRNA__LawyersLiability_EachClaimLimitAmt_A__c")]
        public decimal? LawyersLiabilityEachClaimLimitAmt { get; set; }

        [JsonProperty("VRNA__LawyersLiability_RetainedLimitAmount_A__c")]
        public decimal? LawyersLiabilityRetainedLimitAmount { get; set; }

        /// <summary>
        /// The claims retro date for lawyers uses the LawyersProfessionalLia key prefix, which
        /// differs from the LawyersLiability prefix on the amounts above.
        /// </summary>
        [JsonProperty("VRNA__LawyersProfessionalLia_Claim_RetroDate_A__c")]
        public DateTime? LawyersProfessionalLiaClaimRetroDate { get; set; }

        /// <summary>
        /// The medical professional amounts (aggregate, each-occurrence and other limit) carry no
        /// Amt suffix in their names, but they are decimal? values like the rest.
        /// </summary>
        [JsonProperty("VRNA__MedProfLiabilityCoverage_Aggregate_A__c")]
        public decimal? MedProfLiabilityCoverageAggregate { get; set; }

        [JsonProperty("VRNA__MedProfLiabilityCoverage_EachOccurrLim_A__c")]
        public decimal? MedProfLiabilityCoverageEachOccurrLim { get; set; }

        [JsonProperty("VRNA__MedProfLiabilityCoverage_OtherLimit_A__c")]
        public decimal? MedProfLiabilityCoverageOtherLimit { get; set; }

        /// <summary>
        /// The claims-made and occurrence flags for this line start false. The proposed retro date
        /// next to them is independent of both.
        /// </summary>
        [JsonProperty("VRNA__MedProfLiabilityLOB_ClaimsMade_A__c")]
        public bool? MedProfLiabilityLOBClaimsMade { get; set; }

        [JsonProperty("VRNA__MedProfLiabilityLOB_Occurrence_A__c")]
        public bool? MedProfLiabilityLOBOccurrence { get; set; }

        [JsonProperty("VRNA__MedProfLiabilityLOB_ProposedRetroDate_A__c")]
        public DateTime? MedProfLiabilityLOBProposedRetroDate { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Counsellor_A__c")]
        public bool? NamedInsuredOccupationCounsellor { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_EmrgncyMedTech_A__c")]
        public bool? NamedInsuredOccupationEmrgncyMedTech { get; set; }

        /// <summary>
        /// This key ends in __c without the _A segment that its neighbours carry. The literal must
        /// stay as written for the value to bind.
        /// </summary>
        [JsonProperty("VRNA__NamedInsured_Occupation_LicPracticalNurs__c")]
        public bool? NamedInsuredOccupationLicPracticalNurs { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_NAnaesthetist_A__c")]
        public bool? NamedInsuredOccupationNAnaesthetist { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_NrsePractionr_A__c")]
        public bool? NamedInsuredOccupationNrsePractionr { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_NurseMidwife_A__c")]
        public bool? NamedInsuredOccupationNurseMidwife { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Optometrist_A__c")]
        public bool? NamedInsuredOccupationOptometrist { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Perfusionist_A__c")]
        public bool? NamedInsuredOccupationPerfusionist { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_PhysAssistant_A__c")]
        public bool? NamedInsuredOccupationPhysAssistant { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Physician_A__c")]
        public bool? NamedInsuredOccupationPhysician { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Psychologist_A__c")]
        public bool? NamedInsuredOccupationPsychologist { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_RegNurse_A__c")]
        public bool? NamedInsuredOccupationRegNurse { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_SurgAssistant_A__c")]
        public bool? NamedInsuredOccupationSurgAssistant { get; set; }

        [JsonProperty("VRNA__NamedInsured_Occupation_Surgeon_A__c")]
        public bool? NamedInsuredOccupationSurgeon { get; set; }

        /// <summary>
        /// The residential replacement cost is a single decimal? value. It does not belong to any
        /// of the coverage groups and has no related flag.
        /// </summary>
        [JsonProperty("VRNA__ResidentialStructure_ReplaceCostAmount_A__c")]
        public decimal? ResidentialStructureReplaceCostAmount { get; set; }

        /// <summary>
        /// The XSUmb amounts store aggregate, each-occurrence and deductible-or-retention values
        /// independently. The EB amounts that follow repeat that layout with an each-employee
        /// limit.
        /// </summary>
        [JsonProperty("VRNA__XSUmb_AggregateAmount_A__c")]
        public decimal? XSUmbAggregateAmount { get; set; }

        [JsonProperty("VRNA__XSUmb_CurrentRetroactiveDate_A__c")]
        public DateTime? XSUmbCurrentRetroactiveDate { get; set; }

        [JsonProperty("VRNA__XSUmb_DeductibleOrRetentionAmount_A__c")]
        public decimal? XSUmbDeductibleOrRetentionAmount { get; set; }

        [JsonProperty("VRNA__XSUmb_EachOccurrenceAmount_A__c")]
        public decimal? XSUmbEachOccurrenceAmount { get; set; }

        [JsonProperty("VRNA__XSUmb_EB_AggregateLimitAmount_A__c")]
        public decimal? XSUmbEBAggregateLimitAmount { get; set; }

        [JsonProperty("VRNA__XSUmb_EB_DeductibleOrRetentionAmount_A__c")]
        public decimal? XSUmbEBDeductibleOrRetentionAmount { get; set; }

        [JsonProperty("VRNA__XSUmb_EB_EachEmployeeLimitAmount_A__c")]
        public decimal? XSUmbEBEachEmployeeLimitAmount { get; set; }

        /// <summary>
        /// The program name is free text. It is the only string in the XSUmb EB group, and it is
        /// kept unchanged.
        /// </summary>
        [JsonProperty("VRNA__XSUmb_EB_ProgramName_A__c")]
        public string XSUmbEBProgramName { get; set; }

        [JsonProperty("VRNA__XSUmb_EB_RetroactiveDate_A__c")]
        public DateTime? XSUmbEBRetroactiveDate { get; set; }

        /// <summary>
        /// The first-dollar defence value is a string code rather than a flag. It stays null unless
        /// supplied, because the constructor sets only bool? properties.
        /// </summary>
        [JsonProperty("VRNA__XSUmb_FirstDollarDefenceCode_A__c")]
        public string XSUmbFirstDollarDefenceCode { get; set; }

        [JsonProperty("VRNA__XSUmb_OtherCoverageDescription_A__c")]
        public string XSUmbOtherCoverageDescription { get; set; }

        [JsonProperty("VRNA__XSUmb_OtherCoverageLimitAmount_A__c")]
        public decimal? XSUmbOtherCoverageLimitAmount { get; set; }

        /// <summary>
        /// The XSUmb record carries three dates: the current retroactive date, the EB retroactive
        /// date and this proposed date. Each is independent. A property added to the class needs
        /// its own JsonProperty key, and if it is bool? it also needs a line in the constructor to
        /// start at false.
        /// </summary>
        [JsonProperty("VRNA__XSUmb_ProposedRetroactiveDate_A__c")]
        public DateTime? XSUmbProposedRetroactiveDate { get; set; }
    }
}
