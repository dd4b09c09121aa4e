/*
 * Typed holder for the "ConnectionStrings" configuration section, bound by name to its three
 * connection string properties.
 */
namespace Lorraria.Pipelines.Common.Configuration
{
    public class ConnectionStrings
    {
        public const string RootName = "ConnectionStrings";
        
        public string RadPdf { get; set; }
        public string LorrariaImports { get; set; }
        public string DownloadAuditingCosmosDb { get; set; }
    }
}
