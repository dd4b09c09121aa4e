/*
 * Describes one business unit record, each property bound by JsonProperty to its Salesforce field
 * name for Newtonsoft.Json. Like AccountingSeedAccountingVariable it implements IAgency with the
 * same address property names, and each of the two holds a string id field named after the other;
 * neither class keeps those ids in step.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("VRNA__Business_Unit__c")]
    [LorrariaOptional]
    public class BusinessUnit : BaseSalesforceModel, IAgency
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("VRNA__Street_Address_Line_1__c")]
        public string StreetAddress1 { get; set; }

        [JsonProperty("VRNA__Street_Address_Line_2__c")]
        public string StreetAddress2 { get; set; }

        [JsonProperty("VRNA__City__c")]
        public string City { get; set; }

        [JsonProperty("VRNA__State__c")]
        public string State { get; set; }

        [JsonProperty("VRNA__PostalCode__c")]
        public string PostalCode { get; set; }

        [JsonProperty("VRNA__Business_Unit_Phone_Number__c")]
        [LorrariaOptional]
        public string Phone { get; set; }

        [JsonProperty("VRNA__Business_Unit_Type__c")]
        public string BusinessUnitType { get; set; }

        /// <summary>
        /// A plain string id; this class does not check that it names an existing unit or that
        /// parent links form no cycle.
        /// </summary>
        [JsonProperty("VRNA__Parent_Business_Unit__c")]
        public string ParentBusinessUnitId { get; set; }

        [JsonProperty("VRAS__Related_Accounting_Variable__c")]
        [LorrariaOptional]
        public string RelatedAccountingVariableId { get; set; }
        
        [JsonProperty("VRNA__Is_Active__c")]
        public bool? Active { get; set; }

        [JsonProperty("CreatedById")]
        [LorrariaReadOnlyField]
        public string CreatedByID { get; set; }


        /// <summary>
        /// The type values are const, so their strings are compiled into callers and changing one
        /// needs those callers rebuilt.
        /// </summary>
        public class BusinessUnitTypeCodes
        {
            public const string Branch = "Branch";
            public const string Agency = "Agency";
            public const string Region = "Region";
            public const string Business = "Business";
            public const string ProfitCenter = "Profit Center";
            public const string Department = "Department";
        }
    }
}
