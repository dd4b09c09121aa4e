/*
 * Models a single scheduled personal-property item as a schedule record whose JSON keys mostly
 * match the summary fields of PersonalPolicyScheduleLorrariaSF. An item can be seeded from such a
 * record, which copies only its record and policy keys. IdentifiesAs matches an incoming item
 * against one already held, and ToString gives a short label.
 */
using System;
using Newtonsoft.Json;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public class PersonalPropertyItem : PersonalPolicySchedule
    {
        /// <summary>
        /// The three qualifier flags start as false instead of null.
        /// </summary>
        public PersonalPropertyItem()
        {
            this.IsExhibited = false;
            this.IsInVault = false;
            this.HasBlanketCoverage = false;
        }

        /// <summary>
        /// this() runs first, so the flags are false; all item details stay unset until assigned.
        /// </summary>
        public PersonalPropertyItem(PersonalPolicyScheduleLorrariaSF source) : this()
        {
            this.ID = source.ID;
            this.RecordTypeID = source.RecordTypeID;
            this.PolicyID = source.PolicyID;
        }

        #region PolicySchedule Overrides
        public override string RecordTypeName
        {
            get { return RECORDTYPE_SCHEDULED_PROPERTY; }
        }
        public override bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            // Matches on:
            // 1. Item Number
            // 2. Property Type
            // 3. Item Description
            // 4. Parent Summary ID

            var otherItem = existingItem as PersonalPropertyItem;

            // The as cast turns null or any other schedule type into false. Item numbers are equal
            // when both are null. Trimmed descriptions compare ordinally and case-sensitively: "
            // Ring " matches "Ring" but not "ring", and null matches only null, not "".
            return otherItem != null
                   && this.ItemNumber == otherItem.ItemNumber
                   && this.PropertyType == otherItem.PropertyType
                   && this.ItemDescription?.Trim() == otherItem.ItemDescription?.Trim()
                   && this.ContainingSummaryID == otherItem.ContainingSummaryID
                ;
        }
        public override string ToString()
        {
            // Null parts print as empty text; type Jewelry, description Ring and amount 5000 give
            // "PPS: Jewelry Ring 5000".
            return String.Format("PPS: {0} {1} {2}", this.PropertyType, this.ItemDescription, this.AmountOfInsurance);
        }
        #endregion



        [JsonProperty("VRNA__Related_IM_Schedule__c")]
        public string ContainingSummaryID { get; set; }

        /// <summary>
        /// JsonIgnore means deserialized items get null here unless code sets it, and two nulls
        /// match in IdentifiesAs.
        /// </summary>
        [JsonIgnore]
        public string PropertyType { get; set; }

        [JsonProperty("VRNA__Item_Class__c")]
        public string ItemClass { get; set; }

        [JsonProperty("VRNA__PPSchedule_PropertyDescription__c")]
        public string ItemDescription { get; set; }

        [JsonProperty("VRNA__PPSchedule_ItemProducerIdentifier__c")]
        public decimal? ItemNumber { get; set; }

        [JsonProperty("VRNA__Location_ProducerIdentifier__c")]
        public string LocationNumber { get; set; }

        [JsonProperty("VRNA__PPSummary_Qualifier_QualifierTypeCode__c")]
        public string CoverageQualifiers { get; set; }

        [JsonProperty("VRNA__PPSummary_Valuation_ValuationTypeCode__c")]
        public string LossSettlement { get; set; }

        [JsonProperty("VRNA__PPSummary_ExhibitedCode__c")]
        public bool? IsExhibited { get; set; }

        [JsonProperty("VRNA__PPSummary_InVaultCode__c")]
        public bool? IsInVault { get; set; }
        
        [JsonProperty("VRNA__PPSummary_Qualifier_BlanketCode__c")]
        public bool? HasBlanketCoverage { get; set; }

        [JsonProperty("VRNA__PPSchedule_AppraisalCode__c")]
        public bool? HasFormAppraisal { get; set; }

        [JsonProperty("VRNA__PPSchedule_ValuationDate__c")]
        public DateTime? ValuationDate { get; set; }

        [JsonProperty("VRNA__PPSummaryCoverage_ScheduledPP_Deductible__c")]
        public decimal? Deductible { get; set; }

        [JsonProperty("VRNA__PPSchedule_ValueAmount__c")]
        public decimal? AmountOfInsurance { get; set; }
        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumRate__c")]
        public decimal? Rate { get; set; }

        [JsonProperty("VRNA__PPSummary_OtherClass_PremiumAmount__c")]
        public decimal? Premium { get; set; }
    }
}
