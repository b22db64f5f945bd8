using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Net.Mime;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <inheritdoc cref="ISRTApiEvents" />
    public class SRTApiEvents
    {
        /// <summary>
        /// Raised when GetApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnSrtConnsGet;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorSrtConnsGet;

        /// <summary>
        /// Called when there is a successful response from SrtConnsGet
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnSrtConnsGet(SRTApi.SrtConnsGetApiResponse apiResponse)
        {
            // Handlers run synchronously on the thread that completed the request. After
            // ConfigureAwait(false) that can be a thread-pool thread rather than the caller's
            // context. With no subscribers the null-conditional invoke does nothing. A handler
            // that throws sends its exception into the catch of SrtConnsGetAsync, so the same call
            // then also raises OnErrorSrtConnsGet and fails.
            OnSrtConnsGet?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from SrtConnsGet
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorSrtConnsGet(Exception exception)
        {
            // Raised from the catch of SrtConnsGetAsync just before the rethrow, so it fires for a
            // null id, a missing base address, transport failure, cancellation and success-handler
            // failures alike. A handler that throws here replaces the original exception for the
            // caller.
            OnErrorSrtConnsGet?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when PostApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnSrtConnsKick;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorSrtConnsKick;

        /// <summary>
        /// Called when there is a successful response from SrtConnsKick
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnSrtConnsKick(SRTApi.SrtConnsKickApiResponse apiResponse)
        {
            // Same contract as the get event: synchronous, possibly on a pool thread. A throwing
            // handler turns an already-sent kick into a failed call that also raises the error
            // event.
            OnSrtConnsKick?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from SrtConnsKick
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorSrtConnsKick(Exception exception)
        {
            // The kick may already have reached the server when this fires, because failures while
            // reading the body or inside a success handler happen after SendAsync.
            OnErrorSrtConnsKick?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when GetApiResponse is received successfully
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnSrtConnsList;

        /// <summary>
        /// Raised when an exception occurs while the request is being processed or the response deserialized
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorSrtConnsList;

        /// <summary>
        /// Called when there is a successful response from SrtConnsList
        /// </summary>
        /// <param name="apiResponse"></param>
        internal void ExecuteOnSrtConnsList(SRTApi.SrtConnsListApiResponse apiResponse)
        {
            // Fires for every status the server returned, 400 and 500 included, because
            // SrtConnsListAsync raises it without checking the status. Handlers must inspect the
            // response themselves.
            OnSrtConnsList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Called when there is an error from SrtConnsList
        /// </summary>
        /// <param name="exception"></param>
        internal void ExecuteOnErrorSrtConnsList(Exception exception)
        {
            // Fires before the exception is rethrown to the caller of SrtConnsListAsync.
            OnErrorSrtConnsList?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class SRTApi : ISRTApi, IApi
    {
        /// <summary>
        /// Read once from the provider at construction. Every response object built by this
        /// instance receives this same options instance.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<SRTApi> Logger { get; }

        /// <summary>
        /// An instance of HttpClient
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides all event definitions used by this API client.
        /// </summary>
        public SRTApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SRTApi" /> class.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient</param>
        /// <param name="jsonSerializerOptionsProvider">An instance of <see cref="JsonSerializerOptionsProvider"/>.</param>
        /// <param name="sRTApiEvents">Events</param>
        public SRTApi(ILogger<SRTApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, SRTApiEvents sRTApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger is created from the factory, so its category is always SRTApi.
            Logger = LoggerFactory.CreateLogger<SRTApi>();
            HttpClient = httpClient;
            Events = sRTApiEvents;
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateSrtConnsGet(string id)
        {
            // Only null is rejected. An empty id passes and yields the path "/v3/srtconns/get/",
            // which the server receives as a request with no id.
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterSrtConnsGetDefaultImplementation(ISrtConnsGetApiResponse apiResponseLocalVar, string id)
        {
            // Logging placeholders bind by position, not by the number inside the braces: the
            // three placeholders take the three arguments in order, so {3} receives Path. {0,-9}
            // left-aligns the seconds in nine characters; a 0.75 second call prints "0.75     ".
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorSrtConnsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logged before the error event fires and before the exception is rethrown. Callers of
            // the OrDefault variant still get this log entry.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns connection by UUID
        /// </summary>
        /// <param name="id">id of the srt connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsGetApiResponse&gt;</returns>
        public async Task<ISrtConnsGetApiResponse> SrtConnsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Any exception becomes null: a null id, a missing BaseAddress, a transport failure,
            // cancellation or a throwing event handler. It has already been logged and raised as
            // an error event by then. A 404 or 500 is not an exception, so those still come back
            // as a response object. Null means no response was built.
            try
            {
                return await SrtConnsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns connection by UUID
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the srt connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsGetApiResponse&gt;</returns>
        public async Task<ISrtConnsGetApiResponse> SrtConnsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch can report its Path. If the failure comes
            // before the path is assigned, the builder still holds its default path.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Validation sits inside the try, so a null id is logged and raised as an error
                // event like any other failure before reaching the caller.
                ValidateSrtConnsGet(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied from BaseAddress. Any path prefix on
                    // BaseAddress is not carried over, so the request always targets /v3/... at
                    // the server root. BaseAddress must be set; otherwise the
                    // NullReferenceException goes through the catch below.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/srtconns/get/{id}";

                    // The UriBuilder.Path setter has already escaped the braces, so the stored
                    // template reads "/v3/srtconns/get/%7Bid%7D". That is why the escaped form is
                    // searched for here. EscapeDataString turns an id such as "a b/c" into
                    // "a%20b%2Fc".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // When no media type is selected the request goes out without an Accept
                    // header.
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // A GET with no content.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Taken after the URI and headers are built and just before sending. The
                    // duration logged on success is measured from here.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // SendAsync with the default completion option returns only after the whole
                    // body is buffered. A non-success status does not throw here; cancelling the
                    // token ends in an OperationCanceledException that reaches the catch.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read into a string while the response message is still
                        // alive. The message and the request are disposed when these using blocks
                        // exit, after the return value is produced.
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The path template with its literal "{id}" is passed, not the escaped
                        // path actually requested.
                        SRTApi.SrtConnsGetApiResponse apiResponseLocalVar = new SRTApi.SrtConnsGetApiResponse(LoggerFactory.CreateLogger<SRTApi.SrtConnsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/srtconns/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Runs before the success event. If this logging or a later handler
                        // throws, the catch below treats the call as failed even though a response
                        // arrived.
                        AfterSrtConnsGetDefaultImplementation(apiResponseLocalVar, id);

                        // Raised for every status received, 400, 404 and 500 included.
                        Events.ExecuteOnSrtConnsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The path reported is whatever the builder held when the failure happened: the
                // filled-in path if it came after the replace, an earlier value otherwise.
                OnErrorSrtConnsGetDefaultImplementation(e, "/v3/srtconns/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorSrtConnsGet(e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateSrtConnsKick(string id)
        {
            // Only null is rejected. An empty id sends a POST to "/v3/srtconns/kick/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterSrtConnsKickDefaultImplementation(ISrtConnsKickApiResponse apiResponseLocalVar, string id)
        {
            // Same positional binding as the get log: {3} receives Path, and the seconds are
            // padded to nine characters.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorSrtConnsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logged before the error event and before the rethrow.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Kills the selected SRT connection.
        /// </summary>
        /// <param name="id">id of the srt connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsKickApiResponse&gt;</returns>
        public async Task<ISrtConnsKickApiResponse> SrtConnsKickOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Null does not tell whether the connection was kicked. A failure while reading the
            // body, or in a success handler, happens after the POST has already been sent.
            try
            {
                return await SrtConnsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Kills the selected SRT connection.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the srt connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsKickApiResponse&gt;</returns>
        public async Task<ISrtConnsKickApiResponse> SrtConnsKickAsync(string id, CancellationToken cancellationToken = default)
        {
            // Kept outside the try so the catch can report its Path, as in SrtConnsGetAsync.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Runs inside the try, so a null id also raises the error event.
                ValidateSrtConnsKick(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme come from BaseAddress; a path prefix on it is not
                    // used.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/srtconns/kick/{id}";

                    // The braces were escaped by the Path setter, so the replace matches
                    // "%7Bid%7D". The id is data-escaped before insertion.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // A POST with no content; the id in the path is the only thing the server
                    // receives.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // The logged duration is measured from here, after the request is fully built.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // Error statuses come back as a response here rather than as an exception.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The template path is stored, not the path with the id filled in.
                        SRTApi.SrtConnsKickApiResponse apiResponseLocalVar = new SRTApi.SrtConnsKickApiResponse(LoggerFactory.CreateLogger<SRTApi.SrtConnsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/srtconns/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterSrtConnsKickDefaultImplementation(apiResponseLocalVar, id);

                        // Raised for any status the server returned, not only 200.
                        Events.ExecuteOnSrtConnsKick(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Runs for every failure, including exceptions thrown by handlers of the success
                // event.
                OnErrorSrtConnsKickDefaultImplementation(e, "/v3/srtconns/kick/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorSrtConnsKick(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterSrtConnsListDefaultImplementation(ISrtConnsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Same log format as the other calls; the query is not part of the logged path.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorSrtConnsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the SRT connections.
        /// </summary>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsListApiResponse&gt;</returns>
        public async Task<ISrtConnsListApiResponse> SrtConnsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // As with the other OrDefault variants, null means no response object was built. Error
            // statuses still return a response.
            try
            {
                return await SrtConnsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the SRT connections.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;ISrtConnsListApiResponse&gt;</returns>
        public async Task<ISrtConnsListApiResponse> SrtConnsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so its Path can be reported from the catch.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are taken from BaseAddress; BaseAddress must be
                    // set.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/srtconns/list";
                    // ParseQueryString on an empty string yields a collection whose ToString
                    // renders URL-encoded "key=value&key=value" pairs. A plain NameValueCollection
                    // would not render that way, so this call is what makes the query text right.
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);

                    // Only parameters whose IsSet is true are sent; the others are left to the
                    // server's defaults. Values are not range-checked: zero and negatives go out
                    // as given. With page 2 and itemsPerPage 50 the query is
                    // "page=2&itemsPerPage=50".
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // When neither parameter is set the collection renders as an empty string and
                    // the URI carries no query.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Measured after the URI, including its query, is built.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Only the base path is stored; the page and itemsPerPage actually sent
                        // are not part of it.
                        SRTApi.SrtConnsListApiResponse apiResponseLocalVar = new SRTApi.SrtConnsListApiResponse(LoggerFactory.CreateLogger<SRTApi.SrtConnsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/srtconns/list", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterSrtConnsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        // Raised for every status received, including 400 and 500.
                        Events.ExecuteOnSrtConnsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The reported path excludes the query string.
                OnErrorSrtConnsListDefaultImplementation(e, "/v3/srtconns/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorSrtConnsList(e);
                throw;
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to SrtConnsGet
        /// </summary>
        public class SrtConnsGetApiResponse : ApiResponse, ISrtConnsGetApiResponse, IOk<SRTConn>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.SRTApi.SrtConnsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to SrtConnsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public SrtConnsGetApiResponse(ILogger<Api.SRTApi.SrtConnsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Each accessor below deserializes RawContent again on every call; nothing is
                // cached between calls.
                Logger = logger;
            }

            /// <summary>
            /// Returns true when the request is ok.
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public SRTConn Ok()
            {
                // Returns null without reading the body when the status is not 200. On 200, a
                // malformed body makes this throw a JsonException, and a body of JSON null also
                // yields null. Statuses other than 200, 400, 404 and 500 make every accessor here
                // return null, so StatusCode has to be read directly.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<SRTConn>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out SRTConn result)
            {
                // Starts as null so that a wrong status or a failed deserialization leaves the out
                // value null.
                result = default(SRTConn);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // The deserialization failure is logged and swallowed. False therefore means
                    // either "not 200" or "body unreadable"; IsOk tells them apart.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // Also false when a 200 body is the JSON literal null.
                return result != null;
            }

            /// <summary>
            /// Returns true when the request is BadRequest.
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public Error BadRequest()
            {
                // Same rule as Ok: null for any other status, an exception for a malformed 400
                // body.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public bool TryBadRequest(out Error result)
            {
                result = default(Error);

                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed, so the Try variant never throws on a bad body.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is NotFound.
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// NotFound
            /// </summary>
            /// <returns></returns>
            public Error NotFound()
            {
                // Only a 404 is read as an Error. A 404 whose body is not valid Error JSON throws
                // here.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// NotFound
            /// </summary>
            /// <returns></returns>
            public bool TryNotFound(out Error result)
            {
                result = default(Error);

                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    // A false return after a 404 means the body could not be read as an Error.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is InternalServerError.
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public Error InternalServerError()
            {
                // Only a 500 is deserialized. Any other 5xx leaves every accessor returning null.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public bool TryInternalServerError(out Error result)
            {
                result = default(Error);

                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // Logged with the status the body was being read for.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                // {code} is a named placeholder, so structured sinks get the status under "code".
                // The enum renders by name, e.g. "NotFound".
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to SrtConnsKick
        /// </summary>
        public class SrtConnsKickApiResponse : ApiResponse, ISrtConnsKickApiResponse, IOk<OK>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.SRTApi.SrtConnsKickApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to SrtConnsKick
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public SrtConnsKickApiResponse(ILogger<Api.SRTApi.SrtConnsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true when the request is ok.
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public OK Ok()
            {
                // A 200 body is read as OK. A 200 with an empty body cannot be deserialized and
                // throws here, while TryOk returns false for it.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out OK result)
            {
                // Starts null, so a failure leaves the out value null.
                result = default(OK);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged and swallowed; a false return does not say whether the kick itself
                    // succeeded, so check IsOk.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is BadRequest.
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public Error BadRequest()
            {
                // Null unless the status is exactly 400.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public bool TryBadRequest(out Error result)
            {
                result = default(Error);

                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is NotFound.
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// NotFound
            /// </summary>
            /// <returns></returns>
            public Error NotFound()
            {
                // A 404 means the connection id was not found by the server; the Error body is
                // parsed only for that status.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// NotFound
            /// </summary>
            /// <returns></returns>
            public bool TryNotFound(out Error result)
            {
                result = default(Error);

                try
                {
                    result = NotFound();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.NotFound);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is InternalServerError.
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public Error InternalServerError()
            {
                // Only a 500 is parsed; other server errors return null here.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public bool TryInternalServerError(out Error result)
            {
                result = default(Error);

                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                // The status is logged under the named placeholder "code".
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to SrtConnsList
        /// </summary>
        public class SrtConnsListApiResponse : ApiResponse, ISrtConnsListApiResponse, IOk<SRTConnList>, IBadRequest<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.SRTApi.SrtConnsListApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to SrtConnsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public SrtConnsListApiResponse(ILogger<Api.SRTApi.SrtConnsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true when the request is ok.
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public SRTConnList Ok()
            {
                // On 200 the whole list body is deserialized on each call. With a large page, keep
                // the result rather than calling again.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<SRTConnList>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out SRTConnList result)
            {
                result = default(SRTConnList);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // False for a non-200 status, an unreadable body or a JSON null body.
                return result != null;
            }

            /// <summary>
            /// Returns true when the request is BadRequest.
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public Error BadRequest()
            {
                // This response has no NotFound accessor. A 404 from the list endpoint makes every
                // accessor here return null and every Try method return false.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// BadRequest
            /// </summary>
            /// <returns></returns>
            public bool TryBadRequest(out Error result)
            {
                result = default(Error);

                try
                {
                    result = BadRequest();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.BadRequest);
                }

                return result != null;
            }

            /// <summary>
            /// Returns true when the request is InternalServerError.
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public Error InternalServerError()
            {
                // Only a 500 is parsed; anything else returns null.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// InternalServerError
            /// </summary>
            /// <returns></returns>
            public bool TryInternalServerError(out Error result)
            {
                result = default(Error);

                try
                {
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                // Same logging as the other response types, keyed by the status being read.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
