using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;
using MediaMTX.API.Api;

#nullable enable
namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IPathsApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        PathsApiEvents Events { get; }

        /// <summary>
        /// Returns information about a configured path.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsGetApiResponse</returns>
        System.Threading.Tasks.Task<IPathsGetApiResponse> PathsGetAsync(string name, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns information about a configured path.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (Path)</returns>
        System.Threading.Tasks.Task<IPathsGetApiResponse> PathsGetOrDefaultAsync(string name, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all configured paths.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsListApiResponse</returns>
        System.Threading.Tasks.Task<IPathsListApiResponse> PathsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all configured paths.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (PathList)</returns>
        System.Threading.Tasks.Task<IPathsListApiResponse> PathsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
