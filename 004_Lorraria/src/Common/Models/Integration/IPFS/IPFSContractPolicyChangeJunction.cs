/*
 * Models the junction object that links an IPFS contract to a policy change. It holds two Id
 * strings bound to VRINT__ lookup fields, and the whole class is tagged LorrariaOptional.
 */
using Newtonsoft.Json;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.Integration.IPFS
{
    [LorrariaSFObject("VRINT__IPFS_Contract_Policy_Change_Junction__c")]
    [LorrariaOptional]
    public class IPFSContractPolicyChangeJunction : BaseSalesforceModel
    {
        [JsonProperty(PropertyName = "VRINT__IPFS_Contract__c")]
        public string IPFSContractId { get; set; }
        [JsonProperty(PropertyName = "VRINT__Policy_Change__c")]
        public string PolicyChangeId { get; set; }
    }
}
