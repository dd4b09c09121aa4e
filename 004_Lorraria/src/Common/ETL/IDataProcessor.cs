using System.Threading.Tasks;
using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;

namespace Lorraria.Common.ETL
{
    /// <summary>
    /// Encapsulates the responsibility of transforming incoming data into Salesforce models.
    /// </summary>
    public interface IDataProcessor
    {
        /// <summary>
        /// Gets the current LOB code this transformer is working with.
        /// </summary>
        string LineOfBusiness { get; }

        /// <summary>
        /// Transforms all data in the bound data source and produces a set of upload results.
        /// </summary>
        /// <param name="source">The DataSource to use recognize based on the <see cref="DataSourceFileType"/> and <see cref="LineOfBusiness"/>.</param>
        /// <param name="resumedDetail">An already written download detail, or null if none have been written.</param>
        /// <returns>A <see cref="DatafeedUploadFileResult"/>. </returns>
        /// <exception cref="Error">When something isn't right or bad happens. According to implementation, maybe <see cref="Error.OrganizationNotReady"/>.</exception>
        Task<DatafeedUploadFileResult> ConsumeSupportedLineOfBusinessDataAsync(IDataSource source, PolicyDownloadDetail resumedDetail = null);
    }
}
