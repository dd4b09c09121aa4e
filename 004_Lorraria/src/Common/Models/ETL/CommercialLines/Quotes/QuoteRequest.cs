/*
 * Maps one Salesforce quote request record onto a C# object for Newtonsoft.Json. The class
 * attribute names the Salesforce object, and each JsonProperty gives the API name of a standard or
 * custom field. The class is a plain property bag with no constructor or logic, so every property
 * starts at its type's default. Unlike the coverage model, none of these properties carries the
 * optional marker attribute.
 */
using Newtonsoft.Json;
using System;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.CommercialLines.Quotes
{
    [LorrariaSFObject("PELMEREN__QuoteRequest__c")]
    public class QuoteRequest : BaseSalesforceModel
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("RecordTypeId")]
        public string RecordTypeId { get; set; }

        /// <summary>
        /// This is the only non-nullable DateTime. If the field is missing from the JSON, it stays
        /// at DateTime.MinValue and is written back that way. A JSON null here makes
        /// Newtonsoft.Json throw during deserialization, because a null cannot go into a
        /// non-nullable DateTime.
        /// </summary>
        [JsonProperty("LastActivityDate")]
        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// Properties ending in Id hold Salesforce record Ids of related records as plain strings,
        /// and nothing here validates them.
        /// </summary>
        [JsonProperty("PELMEREN__Account_Manager__c")]
        public string AccountManagerId { get; set; }

        [JsonProperty("PELMEREN__Account__c")]
        public string AccountId { get; set; }

        [JsonProperty("PELMEREN__Application_ID__c")]
        public string ApplicationID { get; set; }

        [JsonProperty("PELMEREN__Comparative_Raters__c")]
        public string ComparativeRaters { get; set; }

        /// <summary>
        /// Nullable bool, so there are three states: true, false, and null when Salesforce returns
        /// no value.
        /// </summary>
        [JsonProperty("PELMEREN__Consent_to_be_contacted_via_Phone__c")]
        public bool? ConsenttobecontactedviaPhone { get; set; }

        [JsonProperty("PELMEREN__Contact__c")]
        public string ContactId { get; set; }

        [JsonProperty("PELMEREN__Department__c")]
        public string Department { get; set; }

        [JsonProperty("PELMEREN__Description_of_Quote__c")]
        public string DescriptionofQuote { get; set; }

        /// <summary>
        /// The effective and expiration dates are nullable, so a blank date comes through as null
        /// rather than failing as LastActivityDate would.
        /// </summary>
        [JsonProperty("PELMEREN__Effective_Date__c")]
        public DateTime? EffectiveDate { get; set; }

        [JsonProperty("PELMEREN__Email__c")]
        public string Email { get; set; }

        /// <summary>
        /// Money amounts use decimal? so they keep exact decimal values, and a missing value stays
        /// null instead of becoming zero.
        /// </summary>
        [JsonProperty("PELMEREN__Estimated_Annual_Gross_Revenue__c")]
        public decimal? EstimatedAnnualGrossRevenue { get; set; }

        [JsonProperty("PELMEREN__Estimated_Annual_Payroll__c")]
        public decimal? EstimatedAnnualPayroll { get; set; }

        [JsonProperty("PELMEREN__Estimated_Owner_Payroll__c")]
        public decimal? EstimatedOwnerPayroll { get; set; }

        [JsonProperty("PELMEREN__Estimated_Sub_Contractor_Payroll__c")]
        public decimal? EstimatedSubContractorPayroll { get; set; }

        [JsonProperty("PELMEREN__Expiration_Date__c")]
        public DateTime? ExpirationDate { get; set; }

        [JsonProperty("PELMEREN__First_Name__c")]
        public string FirstName { get; set; }

        [JsonProperty("PELMEREN__Last_Name__c")]
        public string LastName { get; set; }

        [JsonProperty("PELMEREN__Legal_Entity_Other_Description__c")]
        public string LegalEntityOtherDescription { get; set; }

        [JsonProperty("PELMEREN__Legal_Entity__c")]
        public string LegalEntity { get; set; }

        [JsonProperty("PELMEREN__Location_City__c")]
        public string LocationCity { get; set; }

        [JsonProperty("PELMEREN__Location_StateProvince__c")]
        public string LocationStateProvince { get; set; }

        [JsonProperty("PELMEREN__Location_Street__c")]
        public string LocationStreet { get; set; }

        [JsonProperty("PELMEREN__Location_ZipPostal_Code__c")]
        public string LocationZipPostalCode { get; set; }

        /// <summary>
        /// There are three NAICS fields: a description, a record Id (NAICSCodeId) and a plain value
        /// (NAICS). Each maps to its own field and nothing here keeps them in step.
        /// </summary>
        [JsonProperty("PELMEREN__NAICS_Code_Description__c")]        
        public string NAICSCodeDescription { get; set; }

        [JsonProperty("PELMEREN__NAICS_Code__c")]
        public string NAICSCodeId { get; set; }

        [JsonProperty("PELMEREN__NAICS__c")]
        public string NAICS { get; set; }

        /// <summary>
        /// Employee counts are double? to match the JSON number type, so fractional values are
        /// accepted without rounding.
        /// </summary>
        [JsonProperty("PELMEREN__Number_of_Full_Time_Employees__c")]
        public double? NumberofFullTimeEmployees { get; set; }
        
        [JsonProperty("PELMEREN__Number_of_Part_Time_Employees__c")]
        public double? NumberofPartTimeEmployees { get; set; }

        [JsonProperty("PELMEREN__Phone__c")]
        public string Phone { get; set; }

        [JsonProperty("PELMEREN__Policy_Type__c")]
        public string PolicyType { get; set; }

        [JsonProperty("PELMEREN__Primary_Producer__c")]
        public string PrimaryProducerId { get; set; }

        [JsonProperty("PELMEREN__Projected_Commission__c")]
        public decimal? ProjectedCommission { get; set; }

        [JsonProperty("PELMEREN__Projected_Premium__c")]
        public decimal? ProjectedPremium { get; set; }

        [JsonProperty("PELMEREN__Quote_Number__c")]
        public string QuoteNumber { get; set; }

        [JsonProperty("PELMEREN__Quote_Request_Stage__c")]
        public string QuoteRequestStage { get; set; }

        [JsonProperty("PELMEREN__Quote_Version__c")]
        public string QuoteVersionId { get; set; }

        [JsonProperty("PELMEREN__Reference_ID__c")]
        public string ReferenceID { get; set; }

        [JsonProperty("PELMEREN__Status__c")]
        public string Status { get; set; }

        /// <summary>
        /// The year is also held as double?, so code that needs a whole year has to convert it.
        /// </summary>
        [JsonProperty("PELMEREN__Year_Business_Started__c")]
        public double? YearBusinessStarted { get; set; }

        [JsonProperty("PELMEREN__sendUpdates__c")]
        public bool? SendUpdates { get; set; }
    }
}
