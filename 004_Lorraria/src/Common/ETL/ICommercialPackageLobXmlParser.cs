using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Models.ETL.CommercialLines;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Provides a delegate that allows someone to extend the behavior of policy saving,
    /// for a particular Lob and carrier.
    /// </summary>
    public interface ICommercialPackageLobXmlParser : INamedService
    {
        /// <summary>
        /// Extends the behavior of the ETL system to beyond the commercial policy, transaction and schedule states.
        /// </summary>
        /// <remarks>
        /// Be carefull implementing this as it may defeat the ETL normalization goals Lorraria Pipelines is meant to achieve:
        /// the override should be focused on specific LOB carriers and not generally applying to commercial lines by default.
        /// </remarks>
        /// <param name="policy">The policy that was written.</param>
        /// <param name="originalData">The transaction object written.</param>
        void ExtendPackageParser(Policy policy,
                                        PolicyTransaction originalData);
    }
}
