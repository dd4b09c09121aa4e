/*
 * Carries the VRINT__Lorraria_Integrations__c settings record. It holds the IPFS login, access
 * code, system code, e-sign option and integration URL, plus the NY IIES issuer id, key,
 * passphrase and pin, each bound by JsonProperty.
 */
using Newtonsoft.Json;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.Integration
{
    [LorrariaSFObject("VRINT__Lorraria_Integrations__c")]
    public class IntegrationsCustomSettings : BaseSalesforceModel
    {
        [JsonProperty(PropertyName = "VRINT__IPFS_access_code__c")]
        public string IPFS_AccessCode { get; set; }

        [JsonProperty(PropertyName = "VRINT__IPFS_login__c")]
        public string IPFS_Login { get; set; }

        [JsonProperty(PropertyName = "VRINT__IPFS_system_code__c")]
        public string IPFS_SystemCode { get; set; }

        [LorrariaOptional]
        [JsonProperty(PropertyName = "VRINT__IPFS_ESign_Option__c")]
        public string IPFS_ESignOption { get; set; }

        [LorrariaOptional]
        [JsonProperty(PropertyName = "VRINT__IPFS_Integration_URL__c")]
        public string IPFS_IntegrationUrl { get; set; }

        [JsonProperty(PropertyName = "VRINT__NY_IIES_issuer_id__c")]
        public string NY_IIES_IssuerID { get; set; }

        [JsonProperty(PropertyName = "VRINT__NY_IIES_key__c")]
        public string NY_IIES_key { get; set; }

        [JsonProperty(PropertyName = "VRINT__NY_IIES_passphrase__c")]
        public string NY_IIES_Passphrase { get; set; }

        [JsonProperty(PropertyName = "VRINT__NY_IIES_pin__c")]
        public string NY_IIES_Pin { get; set; }

        /// <summary>
        /// JsonIgnore keeps OrgID out of Json.NET serialization in both directions. It is never
        /// read from or written to the record JSON, so code has to assign it after loading.
        /// </summary>
        [JsonIgnore]
        public string OrgID { get; set; }
    }
}
