using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

using System.Web;

#nullable enable

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class WebRTCApi : IWebRTCApi
    {
        /// <summary>
        /// Taken from the provider once at construction and passed to every response this instance
        /// creates.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// Gets the logging factory.
        /// </summary>
        /// <value>The logging factory.</value>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <value>The logger.</value>
        public ILogger<WebRTCApi> Logger { get; }

        /// <summary>
        /// Gets an instance of the HttpClient.
        /// </summary>
        /// <value>An instance of the HttpClient.</value>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Gets the events.
        /// </summary>
        /// <value>The events.</value>
        public WebRTCApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebRTCApi" /> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        /// <param name="loggerFactory">The logging factory.</param>
        /// <param name="httpClient">An instance of HttpClient.</param>
        /// <param name="jsonSerializerOptionsProvider">The JSON serializer options provider</param>
        /// <param name="webRTCApiEvents">Events.</param>
        public WebRTCApi(ILogger<WebRTCApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, WebRTCApiEvents webRTCApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger comes from the factory, so its category is always WebRTCApi.
            Logger = loggerFactory.CreateLogger<WebRTCApi>();
            HttpClient = httpClient;
            Events = webRTCApiEvents;
        }

        private void ValidateWebrtcSessionsGet(string id)
        {
            // Only null is rejected. An empty id yields "/v3/webrtcsessions/get/".
            if (id == null)
                throw new ArgumentNullException(nameof(id));
        }

        private void AfterWebrtcSessionsGetDefaultImplementation(IWebrtcSessionsGetApiResponse apiResponseLocalVar, string id)
        {
            // Placeholders bind by position: {3} receives Path, and {0,-9} pads the seconds to
            // nine characters, so 1.5 seconds prints "1.5      ".
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorWebrtcSessionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logged before the error event and the rethrow, even for callers of the OrDefault
            // variant.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Get the data of a WebRTC session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsGetApiResponse</returns>
        public async Task<IWebrtcSessionsGetApiResponse> WebrtcSessionsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Any exception, including a null id or cancellation, becomes null after it has been
            // logged and raised as an error event. Non-success statuses still return a response
            // object.
            try
            {
                return await WebrtcSessionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Get the data of a WebRTC session.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsGetApiResponse</returns>
        public async Task<IWebrtcSessionsGetApiResponse> WebrtcSessionsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            
            // Created before the try so the catch can read its Path.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Inside the try, so a null id also raises OnErrorWebrtcSessionsGet.
                ValidateWebrtcSessionsGet(id);

                // A using declaration disposes the request when the method exits, after the
                // response object has been built and returned.
                using var httpRequestMessageLocalVar = new HttpRequestMessage();

                // Only host, port and scheme come from BaseAddress; a path prefix on it is not
                // used. A null BaseAddress ends in the catch.
                uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                uriBuilderLocalVar.Path = "/v3/webrtcsessions/get/{id}";
                // The Path setter escaped the braces, hence the search for "%7Bid%7D". The id is
                // escaped with EscapeDataString, so a space becomes "%20".
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                var accept = ClientUtils.SelectHeaderAccept( new[] { "application/json" } );
                if (accept != null)
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));

                // A GET with no content.
                httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                // The logged duration starts here, after the request is built.
                var requestedAtLocalVar = DateTime.UtcNow;
                


                // Returns once the body is buffered. Error statuses do not throw; cancellation
                // surfaces as an OperationCanceledException in the catch.
                using var httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);

                // Read while the response message is alive; it is disposed when the method exits.
                var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                // The stored path is the template with "{id}", not the escaped path requested.
                var apiResponseLocalVar = new WebrtcSessionsGetApiResponse(LoggerFactory.CreateLogger<WebRTCApi.WebrtcSessionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, path: "/v3/webrtcsessions/get/{id}", requestedAt: requestedAtLocalVar, _jsonSerializerOptions);

                // Runs before the event, so a logging failure also reaches the catch and fires the
                // error event.
                AfterWebrtcSessionsGetDefaultImplementation(apiResponseLocalVar, id);

                // Fires for every status received; a handler that throws makes the whole call
                // fail.
                Events.ExecuteOnWebrtcSessionsGet(apiResponseLocalVar);

                return apiResponseLocalVar;

            }
            catch(Exception e)
            {
                // Reports the builder path at the moment of failure, which may not yet contain the
                // id.
                OnErrorWebrtcSessionsGetDefaultImplementation(e, "/v3/webrtcsessions/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorWebrtcSessionsGet(e);
                throw;
            }
        }

        private void ValidateWebrtcSessionsKick(string id)
        {
            // Only null is rejected. An empty id sends a POST to "/v3/webrtcsessions/kick/".
            if (id == null)
                throw new ArgumentNullException(nameof(id));
        }

        private void AfterWebrtcSessionsKickDefaultImplementation(IWebrtcSessionsKickApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorWebrtcSessionsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Kick a WebRTC session.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsKickApiResponse</returns>
        public async Task<IWebrtcSessionsKickApiResponse> WebrtcSessionsKickOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            try
            {
                // Null hides whether the kick was sent. Failures after SendAsync, such as a
                // throwing success handler, still return null.
                return await WebrtcSessionsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Kick a WebRTC session.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id"></param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsKickApiResponse</returns>
        public async Task<IWebrtcSessionsKickApiResponse> WebrtcSessionsKickAsync(string id, CancellationToken cancellationToken = default)
        {
            
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateWebrtcSessionsKick(id);

                using var httpRequestMessageLocalVar = new HttpRequestMessage();

                uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                uriBuilderLocalVar.Path = "/v3/webrtcsessions/kick/{id}";
                // Replaces the escaped placeholder left by the Path setter with the data-escaped
                // id.
                uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));
                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                var accept = ClientUtils.SelectHeaderAccept( new[] { "application/json" } );
                if (accept != null)
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));

                // A POST with no content; the id in the path is all the server receives.
                httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                var requestedAtLocalVar = DateTime.UtcNow;
                


                using var httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);

                var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                var apiResponseLocalVar = new WebrtcSessionsKickApiResponse(LoggerFactory.CreateLogger<WebRTCApi.WebrtcSessionsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, path: "/v3/webrtcsessions/kick/{id}", requestedAt: requestedAtLocalVar, _jsonSerializerOptions);

                AfterWebrtcSessionsKickDefaultImplementation(apiResponseLocalVar, id);

                // Raised for any status, not only 200.
                Events.ExecuteOnWebrtcSessionsKick(apiResponseLocalVar);

                return apiResponseLocalVar;

            }
            catch(Exception e)
            {
                // Runs for every failure, including one thrown by a success handler after the
                // session was already kicked.
                OnErrorWebrtcSessionsKickDefaultImplementation(e, "/v3/webrtcsessions/kick/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorWebrtcSessionsKick(e);
                throw;
            }
        }

        private void AfterWebrtcSessionsListDefaultImplementation(IWebrtcSessionsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorWebrtcSessionsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// List all active WebRTC sessions.
        /// </summary>
        /// <param name="page">The page number to retrieve. (optional, default to 0)</param>
        /// <param name="itemsPerPage">The number of items per page. When set to 0, pagination is disabled and all entries are returned in the first page. (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsListApiResponse</returns>
        public async Task<IWebrtcSessionsListApiResponse> WebrtcSessionsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            try
            {
                return await WebrtcSessionsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// List all active WebRTC sessions.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="page">The page number to retrieve. (optional, default to 0)</param>
        /// <param name="itemsPerPage">The number of items per page. When set to 0, pagination is disabled and all entries are returned in the first page. (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>Task of IWebrtcSessionsListApiResponse</returns>
        public async Task<IWebrtcSessionsListApiResponse> WebrtcSessionsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using var httpRequestMessageLocalVar = new HttpRequestMessage();

                uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                uriBuilderLocalVar.Path = "/v3/webrtcsessions/list";

                


                // An empty parsed collection renders its entries as URL-encoded "key=value" pairs,
                // which the Query setter below relies on.
                var parseQueryStringLocalVar = HttpUtility.ParseQueryString("");
                // Unset options are left out entirely, so the server applies its own defaults.
                // Values are not range-checked here.
                if (page.IsSet)
                    parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value, "o");

                if (itemsPerPage.IsSet)
                    parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value, "o");

                // With nothing set this is an empty string and the URI has no query.
                uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                var accept = ClientUtils.SelectHeaderAccept( new[] { "application/json" } );
                if (accept != null)
                    httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(accept));

                httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                var requestedAtLocalVar = DateTime.UtcNow;
                


                using var httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false);

                var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                // The stored path omits the query string.
                var apiResponseLocalVar = new WebrtcSessionsListApiResponse(LoggerFactory.CreateLogger<WebRTCApi.WebrtcSessionsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, path: "/v3/webrtcsessions/list", requestedAt: requestedAtLocalVar, _jsonSerializerOptions);

                AfterWebrtcSessionsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                // Raised for every status received, including 400 and 500.
                Events.ExecuteOnWebrtcSessionsList(apiResponseLocalVar);

                return apiResponseLocalVar;

            }
            catch(Exception e)
            {
                OnErrorWebrtcSessionsListDefaultImplementation(e, "/v3/webrtcsessions/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorWebrtcSessionsList(e);
                throw;
            }
        }

        /// <summary>
        /// Represents a response of type <see href="Microsoft.Extensions.Logging.ILogger{WebrtcSessionsGetApiResponse}">ILogger&lt;WebrtcSessionsGetApiResponse&gt;</see>
        /// </summary>
        public class WebrtcSessionsGetApiResponse : ApiResponse, IWebrtcSessionsGetApiResponse
        {
            /// <summary>
            /// Gets the logger.
            /// </summary>
            /// <value>The logger.</value>
            public ILogger<WebRTCApi.WebrtcSessionsGetApiResponse> Logger {get;}

            /// <summary>
            /// The <see cref="JsonSerializerOptions"/> used when deserializing the response.
            /// </summary>
            public WebrtcSessionsGetApiResponse(ILogger<WebRTCApi.WebrtcSessionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions)
            : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions){
                // The accessors below deserialize RawContent again on each call.
                Logger = logger;
            }

        public bool IsOk => HttpStatusCode.OK == StatusCode;

        /// <summary>
        /// Successful operation.
        /// </summary>
        /// <returns><see cref="WebRTCSession"/>?</returns>
        public WebRTCSession? Ok()
        {
            // Null for any status other than 200, without reading the body. Statuses outside 200,
            // 400, 404 and 500 make every accessor here return null.
            if(!IsOk)
            {
                return null;
            }

            // The nullable annotation does not change deserialization. A malformed body throws a
            // JsonException, and a JSON null body returns null.
            return JsonSerializer.Deserialize<WebRTCSession?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="WebRTCSession"/>?</returns>
        public bool TryOk(out WebRTCSession? result)
        {
            // Null up front so a failure leaves the out value null.
            result = null;

            try
            {
                result = Ok();
            }
            catch(Exception e)
            {
                // Logged and swallowed; a false result covers both the wrong status and an
                // unreadable body.
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
            }

            return result != null;
        }

        public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

        /// <summary>
        /// Invalid input, one or more arguments are invalid.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? BadRequest()
        {
            if(!IsBadRequest)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryBadRequest(out Error? result)
        {
            result = null;

            try
            {
                result = BadRequest();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
            }

            return result != null;
        }

        public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

        /// <summary>
        /// The session doesn&#x27;t exist.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? NotFound()
        {
            if(!IsNotFound)
            {
                return null;
            }

            // Only a 404 is parsed as an Error; a non-JSON 404 body throws here.
            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryNotFound(out Error? result)
        {
            result = null;

            try
            {
                result = NotFound();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.NotFound);
            }

            return result != null;
        }

        public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

        /// <summary>
        /// Unexpected error, or failed to authenticate.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? InternalServerError()
        {
            if(!IsInternalServerError)
            {
                return null;
            }

            // Only a 500 is parsed; other server errors return null.
            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryInternalServerError(out Error? result)
        {
            result = null;

            try
            {
                result = InternalServerError();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
            }

            return result != null;
        }

        private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
        {
            // The status is logged under the named placeholder "code" and rendered by name.
            Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
        }

        }

        /// <summary>
        /// Represents a response of type <see href="Microsoft.Extensions.Logging.ILogger{WebrtcSessionsKickApiResponse}">ILogger&lt;WebrtcSessionsKickApiResponse&gt;</see>
        /// </summary>
        public class WebrtcSessionsKickApiResponse : ApiResponse, IWebrtcSessionsKickApiResponse
        {
            /// <summary>
            /// Gets the logger.
            /// </summary>
            /// <value>The logger.</value>
            public ILogger<WebRTCApi.WebrtcSessionsKickApiResponse> Logger {get;}

            /// <summary>
            /// The <see cref="JsonSerializerOptions"/> used when deserializing the response.
            /// </summary>
            public WebrtcSessionsKickApiResponse(ILogger<WebRTCApi.WebrtcSessionsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions)
            : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions){
                Logger = logger;
            }

        public bool IsOk => HttpStatusCode.OK == StatusCode;

        /// <summary>
        /// Successful operation.
        /// </summary>
        /// <returns><see cref="OK"/>?</returns>
        public OK? Ok()
        {
            if(!IsOk)
            {
                return null;
            }

            // A 200 body that is not valid OK JSON throws here, while TryOk returns false for it.
            return JsonSerializer.Deserialize<OK?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="OK"/>?</returns>
        public bool TryOk(out OK? result)
        {
            result = null;

            try
            {
                result = Ok();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
            }

            // False does not say whether the kick happened; check IsOk for the status.
            return result != null;
        }

        public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

        /// <summary>
        /// Invalid input, one or more arguments are invalid.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? BadRequest()
        {
            if(!IsBadRequest)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryBadRequest(out Error? result)
        {
            result = null;

            try
            {
                result = BadRequest();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
            }

            return result != null;
        }

        public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

        /// <summary>
        /// The session doesn&#x27;t exist.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? NotFound()
        {
            if(!IsNotFound)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryNotFound(out Error? result)
        {
            result = null;

            try
            {
                result = NotFound();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.NotFound);
            }

            return result != null;
        }

        public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

        /// <summary>
        /// Unexpected error, or failed to authenticate.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? InternalServerError()
        {
            if(!IsInternalServerError)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryInternalServerError(out Error? result)
        {
            result = null;

            try
            {
                result = InternalServerError();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
            }

            return result != null;
        }

        private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
        {
            Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
        }

        }

        /// <summary>
        /// Represents a response of type <see href="Microsoft.Extensions.Logging.ILogger{WebrtcSessionsListApiResponse}">ILogger&lt;WebrtcSessionsListApiResponse&gt;</see>
        /// </summary>
        public class WebrtcSessionsListApiResponse : ApiResponse, IWebrtcSessionsListApiResponse
        {
            /// <summary>
            /// Gets the logger.
            /// </summary>
            /// <value>The logger.</value>
            public ILogger<WebRTCApi.WebrtcSessionsListApiResponse> Logger {get;}

            /// <summary>
            /// The <see cref="JsonSerializerOptions"/> used when deserializing the response.
            /// </summary>
            public WebrtcSessionsListApiResponse(ILogger<WebRTCApi.WebrtcSessionsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions)
            : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions){
                Logger = logger;
            }

        public bool IsOk => HttpStatusCode.OK == StatusCode;

        /// <summary>
        /// Successful operation.
        /// </summary>
        /// <returns><see cref="WebRTCSessionList"/>?</returns>
        public WebRTCSessionList? Ok()
        {
            if(!IsOk)
            {
                return null;
            }

            // The whole list is deserialized on each call; keep the result if it is needed again.
            return JsonSerializer.Deserialize<WebRTCSessionList?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="WebRTCSessionList"/>?</returns>
        public bool TryOk(out WebRTCSessionList? result)
        {
            result = null;

            try
            {
                result = Ok();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
            }

            return result != null;
        }

        public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

        /// <summary>
        /// Invalid input, one or more arguments are invalid.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? BadRequest()
        {
            if(!IsBadRequest)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryBadRequest(out Error? result)
        {
            result = null;

            try
            {
                result = BadRequest();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
            }

            return result != null;
        }

        /// <summary>
        /// This response has no NotFound accessor. A 404 from the list endpoint makes every
        /// accessor return null.
        /// </summary>
        public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

        /// <summary>
        /// Unexpected error, or failed to authenticate.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public Error? InternalServerError()
        {
            if(!IsInternalServerError)
            {
                return null;
            }

            return JsonSerializer.Deserialize<Error?>(RawContent, _jsonSerializerOptions);
        }

        /// <summary>
        /// Try to perform implicit cast if that's sane.
        /// </summary>
        /// <returns><see cref="Error"/>?</returns>
        public bool TryInternalServerError(out Error? result)
        {
            result = null;

            try
            {
                result = InternalServerError();
            }
            catch(Exception e)
            {
                OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
            }

            return result != null;
        }

        private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
        {
            // The same deserialization logging as the other response types.
            Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
        }

        }

    }
}
