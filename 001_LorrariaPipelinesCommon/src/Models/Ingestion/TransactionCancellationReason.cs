/*
 * Cancellation reasons for a transaction, written to and read from JSON as the EnumMember strings.
 * Every member carries an explicit number from 0 to 27, so stored integers and strings map one to
 * one.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorraria.Pipelines.Common.Models.Ingestion
{
    /// <summary>
    /// StringEnumConverter uses the EnumMember value; each one here matches its member name
    /// exactly, including the lowercase letters inside names such as RiskNotEligibleforCoverage.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TransactionCancellationReason
    {
        /// <summary>
        /// Zero, so a default or unassigned value reads as Unknown rather than as a real reason.
        /// </summary>
        [EnumMember(Value = "Unknown")] Unknown = 0,
        [EnumMember(Value = "AgentCompanyTerminationNonRenewalOnly")] AgentCompanyTerminationNonRenewalOnly = 1,
        [EnumMember(Value = "AgentNoLongerRepresentsTheCarrier")] AgentNoLongerRepresentsTheCarrier = 2,
        [EnumMember(Value = "BrokerOfRecordChange")] BrokerOfRecordChange = 3,
        [EnumMember(Value = "ContentsSold")] ContentsSold = 4,
        [EnumMember(Value = "DuplicateNFIPPolicies")] DuplicateNFIPPolicies = 5,
        [EnumMember(Value = "EstablishCommonExpirationDateWithOtherPolicies")] EstablishCommonExpirationDateWithOtherPolicies = 6,
        [EnumMember(Value = "NoLongerRequiredFEMAReview")] NoLongerRequiredFEMAReview = 7,
        [EnumMember(Value = "InsuredsRequest")] InsuredsRequest = 8,
        [EnumMember(Value = "MortgagePaidOff")] MortgagePaidOff = 9,
        [EnumMember(Value = "Misrating")] Misrating = 10,
        [EnumMember(Value = "RiskNotEligibleforCoverage")] RiskNotEligibleforCoverage = 11,
        [EnumMember(Value = "NoInsurableInterest")] NoInsurableInterest = 12,
        [EnumMember(Value = "NonPayment")] NonPayment = 13,
        [EnumMember(Value = "NotSFHA")] NotSFHA = 14,
        [EnumMember(Value = "NotTaken")] NotTaken = 15,
        [EnumMember(Value = "OutOfBusiness")] OutOfBusiness = 16,
        /// <summary>
        /// Numbers are explicit, so entries could be reordered without effect, but changing a
        /// number alters what stored integers mean.
        /// </summary>
        [EnumMember(Value = "Other")] Other = 17,
        [EnumMember(Value = "NoLongerRequiredByMortgageePhysicalMapRevision")] NoLongerRequiredByMortgageePhysicalMapRevision = 18,
        [EnumMember(Value = "PaymentReceived")] PaymentReceived = 19,
        [EnumMember(Value = "NoLongerRequiredRemovedfromSFHA")] NoLongerRequiredRemovedfromSFHA = 20,
        [EnumMember(Value = "Rewritten")] Rewritten = 21,
        [EnumMember(Value = "BusinessSold")] BusinessSold = 22,
        [EnumMember(Value = "UnderwritingReasons")] UnderwritingReasons = 23,
        [EnumMember(Value = "VoidanceDueToCreditCardError")] VoidanceDueToCreditCardError = 24,
        [EnumMember(Value = "VoidancePriorToEffectiveDate")] VoidancePriorToEffectiveDate = 25,
        [EnumMember(Value = "WorkCompleted")] WorkCompleted = 26,
        /// <summary>
        /// A new reason should take a number above 27 so that no two members share a value.
        /// </summary>
        [EnumMember(Value = "PolicyWrittenToWrongFacility")] PolicyWrittenToWrongFacility = 27
    }
}
