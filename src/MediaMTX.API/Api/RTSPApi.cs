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
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class RTSPApi : IRTSPApi, IApi
    {
        /// <summary>
        /// Read once in the constructor and passed to every response object. Responses from this
        /// client therefore deserialize with identical settings.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<RTSPApi> Logger { get; }

        /// <summary>
        /// An instance of HttpClient
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides all event definitions used by this API client.
        /// </summary>
        public RTSPApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RTSPApi" /> class.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient">An instance of HttpClient</param>
        /// <param name="jsonSerializerOptionsProvider">An instance of <see cref="JsonSerializerOptionsProvider"/>.</param>
        /// <param name="rTSPApiEvents">Events</param>
        public RTSPApi(ILogger<RTSPApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, RTSPApiEvents rTSPApiEvents)
        {
            // Only the reference is read here. If the provider later exposes a different Options
            // object, this client keeps the first one.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // The logger comes from the factory with the RTSPApi category, so every log line from
            // this class shares that category.
            Logger = LoggerFactory.CreateLogger<RTSPApi>();
            HttpClient = httpClient;
            // Handlers on this object run after each call's default logging: the success event for
            // a built response, the error event for any exception.
            Events = rTSPApiEvents;
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspConnsGet(string id)
        {
            // Rejects only null. An empty string passes and yields a path ending in "/get/". The
            // call sits inside the caller's try block, so this exception is still logged and
            // raised on the error event before it propagates.
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspConnsGetDefaultImplementation(IRtspConnsGetApiResponse apiResponseLocalVar, string id)
        {
            // Logs elapsed seconds, status code and path. Elapsed is DownloadedAt minus
            // RequestedAt, left-aligned in a 9-character field. For example, 250 ms apart logs
            // 0.25.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspConnsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. The caller's catch block then raises the error event and rethrows, so
            // this hook must not swallow or replace the exception.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns RTSP connection by UUID
        /// </summary>
        /// <param name="id">id of the rtsp connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspConnsGetApiResponse&gt;</returns>
        public async Task<IRtspConnsGetApiResponse> RtspConnsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Every exception becomes a null result, including ArgumentNullException for a null id
            // and OperationCanceledException from the token, so callers must null-check. A 400,
            // 404 or 500 status is not an exception and still returns a response object.
            try
            {
                return await RtspConnsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns RTSP connection by UUID
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsp connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspConnsGetApiResponse&gt;</returns>
        public async Task<IRtspConnsGetApiResponse> RtspConnsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch block can report the path. If the failure
            // comes before Path is assigned, as with a null id, the reported path is the
            // UriBuilder default "/".
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Runs inside the try so a null id goes through the same logging and error event
                // as a network failure.
                ValidateRtspConnsGet(id);

                // The request message is disposed when control leaves this block, which includes
                // the normal return of the response object.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // Assigning Path escapes the braces, so the stored path reads
                    // ".../get/%7Bid%7D". That is why the replacement below searches for the
                    // encoded placeholder.
                    uriBuilderLocalVar.Path = "/v3/rtspconns/get/{id}";

                    // EscapeDataString encodes reserved characters, so the id stays one path
                    // segment. For example, "a/b" becomes ".../get/a%2Fb" instead of adding a
                    // segment.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // The Accept header is added only when the helper returns a non-null value.
                    // Otherwise the request goes without one.
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Taken in UTC after the request is fully built, just before sending. URL
                    // construction is excluded from the logged time, and local clock shifts cannot
                    // distort the difference.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // With the default completion option, the body is buffered before SendAsync
                    // completes. A non-success status does not throw here; it is returned as a
                    // response object.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is copied into a string while the response is still open. The
                        // accessors read RawContent, not the message content, so they keep working
                        // after this using block disposes the HttpResponseMessage.
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The response is given the template path containing "{id}", not the
                        // escaped path built above.
                        RTSPApi.RtspConnsGetApiResponse apiResponseLocalVar = new RTSPApi.RtspConnsGetApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspConnsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspconns/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Default handling runs before the event, so handlers see the response
                        // after it has been logged. An exception thrown here or by a handler goes
                        // to the catch block, fires the error event and is rethrown, even though
                        // the HTTP call succeeded.
                        AfterRtspConnsGetDefaultImplementation(apiResponseLocalVar, id);

                        // Runs only on the success path. The error event is raised from the catch
                        // block instead.
                        Events.ExecuteOnRtspConnsGet(apiResponseLocalVar);

                        // Returned for 400, 404 and 500 as well as 200. Check IsOk or call TryOk
                        // before reading a body.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Order: log, raise the error event, then rethrow. The bare throw keeps the
                // original stack trace. The third argument is the path actually built, while the
                // second is the template.
                OnErrorRtspConnsGetDefaultImplementation(e, "/v3/rtspconns/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspConnsGet(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspConnsListDefaultImplementation(IRtspConnsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Same timing log as the single-item calls. The page arguments are not written to the
            // log.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspConnsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs only. The caller raises the error event and rethrows afterwards.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the RTSP connections.
        /// </summary>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspConnsListApiResponse&gt;</returns>
        public async Task<IRtspConnsListApiResponse> RtspConnsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Any exception, cancellation included, gives null. Page and itemsPerPage are passed
            // through unchanged.
            try
            {
                return await RtspConnsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the RTSP connections.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspConnsListApiResponse&gt;</returns>
        public async Task<IRtspConnsListApiResponse> RtspConnsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can read it. It holds "/v3/rtspconns/list" once
            // assigned, or "/" if an earlier step such as reading BaseAddress throws.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/rtspconns/list";
                    // Starts an empty collection whose ToString produces URL-encoded "key=value"
                    // pairs joined by "&", in insertion order.
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);

                    // Only a set option is sent. An unset page is left out of the URL, never sent
                    // as 0.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    // Nothing is sent when itemsPerPage is unset, and no default of 100 is filled
                    // in here. Values are not range-checked, so 0, negative numbers or values
                    // above 100 go out as given.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // With page 2 and itemsPerPage 50, the query is "page=2&itemsPerPage=50". With
                    // neither set, the query is empty and the URI has no "?".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Captured after the query string is built, so the logged time covers only the
                    // round trip.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Stores the list path without its query string. Two different pages
                        // produce responses with the same path value.
                        RTSPApi.RtspConnsListApiResponse apiResponseLocalVar = new RTSPApi.RtspConnsListApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspConnsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspconns/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // An exception from this hook or from an event handler is treated like a
                        // request failure by the catch block below.
                        AfterRtspConnsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnRtspConnsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Log, then error event, then rethrow with the original stack trace. The path
                // argument never includes the query string.
                OnErrorRtspConnsListDefaultImplementation(e, "/v3/rtspconns/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorRtspConnsList(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspSessionsGet(string id)
        {
            // Rejects only null. An empty id passes and the request goes to a path ending in
            // "/get/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspSessionsGetDefaultImplementation(IRtspSessionsGetApiResponse apiResponseLocalVar, string id)
        {
            // Elapsed seconds are DownloadedAt minus RequestedAt. For example, 1.5 s apart logs
            // 1.5, padded to 9 characters.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspSessionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. Rethrowing happens in the caller's catch block.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns RTSP session by UUID
        /// </summary>
        /// <param name="id">id of the rtsp session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsGetApiResponse&gt;</returns>
        public async Task<IRtspSessionsGetApiResponse> RtspSessionsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Null on any exception, including a null id or cancellation. An HTTP 404 for an
            // unknown id is not an exception: it returns a response with IsNotFound true.
            try
            {
                return await RtspSessionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns RTSP session by UUID
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsp session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsGetApiResponse&gt;</returns>
        public async Task<IRtspSessionsGetApiResponse> RtspSessionsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            // Kept outside the try for the error path. It reads "/" if validation fails before
            // Path is set.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateRtspSessionsGet(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The braces are stored escaped as "%7Bid%7D", which the next line relies on.
                    uriBuilderLocalVar.Path = "/v3/rtspsessions/get/{id}";

                    // The escaped id keeps characters such as "/" or "?" inside one segment
                    // instead of changing the URL's structure.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // UTC timestamp taken just before sending, so the elapsed time excludes
                    // request building.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Read into a string before the HttpResponseMessage is disposed at the end
                        // of this using block.
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspSessionsGetApiResponse apiResponseLocalVar = new RTSPApi.RtspSessionsGetApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspSessionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspsessions/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Runs before the success event. A throw here or in a handler ends up in
                        // the error event and is rethrown.
                        AfterRtspSessionsGetDefaultImplementation(apiResponseLocalVar, id);

                        Events.ExecuteOnRtspSessionsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The second argument is the template and the third the built path. The rethrow
                // keeps the original stack trace.
                OnErrorRtspSessionsGetDefaultImplementation(e, "/v3/rtspsessions/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspSessionsGet(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspSessionsKick(string id)
        {
            // Rejects only null. An empty id still sends a POST to a path ending in "/kick/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspSessionsKickDefaultImplementation(IRtspSessionsKickApiResponse apiResponseLocalVar, string id)
        {
            // Same elapsed-time log as the read calls. The id itself is not logged here.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspSessionsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. The caller raises the error event and rethrows.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Kills the selected RTSP session.
        /// </summary>
        /// <param name="id">id of the rtsp session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsKickApiResponse&gt;</returns>
        public async Task<IRtspSessionsKickApiResponse> RtspSessionsKickOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // A null result does not tell whether the POST reached the server. A cancellation or a
            // read failure after sending also yields null, so the session may already be gone.
            try
            {
                return await RtspSessionsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Kills the selected RTSP session.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsp session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsKickApiResponse&gt;</returns>
        public async Task<IRtspSessionsKickApiResponse> RtspSessionsKickAsync(string id, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can log the path. It is "/" if validation fails
            // first.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateRtspSessionsKick(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // Stored with escaped braces, matched by the replacement below.
                    uriBuilderLocalVar.Path = "/v3/rtspsessions/kick/{id}";

                    // The id is percent-encoded so it cannot add path segments or a query.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // POST without any request content. The target is chosen only by the id in the
                    // path.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // Taken in UTC right before sending, so the elapsed time covers only the round
                    // trip.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspSessionsKickApiResponse apiResponseLocalVar = new RTSPApi.RtspSessionsKickApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspSessionsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspsessions/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Any exception from here on, including from event handlers, still reaches
                        // the error event even though the kick was sent.
                        AfterRtspSessionsKickDefaultImplementation(apiResponseLocalVar, id);

                        Events.ExecuteOnRtspSessionsKick(apiResponseLocalVar);

                        // Returned for every status. A 404 comes back with IsNotFound true, not as
                        // an exception.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Log, error event, then rethrow. A failure here can follow a kick the server
                // already carried out.
                OnErrorRtspSessionsKickDefaultImplementation(e, "/v3/rtspsessions/kick/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspSessionsKick(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspSessionsListDefaultImplementation(IRtspSessionsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs elapsed seconds, status and path. Neither page nor itemsPerPage appears in the
            // log line.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspSessionsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs only. The caller's catch block rethrows.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the RTSP sessions.
        /// </summary>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsListApiResponse&gt;</returns>
        public async Task<IRtspSessionsListApiResponse> RtspSessionsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Null on any exception, including cancellation. Page arguments are passed on
            // unchanged.
            try
            {
                return await RtspSessionsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the RTSP sessions.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspSessionsListApiResponse&gt;</returns>
        public async Task<IRtspSessionsListApiResponse> RtspSessionsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can report the path, "/" if BaseAddress access
            // fails first.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/rtspsessions/list";
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);

                    // Sent only when set. An unset page is omitted rather than sent as 0.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    // Not range-checked, and no default is filled in when unset.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // For example, page 1 alone gives "page=1". Nothing set gives an empty query
                    // and no "?".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Captured after the URL is complete, so the elapsed time excludes query
                    // building.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspSessionsListApiResponse apiResponseLocalVar = new RTSPApi.RtspSessionsListApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspSessionsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspsessions/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Runs before the success event. Exceptions here are routed to the error
                        // path and rethrown.
                        AfterRtspSessionsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnRtspSessionsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The logged path omits the query string, so the page that failed is not visible
                // in it.
                OnErrorRtspSessionsListDefaultImplementation(e, "/v3/rtspsessions/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorRtspSessionsList(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspsConnsGet(string id)
        {
            // Rejects only null. An empty id passes and yields a path ending in "/get/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspsConnsGetDefaultImplementation(IRtspsConnsGetApiResponse apiResponseLocalVar, string id)
        {
            // Elapsed time is DownloadedAt minus RequestedAt in seconds. For example, 0.1 s apart
            // logs 0.1.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspsConnsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. The exception still propagates from the caller.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns RTSPS connection by UUID
        /// </summary>
        /// <param name="id">id of the rtsps connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsConnsGetApiResponse&gt;</returns>
        public async Task<IRtspsConnsGetApiResponse> RtspsConnsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Null on any exception, cancellation included. HTTP 400, 404 and 500 still return a
            // response object.
            try
            {
                return await RtspsConnsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns RTSPS connection by UUID
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsps connection</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsConnsGetApiResponse&gt;</returns>
        public async Task<IRtspsConnsGetApiResponse> RtspsConnsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can log it. It is "/" if validation throws first.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateRtspsConnsGet(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The braces are stored escaped, which is why the next line replaces
                    // "%7Bid%7D".
                    uriBuilderLocalVar.Path = "/v3/rtspsconns/get/{id}";

                    // Percent-encoding keeps an id with "/" or "#" in one segment.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // UTC, taken just before sending.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Copied to a string before the using block disposes the
                        // HttpResponseMessage.
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspsConnsGetApiResponse apiResponseLocalVar = new RTSPApi.RtspsConnsGetApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspsConnsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspsconns/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Default logging runs before handlers. A throw from either is reported on
                        // the error event and rethrown.
                        AfterRtspsConnsGetDefaultImplementation(apiResponseLocalVar, id);

                        Events.ExecuteOnRtspsConnsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Log, error event, then rethrow with the original stack trace.
                OnErrorRtspsConnsGetDefaultImplementation(e, "/v3/rtspsconns/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspsConnsGet(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspsConnsListDefaultImplementation(IRtspsConnsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Page arguments are not logged, only elapsed seconds, status and path.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspsConnsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs only. Rethrowing is left to the caller.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the RTSPS connections.
        /// </summary>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsConnsListApiResponse&gt;</returns>
        public async Task<IRtspsConnsListApiResponse> RtspsConnsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Every exception becomes null, so callers cannot tell a cancellation from a network
            // failure.
            try
            {
                return await RtspsConnsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the RTSPS connections.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsConnsListApiResponse&gt;</returns>
        public async Task<IRtspsConnsListApiResponse> RtspsConnsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Outside the try so the error path can log it. It holds "/" until Path is assigned.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/rtspsconns/list";
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);

                    // An unset page is left out of the query entirely.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    // Sent as given without range checks, and omitted when unset.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // For example, itemsPerPage 20 alone gives "itemsPerPage=20". Nothing set
                    // gives no "?".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Captured after the query is built, just before sending.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspsConnsListApiResponse apiResponseLocalVar = new RTSPApi.RtspsConnsListApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspsConnsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspsconns/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Runs before the success event. Failures here or in handlers go through
                        // the catch block.
                        AfterRtspsConnsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnRtspsConnsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The logged path lacks the query string. The rethrow keeps the original stack
                // trace.
                OnErrorRtspsConnsListDefaultImplementation(e, "/v3/rtspsconns/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorRtspsConnsList(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspsSessionsGet(string id)
        {
            // Rejects only null. An empty id passes and the path ends in "/get/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspsSessionsGetDefaultImplementation(IRtspsSessionsGetApiResponse apiResponseLocalVar, string id)
        {
            // Elapsed seconds between RequestedAt and DownloadedAt, padded to 9 characters.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspsSessionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. The caller rethrows.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns RTSPS session by UUID
        /// </summary>
        /// <param name="id">id of the rtsps session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsGetApiResponse&gt;</returns>
        public async Task<IRtspsSessionsGetApiResponse> RtspsSessionsGetOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Null on any exception, including a null id or cancellation.
            try
            {
                return await RtspsSessionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns RTSPS session by UUID
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsps session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsGetApiResponse&gt;</returns>
        public async Task<IRtspsSessionsGetApiResponse> RtspsSessionsGetAsync(string id, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can report it. It is "/" when validation fails.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateRtspsSessionsGet(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // Assigning escapes the braces to "%7B" and "%7D", matching the replacement
                    // below.
                    uriBuilderLocalVar.Path = "/v3/rtspssessions/get/{id}";

                    // The id is percent-encoded and replaces the placeholder as a single segment.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // UTC timestamp taken immediately before the request goes out.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Read before the HttpResponseMessage is disposed. The accessors use this
                        // string afterwards.
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspsSessionsGetApiResponse apiResponseLocalVar = new RTSPApi.RtspsSessionsGetApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspsSessionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspssessions/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Exceptions from this hook or event handlers reach the error event and
                        // are rethrown.
                        AfterRtspsSessionsGetDefaultImplementation(apiResponseLocalVar, id);

                        Events.ExecuteOnRtspsSessionsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Log, error event, rethrow, in that order.
                OnErrorRtspsSessionsGetDefaultImplementation(e, "/v3/rtspssessions/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspsSessionsGet(e);
                throw;
            }
        }

        /// <summary>
        /// Validates the request parameters.
        /// </summary>
        /// <param name="id"></param>
        private void ValidateRtspsSessionsKick(string id)
        {
            // Rejects only null. An empty id still sends a POST ending in "/kick/".
            if (id == null)
                throw new ArgumentNullException("id");
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspsSessionsKickDefaultImplementation(IRtspsSessionsKickApiResponse apiResponseLocalVar, string id)
        {
            // Elapsed seconds, status and path. The id is not part of this log line.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspsSessionsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            // Logs only. The caller raises the error event and rethrows.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Kills the selected RTSPS session.
        /// </summary>
        /// <param name="id">id of the rtsps session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsKickApiResponse&gt;</returns>
        public async Task<IRtspsSessionsKickApiResponse> RtspsSessionsKickOrDefaultAsync(string id, CancellationToken cancellationToken = default)
        {
            // Null does not prove the kick failed. A cancellation or read failure after sending
            // also produces null.
            try
            {
                return await RtspsSessionsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Kills the selected RTSPS session.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="id">id of the rtsps session</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsKickApiResponse&gt;</returns>
        public async Task<IRtspsSessionsKickApiResponse> RtspsSessionsKickAsync(string id, CancellationToken cancellationToken = default)
        {
            // Outside the try for the error path. It reads "/" if validation throws.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                ValidateRtspsSessionsKick(id);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // Stored with escaped braces, which the next line replaces.
                    uriBuilderLocalVar.Path = "/v3/rtspssessions/kick/{id}";

                    // Percent-encoding stops the id from adding segments or a query.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // POST without request content. The id in the path names the session.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // UTC, taken just before sending.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspsSessionsKickApiResponse apiResponseLocalVar = new RTSPApi.RtspsSessionsKickApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspsSessionsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspssessions/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Any exception from here on still reports an error, even though the kick
                        // was already sent.
                        AfterRtspsSessionsKickDefaultImplementation(apiResponseLocalVar, id);

                        Events.ExecuteOnRtspsSessionsKick(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Log, error event, then rethrow with the original stack trace.
                OnErrorRtspsSessionsKickDefaultImplementation(e, "/v3/rtspssessions/kick/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorRtspsSessionsKick(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterRtspsSessionsListDefaultImplementation(IRtspsSessionsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Page arguments are not included in this log line.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error response.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        /// <param name="path"></param>;
        private void OnErrorRtspsSessionsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs only. The caller rethrows.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary>
        /// Returns the RTSPS sessions.
        /// </summary>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsListApiResponse&gt;</returns>
        public async Task<IRtspsSessionsListApiResponse> RtspsSessionsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Null on any exception, including cancellation.
            try
            {
                return await RtspsSessionsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the RTSPS sessions.
        /// </summary>
        /// <exception cref="HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="page">page number (optional)</param>
        /// <param name="itemsPerPage">number of items per page (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse&lt;IRtspsSessionsListApiResponse&gt;</returns>
        public async Task<IRtspsSessionsListApiResponse> RtspsSessionsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch block can read it. It is "/" until Path is assigned.
            UriBuilder uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/rtspssessions/list";
                    NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);

                    // Sent only when set, never as a default 0.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value);

                    // Not range-checked. Omitted when unset.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value);

                    // For example, page 3 and itemsPerPage 10 give "page=3&itemsPerPage=10".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Captured after the full URL is built.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContent = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        RTSPApi.RtspsSessionsListApiResponse apiResponseLocalVar = new RTSPApi.RtspsSessionsListApiResponse(LoggerFactory.CreateLogger<RTSPApi.RtspsSessionsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContent, "/v3/rtspssessions/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Exceptions from here or from handlers are routed to the error event and
                        // rethrown.
                        AfterRtspsSessionsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnRtspsSessionsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The logged path has no query string. The rethrow preserves the stack trace.
                OnErrorRtspsSessionsListDefaultImplementation(e, "/v3/rtspssessions/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorRtspsSessionsList(e);
                throw;
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspConnsGet
        /// </summary>
        public class RtspConnsGetApiResponse : ApiResponse, IRtspConnsGetApiResponse, IOk<RTSPConn>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspConnsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspConnsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspConnsGetApiResponse(ILogger<Api.RTSPApi.RtspConnsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Each status maps to one body type: 200 to RTSPConn, and 400, 404 and 500 to
                // Error. Any other status leaves every Is property false and every accessor
                // returning null.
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
            public RTSPConn Ok()
            {
                // A status mismatch returns null instead of throwing. A 200 whose body is JSON
                // null also returns null, so null alone does not show which case occurred.
                if (!IsOk)
                    return null;

                // Parses RawContent on every call with nothing cached. Malformed JSON throws
                // JsonException from here.
                return JsonSerializer.Deserialize<RTSPConn>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPConn result)
            {
                // Assigned before the try so the out parameter has a value when deserialization
                // throws.
                result = default(RTSPConn);

                // Only this wrapper swallows parse failures. Ok lets them propagate.
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // Logged with the status the body was expected to match. Result stays null, so
                    // the method returns false.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only when the status is 200 and the body parses to a non-null object.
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
                // Null for any status other than 400.
                if (!IsBadRequest)
                    return null;

                // Parsed fresh from RawContent on every call. Malformed JSON throws.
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
                    // A parse failure is logged, and the method returns false.
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.BadRequest);
                }

                // True only for a 400 whose body parses to a non-null Error.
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
                // Null unless the status is exactly 404.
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

                // True only for a 404 with a non-null parsed Error.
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
                // Null unless the status is exactly 500.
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

                // True only for a 500 with a non-null parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                // The single log sink for every Try method in this class.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspConnsList
        /// </summary>
        public class RtspConnsListApiResponse : ApiResponse, IRtspConnsListApiResponse, IOk<RTSPConnList>, IBadRequest<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspConnsListApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspConnsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspConnsListApiResponse(ILogger<Api.RTSPApi.RtspConnsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPConnList, 400 and 500 to Error. There is no 404 case, so a 404
                // makes every Is property false.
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
            public RTSPConnList Ok()
            {
                // Null for any non-200 status, and for a JSON null body.
                if (!IsOk)
                    return null;

                // Deserializes the whole list on each call. Repeated calls parse again.
                return JsonSerializer.Deserialize<RTSPConnList>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPConnList result)
            {
                result = default(RTSPConnList);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed list. Parse errors are logged, not
                // thrown.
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
                // Null unless the status is 400.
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

                // False on a wrong status, a JSON null body or a parse failure.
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
                // Null unless the status is 500.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspSessionsGet
        /// </summary>
        public class RtspSessionsGetApiResponse : ApiResponse, IRtspSessionsGetApiResponse, IOk<RTSPSession>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspSessionsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspSessionsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspSessionsGetApiResponse(ILogger<Api.RTSPApi.RtspSessionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPSession, and 400, 404 and 500 to Error. Other statuses leave
                // every accessor returning null.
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
            public RTSPSession Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                // Parses RawContent each call. Invalid JSON throws.
                return JsonSerializer.Deserialize<RTSPSession>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPSession result)
            {
                result = default(RTSPSession);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed session.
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

                // True only for a 400 with a parsed Error.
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
                // Null unless the status is 404.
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

                // True only for a 404 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspSessionsKick
        /// </summary>
        public class RtspSessionsKickApiResponse : ApiResponse, IRtspSessionsKickApiResponse, IOk<OK>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspSessionsKickApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspSessionsKick
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspSessionsKickApiResponse(ILogger<Api.RTSPApi.RtspSessionsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to OK, and 400, 404 and 500 to Error. Any other status gives null from
                // every accessor.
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
                // Null for any non-200 status, even though the POST may have been handled.
                if (!IsOk)
                    return null;

                // Parses RawContent each call. Malformed JSON throws here.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out OK result)
            {
                result = default(OK);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // False when the status is not 200, the body is JSON null or parsing fails. A
                // false result can follow a kick the server performed.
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
                // Null unless the status is 404.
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

                // True only for a 404 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspSessionsList
        /// </summary>
        public class RtspSessionsListApiResponse : ApiResponse, IRtspSessionsListApiResponse, IOk<RTSPSessionList>, IBadRequest<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspSessionsListApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspSessionsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspSessionsListApiResponse(ILogger<Api.RTSPApi.RtspSessionsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPSessionList, 400 and 500 to Error. There is no 404 case here.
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
            public RTSPSessionList Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                // The whole list is parsed again on each call.
                return JsonSerializer.Deserialize<RTSPSessionList>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPSessionList result)
            {
                result = default(RTSPSessionList);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed list.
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

                // True only for a 400 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspsConnsGet
        /// </summary>
        public class RtspsConnsGetApiResponse : ApiResponse, IRtspsConnsGetApiResponse, IOk<RTSPConn>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspsConnsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspsConnsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspsConnsGetApiResponse(ILogger<Api.RTSPApi.RtspsConnsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Same mapping as the RTSP connection response: 200 to RTSPConn, and 400, 404 and
                // 500 to Error.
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
            public RTSPConn Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<RTSPConn>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPConn result)
            {
                result = default(RTSPConn);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed connection.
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
                // Null unless the status is 404.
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

                // True only for a 404 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspsConnsList
        /// </summary>
        public class RtspsConnsListApiResponse : ApiResponse, IRtspsConnsListApiResponse, IOk<RTSPConnList>, IBadRequest<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspsConnsListApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspsConnsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspsConnsListApiResponse(ILogger<Api.RTSPApi.RtspsConnsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPConnList, 400 and 500 to Error. A 404 leaves every Is property
                // false.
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
            public RTSPConnList Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<RTSPConnList>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPConnList result)
            {
                result = default(RTSPConnList);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed list.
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

                // True only for a 400 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspsSessionsGet
        /// </summary>
        public class RtspsSessionsGetApiResponse : ApiResponse, IRtspsSessionsGetApiResponse, IOk<RTSPSession>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspsSessionsGetApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspsSessionsGet
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspsSessionsGetApiResponse(ILogger<Api.RTSPApi.RtspsSessionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPSession, and 400, 404 and 500 to Error.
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
            public RTSPSession Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<RTSPSession>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPSession result)
            {
                result = default(RTSPSession);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed session.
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
                // Null unless the status is 404.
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

                // True only for a 404 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspsSessionsKick
        /// </summary>
        public class RtspsSessionsKickApiResponse : ApiResponse, IRtspsSessionsKickApiResponse, IOk<OK>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspsSessionsKickApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspsSessionsKick
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspsSessionsKickApiResponse(ILogger<Api.RTSPApi.RtspsSessionsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to OK, and 400, 404 and 500 to Error.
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
                // Null for any non-200 status.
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
                result = default(OK);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // False does not prove the kick failed. A wrong status, a null body or a parse
                // failure all give false.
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
                // Null unless the status is 404.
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

                // True only for a 404 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// The ApiResponse wraps a successful response to the API call to RtspsSessionsList
        /// </summary>
        public class RtspsSessionsListApiResponse : ApiResponse, IRtspsSessionsListApiResponse, IOk<RTSPSessionList>, IBadRequest<Error>, IInternalServerError<Error>
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<Api.RTSPApi.RtspsSessionsListApiResponse> Logger { get; }

            /// <summary>
            /// The ApiResponse wraps a successful response to the API call to RtspsSessionsList
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage">The HttpRequestMessage</param>
            /// <param name="httpResponseMessage">The HttpResponseMessage</param>
            /// <param name="rawContent">Raw content</param>
            /// <param name="path">The requested URL path</param>
            /// <param name="requestedAt">Requested at at</param>
            /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions"/></param>
            public RtspsSessionsListApiResponse(ILogger<Api.RTSPApi.RtspsSessionsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // 200 maps to RTSPSessionList, 400 and 500 to Error. A 404 makes every Is property
                // false.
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
            public RTSPSessionList Ok()
            {
                // Null for any non-200 status.
                if (!IsOk)
                    return null;

                // The list is parsed again on each call. Nothing is cached.
                return JsonSerializer.Deserialize<RTSPSessionList>(RawContent, _jsonSerializerOptions);
            }


            /// <summary>
            /// Ok
            /// </summary>
            /// <returns></returns>
            public bool TryOk(out RTSPSessionList result)
            {
                result = default(RTSPSessionList);

                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, System.Net.HttpStatusCode.OK);
                }

                // True only for a 200 with a non-null parsed list.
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

                // True only for a 400 with a parsed Error.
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

                // True only for a 500 with a parsed Error.
                return result != null;
            }

            /// <summary>
            /// Processes a deserialization error.
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
