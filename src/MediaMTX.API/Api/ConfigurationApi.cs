#pragma warning disable CS0612, CS0618

using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class ConfigurationApi : IConfigurationApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<ConfigurationApi> Logger { get; }

        /// <summary>
        /// Gets the used by the ConfigurationApi.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the events handlers for the <see cref="ConfigurationApi"/>.
        /// </summary>
        public ConfigurationApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationApi" /> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of an ILogger</param>
        /// <param name="loggerFactory">An instance of an ILoggerFactory</param>
        /// <param name="httpClient">An instance of an HttpClient and will be used to call the api.</param>
        /// <param name="jsonSerializerOptionsProvider">The JsonSerializerOptionsProvider.</param>
        /// <param name="configurationApiEvents">An instance of the ConfigurationApiEvents used to configured the events.</param>
        public ConfigurationApi(ILogger<ConfigurationApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, ConfigurationApiEvents configurationApiEvents)
        {
            // Read once from the provider and passed to every request body serialization and every
            // response object in this class, so both directions use the same settings.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger is created from the factory; the same factory creates a separate logger
            // for each response object.
            Logger = loggerFactory.CreateLogger<ConfigurationApi>();
            HttpClient = httpClient;
            Events = configurationApiEvents;
        }




        /// <summary>
        /// The event raised after the server responds to the ConfigGlobalGet request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterConfigGlobalGetDefaultImplementation(IConfigGlobalGetApiResponse apiResponseLocalVar)
        {
            // Logs elapsed seconds as DownloadedAt minus RequestedAt; an answer arriving one and a
            // half seconds after the request logs 1.5.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        private void OnErrorConfigGlobalGetDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            // Runs before the error event and the rethrow, and logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Returns info about the global configuration. 
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigGlobalGetApiResponse?> ConfigGlobalGetOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigGlobalGetAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Every exception is swallowed, including OperationCanceledException from the
                // token, so null means the call did not complete. The cause was already logged and
                // raised as an error event.
                return null;
            }
        }

        /// <summary>
        /// Returns info about the global configuration. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigGlobalGetApiResponse?> ConfigGlobalGetAsync(CancellationToken cancellationToken = default)
        {
            // Kept outside the try so the catch can read Path; it is "/" if the failure comes
            // before the endpoint path is set.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied from BaseAddress, so a base path on it
                    // is lost and the request goes to /v3/config/global/get at the root. A null
                    // BaseAddress throws here, and the catch below handles it.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/global/get";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    // No Accept header is added when nothing is selected.
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // GET carries no body, so no content or Content-Type is set.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    // Captured after the request is built, so the logged elapsed time starts at
                    // the send.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Read into a string before the using block disposes the response message;
                        // the returned object keeps this string as its content.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response records the route template as its Path, not the full URI.
                        ConfigGlobalGetApiResponse ConfigGlobalGetApiResponseLocalVar = new ConfigGlobalGetApiResponse(LoggerFactory.CreateLogger<ConfigGlobalGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/global/get", requestedAtLocalVar, _jsonSerializerOptions);

                        // Built-in logging runs first, then the caller's handlers. If a handler
                        // throws, the catch below reports it as a send failure and rethrows, and
                        // the caller never receives this response.
                        AfterConfigGlobalGetDefaultImplementation(ConfigGlobalGetApiResponseLocalVar);
                        Events.ExecuteOnConfigGlobalGet(ConfigGlobalGetApiResponseLocalVar);
                        // Returned for any status code; 400 and 500 answers come back as responses
                        // to inspect, not as exceptions.
                        return ConfigGlobalGetApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // Reached alike for transport failures, cancellation, a missing BaseAddress and
                // exceptions from event handlers.
                OnErrorConfigGlobalGetDefaultImplementation(exceptionLocalVar, "/v3/config/global/get", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorConfigGlobalGet(exceptionLocalVar);
                // Rethrown with the original stack after both error hooks have run.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Set global configuration (partial)
        /// </summary>
        /// <param name="globalConf"></param>
        private void ValidateConfigGlobalSet(GlobalConf globalConf)
        {
            // Only null is rejected. The fields inside GlobalConf are not checked here and reach
            // the server exactly as serialized.
            if (globalConf == null)
                throw new ArgumentNullException(nameof(globalConf));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigGlobalSet request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="globalConf"></param>
        private void AfterConfigGlobalSetDefaultImplementation(IConfigGlobalSetApiResponse apiResponseLocalVar, GlobalConf globalConf)
        {
            // globalConf is received but not written to the log, so configuration values stay out
            // of this entry.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="globalConf"></param>
        private void OnErrorConfigGlobalSetDefaultImplementation(Exception exception, string pathFormat, string path, GlobalConf globalConf)
        {
            // Logs only the exception; the path strings and globalConf are not included.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Patches global configuration. Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <param name="globalConf"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigGlobalSetApiResponse?> ConfigGlobalSetOrDefaultAsync(GlobalConf globalConf, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigGlobalSetAsync(globalConf, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Also returns null when globalConf is null, since the ArgumentNullException is
                // caught here too.
                return null;
            }
        }

        /// <summary>
        /// Patches global configuration. Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="globalConf"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigGlobalSetApiResponse?> ConfigGlobalSetAsync(GlobalConf globalConf, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Checked inside the try so a null globalConf passes through the error hook and
                // error event before it is rethrown.
                ValidateConfigGlobalSet(globalConf);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Host, port and scheme only; any base path is dropped, and a null BaseAddress
                    // throws into the catch below.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/global/patch";

                    // The StreamContent branch is taken only when the GlobalConf instance is
                    // itself a Stream; every other value is serialized to JSON with the shared
                    // options. Disposing the request message at the end of the using also disposes
                    // this content and any stream it wraps.
                    httpRequestMessageLocalVar.Content = (globalConf as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(JsonSerializer.Serialize(globalConf, _jsonSerializerOptions));
    // to determine the Content-Type header
    string[] contentTypesLocalVar = new string[] { "application/json" };
    string mediaTypeHeaderContentTypeValueLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVar);
    // StringContent starts out as text/plain; charset=utf-8. This replaces the whole header with
    // application/json and no charset parameter, while the body bytes stay UTF-8. The header is
    // left as it was when no content type is selected.
    if (mediaTypeHeaderContentTypeValueLocalVar != null && httpRequestMessageLocalVar.Content != null)
        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mediaTypeHeaderContentTypeValueLocalVar);

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // PATCH with a JSON body. Whether unset GlobalConf properties go out as null
                    // or are left out depends on the shared serializer options.
                    httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");
                    // Taken after the body is serialized, so serialization time is not part of the
                    // logged duration.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before the response message is disposed by the using block.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // Path holds the route template, not the built URI.
                        ConfigGlobalSetApiResponse ConfigGlobalSetApiResponseLocalVar = new ConfigGlobalSetApiResponse(LoggerFactory.CreateLogger<ConfigGlobalSetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/global/patch", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging first, then the caller's handlers; a handler exception is
                        // rethrown from the catch and no response is returned.
                        AfterConfigGlobalSetDefaultImplementation(ConfigGlobalSetApiResponseLocalVar, globalConf);
                        Events.ExecuteOnConfigGlobalSet(ConfigGlobalSetApiResponseLocalVar);
                        // A 400 or 500 answer is still returned here for the caller to inspect.
                        return ConfigGlobalSetApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // Gets the template and the built path; the body is not logged.
                OnErrorConfigGlobalSetDefaultImplementation(exceptionLocalVar, "/v3/config/global/patch", uriBuilderLocalVar.Path, globalConf);
                Events.ExecuteOnErrorConfigGlobalSet(exceptionLocalVar);
                // Rethrown unchanged after logging and the error event.
                throw;
            }
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathDefaultsGet request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterConfigPathDefaultsGetDefaultImplementation(IConfigPathDefaultsGetApiResponse apiResponseLocalVar)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        private void OnErrorConfigPathDefaultsGetDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Returns info about the path default configuration. 
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathDefaultsGetApiResponse?> ConfigPathDefaultsGetOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathDefaultsGetAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null means the request did not complete; error statuses still come back as
                // response objects.
                return null;
            }
        }

        /// <summary>
        /// Returns info about the path default configuration. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathDefaultsGetApiResponse?> ConfigPathDefaultsGetAsync(CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme survive from BaseAddress; a null BaseAddress
                    // throws into the catch.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/pathdefaults/get";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // No body is sent with this GET.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    // Marks the start of the exchange for the elapsed-time log.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered because the response message is disposed when the using block
                        // ends.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The stored Path is the route template.
                        ConfigPathDefaultsGetApiResponse ConfigPathDefaultsGetApiResponseLocalVar = new ConfigPathDefaultsGetApiResponse(LoggerFactory.CreateLogger<ConfigPathDefaultsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/pathdefaults/get", requestedAtLocalVar, _jsonSerializerOptions);

                        // Handlers run after the built-in log; an exception from them surfaces as
                        // a send error and is rethrown.
                        AfterConfigPathDefaultsGetDefaultImplementation(ConfigPathDefaultsGetApiResponseLocalVar);
                        Events.ExecuteOnConfigPathDefaultsGet(ConfigPathDefaultsGetApiResponseLocalVar);
                        // Returned whatever the status; 400 and 500 need checking by the caller.
                        return ConfigPathDefaultsGetApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The built path is "/" here if the failure came before the endpoint path was set.
                OnErrorConfigPathDefaultsGetDefaultImplementation(exceptionLocalVar, "/v3/config/pathdefaults/get", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorConfigPathDefaultsGet(exceptionLocalVar);
                // Rethrown with its original stack.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Patch path configuration (partial)
        /// </summary>
        /// <param name="pathConf"></param>
        private void ValidateConfigPathDefaultsPatch(PathConf pathConf)
        {
            // Only a null pathConf is rejected; its contents are not checked here.
            if (pathConf == null)
                throw new ArgumentNullException(nameof(pathConf));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathDefaultsPatch request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="pathConf"></param>
        private void AfterConfigPathDefaultsPatchDefaultImplementation(IConfigPathDefaultsPatchApiResponse apiResponseLocalVar, PathConf pathConf)
        {
            // pathConf is not included in the log entry.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="pathConf"></param>
        private void OnErrorConfigPathDefaultsPatchDefaultImplementation(Exception exception, string pathFormat, string path, PathConf pathConf)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Patches the path parameters of an existing path that matches all paths, which is &#39;all_others&#39;. Parameters are the same as parameters defined at the paths section in the configuration file.  Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathDefaultsPatchApiResponse?> ConfigPathDefaultsPatchOrDefaultAsync(PathConf pathConf, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathDefaultsPatchAsync(pathConf, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A null pathConf also produces null here, because its ArgumentNullException is
                // caught.
                return null;
            }
        }

        /// <summary>
        /// Patches the path parameters of an existing path that matches all paths, which is &#39;all_others&#39;. Parameters are the same as parameters defined at the paths section in the configuration file.  Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="pathConf"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathDefaultsPatchApiResponse?> ConfigPathDefaultsPatchAsync(PathConf pathConf, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Inside the try, so a null argument reaches the error hook and error event before
                // it is rethrown.
                ValidateConfigPathDefaultsPatch(pathConf);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme come from BaseAddress; the route is always rooted
                    // at /v3.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/pathdefaults/patch";

                    // Only a PathConf that is itself a Stream is sent raw; anything else is
                    // serialized to JSON with the shared options. The content, and any stream it
                    // wraps, is disposed along with the request message.
                    httpRequestMessageLocalVar.Content = (pathConf as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(JsonSerializer.Serialize(pathConf, _jsonSerializerOptions));
    // to determine the Content-Type header
    string[] contentTypesLocalVar = new string[] { "application/json" };
    string mediaTypeHeaderContentTypeValueLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVar);
    // Replaces StringContent's default text/plain; charset=utf-8 with plain application/json; the
    // body remains UTF-8.
    if (mediaTypeHeaderContentTypeValueLocalVar != null && httpRequestMessageLocalVar.Content != null)
        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mediaTypeHeaderContentTypeValueLocalVar);

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // PATCH; how unset PathConf properties are written depends on the shared
                    // serializer options.
                    httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");
                    // Taken after serialization, just before the send.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before the response message is disposed.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template, not the built URI, becomes the response Path.
                        ConfigPathDefaultsPatchApiResponse ConfigPathDefaultsPatchApiResponseLocalVar = new ConfigPathDefaultsPatchApiResponse(LoggerFactory.CreateLogger<ConfigPathDefaultsPatchApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/pathdefaults/patch", requestedAtLocalVar, _jsonSerializerOptions);

                        // Built-in log first, then handlers; a throwing handler loses this
                        // response and rethrows from the catch.
                        AfterConfigPathDefaultsPatchDefaultImplementation(ConfigPathDefaultsPatchApiResponseLocalVar, pathConf);
                        Events.ExecuteOnConfigPathDefaultsPatch(ConfigPathDefaultsPatchApiResponseLocalVar);
                        // Returned for every status, including 400 and 500.
                        return ConfigPathDefaultsPatchApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // Also receives validation failures, since validation runs inside the try.
                OnErrorConfigPathDefaultsPatchDefaultImplementation(exceptionLocalVar, "/v3/config/pathdefaults/patch", uriBuilderLocalVar.Path, pathConf);
                Events.ExecuteOnErrorConfigPathDefaultsPatch(exceptionLocalVar);
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Add a path (partial)
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void ValidateConfigPathsAdd(PathConf pathConf, string name)
        {
            if (pathConf == null)
                throw new ArgumentNullException(nameof(pathConf));

            // Only null is rejected. An empty name passes and yields /v3/config/paths/add/ with an
            // empty final segment.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsAdd request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void AfterConfigPathsAddDefaultImplementation(IConfigPathsAddApiResponse apiResponseLocalVar, PathConf pathConf, string name)
        {
            // Neither pathConf nor name is written to this log entry.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void OnErrorConfigPathsAddDefaultImplementation(Exception exception, string pathFormat, string path, PathConf pathConf, string name)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Adds a path. Parameters are the same as parameters defined at the paths section in the configuration file. 
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsAddApiResponse?> ConfigPathsAddOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsAddAsync(pathConf, name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null covers a null argument, a transport failure and cancellation alike.
                return null;
            }
        }

        /// <summary>
        /// Adds a path. Parameters are the same as parameters defined at the paths section in the configuration file. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsAddApiResponse?> ConfigPathsAddAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation runs inside the try, so a null argument also passes through the error
                // hook and error event before the ArgumentNullException is rethrown. The OrDefault
                // wrapper turns it into null.
                ValidateConfigPathsAdd(pathConf, name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied; a base path on BaseAddress is not
                    // kept.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/add/{name}";
                    // The Path setter stores the template braces percent-escaped, so the
                    // placeholder is matched as %7Bname%7D. Matching the raw "{name}" would find
                    // nothing and send the template literally. The name is escaped with
                    // EscapeDataString so that characters such as '/' or '?' stay inside the one
                    // segment instead of adding segments or starting a query. For the name cam1
                    // the path becomes /v3/config/paths/add/cam1.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    // A PathConf that is itself a Stream goes out as-is; otherwise it is
                    // JSON-serialized with the shared options. Disposing the request message
                    // disposes this content too.
                    httpRequestMessageLocalVar.Content = (pathConf as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(JsonSerializer.Serialize(pathConf, _jsonSerializerOptions));
    // to determine the Content-Type header
    string[] contentTypesLocalVar = new string[] { "application/json" };
    string mediaTypeHeaderContentTypeValueLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVar);
    // Overwrites StringContent's text/plain default with application/json, dropping the charset
    // parameter; the bytes are still UTF-8.
    if (mediaTypeHeaderContentTypeValueLocalVar != null && httpRequestMessageLocalVar.Content != null)
        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mediaTypeHeaderContentTypeValueLocalVar);

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // Adding uses POST, with the name in the path and the configuration in the
                    // body.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");
                    // The start time is taken after the URI and body are built.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before the using block disposes the response message.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // Records the unexpanded "{name}" template as Path, so log lines group all
                        // names under one endpoint.
                        ConfigPathsAddApiResponse ConfigPathsAddApiResponseLocalVar = new ConfigPathsAddApiResponse(LoggerFactory.CreateLogger<ConfigPathsAddApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/add/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Handlers run after the built-in log; a handler exception is rethrown and
                        // the response is not returned.
                        AfterConfigPathsAddDefaultImplementation(ConfigPathsAddApiResponseLocalVar, pathConf, name);
                        Events.ExecuteOnConfigPathsAdd(ConfigPathsAddApiResponseLocalVar);
                        // A 400 or 500 answer still reaches the caller as a response.
                        return ConfigPathsAddApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The error hook gets both the template and the built path; the built path already
                // holds the escaped name if the failure came after substitution.
                OnErrorConfigPathsAddDefaultImplementation(exceptionLocalVar, "/v3/config/paths/add/{name}", uriBuilderLocalVar.Path, pathConf, name);
                Events.ExecuteOnErrorConfigPathsAdd(exceptionLocalVar);
                // Rethrown with the original stack.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Delete a path (partial)
        /// </summary>
        /// <param name="name"></param>
        private void ValidateConfigPathsDelete(string name)
        {
            // Null is rejected; an empty name yields /v3/config/paths/delete/ with an empty final
            // segment.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsDelete request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="name"></param>
        private void AfterConfigPathsDeleteDefaultImplementation(IConfigPathsDeleteApiResponse apiResponseLocalVar, string name)
        {
            // The name is not included in the log entry.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="name"></param>
        private void OnErrorConfigPathsDeleteDefaultImplementation(Exception exception, string pathFormat, string path, string name)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Deletes a path.  You can add paths by editing the configuration file, or by using &#39;POST /config/paths/add/{name}&#39;.  It is not possible to delete paths added by editing the configuration file. 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsDeleteApiResponse?> ConfigPathsDeleteOrDefaultAsync(string name, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsDeleteAsync(name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null is also returned for a null name, since its ArgumentNullException is caught
                // here.
                return null;
            }
        }

        /// <summary>
        /// Deletes a path.  You can add paths by editing the configuration file, or by using &#39;POST /config/paths/add/{name}&#39;.  It is not possible to delete paths added by editing the configuration file. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsDeleteApiResponse?> ConfigPathsDeleteAsync(string name, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation inside the try routes a null name through the error hook before the
                // rethrow.
                ValidateConfigPathsDelete(name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Host, port and scheme only; a null BaseAddress throws into the catch.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/delete/{name}";
                    // The same escaped-placeholder rule as for adding a path; for the name cam1
                    // this yields /v3/config/paths/delete/cam1.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // DELETE sends no body and no Content-Type.
                    httpRequestMessageLocalVar.Method = new HttpMethod("DELETE");
                    // Start of the timed exchange.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before disposal of the response message.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response Path is the route template.
                        ConfigPathsDeleteApiResponse ConfigPathsDeleteApiResponseLocalVar = new ConfigPathsDeleteApiResponse(LoggerFactory.CreateLogger<ConfigPathsDeleteApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/delete/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Built-in log before handlers; a handler exception turns into a rethrown
                        // error and no response.
                        AfterConfigPathsDeleteDefaultImplementation(ConfigPathsDeleteApiResponseLocalVar, name);
                        Events.ExecuteOnConfigPathsDelete(ConfigPathsDeleteApiResponseLocalVar);
                        // A 404 for an unknown name comes back as a response, not an exception.
                        return ConfigPathsDeleteApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The built path holds the escaped name once substitution has happened, otherwise
                // an earlier value.
                OnErrorConfigPathsDeleteDefaultImplementation(exceptionLocalVar, "/v3/config/paths/delete/{name}", uriBuilderLocalVar.Path, name);
                Events.ExecuteOnErrorConfigPathsDelete(exceptionLocalVar);
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Get info about a path (partial)
        /// </summary>
        /// <param name="name"></param>
        private void ValidateConfigPathsGet(string name)
        {
            // Only null is rejected; an empty name yields /v3/config/paths/get/ with an empty
            // final segment.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsGet request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="name"></param>
        private void AfterConfigPathsGetDefaultImplementation(IConfigPathsGetApiResponse apiResponseLocalVar, string name)
        {
            // The name is not logged.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="name"></param>
        private void OnErrorConfigPathsGetDefaultImplementation(Exception exception, string pathFormat, string path, string name)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Returns info about a path. 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsGetApiResponse?> ConfigPathsGetOrDefaultAsync(string name, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsGetAsync(name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null means no response was obtained; a 404 still returns a response object.
                return null;
            }
        }

        /// <summary>
        /// Returns info about a path. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsGetApiResponse?> ConfigPathsGetAsync(string name, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Inside the try so a null name reaches the error hook and error event.
                ValidateConfigPathsGet(name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are taken from BaseAddress.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/get/{name}";
                    // The placeholder is matched in its escaped form because the Path setter has
                    // already escaped the braces; for the name cam1 this yields
                    // /v3/config/paths/get/cam1.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // GET with no body.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    // Captured just before sending.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered while the response message is still alive.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template, not the expanded URI, is stored as Path.
                        ConfigPathsGetApiResponse ConfigPathsGetApiResponseLocalVar = new ConfigPathsGetApiResponse(LoggerFactory.CreateLogger<ConfigPathsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/get/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Handlers run after the built-in log; an exception from them is rethrown
                        // and the response is lost.
                        AfterConfigPathsGetDefaultImplementation(ConfigPathsGetApiResponseLocalVar, name);
                        Events.ExecuteOnConfigPathsGet(ConfigPathsGetApiResponseLocalVar);
                        // Returned for every status, including 404.
                        return ConfigPathsGetApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // Gets the template and the built path; the built path carries the escaped name
                // once it has been set.
                OnErrorConfigPathsGetDefaultImplementation(exceptionLocalVar, "/v3/config/paths/get/{name}", uriBuilderLocalVar.Path, name);
                Events.ExecuteOnErrorConfigPathsGet(exceptionLocalVar);
                // Rethrown with its original stack.
                throw;
            }
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsList request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="page"></param>
        /// <param name="itemsPerPage"></param>
        private void AfterConfigPathsListDefaultImplementation(IConfigPathsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // page and itemsPerPage are received but not written to the log.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="page"></param>
        /// <param name="itemsPerPage"></param>
        private void OnErrorConfigPathsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Returns a paginated list of all paths.  Use the &#39;itemsPerPage&#39; parameter to control the number of items per page, and the &#39;page&#39; parameter to control the page number.  Use the &#39;name&#39; parameter to filter by path name. 
        /// </summary>
        /// <param name="page">The current page number. Must use &#39;itemsPerPage&#39; for this to have any effect. (optional)</param>
        /// <param name="itemsPerPage">The amount of items to get per page. (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsListApiResponse?> ConfigPathsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null means the call did not complete; error statuses come back as responses.
                return null;
            }
        }

        /// <summary>
        /// Returns a paginated list of all paths.  Use the &#39;itemsPerPage&#39; parameter to control the number of items per page, and the &#39;page&#39; parameter to control the page number.  Use the &#39;name&#39; parameter to filter by path name. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="page">The current page number. Must use &#39;itemsPerPage&#39; for this to have any effect. (optional)</param>
        /// <param name="itemsPerPage">The amount of items to get per page. (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsListApiResponse?> ConfigPathsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied, so both path and query of BaseAddress
                    // are dropped.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/list";

                    // ParseQueryString over an empty string gives a collection whose ToString
                    // URL-encodes its pairs in insertion order. If page renders as 2 and
                    // itemsPerPage as 50, the query is page=2&itemsPerPage=50. With neither option
                    // set the query stays empty and the URI has no "?" part.
                    System.Collections.Specialized.NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);
                    // An Option that is not set adds no pair, so the server's own defaults apply
                    // to that parameter.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // Assigning Query replaces whatever was there. Nothing from a query on
                    // BaseAddress survives, because only host, port and scheme were copied.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // GET with parameters only in the query string; no body.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    // Taken after the query is built.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before the response message is disposed.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The stored Path has no query string, so logs group all pages together.
                        ConfigPathsListApiResponse ConfigPathsListApiResponseLocalVar = new ConfigPathsListApiResponse(LoggerFactory.CreateLogger<ConfigPathsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Built-in log first, then handlers; a handler exception is rethrown and
                        // the list response is lost.
                        AfterConfigPathsListDefaultImplementation(ConfigPathsListApiResponseLocalVar, page, itemsPerPage);
                        Events.ExecuteOnConfigPathsList(ConfigPathsListApiResponseLocalVar);
                        // A 400 for bad paging values still returns a response.
                        return ConfigPathsListApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The built path does not include the query, so the paging values appear only
                // through the parameters passed here.
                OnErrorConfigPathsListDefaultImplementation(exceptionLocalVar, "/v3/config/paths/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorConfigPathsList(exceptionLocalVar);
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Patch path configuration (partial)
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void ValidateConfigPathsPatch(PathConf pathConf, string name)
        {
            if (pathConf == null)
                throw new ArgumentNullException(nameof(pathConf));

            // Null is rejected; an empty name yields /v3/config/paths/patch/ with an empty final
            // segment.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsPatch request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void AfterConfigPathsPatchDefaultImplementation(IConfigPathsPatchApiResponse apiResponseLocalVar, PathConf pathConf, string name)
        {
            // Neither pathConf nor name is logged.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void OnErrorConfigPathsPatchDefaultImplementation(Exception exception, string pathFormat, string path, PathConf pathConf, string name)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Patches the path parameters of an existing path. Parameters are the same as parameters defined at the paths section in the configuration file. Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsPatchApiResponse?> ConfigPathsPatchOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsPatchAsync(pathConf, name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A null argument also ends as null here, because its exception is caught.
                return null;
            }
        }

        /// <summary>
        /// Patches the path parameters of an existing path. Parameters are the same as parameters defined at the paths section in the configuration file. Partial updates are supported, please take a look at the configuration file for the fields that can be updated. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsPatchApiResponse?> ConfigPathsPatchAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Inside the try so null arguments pass through the error hook and event.
                ValidateConfigPathsPatch(pathConf, name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Host, port and scheme only; a null BaseAddress throws into the catch.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/patch/{name}";
                    // Substitutes the escaped name into the escaped placeholder; for the name cam1
                    // this yields /v3/config/paths/patch/cam1.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    // Raw stream only when the PathConf instance is a Stream; otherwise JSON with
                    // the shared options. The content is disposed with the request message.
                    httpRequestMessageLocalVar.Content = (pathConf as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(JsonSerializer.Serialize(pathConf, _jsonSerializerOptions));
    // to determine the Content-Type header
    string[] contentTypesLocalVar = new string[] { "application/json" };
    string mediaTypeHeaderContentTypeValueLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVar);
    // Replaces text/plain; charset=utf-8 with application/json without a charset; the bytes stay
    // UTF-8.
    if (mediaTypeHeaderContentTypeValueLocalVar != null && httpRequestMessageLocalVar.Content != null)
        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mediaTypeHeaderContentTypeValueLocalVar);

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // PATCH; which unset properties are sent depends on the serializer options.
                    httpRequestMessageLocalVar.Method = new HttpMethod("PATCH");
                    // Start time after the body is serialized.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before the using block disposes the response.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template is stored as Path.
                        ConfigPathsPatchApiResponse ConfigPathsPatchApiResponseLocalVar = new ConfigPathsPatchApiResponse(LoggerFactory.CreateLogger<ConfigPathsPatchApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/patch/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Handlers follow the built-in log; a handler exception is rethrown and
                        // the response is dropped.
                        AfterConfigPathsPatchDefaultImplementation(ConfigPathsPatchApiResponseLocalVar, pathConf, name);
                        Events.ExecuteOnConfigPathsPatch(ConfigPathsPatchApiResponseLocalVar);
                        // A 404 for an unknown name is returned as a response.
                        return ConfigPathsPatchApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The built path holds the escaped name if substitution had already happened.
                OnErrorConfigPathsPatchDefaultImplementation(exceptionLocalVar, "/v3/config/paths/patch/{name}", uriBuilderLocalVar.Path, pathConf, name);
                Events.ExecuteOnErrorConfigPathsPatch(exceptionLocalVar);
                // Rethrown with the original stack.
                throw;
            }
        }

        /// <summary>
        /// Pre processing of Replace path configuration (partial)
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void ValidateConfigPathsReplace(PathConf pathConf, string name)
        {
            if (pathConf == null)
                throw new ArgumentNullException(nameof(pathConf));

            // Null is rejected; an empty name yields /v3/config/paths/replace/ with an empty final
            // segment.
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// The event raised after the server responds to the ConfigPathsReplace request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void AfterConfigPathsReplaceDefaultImplementation(IConfigPathsReplaceApiResponse apiResponseLocalVar, PathConf pathConf, string name)
        {
            // Neither pathConf nor name is logged.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        private void OnErrorConfigPathsReplaceDefaultImplementation(Exception exception, string pathFormat, string path, PathConf pathConf, string name)
        {
            // Logs the exception only.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Patches the path parameters of an existing path, or add a new path. Parameters are the same as parameters defined at the paths section in the configuration file.  Partial updates are not supported. 
        /// </summary>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsReplaceApiResponse?> ConfigPathsReplaceOrDefaultAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            try
            {
                return await ConfigPathsReplaceAsync(pathConf, name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null also results from a null argument, since its exception is caught.
                return null;
            }
        }

        /// <summary>
        /// Patches the path parameters of an existing path, or add a new path. Parameters are the same as parameters defined at the paths section in the configuration file.  Partial updates are not supported. 
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="pathConf"></param>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IConfigPathsReplaceApiResponse?> ConfigPathsReplaceAsync(PathConf pathConf, string name, CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Inside the try so null arguments reach the error hook and event before the
                // rethrow.
                ValidateConfigPathsReplace(pathConf, name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied from BaseAddress.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/config/paths/replace/{name}";
                    // Substitutes the escaped name into the escaped placeholder; for the name cam1
                    // this yields /v3/config/paths/replace/cam1.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    // A PathConf that is itself a Stream is sent raw; otherwise it is serialized
                    // as JSON. The content is disposed with the request message.
                    httpRequestMessageLocalVar.Content = (pathConf as object) is System.IO.Stream stream
                        ? new StreamContent(stream)
                        : new StringContent(JsonSerializer.Serialize(pathConf, _jsonSerializerOptions));
    // to determine the Content-Type header
    string[] contentTypesLocalVar = new string[] { "application/json" };
    string mediaTypeHeaderContentTypeValueLocalVar = ClientUtils.SelectHeaderContentType(contentTypesLocalVar);
    // Sets application/json in place of the text/plain default, without a charset; the body bytes
    // remain UTF-8.
    if (mediaTypeHeaderContentTypeValueLocalVar != null && httpRequestMessageLocalVar.Content != null)
        httpRequestMessageLocalVar.Content.Headers.ContentType = new MediaTypeHeaderValue(mediaTypeHeaderContentTypeValueLocalVar);

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    // Replace is sent as POST, not PUT; the whole serialized PathConf is the new
                    // configuration.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");
                    // Taken after serialization, just before sending.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before disposal of the response message.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The template is stored as Path.
                        ConfigPathsReplaceApiResponse ConfigPathsReplaceApiResponseLocalVar = new ConfigPathsReplaceApiResponse(LoggerFactory.CreateLogger<ConfigPathsReplaceApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/config/paths/replace/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Built-in log first, then handlers; a handler exception is rethrown and
                        // the response is not returned.
                        AfterConfigPathsReplaceDefaultImplementation(ConfigPathsReplaceApiResponseLocalVar, pathConf, name);
                        Events.ExecuteOnConfigPathsReplace(ConfigPathsReplaceApiResponseLocalVar);
                        // Returned for any status, including 400 and 404.
                        return ConfigPathsReplaceApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                // The built path carries the escaped name if the failure happened after
                // substitution.
                OnErrorConfigPathsReplaceDefaultImplementation(exceptionLocalVar, "/v3/config/paths/replace/{name}", uriBuilderLocalVar.Path, pathConf, name);
                Events.ExecuteOnErrorConfigPathsReplace(exceptionLocalVar);
                // Rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigGlobalGetAsync"/>
        /// </summary>
        public class ConfigGlobalGetApiResponse : ApiResponse, IConfigGlobalGetApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigGlobalGetApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigGlobalGetApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigGlobalGetApiResponse(ILogger<ConfigGlobalGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Only 200, 400 and 500 have typed accessors. Any other status leaves every Is
                // property false, and the body is available only as RawContent.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="GlobalConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public GlobalConf? Ok()
            {
                // Returns null without parsing when the status is not 200, so null alone does not
                // distinguish another status from a JSON null body.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON; the options are the ones passed to the base
                // constructor.
                return JsonSerializer.Deserialize<GlobalConf>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="GlobalConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out GlobalConf? result)
            {
                // Initialized first so an exception from Ok leaves the out value null.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed; TryOk then returns false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, an unparsable body or a body of null.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Parses only a 400 answer; other statuses return null.
                if ( !IsBadRequest )
                    return null;

                // The error body is parsed with the same options as success bodies and throws if
                // it is not valid JSON.
                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A 400 body that fails to parse is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                // False also when the status is not 400.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Parses only a 500 answer.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A 500 body that is not valid JSON is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                // False for any status other than 500 or an unparsable body.
                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigGlobalSetAsync"/>
        /// </summary>
        public class ConfigGlobalSetApiResponse : ApiResponse, IConfigGlobalSetApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigGlobalSetApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigGlobalSetApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigGlobalSetApiResponse(ILogger<ConfigGlobalSetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors exist for 200, 400 and 500 only; other statuses leave all Is
                // properties false.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is exactly 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON; options come from the base constructor.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // The failure is logged and TryOk returns false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathDefaultsGetAsync"/>
        /// </summary>
        public class ConfigPathDefaultsGetApiResponse : ApiResponse, IConfigPathDefaultsGetApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathDefaultsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathDefaultsGetApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathDefaultsGetApiResponse(ILogger<ConfigPathDefaultsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Only 200, 400 and 500 have typed accessors; any other status leaves the body in
                // RawContent only.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="PathConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public PathConf? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Parses the path defaults as a PathConf; throws on malformed JSON.
                return JsonSerializer.Deserialize<PathConf>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="PathConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out PathConf? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed; result stays null.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathDefaultsPatchAsync"/>
        /// </summary>
        public class ConfigPathDefaultsPatchApiResponse : ApiResponse, IConfigPathDefaultsPatchApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathDefaultsPatchApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathDefaultsPatchApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathDefaultsPatchApiResponse(ILogger<ConfigPathDefaultsPatchApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors exist for 200, 400 and 500; any other status leaves every Is
                // property false.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged; TryOk then reports false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsAddAsync"/>
        /// </summary>
        public class ConfigPathsAddApiResponse : ApiResponse, IConfigPathsAddApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsAddApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsAddApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsAddApiResponse(ILogger<ConfigPathsAddApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400 and 500; other statuses, a 404 among them, are
                // reachable only through RawContent.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsDeleteAsync"/>
        /// </summary>
        public class ConfigPathsDeleteApiResponse : ApiResponse, IConfigPathsDeleteApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsDeleteApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsDeleteApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsDeleteApiResponse(ILogger<ConfigPathsDeleteApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400, 404 and 500; any other status leaves all Is
                // properties false.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Not Found.
            /// </summary>
            public bool IsNotFound  => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <returns></returns>
            public Error? NotFound()
            {
                // Only a 404 answer is parsed, as an Error.
                if ( !IsNotFound )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    // A 404 body that is not valid JSON is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }

                // False also when the status is not 404.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsGetAsync"/>
        /// </summary>
        public class ConfigPathsGetApiResponse : ApiResponse, IConfigPathsGetApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsGetApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsGetApiResponse(ILogger<ConfigPathsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400, 404 and 500; the body of any other status is
                // only in RawContent.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="PathConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public PathConf? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Parses the path configuration as a PathConf; throws on malformed JSON.
                return JsonSerializer.Deserialize<PathConf>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="PathConf"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out PathConf? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Not Found.
            /// </summary>
            public bool IsNotFound  => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <returns></returns>
            public Error? NotFound()
            {
                // Only a 404 answer is parsed.
                if ( !IsNotFound )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    // A malformed 404 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsListAsync"/>
        /// </summary>
        public class ConfigPathsListApiResponse : ApiResponse, IConfigPathsListApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsListApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsListApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsListApiResponse(ILogger<ConfigPathsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400 and 500 only; other statuses leave all Is
                // properties false.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="PathConfList"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public PathConfList? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Parses one page as a PathConfList; throws on malformed JSON.
                return JsonSerializer.Deserialize<PathConfList>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="PathConfList"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out PathConfList? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsPatchAsync"/>
        /// </summary>
        public class ConfigPathsPatchApiResponse : ApiResponse, IConfigPathsPatchApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsPatchApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsPatchApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsPatchApiResponse(ILogger<ConfigPathsPatchApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400, 404 and 500; any other status is reachable only
                // through RawContent.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Not Found.
            /// </summary>
            public bool IsNotFound  => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <returns></returns>
            public Error? NotFound()
            {
                // Only a 404 answer is parsed.
                if ( !IsNotFound )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    // A malformed 404 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The response returned by <see cref="ConfigurationApi.ConfigPathsReplaceAsync"/>
        /// </summary>
        public class ConfigPathsReplaceApiResponse : ApiResponse, IConfigPathsReplaceApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<ConfigPathsReplaceApiResponse> Logger { get; }

            /// <summary>
            /// The ConfigPathsReplaceApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public ConfigPathsReplaceApiResponse(ILogger<ConfigPathsReplaceApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Typed accessors cover 200, 400, 404 and 500; other statuses leave every Is
                // property false.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public OK? Ok()
            {
                // Null without parsing unless the status is 200.
                if ( !IsOk )
                    return null;

                // Throws on malformed JSON.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="OK"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False for a non-200 status, a parse failure or a null body.
                return result != null;
            }

            /// <summary>
            /// TReturns true if the response succeeded, no errors occurred, and the server returned BadRequest.
            /// </summary>
            public bool IsBadRequest  => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <returns></returns>
            public Error? BadRequest()
            {
                // Only a 400 answer is parsed.
                if ( !IsBadRequest )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned BadRequest.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // A malformed 400 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Not Found.
            /// </summary>
            public bool IsNotFound  => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <returns></returns>
            public Error? NotFound()
            {
                // Only a 404 answer is parsed.
                if ( !IsNotFound )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Not Found.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    // A malformed 404 body is logged and reported as false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned Internal Server Error.
            /// </summary>
            public bool IsInternalServerError  => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <returns></returns>
            public Error? InternalServerError()
            {
                // Only a 500 answer is parsed.
                if ( !IsInternalServerError )
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Error"/>.
            /// The server returned Internal Server Error.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // A malformed 500 body is logged, not thrown.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status is logged as the structured "code" field.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
