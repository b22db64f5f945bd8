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
    public interface ISRTApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        SRTApiEvents Events { get; }

        /// <summary>
        /// Returns info about a read SRT connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ISrtConnsGetApiResponse</returns>
        System.Threading.Tasks.Task<ISrtConnsGetApiResponse> SrtConnsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a read SRT connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SRTConn)</returns>
        System.Threading.Tasks.Task<ISrtConnsGetApiResponse> SrtConnsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kills a read SRT connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ISrtConnsKickApiResponse</returns>
        System.Threading.Tasks.Task<ISrtConnsKickApiResponse> SrtConnsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kills a read SRT connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<ISrtConnsKickApiResponse> SrtConnsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing SRT connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ISrtConnsListApiResponse</returns>
        System.Threading.Tasks.Task<ISrtConnsListApiResponse> SrtConnsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing SRT connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SRTConnList)</returns>
        System.Threading.Tasks.Task<ISrtConnsListApiResponse> SrtConnsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
