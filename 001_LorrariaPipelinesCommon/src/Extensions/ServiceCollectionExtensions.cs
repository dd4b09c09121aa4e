/*
 * Registers the shared pipeline services on a DI container: email sending, the work queue lane
 * repository, audit repositories and a singleton Cosmos client. SendGrid settings and connection
 * strings are bound eagerly into local objects for the client factories. ConnectionStrings is also
 * registered as options for the repositories.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using SendGrid.Extensions.DependencyInjection;
using Lorraria.Pipelines.Common.Configuration;
using Lorraria.Pipelines.Common.Data.Sql.Repository;
using Lorraria.Pipelines.Common.EmailMessaging;
using Lorraria.Pipelines.Common.Services;
using Microsoft.Azure.Cosmos;

namespace Lorraria.Pipelines.Common.Extensions
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddPipelineCommonServices(this IServiceCollection services, IConfiguration configuration)
        {
            // Load up the configured features
            SendGridSettings sendGridSettings = new SendGridSettings();
            // Bound once here, so the API key handed to AddSendGrid is the value present at
            // registration time.
            configuration.GetSection("SendGrid").Bind(sendGridSettings);
            ConnectionStrings connectionStrings = new ConnectionStrings();
            configuration.GetSection("ConnectionStrings").Bind(connectionStrings);

            // Configure Services
            services.Configure<ConnectionStrings>(configuration.GetSection("ConnectionStrings"));
            // Scoped lifetimes suit WorkQueueLaneRepository's IOptionsSnapshot dependency, which
            // is itself scoped.
            services
                .AddScoped<IEmailNotificationService, EmailNotificationService>()
                .AddScoped<IWorkQueueLaneRepository, WorkQueueLaneRepository>()
                .AddSendGrid(options =>
                {
                    options.ApiKey = sendGridSettings.ApiKey;
                });
            services.AddScoped<IPolicyDownloadAuditRepository, PolicyDownloadAuditRepository>();
            services.AddScoped<IDownloadAuditRepository, DownloadAuditRepository>();
            services.AddScoped<IDownloadDetailLookupRepository, DownloadDetailLookupRepository>();
            // The factory runs on first resolution, and the client it creates is then shared
            // app-wide; it uses gateway mode, omits null properties and writes camelCase names.
            services.AddSingleton<CosmosClient>(s => new CosmosClient(
                    connectionStrings.DownloadAuditingCosmosDb,
                    new CosmosClientOptions
                    {
                        ConnectionMode = ConnectionMode.Gateway,
                        GatewayModeMaxConnectionLimit = 100, // Sets the max simultaneous connections to a CosmosDb host.
                        SerializerOptions = new CosmosSerializationOptions() // Configures JSON serialization settings
                        {
                            IgnoreNullValues = true,
                            PropertyNamingPolicy = CosmosPropertyNamingPolicy.CamelCase
                        }
                    }));

            return services;

        }

    }

}
