/*
 * Models the state-level schedule of a commercial policy. It is built either empty or by copying
 * the shared identity fields plus state, company code and rate date from the combined Salesforce
 * schedule record. It counts as the same schedule as an existing one only when both are state
 * schedules with equal State values, and its hired/borrowed/non-owned/DOC sub-schedules sit in a
 * collection kept out of JSON.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using Lorraria.Common.Salesforce;

    public class CommercialStateSchedule : CommercialPolicySchedule
    {
        public CommercialStateSchedule()
        {
        }

        /// <summary>
        /// Fields of the source that belong to other schedule kinds are not copied.
        /// </summary>
        public CommercialStateSchedule(CommercialPolicyScheduleLorrariaSF source)
        {
            ID = source.ID;
            RecordTypeID = source.RecordTypeID;
            AccountID = source.AccountID;
            PolicyID = source.PolicyID;
            State = source.State;
            CompanyCode = source.CompanyCode;
            RateDate = source.RateDate;
        }

        /// <summary>
        /// Determines if the given schedule refers to the same stateschedule, for update population purposes.
        /// </summary>
        /// <param name="existingItem">The item being checked.</param>
        /// <returns></returns>
        public override bool IdentifiesAs(CommercialPolicySchedule existingItem)
        {
            var stateSchedule = existingItem as CommercialStateSchedule;
            if (stateSchedule == null) return false;
            // Plain string equality: case matters, and two null states count as a match.
            var identifies = State == stateSchedule.State;
            return identifies;
        }

        public override string RecordTypeName => CommercialPolicySchedule.RECORDTYPE_STATE;

        [JsonProperty(PropertyName = "VRNA__State__c")]
        public string State { get; set; }

        [JsonProperty(PropertyName = "VRNA__Company_Code__c")]
        public string CompanyCode { get; set; }

        [JsonProperty(PropertyName = "VRNA__Rate_Date__c")]
        public DateTime? RateDate { get; set; }

        /// <summary>
        /// Starts as an empty list so entries can be added without a null check.
        /// </summary>
        [JsonIgnore]
        public ICollection<HiredBorrowedNonOwnedDOC> HiredBorrowedNonOwnedDOCs { get; set; } = new List<HiredBorrowedNonOwnedDOC>();
    }
}
