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
    public interface IRecordingsApi : IApi
    {
        /// <summary>
        /// An event triggered when an API response is received
        /// </summary>
        RecordingsApiEvents Events { get; }

        /// <summary>
        /// Removes a specific segment of a recording.
        /// </summary>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRecordingsDeleteSegmentApiResponse</returns>
        System.Threading.Tasks.Task<IRecordingsDeleteSegmentApiResponse> RecordingsDeleteSegmentAsync(string recordingPath, string start, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Removes a specific segment of a recording.
        /// </summary>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (OK)</returns>
        System.Threading.Tasks.Task<IRecordingsDeleteSegmentApiResponse?> RecordingsDeleteSegmentOrDefaultAsync(string recordingPath, string start, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the recordings of a specific folder.
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRecordingsGetApiResponse</returns>
        System.Threading.Tasks.Task<IRecordingsGetApiResponse> RecordingsGetAsync(string name, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the recordings of a specific folder.
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (Recording)</returns>
        System.Threading.Tasks.Task<IRecordingsGetApiResponse?> RecordingsGetOrDefaultAsync(string name, System.Threading.CancellationToken cancellationToken = default);
        /// <summary>
        /// Returns the recordings of all folders.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRecordingsListApiResponse</returns>
        System.Threading.Tasks.Task<IRecordingsListApiResponse> RecordingsListAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the recordings of all folders.
        /// </summary>
        /// <param name="page">Page number (optional)</param>
        /// <param name="itemsPerPage">Number of items per page (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (RecordingList)</returns>
        System.Threading.Tasks.Task<IRecordingsListApiResponse?> RecordingsListOrDefaultAsync(MediaMTX.API.Client.Option<int> page = default, MediaMTX.API.Client.Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default);
    }
}
