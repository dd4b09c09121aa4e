/*
 * Contract for a processor bound to one line of business, consuming a data source with an optional
 * prior download detail.
 */
using System.Threading.Tasks;
using Lorraria.Models.ETL;

namespace Lorraria.ETL
{
    public interface IDataProcessor
    {
        string LineOfBusiness { get; }

        Task ConsumeSupportedLineOfBusinessData(IDataSource source, PolicyDownloadDetail resumedDetail = null);
    }
}
