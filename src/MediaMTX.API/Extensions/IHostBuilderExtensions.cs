using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using MediaMTX.API.Client;

namespace MediaMTX.API.Extensions
{
    /// <summary>
    /// Extension methods for IHostBuilder
    /// </summary>
    public static class IHostBuilderExtensions
    {
        /// <summary>
        /// Add the api to your host builder.
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="options">Configures the <see cref="HostConfiguration"/>; when it adds no http clients, the defaults are added.</param>
        public static IHostBuilder ConfigureApi(this IHostBuilder builder, Action<HostBuilderContext, IServiceCollection, HostConfiguration> options)
        {
            builder.ConfigureServices((context, services) =>
            {
                HostConfiguration config = new HostConfiguration(services);

                options(context, services, config);

                if (!config.HttpClientsAdded)
                    config.AddApiHttpClients();
            });

            return builder;
        }
    }
}
