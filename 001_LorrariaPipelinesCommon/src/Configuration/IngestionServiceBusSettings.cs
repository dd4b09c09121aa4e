/*
 * Settings shape holding a connection string under the fixed name "Ingestion".
 */
namespace Lorraria.Pipelines.Common.Configuration
{
    public class IngestionServiceBusSettings
    {
        public string Name => "Ingestion";
        public string ConnectionString { get; set; }
    }
}
