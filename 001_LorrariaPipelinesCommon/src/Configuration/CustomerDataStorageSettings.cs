/*
 * Settings shape for customer data storage: one connection string plus name-to-value maps for
 * containers and tables, each starting as an empty dictionary so it is non-null unless replaced.
 */
using System.Collections.Generic;

namespace Lorraria.Pipelines.Common.Configuration
{
    public class CustomerDataStorageSettings
    {
        public const string CustomerDataContainerSetting = "CustomerData";
        public string Name => CustomerDataContainerSetting;
        public string ConnectionString { get; set; }
        public Dictionary<string, string> Containers { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> Tables { get; set; } = new Dictionary<string, string>();
    }
}
