using System;
using System.Linq;
using System.Net.Http;
using System.Net.Mime;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <inheritdoc cref="IWebRTCApiEvents" />
    public class WebRTCApiEvents
    {
        /// <summary>
        /// Raised when GetApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnWebrtcSessionsGet;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorWebrtcSessionsGet;

        /// <summary>
        /// Called when there is a successful response from WebrtcSessionsGet
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnWebrtcSessionsGet(WebRTCApi.WebrtcSessionsGetApiResponse apiResponse)
        {
            // Handlers run synchronously, possibly on a thread-pool thread after
            // ConfigureAwait(false). The event fires for every status received. A throwing handler
            // fails the call and also raises the error event.
            OnWebrtcSessionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from WebrtcSessionsGet
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorWebrtcSessionsGet(Exception exception)
        {
            // Fired from the catch just before the rethrow. A throwing handler replaces the
            // original exception.
            OnErrorWebrtcSessionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when PostApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnWebrtcSessionsKick;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorWebrtcSessionsKick;

        /// <summary>
        /// Called when there is a successful response from WebrtcSessionsKick
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnWebrtcSessionsKick(WebRTCApi.WebrtcSessionsKickApiResponse apiResponse)
        {
            // Same rules as the get event; the session may already be kicked when a handler fails.
            OnWebrtcSessionsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from WebrtcSessionsKick
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorWebrtcSessionsKick(Exception exception)
        {
            // The kick may have reached the server before the failure occurred.
            OnErrorWebrtcSessionsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when GetApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnWebrtcSessionsList;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorWebrtcSessionsList;

        /// <summary>
        /// Called when there is a successful response from WebrtcSessionsList
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnWebrtcSessionsList(WebRTCApi.WebrtcSessionsListApiResponse apiResponse)
        {
            // Fires for every status, 400 and 500 included; handlers must check the status.
            OnWebrtcSessionsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from WebrtcSessionsList
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorWebrtcSessionsList(Exception exception)
        {
            // Raised before the exception is rethrown to the caller.
            OnErrorWebrtcSessionsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
