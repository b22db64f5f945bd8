using MediaMTX.API.Client;
using MediaMTX.API.Model;

#nullable enable
namespace MediaMTX.API.Api
{
    /// <summary>
    /// Interceptor for RtmpsConnsListApiResponse.
    /// </summary>
    public interface IRtmpsConnsListApiResponse : MediaMTX.API.Client.IApiResponse, MediaMTX.API.Client.IOk<MediaMTX.API.Model.RTMPConnList>, MediaMTX.API.Client.IBadRequest<MediaMTX.API.Model.Error>, MediaMTX.API.Client.IInternalServerError<MediaMTX.API.Model.Error>
    {
        /// <summary>
        /// Returns true if the response is ok
        /// </summary>
        bool IsOk { get; }

        /// <summary>
        /// Returns true if the response is badRequest
        /// </summary>
        bool IsBadRequest { get; }

        /// <summary>
        /// Returns true if the response is internalServerError
        /// </summary>
        bool IsInternalServerError { get; }
    }
}
