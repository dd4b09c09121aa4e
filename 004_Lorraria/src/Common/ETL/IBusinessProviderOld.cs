using System.Threading.Tasks;
using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Represents a delegate the program provides to us outside the automatic 
    /// dependency injection workflow.
    /// </summary>
    public interface IBusinessProviderOld : INamedService
    {
        /// <summary>
        /// Writes a new Policy Download Detail to the CRM.
        /// </summary>
        /// <param name="orgID">The Organization ID to check.</param>
        /// <param name="downloadDetail">A pre-filled policy download detail.</param>
        /// <returns></returns>
        Task<PolicyDownloadDetail> CreatePolicyDownloadDetailAsync(string orgID, PolicyDownloadDetail downloadDetail);

        /// <summary>
        /// Creates a policy in Salesforce, if it meets the rules of the host.
        /// </summary>
        /// <param name="orgID">The Organization ID of the customer to produce data for.</param>
        /// <param name="parsedTransaction">The data as parsed from our datasource.</param>
        /// <param name="existingPolicy">The policy that has already been written or matched in Salesforce.</param>
        /// <param name="salesforcePackageVersions">The version of the package installed in this org.</param>
        /// <returns>The cRM policy if it was written, otherwise null.</returns>
        Task<Policy> EnsurePolicyAsync(string orgID, PolicyTransaction parsedTransaction, Policy existingPolicy, SFPackageVersions salesforcePackageVersions);

        /// <summary>
        /// Gets a policy from the CRM, if it can be matched on the given criteria.
        /// </summary>
        /// <param name="orgID">The Organization ID of the customer to produce data for.</param>
        /// <param name="parsedTransaction">The data as parsed from our datasource.</param>
        /// <returns>A salesforce policy if a match is found or created; otherwise null.</returns>
        Task<Policy> FindPolicyMatchAsync(string orgID, PolicyTransaction parsedTransaction);

        /// <summary>
        /// Gets the data required to make a new policy.
        /// </summary>
        /// <param name="parsedTransaction"></param>
        /// <returns></returns>
        Task<bool> FillRequiredFieldsAsync(PolicyTransaction parsedTransaction, Policy existing, bool isFirstAttemptAtTransaction);

        /// <summary>
        /// Enriches a policy download detail with an attached policy, the name of the customer and
        /// union of all file attachments on the given existing policy when available.
        /// 
        /// RelatedLOBValue enrichment is deprecated and will be moved to separate call
        /// RelatedLOB functionality is no longer being worked on and will be removed from these structures once 
        /// the behavior is common with all other providers.
        /// </summary>
        /// <param name="downloadDetail"></param>
        /// <param name="existingPolicy"></param>
        /// <param name="orgID"></param>
        /// <returns></returns>
        Task EnrichPolicyDownloadDetailAsync(PolicyDownloadDetail downloadDetail, Policy existingPolicy, string orgID);
    }

}
