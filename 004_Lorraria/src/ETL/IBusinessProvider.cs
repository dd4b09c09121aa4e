/*
 * Contract for a named provider that, scoped by organization ID, matches parsed policy
 * transactions to stored policies, ensures a policy exists for a transaction, records download
 * details, and fills required fields.
 */
using System.Threading.Tasks;
using Lorraria.Models.ETL;

namespace Lorraria.ETL
{
    public interface IBusinessProvider : INamedService
    {
        Task<Policy> FindPolicyMatchAsync(string orgID, PolicyTransaction parsedTransaction);

        Task<Policy> FindPolicyMatchAsync(string orgID, PolicyMatch match);

        /// <summary>
        /// existingPolicy has the same type that both FindPolicyMatchAsync overloads return.
        /// </summary>
        Task<Policy> EnsurePolicyAsync(string orgID, PolicyTransaction parsedTransaction, Policy existingPolicy);

        Task<PolicyDownloadDetail> CreatePolicyDownloadDetailAsync(string orgID, PolicyDownloadDetail downloadDetail);

        Task<bool> FillRequiredFieldsAsync(PolicyTransaction parsedTransaction, Policy existing, bool isFirstAttemptAtTransaction);
    }
}
