#nullable enable

using MediaMTX.API.Client;

using MediaMTX.API.Model;

using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MediaMTX.API.Api
{
    public interface IConfigurationApi : IApi
    {
        ConfigurationApiEvents Events { get; }
        /// <summary>
        /// Get the global configuration
        /// </summary>
        /// <remarks>
        /// Returns the global configuration.
        /// </remarks>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigGlobalGetApiResponse"/></returns>
        Task<IConfigGlobalGetApiResponse?> ConfigGlobalGetOrDefaultAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Get the global configuration
        /// </summary>
        /// <remarks>
        /// Returns the global configuration.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigGlobalGetApiResponse"/></returns>
        Task<IConfigGlobalGetApiResponse?> ConfigGlobalGetAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch the global configuration
        /// </summary>
        /// <remarks>
        /// Patches the global configuration. Partial updates are supported.
        /// </remarks>
        /// <param name="globalConf">The fields of the global configuration to change.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigGlobalSetApiResponse"/></returns>
        Task<IConfigGlobalSetApiResponse?> ConfigGlobalSetOrDefaultAsync(GlobalConf globalConf, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch the global configuration
        /// </summary>
        /// <remarks>
        /// Patches the global configuration. Partial updates are supported.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="globalConf">The fields of the global configuration to change.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigGlobalSetApiResponse"/></returns>
        Task<IConfigGlobalSetApiResponse?> ConfigGlobalSetAsync(GlobalConf globalConf, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get the default path configuration
        /// </summary>
        /// <remarks>
        /// Returns the default configuration of paths.
        /// </remarks>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathDefaultsGetApiResponse"/></returns>
        Task<IConfigPathDefaultsGetApiResponse?> ConfigPathDefaultsGetOrDefaultAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Get the default path configuration
        /// </summary>
        /// <remarks>
        /// Returns the default configuration of paths.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathDefaultsGetApiResponse"/></returns>
        Task<IConfigPathDefaultsGetApiResponse?> ConfigPathDefaultsGetAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch the default path configuration
        /// </summary>
        /// <remarks>
        /// Patches the default configuration of paths. Partial updates are supported.
        /// </remarks>
        /// <param name="pathConf">The fields of the default path configuration to change.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathDefaultsPatchApiResponse"/></returns>
        Task<IConfigPathDefaultsPatchApiResponse?> ConfigPathDefaultsPatchOrDefaultAsync(PathConf pathConf, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch the default path configuration
        /// </summary>
        /// <remarks>
        /// Patches the default configuration of paths. Partial updates are supported.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="pathConf">The fields of the default path configuration to change.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathDefaultsPatchApiResponse"/></returns>
        Task<IConfigPathDefaultsPatchApiResponse?> ConfigPathDefaultsPatchAsync(PathConf pathConf, CancellationToken cancellationToken = default);
        /// <summary>
        /// Add a path configuration
        /// </summary>
        /// <remarks>
        /// Adds the configuration of a path.
        /// </remarks>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsAddApiResponse"/></returns>
        Task<IConfigPathsAddApiResponse?> ConfigPathsAddOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Add a path configuration
        /// </summary>
        /// <remarks>
        /// Adds the configuration of a path.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsAddApiResponse"/></returns>
        Task<IConfigPathsAddApiResponse?> ConfigPathsAddAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Delete a path configuration
        /// </summary>
        /// <remarks>
        /// Deletes the configuration of a path.
        /// </remarks>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsDeleteApiResponse"/></returns>
        Task<IConfigPathsDeleteApiResponse?> ConfigPathsDeleteOrDefaultAsync(string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Delete a path configuration
        /// </summary>
        /// <remarks>
        /// Deletes the configuration of a path.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsDeleteApiResponse"/></returns>
        Task<IConfigPathsDeleteApiResponse?> ConfigPathsDeleteAsync(string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get a path configuration
        /// </summary>
        /// <remarks>
        /// Returns the configuration of a path.
        /// </remarks>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsGetApiResponse"/></returns>
        Task<IConfigPathsGetApiResponse?> ConfigPathsGetOrDefaultAsync(string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Get a path configuration
        /// </summary>
        /// <remarks>
        /// Returns the configuration of a path.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsGetApiResponse"/></returns>
        Task<IConfigPathsGetApiResponse?> ConfigPathsGetAsync(string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// List the path configurations
        /// </summary>
        /// <remarks>
        /// Returns the configurations of all paths, a page at a time.
        /// </remarks>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsListApiResponse"/></returns>
        Task<IConfigPathsListApiResponse?> ConfigPathsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, CancellationToken cancellationToken = default);
        /// <summary>
        /// List the path configurations
        /// </summary>
        /// <remarks>
        /// Returns the configurations of all paths, a page at a time.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsListApiResponse"/></returns>
        Task<IConfigPathsListApiResponse?> ConfigPathsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch a path configuration
        /// </summary>
        /// <remarks>
        /// Patches the configuration of an existing path. Partial updates are supported.
        /// </remarks>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsPatchApiResponse"/></returns>
        Task<IConfigPathsPatchApiResponse?> ConfigPathsPatchOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Patch a path configuration
        /// </summary>
        /// <remarks>
        /// Patches the configuration of an existing path. Partial updates are supported.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsPatchApiResponse"/></returns>
        Task<IConfigPathsPatchApiResponse?> ConfigPathsPatchAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Replace a path configuration
        /// </summary>
        /// <remarks>
        /// Replaces the configuration of a path, or adds it when missing. Partial updates are not supported.
        /// </remarks>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsReplaceApiResponse"/></returns>
        Task<IConfigPathsReplaceApiResponse?> ConfigPathsReplaceOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
        /// <summary>
        /// Replace a path configuration
        /// </summary>
        /// <remarks>
        /// Replaces the configuration of a path, or adds it when missing. Partial updates are not supported.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="pathConf">The path configuration.</param>
        /// <param name="name">Name of the path.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IConfigPathsReplaceApiResponse"/></returns>
        Task<IConfigPathsReplaceApiResponse?> ConfigPathsReplaceAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default);
    }
}
