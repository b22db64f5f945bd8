using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the API events
    /// </summary>
    public class RTMPApiEvents
    {
        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpConnectionsGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpConnectionsGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpConnectionsGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpConnectionsGet;

        /// <summary>
        /// Executes the <see cref="OnRtmpConnectionsGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpConnectionsGet(RTMPApi.RtmpConnectionsGetApiResponse apiResponse)
        {
            // With no subscribers, nothing happens. Handlers run synchronously on the calling
            // thread, so an exception from one propagates into RtmpConnectionsGetAsync and fails
            // that call.
            OnRtmpConnectionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpConnectionsGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpConnectionsGet(Exception exception)
        {
            // Runs inside the API method's catch block. A handler exception escapes from there and
            // replaces the original exception.
            OnErrorRtmpConnectionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpConnsKick.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpConnsKick;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpConnsKick.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpConnsKick;

        /// <summary>
        /// Executes the <see cref="OnRtmpConnsKick"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpConnsKick(RTMPApi.RtmpConnsKickApiResponse apiResponse)
        {
            // Handlers run synchronously. An exception from one fails RtmpConnsKickAsync after a
            // response has arrived.
            OnRtmpConnsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpConnsKick"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpConnsKick(Exception exception)
        {
            // Called from the catch block; a throwing handler replaces the original exception.
            OnErrorRtmpConnsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpConnsList.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpConnsList;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpConnsList.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpConnsList;

        /// <summary>
        /// Executes the <see cref="OnRtmpConnsList"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpConnsList(RTMPApi.RtmpConnsListApiResponse apiResponse)
        {
            // Handlers run synchronously. A throwing handler fails RtmpConnsListAsync.
            OnRtmpConnsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpConnsList"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpConnsList(Exception exception)
        {
            // Called from the catch block; a throwing handler replaces the original exception.
            OnErrorRtmpConnsList?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpsConnectionsGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpsConnectionsGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpsConnectionsGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpsConnectionsGet;

        /// <summary>
        /// Executes the <see cref="OnRtmpsConnectionsGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpsConnectionsGet(RTMPApi.RtmpsConnectionsGetApiResponse apiResponse)
        {
            // Handlers run synchronously. A throwing handler fails RtmpsConnectionsGetAsync.
            OnRtmpsConnectionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpsConnectionsGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpsConnectionsGet(Exception exception)
        {
            // Called from the catch block; a throwing handler replaces the original exception.
            OnErrorRtmpsConnectionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpsConnsKick.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpsConnsKick;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpsConnsKick.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpsConnsKick;

        /// <summary>
        /// Executes the <see cref="OnRtmpsConnsKick"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpsConnsKick(RTMPApi.RtmpsConnsKickApiResponse apiResponse)
        {
            // Handlers run synchronously. A throwing handler fails RtmpsConnsKickAsync.
            OnRtmpsConnsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpsConnsKick"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpsConnsKick(Exception exception)
        {
            // Called from the catch block; a throwing handler replaces the original exception.
            OnErrorRtmpsConnsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from rtmpsConnsList.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnRtmpsConnsList;

        /// <summary>
        /// Represents an event handler that gets called after an error from rtmpsConnsList.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorRtmpsConnsList;

        /// <summary>
        /// Executes the <see cref="OnRtmpsConnsList"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnRtmpsConnsList(RTMPApi.RtmpsConnsListApiResponse apiResponse)
        {
            // Handlers run synchronously. A throwing handler fails RtmpsConnsListAsync.
            OnRtmpsConnsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorRtmpsConnsList"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorRtmpsConnsList(Exception exception)
        {
            // Called from the catch block; a throwing handler replaces the original exception.
            OnErrorRtmpsConnsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
