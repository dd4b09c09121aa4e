/*
 * Builds a service provider for tests from an in-memory settings dictionary: logging is registered
 * first, then the common pipeline services read that configuration, and the optional host callback
 * runs last.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Lorraria.Pipelines.Common.Extensions;

namespace Lorraria.Pipelines.Common.Tests
{
    /// <summary>
    /// Builds the services as a host does: configuration, logging, then AddPipelineCommonServices.
    /// </summary>
    internal static class PipelineServices
    {
        public static ServiceProvider Build(IDictionary<string, string?> settings, Action<IServiceCollection>? configureHost = null)
        {
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
            var services = new ServiceCollection().AddLogging();
            services.AddPipelineCommonServices(configuration);
            // This runs after AddPipelineCommonServices, so for a single resolve a registration
            // added here takes the place of a common one of the same service type.
            configureHost?.Invoke(services);
            return services.BuildServiceProvider();
        }
    }
}
