using System.Threading;
using System.Threading.Tasks;

namespace Lorraria.Common
{
    /// <summary>
    /// Represents a task performed with the intention of being run 
    /// at intervals of any length.
    /// 
    /// Implementations of this type may be scheduled to run by invokers.
    /// </summary>
    public interface IServiceTask
    {
        /// <summary>
        /// Provides the main entry point for a service task.
        /// </summary>
        /// <param name="cancelToken"></param>
        Task Begin(CancellationToken cancelToken);
    }
}
