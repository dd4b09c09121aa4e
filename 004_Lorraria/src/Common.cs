/*
 * Shared contracts and enums: a factory building a reference-type service, a service with a name,
 * a cancellable background task entry point, and enums for routing, document format and
 * environment.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Lorraria
{
    public interface IServiceFactory<T> where T : class
    {
        T Build();
    }

    public interface INamedService
    {
        string Name { get; }
    }

    public interface IServiceTask
    {
        Task Begin(CancellationToken cancelToken);
    }

    public enum BusinessRouting
    {
        Normal,
        Load
    }

    public enum DocumentFormat
    {
        /// <summary>
        /// Unknown comes first, so it is zero and thus the default of an unset DocumentFormat.
        /// </summary>
        Unknown,
        ZIP,
        PDF
    }

    public enum OperatingEnvironment
    {
        Production,
        ProductionMirror,
        Staging,
        UAT,
        QA,
        Development,
        Local
    }
}
