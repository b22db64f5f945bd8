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
    public interface IWebRTCApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        WebRTCApiEvents Events { get; }

        /// <summary>
        /// Returns info about a session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IWebrtcSessionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsGetApiResponse> WebrtcSessionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (WebRTCSession)</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsGetApiResponse> WebrtcSessionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kills a session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IWebrtcSessionsKickApiResponse</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsKickApiResponse> WebrtcSessionsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kills a session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsKickApiResponse> WebrtcSessionsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IWebrtcSessionsListApiResponse</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsListApiResponse> WebrtcSessionsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (WebRTCSessionList)</returns>
        System.Threading.Tasks.Task<IWebrtcSessionsListApiResponse> WebrtcSessionsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
