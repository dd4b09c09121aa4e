// Stand-in for the SendGrid.Extensions.DependencyInjection package (not served here): only the member
// the library calls. It registers ISendGridClient built from SendGridClientOptions, so that a host can
// configure the options further (for example Host) after this call.
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace SendGrid.Extensions.DependencyInjection
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddSendGrid(this IServiceCollection services, Action<SendGridClientOptions> configureOptions)
        {
            services.AddOptions<SendGridClientOptions>().Configure(configureOptions);
            services.AddTransient<ISendGridClient>(provider =>
                new SendGridClient(provider.GetRequiredService<IOptions<SendGridClientOptions>>().Value));
            return services;
        }
    }
}
