using System.Collections.Generic;
using System.Threading.Tasks;
using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Models.ETL.CommercialLines;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Provides a delegate that allows someone to extend the behavior of policy saving.
    /// </summary>
    public interface ICommercialPackageLobLogicProvider_OLD : INamedService
    {
        /// <summary>
        /// Extends the behavior of the ETL system to beyond the commercial policy, transaction and schedule states.
        /// </summary>
        /// <remarks>
        /// Be carefull implementing this as it may defeat the ETL normalization goals Lorraria Pipelines is meant to achieve:
        /// the override should be focused on specific LOB carriers and not generally applying to commercial lines by default.
        /// </remarks>
        /// <param name="orgID">The Organization ID of the account this data is being saved to.</param>
        /// <param name="savedPolicy">The policy that was written.</param>
        /// <param name="savedSchedules">The list of schedules written.</param>
        /// <param name="parsedTransaction">The transaction object written.</param>
        /// <param name="salesforcePackageVersions">The 'full' Salesforce package version object the account has installed.</param>
        /// <returns>A task with no result which can be awaited.</returns>
        Task ExtendPackageLogicProviderAsync(string orgID,
                                        Policy savedPolicy,
                                        IEnumerable<CommercialPolicySchedule> savedSchedules,
                                        PolicyTransaction parsedTransaction,
                                        SFPackageVersions salesforcePackageVersions);
    }
}
