using System;
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("PELMEREN__Claims__c")]
    public class Claims : BaseSalesforceModel
    {
        // Field detail for Name
        [JsonProperty("Name")]
        [LorrariaOptional]
        public string Name { get; set; }

        // Field detail for RecordTypeId
        [JsonProperty("RecordTypeId")]
        [LorrariaOptional]
        public string RecordTypeId { get; set; }

        // Field detail for RecordType
        [JsonProperty("RecordType")]
        [LorrariaOptional]
        public RecordType RecordType { get; set; }

        // Field detail for LastActivityDate
        [JsonProperty("LastActivityDate")]
        [LorrariaOptional]
        public Nullable<DateTime> LastActivityDate { get; set; }

        // Field detail for PELMEREN__Policy__c
        [JsonProperty("PELMEREN__Policy__c")]
        [LorrariaOptional]
        public string PolicyId { get; set; }

        // Field detail for PELMEREN__Account__c
        [JsonProperty("PELMEREN__Account__c")]
        [LorrariaOptional]
        public string AccountId { get; set; }

        // Field detail for PELMEREN__Adjuster__c
        [JsonProperty("PELMEREN__Adjuster__c")]
        [LorrariaOptional]
        public string Adjuster { get; set; }

        // Field detail for PELMEREN__Adjuster_s_Email__c
        [JsonProperty("PELMEREN__Adjuster_s_Email__c")]
        [LorrariaOptional]
        public string AdjustersEmail { get; set; }

        // Field detail for PELMEREN__Adjuster_s_Phone__c
        [JsonProperty("PELMEREN__Adjuster_s_Phone__c")]
        [LorrariaOptional]
        public string AdjustersPhone { get; set; }

        // Field detail for PELMEREN__Agency_Contact__c
        [JsonProperty("PELMEREN__Agency_Contact__c")]
        [LorrariaOptional]
        public string AgencyContactId { get; set; }

        // Field detail for PELMEREN__CL_Driver__c
        [JsonProperty("PELMEREN__CL_Driver__c")]
        [LorrariaOptional]
        public string CLDriverId { get; set; }

        // Field detail for PELMEREN__CL_Premise__c
        [JsonProperty("PELMEREN__CL_Premise__c")]
        [LorrariaOptional]
        public string CLPremiseId { get; set; }

        // Field detail for PELMEREN__CL_Vehicle__c
        [JsonProperty("PELMEREN__CL_Vehicle__c")]
        [LorrariaOptional]
        public string CLVehicleId { get; set; }

        // Field detail for PELMEREN__Carrier__c
        [JsonProperty("PELMEREN__Carrier__c")]
        [LorrariaOptional]
        public string CarrierId { get; set; }

        // Field detail for PELMEREN__Claim_Json__c
        [JsonProperty("PELMEREN__Claim_Json__c")]
        [LorrariaOptional]
        public string ClaimJson { get; set; }

        // Field detail for PELMEREN__Claim_Number__c
        [JsonProperty("PELMEREN__Claim_Number__c")]
        [LorrariaOptional]
        public string ClaimNumber { get; set; }

        // Field detail for PELMEREN__Claim_Type__c
        [JsonProperty("PELMEREN__Claim_Type__c")]
        [LorrariaOptional]
        public string ClaimType { get; set; }

        // Field detail for PELMEREN__Contact__c
        [JsonProperty("PELMEREN__Contact__c")]
        [LorrariaOptional]
        public string ContactId { get; set; }

        // Field detail for PELMEREN__Date_Reported__c
        [JsonProperty("PELMEREN__Date_Reported__c")]
        [LorrariaOptional]
        public Nullable<DateTime> DateReported { get; set; }

        // Field detail for PELMEREN__Date_of_Loss__c
        [JsonProperty("PELMEREN__Date_of_Loss__c")]
        [LorrariaOptional]
        public Nullable<DateTime> DateofLoss { get; set; }

        // Field detail for PELMEREN__Description__c
        [JsonProperty("PELMEREN__Description__c")]
        [LorrariaOptional]
        public string Description { get; set; }

        // Field detail for PELMEREN__LAE__c
        [JsonProperty("PELMEREN__LAE__c")]
        [LorrariaOptional]
        public Nullable<Decimal> LAE { get; set; }

        // Field detail for PELMEREN__LossKind_FireIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_FireIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindFireIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_FloodIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_FloodIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindFloodIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_HailIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_HailIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindHailIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_LightningIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_LightningIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindLightningIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_OtherDescription_A__c
        [JsonProperty("PELMEREN__LossKind_OtherDescription_A__c")]
        [LorrariaOptional]
        public string LossKindOtherDescriptionA { get; set; }

        // Field detail for PELMEREN__LossKind_OtherIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_OtherIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindOtherIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_TheftIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_TheftIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindTheftIndicatorA { get; set; }

        // Field detail for PELMEREN__LossKind_WindIndicator_A__c
        [JsonProperty("PELMEREN__LossKind_WindIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossKindWindIndicatorA { get; set; }

        // Field detail for PELMEREN__LossLocation_AirportIdentifier_A__c
        [JsonProperty("PELMEREN__LossLocation_AirportIdentifier_A__c")]
        [LorrariaOptional]
        public string LossLocationAirportIdentifierA { get; set; }

        // Field detail for PELMEREN__LossLocation_LocationDescription_A__c
        [JsonProperty("PELMEREN__LossLocation_LocationDescription_A__c")]
        [LorrariaOptional]
        public string LossLocationLocationDescriptionA { get; set; }

        // Field detail for PELMEREN__LossLocation_LocationName_A__c
        [JsonProperty("PELMEREN__LossLocation_LocationName_A__c")]
        [LorrariaOptional]
        public string LossLocationLocationNameA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAdd_CountyName_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAdd_CountyName_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddCountyNameA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAddres_CountryCod_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAddres_CountryCod_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddresCountryCodA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAddress_CityName_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAddress_CityName_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddressCityNameA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAddress_LineOne_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAddress_LineOne_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddressLineOneA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAddress_PostalCod_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAddress_PostalCod_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddressPostalCodA { get; set; }

        // Field detail for PELMEREN__LossLocation_PhysicalAddress_StateCode_A__c
        [JsonProperty("PELMEREN__LossLocation_PhysicalAddress_StateCode_A__c")]
        [LorrariaOptional]
        public string LossLocationPhysicalAddressStateCodeA { get; set; }

        // Field detail for PELMEREN__Loss_AuthorityContactedName_A__c
        [JsonProperty("PELMEREN__Loss_AuthorityContactedName_A__c")]
        [LorrariaOptional]
        public string LossAuthorityContactedNameA { get; set; }

        // Field detail for PELMEREN__Loss_ClaimDate_A__c
        [JsonProperty("PELMEREN__Loss_ClaimDate_A__c")]
        [LorrariaOptional]
        public Nullable<DateTime> LossClaimDateA { get; set; }

        // Field detail for PELMEREN__Loss_IncidentDescription_A__c
        [JsonProperty("PELMEREN__Loss_IncidentDescription_A__c")]
        [LorrariaOptional]
        public string LossIncidentDescriptionA { get; set; }

        // Field detail for PELMEREN__Loss_IncidentTimeAMIndicator_A__c
        [JsonProperty("PELMEREN__Loss_IncidentTimeAMIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossIncidentTimeAMIndicatorA { get; set; }

        // Field detail for PELMEREN__Loss_IncidentTimePMIndicator_A__c
        [JsonProperty("PELMEREN__Loss_IncidentTimePMIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossIncidentTimePMIndicatorA { get; set; }

        // Field detail for PELMEREN__Loss_IncidentTime_A__c
        [JsonProperty("PELMEREN__Loss_IncidentTime_A__c")]
        [LorrariaOptional]
        public string LossIncidentTimeA { get; set; }

        // Field detail for PELMEREN__Loss_Insurer_ClaimNumberIdentifier_A__c
        [JsonProperty("PELMEREN__Loss_Insurer_ClaimNumberIdentifier_A__c")]
        [LorrariaOptional]
        public string LossInsurerClaimNumberIdentifierA { get; set; }

        // Field detail for PELMEREN__Loss_NoticeOfClaimIndicator_A__c
        [JsonProperty("PELMEREN__Loss_NoticeOfClaimIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossNoticeOfClaimIndicatorA { get; set; }

        // Field detail for PELMEREN__Loss_NoticeOfIncidentIndicator_A__c
        [JsonProperty("PELMEREN__Loss_NoticeOfIncidentIndicator_A__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossNoticeOfIncidentIndicatorA { get; set; }

        // Field detail for PELMEREN__Loss_ProbableEntireLossAmount_A__c
        [JsonProperty("PELMEREN__Loss_ProbableEntireLossAmount_A__c")]
        [LorrariaOptional]
        public Nullable<Double> LossProbableEntireLossAmountA { get; set; }

        // Field detail for PELMEREN__Loss_ReportIdentifier_A__c
        [JsonProperty("PELMEREN__Loss_ReportIdentifier_A__c")]
        [LorrariaOptional]
        public string LossReportIdentifierA { get; set; }

        // Field detail for PELMEREN__Other_CL_Schedules__c
        [JsonProperty("PELMEREN__Other_CL_Schedules__c")]
        [LorrariaOptional]
        public string OtherCLSchedules { get; set; }

        // Field detail for PELMEREN__PL_Driver__c
        [JsonProperty("PELMEREN__PL_Driver__c")]
        [LorrariaOptional]
        public string PLDriverId { get; set; }

        // Field detail for PELMEREN__PL_Location__c
        [JsonProperty("PELMEREN__PL_Location__c")]
        [LorrariaOptional]
        public string PLLocationId { get; set; }

        // Field detail for PELMEREN__PL_Vehicle__c
        [JsonProperty("PELMEREN__PL_Vehicle__c")]
        [LorrariaOptional]
        public string PLVehicleId { get; set; }

        // Field detail for PELMEREN__Paid__c
        [JsonProperty("PELMEREN__Paid__c")]
        [LorrariaOptional]
        public Nullable<Decimal> Paid { get; set; }

        // Field detail for PELMEREN__RQB_CL_Driver__c
        [JsonProperty("PELMEREN__RQB_CL_Driver__c")]
        [LorrariaOptional]
        public string RQBCLDriverId { get; set; }

        // Field detail for PELMEREN__RQB_CL_Premise__c
        [JsonProperty("PELMEREN__RQB_CL_Premise__c")]
        [LorrariaOptional]
        public string RQBCLPremiseId { get; set; }

        // Field detail for PELMEREN__RQB_CL_Vehicle__c
        [JsonProperty("PELMEREN__RQB_CL_Vehicle__c")]
        [LorrariaOptional]
        public string RQBCLVehicleId { get; set; }

        // Field detail for PELMEREN__Reserve__c
        [JsonProperty("PELMEREN__Reserve__c")]
        [LorrariaOptional]
        public Nullable<Decimal> Reserve { get; set; }

        // Field detail for PELMEREN__Status__c
        [JsonProperty("PELMEREN__Status__c")]
        [LorrariaOptional]
        public string Status { get; set; }

        // Field detail for PELMEREN__Time_of_Loss__c
        [JsonProperty("PELMEREN__Time_of_Loss__c")]
        [LorrariaOptional]
        public string TimeofLoss { get; set; }

        // Field detail for PELMEREN__Total_Amount_Paid__c
        [JsonProperty("PELMEREN__Total_Amount_Paid__c")]
        [LorrariaOptional]
        public Nullable<Decimal> TotalAmountPaid { get; set; }

        // Field detail for PELMEREN__Claim_Name__c
        [JsonProperty("PELMEREN__Claim_Name__c")]
        [LorrariaOptional]
        public string ClaimName { get; set; }

        // Field detail for PELMEREN__Effective_Date__c
        [JsonProperty("PELMEREN__Effective_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> EffectiveDate { get; set; }

        // Field detail for PELMEREN__Expiration_Date__c
        [JsonProperty("PELMEREN__Expiration_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> ExpirationDate { get; set; }

        // Field detail for PELMEREN__Policy_Number__c
        [JsonProperty("PELMEREN__Policy_Number__c")]
        [LorrariaOptional]
        public string PolicyNumber { get; set; }

        // Field detail for PELMEREN__Broad_LOB_Code__c
        [JsonProperty("PELMEREN__Broad_LOB_Code__c")]
        [LorrariaOptional]
        public string BroadLOBCode { get; set; }

        // Field detail for PELMEREN__Claim_Status_Code__c
        [JsonProperty("PELMEREN__Claim_Status_Code__c")]
        [LorrariaOptional]
        public string ClaimStatusCode { get; set; }

        // Field detail for PELMEREN__Claim_Status_Date__c
        [JsonProperty("PELMEREN__Claim_Status_Date__c")]
        [LorrariaOptional]
        public Nullable<DateTime> ClaimStatusDate { get; set; }

        // Field detail for PELMEREN__Claim_Type_Code__c
        [JsonProperty("PELMEREN__Claim_Type_Code__c")]
        [LorrariaOptional]
        public string ClaimTypeCode { get; set; }

        // Field detail for PELMEREN__Claims_Occurrence_Agency_Id__c
        [JsonProperty("PELMEREN__Claims_Occurrence_Agency_Id__c")]
        [LorrariaOptional]
        public string ClaimsOccurrenceAgencyId { get; set; }

        // Field detail for PELMEREN__Claims_Occurrence_Insurer_Id__c
        [JsonProperty("PELMEREN__Claims_Occurrence_Insurer_Id__c")]
        [LorrariaOptional]
        public string ClaimsOccurrenceInsurerId { get; set; }

        // Field detail for PELMEREN__Claims_Occurrence_Other_Id__c
        [JsonProperty("PELMEREN__Claims_Occurrence_Other_Id__c")]
        [LorrariaOptional]
        public string ClaimsOccurrenceOtherId { get; set; }

        // Field detail for PELMEREN__Claims_Occurrence_System_Id__c
        [JsonProperty("PELMEREN__Claims_Occurrence_System_Id__c")]
        [LorrariaOptional]
        public string ClaimsOccurrenceSystemId { get; set; }

        // Field detail for PELMEREN__Damage_Description__c
        [JsonProperty("PELMEREN__Damage_Description__c")]
        [LorrariaOptional]
        public string DamageDescription { get; set; }

        // Field detail for PELMEREN__Loss_Cause_Code__c
        [JsonProperty("PELMEREN__Loss_Cause_Code__c")]
        [LorrariaOptional]
        public string LossCauseCode { get; set; }

        // Field detail for PELMEREN__Outside_Authority__c
        [JsonProperty("PELMEREN__Outside_Authority__c")]
        [LorrariaOptional]
        public string OutsideAuthority { get; set; }

        // Field detail for PELMEREN__Probable_Incurred_Amount__c
        [JsonProperty("PELMEREN__Probable_Incurred_Amount__c")]
        [LorrariaOptional]
        public Nullable<Decimal> ProbableIncurredAmount { get; set; }

        // Field detail for PELMEREN__Catastrophe_Loss_Indicator__c
        [JsonProperty("PELMEREN__Catastrophe_Loss_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> CatastropheLossIndicator { get; set; }

        // Field detail for PELMEREN__Claim_Sub_Status_Code__c
        [JsonProperty("PELMEREN__Claim_Sub_Status_Code__c")]
        [LorrariaOptional]
        public string ClaimSubStatusCode { get; set; }

        // Field detail for PELMEREN__Claims_Made_Indicator__c
        [JsonProperty("PELMEREN__Claims_Made_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> ClaimsMadeIndicator { get; set; }

        // Field detail for PELMEREN__Full_Tail_Indicator__c
        [JsonProperty("PELMEREN__Full_Tail_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> FullTailIndicator { get; set; }

        // Field detail for PELMEREN__Incident_Claim_Type_Code__c
        [JsonProperty("PELMEREN__Incident_Claim_Type_Code__c")]
        [LorrariaOptional]
        public string IncidentClaimTypeCode { get; set; }

        // Field detail for PELMEREN__Incident_Claim_Type_Description__c
        [JsonProperty("PELMEREN__Incident_Claim_Type_Description__c")]
        [LorrariaOptional]
        public string IncidentClaimTypeDescription { get; set; }

        // Field detail for PELMEREN__LOB_Code__c
        [JsonProperty("PELMEREN__LOB_Code__c")]
        [LorrariaOptional]
        public string LOBCode { get; set; }

        // Field detail for PELMEREN__Litigation_Indicator__c
        [JsonProperty("PELMEREN__Litigation_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LitigationIndicator { get; set; }

        // Field detail for PELMEREN__Litigation_Status_Code__c
        [JsonProperty("PELMEREN__Litigation_Status_Code__c")]
        [LorrariaOptional]
        public string LitigationStatusCode { get; set; }

        // Field detail for PELMEREN__Loss_Time_Undetermined__c
        [JsonProperty("PELMEREN__Loss_Time_Undetermined__c")]
        [LorrariaOptional]
        public Nullable<Boolean> LossTimeUndetermined { get; set; }

        // Field detail for PELMEREN__Police_Fire_Contacted_Indicator__c
        [JsonProperty("PELMEREN__Police_Fire_Contacted_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> PoliceFireContactedIndicator { get; set; }

        // Field detail for PELMEREN__Previously_Reported_Indicator__c
        [JsonProperty("PELMEREN__Previously_Reported_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> PreviouslyReportedIndicator { get; set; }

        // Field detail for PELMEREN__Salvage_Indicator__c
        [JsonProperty("PELMEREN__Salvage_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> SalvageIndicator { get; set; }

        // Field detail for PELMEREN__Total_Loss_Indicator__c
        [JsonProperty("PELMEREN__Total_Loss_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> TotalLossIndicator { get; set; }

        // Field detail for PELMEREN__Violations_Citations_Indicator__c
        [JsonProperty("PELMEREN__Violations_Citations_Indicator__c")]
        [LorrariaOptional]
        public Nullable<Boolean> ViolationsCitationsIndicator { get; set; }
    }
}
