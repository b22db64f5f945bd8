using System;
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Web;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents the method(s) that will handle the <see cref="PathsApi"/> events.
    /// </summary>
    public class PathsApiEvents
    {
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnPathsGet;

        /// <summary>
        /// The event raised when the server response is an exception
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorPathsGet;

        /// <summary>
        /// Handlers run synchronously, before PathsGetAsync returns its response. If a handler
        /// throws, PathsGetAsync's catch treats that as a failed call: it raises OnErrorPathsGet
        /// for the same request and rethrows.
        /// </summary>
        internal void ExecuteOnPathsGet(PathsApi.PathsGetApiResponse apiResponse)
        {
            // The null-conditional call reads the delegate once, so having no subscribers is a
            // no-op. The sender is this events object, not the PathsApi.
            OnPathsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Raised from PathsGetAsync's catch just before the exception is rethrown. Subscribers see
        /// every failure, including an ArgumentNullException from validation and a cancellation.
        /// </summary>
        internal void ExecuteOnErrorPathsGet(Exception exception)
        {
            OnErrorPathsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnPathsList;

        /// <summary>
        /// The event raised when the server response is an exception
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorPathsList;

        /// <summary>
        /// Same contract as ExecuteOnPathsGet. A throwing handler turns a received response into an
        /// OnErrorPathsList call and a rethrow.
        /// </summary>
        internal void ExecuteOnPathsList(PathsApi.PathsListApiResponse apiResponse)
        {
            OnPathsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Raised just before PathsListAsync rethrows, so this fires even when the caller used
        /// PathsListOrDefaultAsync and got null.
        /// </summary>
        internal void ExecuteOnErrorPathsList(Exception exception)
        {
            OnErrorPathsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class PathsApi : IPathsApi, IApi
    {
        /// <summary>
        /// Read once at construction. Every request and every response object built by this
        /// instance uses these options.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public Microsoft.Extensions.Logging.ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public Microsoft.Extensions.Logging.ILogger<PathsApi> Logger { get; }

        /// <summary>
        /// An instance of HttpClient
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the API events.
        /// </summary>
        public PathsApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="PathsApi"/>
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient.</param>
        /// <param name="jsonSerializerOptionsProvider">Provides the JsonSerializerOptions.</param>
        /// <param name="pathsApiEvents">Events to be handled.</param>
        public PathsApi(Microsoft.Extensions.Logging.ILogger<PathsApi> logger, Microsoft.Extensions.Logging.ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, PathsApiEvents pathsApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // LoggerFactory must already be assigned here, because Logger is created from it.
            Logger = LoggerFactory.CreateLogger<PathsApi>();

            HttpClient = httpClient;
            // Events is used without a null check after every response and every failure, so the
            // constructor needs a non-null events object.
            Events = pathsApiEvents;
        }

        /// <summary>
        /// Only null is rejected. An empty name passes and produces a request to "/v3/paths/get/".
        /// </summary>
        private void ValidatePathsGet(string name)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// Called after the API response has been deserialized. This should not be used to read or write to the API response content, which
        /// is likely disposed.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="name"></param>
        private void AfterPathsGetDefaultImplementation(IPathsGetApiResponse apiResponseLocalVar, string name)
        {
            // Elapsed time is DownloadedAt minus RequestedAt, in seconds. RequestedAt is taken
            // just before SendAsync.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Called when an error occurs while sending the request.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="name"></param>
        private void OnErrorPathsGetDefaultImplementation(Exception exception, string pathFormat, string path, string name)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns information about a configured path.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IPathsGetApiResponse> PathsGetOrDefaultAsync(string name, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Any exception becomes null: a null name, a missing BaseAddress, a transport error, a
            // cancellation, or a throwing event handler. Non-success status codes do not throw, so
            // they still come back as a response object. The error event has already fired before
            // null is returned.
            try 
            {
                return await PathsGetAsync(name, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns information about a configured path.
        /// </summary>
        /// <exception cref="MediaMTX.API.Client.ApiException">Thrown when fails to make API call.</exception>
        /// <param name="name"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IPathsGetApiResponse> PathsGetAsync(string name, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Created outside the try so the catch can report its Path. If validation throws
            // first, that Path is still the builder's default.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation sits inside the try, so a null name is also logged and raised through
                // OnErrorPathsGet before the ArgumentNullException is rethrown.
                ValidatePathsGet(name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are taken from BaseAddress. Any path prefix in
                    // BaseAddress is dropped, because Path is overwritten below. A null
                    // BaseAddress throws here, inside the try.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The UriBuilder.Path setter escapes the braces, so the template is stored as
                    // "%7Bname%7D". That is why the next line searches for the escaped form rather
                    // than "{name}".
                    uriBuilderLocalVar.Path = "/v3/paths/get/{name}";
                    // EscapeDataString keeps a '/' or '?' inside the name within the one segment.
                    // For example, "cam/1" becomes "/v3/paths/get/cam%2F1". The null check above
                    // guarantees ToString has a target.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", System.Uri.EscapeDataString(name.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    var acceptLocalVar = ClientUtils.SelectHeaderAccept(new[]
                    {
                        "application/json"
                    });
                    // The Accept header is added only when SelectHeaderAccept picks a value.
                    // Otherwise the request goes out without one.
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Taken immediately before the send, so the logged duration covers the network
                    // round trip and the body download.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read into a string while the response is still open. The
                        // response object can then deserialize it after the using block has
                        // disposed the HttpResponseMessage.
                        string rawContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response records the path template, not the expanded path, so all
                        // PathsGet responses share one Path value.
                        PathsGetApiResponse pathsGetApiResponseLocalVar = new PathsGetApiResponse(LoggerFactory.CreateLogger<PathsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContent, "/v3/paths/get/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        // The log runs first, then the event. Both finish before the caller sees
                        // the response.
                        AfterPathsGetDefaultImplementation(pathsGetApiResponseLocalVar, name);
                        Events.ExecuteOnPathsGet(pathsGetApiResponseLocalVar);
                        return pathsGetApiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // The expanded path is passed alongside the template. After an early failure it is
                // only the builder's default path.
                OnErrorPathsGetDefaultImplementation(e, "/v3/paths/get/{name}", uriBuilderLocalVar.Path, name);
                Events.ExecuteOnErrorPathsGet(e);
                // A bare throw keeps the original stack trace. The caller receives the same
                // exception the event handlers saw.
                throw;
            }
        }

        /// <summary>
        /// Contents of the response from PathsGet
        /// </summary>
        public class PathsGetApiResponse : MediaMTX.API.Client.ApiResponse, IPathsGetApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<PathsApi.PathsGetApiResponse> Logger { get; }

            /// <summary>
            /// Constructs the ApiResponse from PathsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public PathsGetApiResponse(Microsoft.Extensions.Logging.ILogger<PathsApi.PathsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions) 
            {
                // Only the logger is stored here. Status, content, path and timing are kept by the
                // ApiResponse base.
                Logger = logger;
            }

            /// <summary>
            /// Check if the current status code is OK
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns when IsOk is true
            /// </summary>
            public Path Ok() => IsOk ? System.Text.Json.JsonSerializer.Deserialize<Path>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when OK
            /// </summary>
            /// <param name="result"></param>
            public bool TryOk(out Path result)
            {
                // Cleared first so the out value is null whenever Ok throws.
                result = null;
                try
                {
                    // Ok returns null without parsing when the status is not 200. A body holding
                    // the JSON literal null also yields null, so false here does not prove the
                    // status differed.
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Malformed JSON is logged and swallowed, so TryOk reports false instead of
                    // throwing.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // True only for a 200 status with a body that deserialized to a non-null Path.
                return result != null;
            }

            /// <summary>
            /// Check if the current status code is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the result when IsBadRequest is true
            /// </summary>
            public Error BadRequest() => IsBadRequest ? System.Text.Json.JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when BadRequest
            /// </summary>
            /// <param name="result"></param>
            public bool TryBadRequest(out Error result)
            {
                // Cleared first so the out value is null whenever BadRequest throws.
                result = null;
                try 
                {
                    // Null without parsing unless the status is 400.
                    result = BadRequest();
                }

                catch (Exception e)
                {
                    // Deserialization failures are logged with the 400 code and not rethrown.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Check if the current status code is NotFound
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns the result when IsNotFound is true
            /// </summary>
            public Error NotFound() => IsNotFound ? System.Text.Json.JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when NotFound
            /// </summary>
            /// <param name="result"></param>
            public bool TryNotFound(out Error result)
            {
                // Cleared first so the out value is null whenever NotFound throws.
                result = null;
                try 
                {
                    // Null without parsing unless the status is 404.
                    result = NotFound();
                }

                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Check if the current status code is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the result when IsInternalServerError is true
            /// </summary>
            public Error InternalServerError() => IsInternalServerError ? System.Text.Json.JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when InternalServerError
            /// </summary>
            /// <param name="result"></param>
            public bool TryInternalServerError(out Error result)
            {
                // Cleared first so the out value is null whenever InternalServerError throws.
                result = null;
                try 
                {
                    // Null without parsing unless the status is 500.
                    result = InternalServerError();
                }

                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            /// <summary>
            /// Shared by every Try accessor. The status code in the message tells which accessor
            /// failed, since they all return false in the same way.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Called after the API response has been deserialized. This should not be used to read or write to the API response content, which
        /// is likely disposed.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        /// <param name="page"></param>
        /// <param name="itemsPerPage"></param>
        private void AfterPathsListDefaultImplementation(IPathsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Same timing as the PathsGet log. The page and itemsPerPage arguments are not
            // included in the message.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Called when an error occurs while sending the request.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>
        /// <param name="page"></param>
        /// <param name="itemsPerPage"></param>
        private void OnErrorPathsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the list of all configured paths.
        /// </summary>
        /// <param name="page"> (optional)</param>
        /// <param name="itemsPerPage"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IPathsListApiResponse> PathsListOrDefaultAsync(Option<int> page = default(Option<int>), Option<int> itemsPerPage = default(Option<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Swallows every exception and returns null, as PathsGetOrDefaultAsync does. Status
            // codes such as 400 or 500 still return a response object.
            try 
            {
                return await PathsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the list of all configured paths.
        /// </summary>
        /// <exception cref="MediaMTX.API.Client.ApiException">Thrown when fails to make API call.</exception>
        /// <param name="page"> (optional)</param>
        /// <param name="itemsPerPage"> (optional)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IPathsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IPathsListApiResponse> PathsListAsync(Option<int> page = default(Option<int>), Option<int> itemsPerPage = default(Option<int>), System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Created outside the try so the catch can report its Path even when the failure comes
            // before the path is set.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme come from BaseAddress. A path prefix there is not
                    // kept.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/paths/list";

                    // Parsing an empty string yields an empty collection whose ToString
                    // URL-encodes its entries.
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);
                    // An unset Option leaves the parameter out, so the server's default applies.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = MediaMTX.API.Client.ClientUtils.ParameterToString(page.Value, "o");
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = MediaMTX.API.Client.ClientUtils.ParameterToString(itemsPerPage.Value, "o");
                    // With nothing set the query is empty. With page 2 and itemsPerPage 50 it is
                    // "page=2&itemsPerPage=50".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    var acceptLocalVar = ClientUtils.SelectHeaderAccept(new[]
                    {
                        "application/json"
                    });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read before the HttpResponseMessage is disposed, so it can
                        // still be deserialized later.
                        string rawContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The response records the template path, not the path with its query
                        // string.
                        PathsListApiResponse pathsListApiResponseLocalVar = new PathsListApiResponse(LoggerFactory.CreateLogger<PathsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContent, "/v3/paths/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // The log runs before the event. Both complete before the response is
                        // returned.
                        AfterPathsListDefaultImplementation(pathsListApiResponseLocalVar, page, itemsPerPage);
                        Events.ExecuteOnPathsList(pathsListApiResponseLocalVar);
                        return pathsListApiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Page and itemsPerPage are handed to the error hook, but its log message does not
                // include them.
                OnErrorPathsListDefaultImplementation(e, "/v3/paths/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorPathsList(e);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Contents of the response from PathsList
        /// </summary>
        public class PathsListApiResponse : MediaMTX.API.Client.ApiResponse, IPathsListApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<PathsApi.PathsListApiResponse> Logger { get; }

            /// <summary>
            /// Constructs the ApiResponse from PathsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public PathsListApiResponse(Microsoft.Extensions.Logging.ILogger<PathsApi.PathsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions) 
            {
                Logger = logger;
            }

            /// <summary>
            /// Check if the current status code is OK
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns when IsOk is true
            /// </summary>
            public PathList Ok() => IsOk ? System.Text.Json.JsonSerializer.Deserialize<PathList>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when OK
            /// </summary>
            /// <param name="result"></param>
            public bool TryOk(out PathList result)
            {
                // Cleared first so the out value is null whenever Ok throws.
                result = null;
                try
                {
                    // Null without parsing unless the status is 200. A JSON null body also gives
                    // null.
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Malformed JSON is logged with the 200 code and swallowed.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                return result != null;
            }

            /// <summary>
            /// Check if the current status code is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns the result when IsBadRequest is true
            /// </summary>
            public Error BadRequest() => IsBadRequest ? System.Text.Json.JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when BadRequest
            /// </summary>
            /// <param name="result"></param>
            public bool TryBadRequest(out Error result)
            {
                // Cleared first so the out value is null whenever BadRequest throws.
                result = null;
                try 
                {
                    result = BadRequest();
                }

                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Check if the current status code is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns the result when IsInternalServerError is true
            /// </summary>
            public Error InternalServerError() => IsInternalServerError ? System.Text.Json.JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions) : null;

            /// <summary>
            /// Tries to return the resulting object when InternalServerError
            /// </summary>
            /// <param name="result"></param>
            public bool TryInternalServerError(out Error result)
            {
                // This response type has no NotFound check. For a 404, every Is property here is
                // false, and the caller must read StatusCode and RawContent.
                result = null;
                try 
                {
                    result = InternalServerError();
                }

                catch (Exception e)
                {
                    // Logged, not rethrown, so TryInternalServerError returns false on malformed
                    // JSON.
                    OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            /// <summary>
            /// Shared by every Try accessor. The status code in the message identifies which one
            /// failed.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
