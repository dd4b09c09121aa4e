using System.Threading.Tasks;
using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Represents a parser of E-LABEL xml files converting them into <see cref="PolicyTransaction"/>
    /// </summary>
    /// <remarks>
    /// implementers of this interface should be named depending on the parsed data -> for example: <c>BopELABEL</c> for a parser that parses E-LABEL for BOP LOB, or <c>CommercialAutoEX</c> for an experimental commercial auto parser etc.
    /// </remarks>
    public interface IELabelXmlParser : INamedService
    {
        /// <summary>
        /// Parses an ELABEL file on kicks off a routine to produce a go-forward policy transaction.
        /// </summary>
        /// <param name="source">The source of the data</param>
        /// <param name="packageVersions">The available package versions the Salesforce customer has installed this build against.</param>
        Task<PolicyTransaction> ParsePolicyAsync(IDataSource source, SFPackageVersions packageVersions);
    }
}
