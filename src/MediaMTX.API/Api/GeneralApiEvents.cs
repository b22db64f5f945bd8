using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the API events
    /// </summary>
    public class GeneralApiEvents
    {
        /// <summary>
        /// Represents an event handler that gets called after a response from info.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnInfo;

        /// <summary>
        /// Represents an event handler that gets called after an error from info.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorInfo;

        /// <summary>
        /// Executes the <see cref="OnInfo"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnInfo(GeneralApi.InfoApiResponse apiResponse)
        {
            OnInfo?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorInfo"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorInfo(Exception exception)
        {
            OnErrorInfo?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
