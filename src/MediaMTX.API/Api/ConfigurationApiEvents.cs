using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the API events
    /// </summary>
    public class ConfigurationApiEvents
    {
        /// <summary>
        /// Represents an event handler that gets called after a response from configGlobalGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigGlobalGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from configGlobalGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigGlobalGet;

        /// <summary>
        /// Executes the <see cref="OnConfigGlobalGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigGlobalGet(ConfigurationApi.ConfigGlobalGetApiResponse apiResponse)
        {
            OnConfigGlobalGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigGlobalGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigGlobalGet(Exception exception)
        {
            OnErrorConfigGlobalGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configGlobalSet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigGlobalSet;

        /// <summary>
        /// Represents an event handler that gets called after an error from configGlobalSet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigGlobalSet;

        /// <summary>
        /// Executes the <see cref="OnConfigGlobalSet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigGlobalSet(ConfigurationApi.ConfigGlobalSetApiResponse apiResponse)
        {
            OnConfigGlobalSet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigGlobalSet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigGlobalSet(Exception exception)
        {
            OnErrorConfigGlobalSet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathDefaultsGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathDefaultsGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathDefaultsGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathDefaultsGet;

        /// <summary>
        /// Executes the <see cref="OnConfigPathDefaultsGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathDefaultsGet(ConfigurationApi.ConfigPathDefaultsGetApiResponse apiResponse)
        {
            OnConfigPathDefaultsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathDefaultsGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathDefaultsGet(Exception exception)
        {
            OnErrorConfigPathDefaultsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathDefaultsPatch.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathDefaultsPatch;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathDefaultsPatch.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathDefaultsPatch;

        /// <summary>
        /// Executes the <see cref="OnConfigPathDefaultsPatch"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathDefaultsPatch(ConfigurationApi.ConfigPathDefaultsPatchApiResponse apiResponse)
        {
            OnConfigPathDefaultsPatch?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathDefaultsPatch"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathDefaultsPatch(Exception exception)
        {
            OnErrorConfigPathDefaultsPatch?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsAdd.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsAdd;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsAdd.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsAdd;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsAdd"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsAdd(ConfigurationApi.ConfigPathsAddApiResponse apiResponse)
        {
            OnConfigPathsAdd?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsAdd"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsAdd(Exception exception)
        {
            OnErrorConfigPathsAdd?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsDelete.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsDelete;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsDelete.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsDelete;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsDelete"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsDelete(ConfigurationApi.ConfigPathsDeleteApiResponse apiResponse)
        {
            OnConfigPathsDelete?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsDelete"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsDelete(Exception exception)
        {
            OnErrorConfigPathsDelete?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsGet.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsGet;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsGet.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsGet;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsGet"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsGet(ConfigurationApi.ConfigPathsGetApiResponse apiResponse)
        {
            OnConfigPathsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsGet"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsGet(Exception exception)
        {
            OnErrorConfigPathsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsList.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsList;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsList.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsList;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsList"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsList(ConfigurationApi.ConfigPathsListApiResponse apiResponse)
        {
            OnConfigPathsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsList"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsList(Exception exception)
        {
            OnErrorConfigPathsList?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsPatch.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsPatch;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsPatch.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsPatch;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsPatch"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsPatch(ConfigurationApi.ConfigPathsPatchApiResponse apiResponse)
        {
            OnConfigPathsPatch?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsPatch"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsPatch(Exception exception)
        {
            OnErrorConfigPathsPatch?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Represents an event handler that gets called after a response from configPathsReplace.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnConfigPathsReplace;

        /// <summary>
        /// Represents an event handler that gets called after an error from configPathsReplace.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorConfigPathsReplace;

        /// <summary>
        /// Executes the <see cref="OnConfigPathsReplace"/> event.
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnConfigPathsReplace(ConfigurationApi.ConfigPathsReplaceApiResponse apiResponse)
        {
            OnConfigPathsReplace?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorConfigPathsReplace"/> event.
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorConfigPathsReplace(Exception exception)
        {
            OnErrorConfigPathsReplace?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
