using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the API events
    /// </summary>
    public class HLSApiEvents
    {
        /// <summary>
        /// Represents an event handler that gets called after a response from hlsMuxersGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnHlsMuxersGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from hlsMuxersGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorHlsMuxersGet;

        /// <summary>
        /// Executes the <see cref="OnHlsMuxersGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnHlsMuxersGet(HLSApi.HlsMuxersGetApiResponse apiResponse)
        {
            OnHlsMuxersGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorHlsMuxersGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorHlsMuxersGet(Exception exception)
        {
            OnErrorHlsMuxersGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from hlsMuxersList.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnHlsMuxersList;

        /// <summary>
        /// Represents an event handler that gets called after an error from hlsMuxersList.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorHlsMuxersList;

        /// <summary>
        /// Executes the <see cref="OnHlsMuxersList"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnHlsMuxersList(HLSApi.HlsMuxersListApiResponse apiResponse)
        {
            OnHlsMuxersList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorHlsMuxersList"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorHlsMuxersList(Exception exception)
        {
            OnErrorHlsMuxersList?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from hlssessionsGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnHlssessionsGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from hlssessionsGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorHlssessionsGet;

        /// <summary>
        /// Executes the <see cref="OnHlssessionsGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnHlssessionsGet(HLSApi.HlssessionsGetApiResponse apiResponse)
        {
            OnHlssessionsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorHlssessionsGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorHlssessionsGet(Exception exception)
        {
            OnErrorHlssessionsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from hlssessionsKick.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnHlssessionsKick;

        /// <summary>
        /// Represents an event handler that gets called after an error from hlssessionsKick.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorHlssessionsKick;

        /// <summary>
        /// Executes the <see cref="OnHlssessionsKick"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnHlssessionsKick(HLSApi.HlssessionsKickApiResponse apiResponse)
        {
            OnHlssessionsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorHlssessionsKick"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorHlssessionsKick(Exception exception)
        {
            OnErrorHlssessionsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from hlssessionsList.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnHlssessionsList;

        /// <summary>
        /// Represents an event handler that gets called after an error from hlssessionsList.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorHlssessionsList;

        /// <summary>
        /// Executes the <see cref="OnHlssessionsList"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnHlssessionsList(HLSApi.HlssessionsListApiResponse apiResponse)
        {
            OnHlssessionsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorHlssessionsList"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorHlssessionsList(Exception exception)
        {
            OnErrorHlssessionsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
