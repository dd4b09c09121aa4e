/*
 * Models the junction object that links an IPFS contract to a policy. The class is tagged
 * LorrariaOptional, and both Id fields are tagged LorrariaMasterDetail, which the policy change
 * junction does not do.
 */
using Newtonsoft.Json;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.Integration.IPFS
{
    [LorrariaSFObject("VRINT__IPFS_Contract_Policy_Junction__c")]
    [LorrariaOptional]
    public class IPFSContractPolicyJunction : BaseSalesforceModel
    {
        [JsonProperty(PropertyName = "VRINT__IPFS_Contract__c")]
        [LorrariaMasterDetail]
        public string IPFSContractId { get; set; }

        [JsonProperty(PropertyName = "VRINT__Policy__c")]
        [LorrariaMasterDetail]
        public string PolicyId { get; set; }
    }
}
