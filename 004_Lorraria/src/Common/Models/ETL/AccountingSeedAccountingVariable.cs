/*
 * Describes one accounting variable record as string and nullable fields, each bound to its
 * Salesforce field name by JsonProperty so Newtonsoft.Json reads and writes it under that name.
 * Through BaseSalesforceModel it shares the Id, the local deletion flag and the unmapped-field
 * store of every model, and it implements IAgency alongside BusinessUnit, which uses the same
 * address property names over different field names.
 */
using Newtonsoft.Json;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL
{
    [LorrariaSFObject("AcctSeed__Accounting_Variable__c")]
    public class AccountingSeedAccountingVariable : BaseSalesforceModel, IAgency
    {
        [JsonProperty("Name")]
        public string Name { get; set; }

        [JsonProperty("VRAS__Address1__c")]
        public string StreetAddress1 { get; set; }

        [JsonProperty("VRAS__Address2__c")]
        public string StreetAddress2 { get; set; }

        [JsonProperty("VRAS__City__c")]
        public string City { get; set; }

        [JsonProperty("VRAS__Agency_Phone__c")]
        public string Phone { get; set; }

        [JsonProperty("VRAS__State__c")]
        public string State { get; set; }

        [JsonProperty("VRAS__Zip_Code__c")]
        public string PostalCode { get; set; }

        [JsonProperty("VRAS__Related_Business_Unit__c")]
        [LorrariaOptional]
        public string RelatedBusinessUnitId { get; set; }

        [JsonProperty("AcctSeed__Type__c")]
        public string Type { get; set; }

        /// <summary>
        /// Nullable so a record whose JSON omits the field or sends null stays distinct from an
        /// explicit false.
        /// </summary>
        [JsonProperty("AcctSeed__Active__c")]
        public bool? Active { get; set; }

        [JsonProperty("CreatedById")]
        [LorrariaReadOnlyField]
        public string CreatedByID { get; set; }

        public class TypeCodes
        {
            public const string GLAccountVariable1 = "GL Account Variable 1";
            public const string GLAccountVariable2 = "GL Account Variable 2";
            public const string GLAccountVariable3 = "GL Account Variable 3";
            public const string GLAccountVariable4 = "GL Account Variable 4";
        }
    }
}
