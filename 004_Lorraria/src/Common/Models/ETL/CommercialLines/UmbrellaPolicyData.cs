/*
 * Models one umbrella or excess liability policy data record as a CRM object, with each property
 * serialized under the CRM field name in its JsonProperty attribute. The nested picklist class
 * turns source codes into the labels those fields hold. IdentifiesAs decides whether an incoming
 * record and an existing one are the same item. It compares only policy type and transaction type,
 * so one policy can hold at most one distinguishable record per type pair.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines
{
	[LorrariaSFObject("VRNA__Umbrella_Policy_Data__c")]
	[LorrariaOptional]
	public class UmbrellaPolicyData : BaseSalesforceModel, IIdentifiable<UmbrellaPolicyData>
	{
        [JsonProperty("Name"), LorrariaReadOnlyField]
        public string Name { get; set; }

        [JsonProperty("VRNA__Other_Description__c"), LorrariaOptional]
        public string OtherDescription { get; set; }

        [JsonProperty("VRNA__Policy_Type__c"), LorrariaOptional]
        public string PolicyType { get; set; }

        [JsonProperty("VRNA__Policy__c"), LorrariaOptional]
        public string PolicyId { get; set; }

        [JsonProperty("VRNA__Transaction_Type__c"), LorrariaOptional]
        public string TransactionType { get; set; }

        /// <summary>
        /// Returns false for a null item. The string comparisons are ordinal and case-sensitive,
        /// and two nulls count as equal. Name, OtherDescription and PolicyId are ignored, so
        /// records that differ only in those fields still match.
        /// </summary>
        public bool IdentifiesAs(UmbrellaPolicyData item)
        {
            return item is object &&
                this.PolicyType == item.PolicyType &&
                this.TransactionType == item.TransactionType;
        }

        public static class UmbrellaPolicyDataPickLists
        {
            /// <summary>
            /// Several codes share a label: "UMB" and "CUMBR" both give "Umbrella". Lookups use the
            /// default case-sensitive key comparer, so "umb" finds nothing.
            /// </summary>
            public static Dictionary<string, string> PolicyTypes = new Dictionary<string, string>
            {
                { "UMB", "Umbrella" },
                { "CUMBR", "Umbrella" },
                { "EXCES", "Excess Liability" },
                { "EXLIA", "Excess Liability" }
            };

            public static Dictionary<string, string> TransactionTypes = new Dictionary<string, string>
            {
                { "NPC", "Claims made" },
                { "NPO", "Occurrence" },
                { "VOL", "Voluntary" },
                { "Other", "Other" }
            };
        }

    }
}
