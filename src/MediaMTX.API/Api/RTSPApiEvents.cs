/*
 * Gives subscribers one success event and one error event for each of ten RTSP and RTSPS
 * connection and session operations, plus internal methods that raise them. Code in the same
 * assembly calls an Execute method with a typed response or an exception. That method wraps it in
 * ApiResponseEventArgs or ExceptionEventArgs and invokes the matching event, with this instance as
 * sender. The pairs share no state, so the methods may be called in any order.
 */
using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    public class RTSPApiEvents
    {
        /// <summary>
        /// These are field-like events: outside code can only add or remove handlers with += and
        /// -=, and only this class can invoke them.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRtspConnsGet;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspConnsGet;
        /// <summary>
        /// The parameter type ties this raise method to one operation's response, while the event
        /// args type is the same for every success event. Handlers therefore tell operations apart
        /// by which event they subscribed to.
        /// </summary>
        internal void ExecuteOnRtspConnsGet(RTSPApi.RtspConnsGetApiResponse apiResponse)
        {
            // The ?. operator reads the delegate once and skips the call when no handler is
            // attached, so raising with zero subscribers does nothing instead of throwing.
            // Handlers run synchronously; an exception from one stops later handlers and
            // propagates to the caller of this method.
            OnRtspConnsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        /// <summary>
        /// Failures for an operation arrive only on its OnError event, never on the success event,
        /// so a subscriber wanting both outcomes must attach to both.
        /// </summary>
        internal void ExecuteOnErrorRtspConnsGet(Exception exception)
        {
            OnErrorRtspConnsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspConnsList;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspConnsList;
        internal void ExecuteOnRtspConnsList(RTSPApi.RtspConnsListApiResponse apiResponse)
        {
            OnRtspConnsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspConnsList(Exception exception)
        {
            OnErrorRtspConnsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspSessionsGet;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspSessionsGet;
        internal void ExecuteOnRtspSessionsGet(RTSPApi.RtspSessionsGetApiResponse apiResponse)
        {
            OnRtspSessionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspSessionsGet(Exception exception)
        {
            OnErrorRtspSessionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// The kick operations follow the same pair pattern as the get and list operations.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRtspSessionsKick;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspSessionsKick;
        internal void ExecuteOnRtspSessionsKick(RTSPApi.RtspSessionsKickApiResponse apiResponse)
        {
            OnRtspSessionsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspSessionsKick(Exception exception)
        {
            OnErrorRtspSessionsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspSessionsList;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspSessionsList;
        internal void ExecuteOnRtspSessionsList(RTSPApi.RtspSessionsListApiResponse apiResponse)
        {
            OnRtspSessionsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspSessionsList(Exception exception)
        {
            OnErrorRtspSessionsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// The Rtsps pairs mirror the Rtsp pairs one for one, so a change to the raising pattern
        /// belongs in both halves to keep them aligned.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRtspsConnsGet;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspsConnsGet;
        internal void ExecuteOnRtspsConnsGet(RTSPApi.RtspsConnsGetApiResponse apiResponse)
        {
            OnRtspsConnsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspsConnsGet(Exception exception)
        {
            OnErrorRtspsConnsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspsConnsList;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspsConnsList;
        internal void ExecuteOnRtspsConnsList(RTSPApi.RtspsConnsListApiResponse apiResponse)
        {
            OnRtspsConnsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspsConnsList(Exception exception)
        {
            OnErrorRtspsConnsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspsSessionsGet;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspsSessionsGet;
        internal void ExecuteOnRtspsSessionsGet(RTSPApi.RtspsSessionsGetApiResponse apiResponse)
        {
            OnRtspsSessionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspsSessionsGet(Exception exception)
        {
            OnErrorRtspsSessionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspsSessionsKick;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspsSessionsKick;
        internal void ExecuteOnRtspsSessionsKick(RTSPApi.RtspsSessionsKickApiResponse apiResponse)
        {
            OnRtspsSessionsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspsSessionsKick(Exception exception)
        {
            OnErrorRtspsSessionsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }
        public event EventHandler<ApiResponseEventArgs> OnRtspsSessionsList;
        public event EventHandler<ExceptionEventArgs> OnErrorRtspsSessionsList;
        internal void ExecuteOnRtspsSessionsList(RTSPApi.RtspsSessionsListApiResponse apiResponse)
        {
            // The sender passed is this events object, not the response, so handlers read the
            // result from the event args.
            OnRtspsSessionsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        internal void ExecuteOnErrorRtspsSessionsList(Exception exception)
        {
            // As with every raise method here, when OnErrorRtspsSessionsList has no subscribers
            // the exception is neither logged nor rethrown at this point.
            OnErrorRtspsSessionsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
