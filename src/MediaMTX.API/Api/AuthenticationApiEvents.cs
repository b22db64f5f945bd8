using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the API events
    /// </summary>
    public class AuthenticationApiEvents
    {
        /// <summary>
        /// Represents an event handler that gets called after a response from authJwksRefresh.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnAuthJwksRefresh;

        /// <summary>
        /// Represents an event handler that gets called after an error from authJwksRefresh.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorAuthJwksRefresh;

        /// <summary>
        /// Executes the <see cref="OnAuthJwksRefresh"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnAuthJwksRefresh(AuthenticationApi.AuthJwksRefreshApiResponse apiResponse)
        {
            OnAuthJwksRefresh?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorAuthJwksRefresh"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorAuthJwksRefresh(Exception exception)
        {
            OnErrorAuthJwksRefresh?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
