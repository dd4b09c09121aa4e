/*
 * Maps one Salesforce property section coverage record onto a C# object, using the class attribute
 * for the object name and JsonProperty attributes for each field name when Newtonsoft.Json reads
 * or writes it. The constructor fills in two defaults. Associations holds related models in memory
 * only and is kept out of the JSON. Apart from ToString, the class has no logic of its own.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    [LorrariaSFObject("PELMEREN__Quote_Property_Section_Coverage__c")]
    public class QuotePropertySectionCoverage : BaseSalesforceModel
    {
        /// <summary>
        /// Associations starts as an empty list so callers can add to it without a null check.
        /// Terrorism starts as false rather than null, so a new coverage sends false unless a value
        /// is set or read in.
        /// </summary>
        public QuotePropertySectionCoverage() : base()
        {
            this.Associations = new List<BaseSalesforceModel>();
            this.Terrorism = false;
        }

        public override string ToString()
        {
            // Builds a short label from the two code fields. For example, subject "BLDG" and cause
            // of loss "SPEC" give "PROPERTY SECTION COVG : BLDG - SPEC". A null code shows as an
            // empty gap.
            return $"PROPERTY SECTION COVG : {SubjectOfInsuranceCode} - {CauseofLossCode}";
        }

        /// <summary>
        /// JsonIgnore keeps this collection out of both serialization and deserialization, so it is
        /// never sent as a Salesforce field and is never filled from a response.
        /// </summary>
        [JsonIgnore]
        public ICollection<BaseSalesforceModel> Associations { get; set; }

        /// <summary>
        /// Holds the Salesforce record Id of the parent property section as a plain string; nothing
        /// here checks its format.
        /// </summary>
        [JsonProperty("PELMEREN__Property_Section__c")]
        public string PropertySectionId { get; set; }

        [JsonProperty("PELMEREN__LimitAmount__c"), LorrariaOptional]
        public decimal? LimitAmount { get; set; }

        [JsonProperty("PELMEREN__BlanketNumber__c"), LorrariaOptional]
        public decimal? BlanketNumber { get; set; }

        [JsonProperty("PELMEREN__Remarks__c"), LorrariaOptional]
        public string Remarks { get; set; }

        [JsonProperty("PELMEREN__CauseofLossCode__c")]
        public string CauseofLossCode { get; set; }

        /// <summary>
        /// Coinsurance and deductible below are held as text, not decimals, so any numeric check or
        /// parsing has to happen elsewhere.
        /// </summary>
        [JsonProperty("PELMEREN__CoinsurancePercent__c"), LorrariaOptional]
        public string CoinsurancePercent { get; set; }

        [JsonProperty("PELMEREN__DeductibleAmount__c"), LorrariaOptional]
        public string DeductibleAmount { get; set; }

        [JsonProperty("PELMEREN__DeductibleTypeCode__c"), LorrariaOptional]
        public string DeductibleTypeCode { get; set; }

        [JsonProperty("PELMEREN__FormsAndConditions__c"), LorrariaOptional]
        public string FormsAndConditions { get; set; }

        [JsonProperty("PELMEREN__InflationGuardPercent__c"), LorrariaOptional]
        public decimal? InflationGuardPercent { get; set; }
        
        [JsonProperty("PELMEREN__Subject_of_Insurance_Code__c")]
        public string SubjectOfInsuranceCode { get; set; }

        [JsonProperty("PELMEREN__ValuationCode__c"), LorrariaOptional]
        public string ValuationCode { get; set; }

        [JsonProperty("PELMEREN__Terrorism__c"), LorrariaOptional]
        public bool? Terrorism { get; set; }
        
        [JsonProperty("PELMEREN__Premium__c"), LorrariaOptional]
        public decimal? Premium { get; set; }
        
        /// <summary>
        /// A separate nullable amount from Premium; the two are not summed or compared anywhere in
        /// this class.
        /// </summary>
        [JsonProperty("PELMEREN__Terrorism_Premium__c"), LorrariaOptional]
        public decimal? Terrorism_Premium { get; set; }

        [JsonProperty("PELMEREN__Other_Code__c"), LorrariaOptional]
        public string OtherCode { get; set; }
        
        [JsonProperty("PELMEREN__Other_Description__c"), LorrariaOptional]
        public string OtherDescription { get; set; }
    }
}
