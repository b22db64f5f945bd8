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
    public interface IRTMPApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        RTMPApiEvents Events { get; }

        /// <summary>
        /// Returns info about a RTMP connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnectionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpConnectionsGetApiResponse> RtmpConnectionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a RTMP connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTMPConn)</returns>
        System.Threading.Tasks.Task<IRtmpConnectionsGetApiResponse?> RtmpConnectionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kicks out a RTMP connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnsKickApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpConnsKickApiResponse> RtmpConnsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kicks out a RTMP connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IRtmpConnsKickApiResponse?> RtmpConnsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about RTMP connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpConnsListApiResponse> RtmpConnsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about RTMP connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTMPConnList)</returns>
        System.Threading.Tasks.Task<IRtmpConnsListApiResponse?> RtmpConnsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMPS connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnectionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpsConnectionsGetApiResponse> RtmpsConnectionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMPS connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTMPConn)</returns>
        System.Threading.Tasks.Task<IRtmpsConnectionsGetApiResponse?> RtmpsConnectionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kicks out a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMPS connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnsKickApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpsConnsKickApiResponse> RtmpsConnsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kicks out a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <param name="id">the ID of the RTMPS connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IRtmpsConnsKickApiResponse?> RtmpsConnsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about RTMPS connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnsListApiResponse</returns>
        System.Threading.Tasks.Task<IRtmpsConnsListApiResponse> RtmpsConnsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about RTMPS connections.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RTMPConnList)</returns>
        System.Threading.Tasks.Task<IRtmpsConnsListApiResponse?> RtmpsConnsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
