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
    public interface IHLSApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        HLSApiEvents Events { get; }

        /// <summary>
        /// Returns info about a HLS muxer.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IHlsMuxersGetApiResponse</returns>
        System.Threading.Tasks.Task<IHlsMuxersGetApiResponse> HlsMuxersGetAsync(string name, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a HLS muxer.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (HLSMuxer)</returns>
        System.Threading.Tasks.Task<IHlsMuxersGetApiResponse?> HlsMuxersGetOrDefaultAsync(string name, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all HLS muxers.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IHlsMuxersListApiResponse</returns>
        System.Threading.Tasks.Task<IHlsMuxersListApiResponse> HlsMuxersListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all HLS muxers.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (HLSMuxerList)</returns>
        System.Threading.Tasks.Task<IHlsMuxersListApiResponse?> HlsMuxersListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns info about a HLS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IHlssessionsGetApiResponse</returns>
        System.Threading.Tasks.Task<IHlssessionsGetApiResponse> HlssessionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns info about a HLS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (HLSSession)</returns>
        System.Threading.Tasks.Task<IHlssessionsGetApiResponse?> HlssessionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Kicks out a HLS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IHlssessionsKickApiResponse</returns>
        System.Threading.Tasks.Task<IHlssessionsKickApiResponse> HlssessionsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Kicks out a HLS session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IHlssessionsKickApiResponse?> HlssessionsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the list of all HLS sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IHlssessionsListApiResponse</returns>
        System.Threading.Tasks.Task<IHlssessionsListApiResponse> HlssessionsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the list of all HLS sessions.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (HLSSessionList)</returns>
        System.Threading.Tasks.Task<IHlssessionsListApiResponse?> HlssessionsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
