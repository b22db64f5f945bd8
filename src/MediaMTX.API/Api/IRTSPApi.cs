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
    public interface IRTSPApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        RTSPApiEvents Events { get; }

        /// <summary>
        /// Returns info about an RTSP connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspConnsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtspConnsGetApiResponse> RtspConnsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about an RTSP connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPConn)</returns>
        System.Threading.Tasks.Task<IRtspConnsGetApiResponse> RtspConnsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing RTSP connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspConnsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtspConnsListApiResponse> RtspConnsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing RTSP connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPConnList)</returns>
        System.Threading.Tasks.Task<IRtspConnsListApiResponse> RtspConnsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about an RTSP session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspSessionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtspSessionsGetApiResponse> RtspSessionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about an RTSP session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPSession)</returns>
        System.Threading.Tasks.Task<IRtspSessionsGetApiResponse> RtspSessionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kills an RTSP session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspSessionsKickApiResponse</returns>
        System.Threading.Tasks.Task<IRtspSessionsKickApiResponse> RtspSessionsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kills an RTSP session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IRtspSessionsKickApiResponse> RtspSessionsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing RTSP sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspSessionsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtspSessionsListApiResponse> RtspSessionsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing RTSP sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPSessionList)</returns>
        System.Threading.Tasks.Task<IRtspSessionsListApiResponse> RtspSessionsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about an RTSPS connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspsConnsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtspsConnsGetApiResponse> RtspsConnsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about an RTSPS connection.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPConn)</returns>
        System.Threading.Tasks.Task<IRtspsConnsGetApiResponse> RtspsConnsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing RTSPS connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspsConnsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtspsConnsListApiResponse> RtspsConnsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing RTSPS connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPConnList)</returns>
        System.Threading.Tasks.Task<IRtspsConnsListApiResponse> RtspsConnsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about an RTSPS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspsSessionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtspsSessionsGetApiResponse> RtspsSessionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about an RTSPS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPSession)</returns>
        System.Threading.Tasks.Task<IRtspsSessionsGetApiResponse> RtspsSessionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kills an RTSPS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspsSessionsKickApiResponse</returns>
        System.Threading.Tasks.Task<IRtspsSessionsKickApiResponse> RtspsSessionsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kills an RTSPS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IRtspsSessionsKickApiResponse> RtspsSessionsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all existing RTSPS sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtspsSessionsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtspsSessionsListApiResponse> RtspsSessionsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all existing RTSPS sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTSPSessionList)</returns>
        System.Threading.Tasks.Task<IRtspsSessionsListApiResponse> RtspsSessionsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
