/*
 * Wraps six HTTP endpoints for RTMP and RTMPS connections (get one by id, kick one by id, and a
 * paged list) in async methods that throw, plus OrDefault variants that return null instead. Each
 * call checks its arguments, builds the URI from the HttpClient's scheme, host and port plus a
 * fixed path, sends the request and buffers the body. The body goes into a nested response wrapper
 * whose accessors turn the status code into a typed value. A success is logged and raised on the
 * shared RTMPApiEvents instance; a failure is logged, raised as an error event and rethrown.
 */
namespace MediaMTX.API.Api
{
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Logging;
    using System;
    using System.IO;
    using System.Net.Http;

    using MediaMTX.API.Client;
    using MediaMTX.API.Model;

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed partial class RTMPApi : IRTMPApi
    {
        /// <summary>
        /// Fetched once in the constructor and handed to every response wrapper built here, so
        /// every typed accessor deserializes with the same settings.
        /// </summary>
        private System.Text.Json.JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// A <see cref="Microsoft.Extensions.Logging.ILoggerFactory"/> interface to create <see cref="Microsoft.Extensions.Logging.ILogger"/> instances.
        /// </summary>
        public Microsoft.Extensions.Logging.ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger.
        /// </summary>
        public Microsoft.Extensions.Logging.ILogger<RTMPApi> Logger { get; }


        /// <summary>
        /// The <see cref="HttpClient"/> instance.
        /// </summary>
        /// <remarks>
        /// The <see cref="IHttpClientFactory"/> manages the lifecycle of the <see cref="HttpMessageHandler"/> instances that are used by HttpClient instances. 
        /// Each HttpMessageHandler manages an underlying HttpClientHandler, which manages the actual HTTP connections. 
        /// HttpMessageHandler instances can be reused from the pool when a HttpClient is created. 
        /// </remarks>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// The events defined in the <see cref="RTMPApiEvents"/> partial class.
        /// </summary>
        public RTMPApiEvents Events { get; }

        
        /// <summary>
        /// Initializes a new instance of the <see cref="RTMPApi"/> class.
        /// </summary>
        public RTMPApi(Microsoft.Extensions.Logging.ILogger<RTMPApi> logger, Microsoft.Extensions.Logging.ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, RTMPApiEvents rTMPApiEvents)
        {
            // The provider is read only here; every later call reuses this one options reference.
            this._jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            this.LoggerFactory = loggerFactory;
            // Logger is created from the supplied factory under the RTMPApi category. Every After
            // and OnError hook in this class writes through it.
            this.Logger = this.LoggerFactory.CreateLogger<RTMPApi>();
            // One HttpClient serves all six endpoint methods. Its BaseAddress must be set before
            // any call, because each method reads scheme, host and port from it.
            this.HttpClient = httpClient;
            // Subscribers attach to this RTMPApiEvents instance; each endpoint method raises its
            // success or error event here after logging.
            this.Events = rTMPApiEvents;
        }

        /// <summary>
        /// Runs inside the caller's try block, so an ArgumentNullException thrown here goes through
        /// the error hook and the error event before it is rethrown.
        /// </summary>
        private void ValidateRtmpConnectionsGet(string id)
        {
            // Only null is rejected. An empty id passes and leaves the final path segment empty,
            // giving /v3/rtmpconns/get/.
            if (id == null)
                throw new System.ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Called once for every response that arrives, before the success event fires. It runs for
        /// 4xx and 5xx statuses too, because SendAsync returns those as normal responses.
        /// </summary>
        private void AfterRtmpConnectionsGetDefaultImplementation(IRtmpConnectionsGetApiResponse apiResponseLocalVar, string id)
        {
            // Elapsed time is DownloadedAt minus RequestedAt, in seconds. A request stamped at t
            // that finishes at t plus 250 ms logs 0.25.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Receives the path template, the path the builder held when the failure happened, and the
        /// id, but only the exception is written to the log.
        /// </summary>
        private void OnErrorRtmpConnectionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpConnectionsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnectionsGetApiResponse?> RtmpConnectionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Any exception RtmpConnectionsGetAsync rethrows becomes a null result here. That
            // includes a null id, a cancelled token and a throwing event handler, each of which
            // has already been logged and raised as an error event.
            try
            {
                return await RtmpConnectionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null means the call threw. A 404 or 500 response still comes back as a non-null
                // wrapper, so callers must also check the status accessors.
                return null;
            }
        }

        /// <summary>
        /// Returns info about a RTMP connection based on the given connection ID.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnectionsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnectionsGetApiResponse> RtmpConnectionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch block can pass its Path to the error hook. If
            // validation fails first, that Path still holds the builder's default value.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation sits inside the try, so a null id is handled like any network
                // failure: logged, raised as an error event, then rethrown.
                ValidateRtmpConnectionsGet(id);
                // The request message is disposed when this block exits, whether the method
                // returns or throws.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    // Only scheme, host and port are copied from BaseAddress, and the path is set
                    // in full below. A null BaseAddress throws NullReferenceException here, which
                    // the catch reports and rethrows.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // Setting UriBuilder.Path percent-encodes the braces, so the stored path holds
                    // %7Bid%7D rather than {id}. That is why the next line matches the encoded
                    // form.
                    uriBuilderLocalVar.Path = "/v3/rtmpconns/get/{id}";
                    // The id is escaped with Uri.EscapeDataString before it replaces the
                    // placeholder; for id "abc" the path becomes /v3/rtmpconns/get/abc.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    // The Uri is taken from the builder only after the path is final, combining
                    // scheme, host, port and path.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // ClientUtils.SelectHeaderAccept picks from the single JSON media type
                    // offered. When it returns null, the request goes out with no Accept header.
                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // Reading one connection is a GET with no body and no query string.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // This UTC timestamp is taken just before sending. It becomes RequestedAt on
                    // the wrapper and is the start of the elapsed time logged afterwards.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // The response is disposed when this block exits. The body has already been
                    // copied into a string by then, and the typed accessors work from that string.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The whole body is buffered regardless of status, so error bodies are
                        // available to BadRequest, NotFound and InternalServerError as well as to
                        // Ok.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper receives the path template rather than the filled-in path,
                        // together with the raw body, the send timestamp and the shared serializer
                        // options.
                        var apiResponseLocalVar = new RtmpConnectionsGetApiResponse(LoggerFactory.CreateLogger<RtmpConnectionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpconns/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging comes before the event, so the log entry is written even if a
                        // subscriber throws.
                        this.AfterRtmpConnectionsGetDefaultImplementation(apiResponseLocalVar, id);

                        // Handlers run synchronously inside the try. An exception from a handler
                        // is logged, raised as an error event and rethrown, so the caller gets
                        // that exception instead of the response.
                        Events.ExecuteOnRtmpConnectionsGet(apiResponseLocalVar);

                        // The wrapper is returned for every status code; the caller decides
                        // success through IsOk and the other status accessors.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from validation, URI building, the send, the body read or an event
                // handler all arrive here. The path argument is whatever the builder held at that
                // moment.
                this.OnErrorRtmpConnectionsGetDefaultImplementation(e, "/v3/rtmpconns/get/{id}", uriBuilderLocalVar.Path, id);
                // Error subscribers see the exception after it is logged and before it propagates.
                // A handler that throws here replaces the original exception for the caller.
                Events.ExecuteOnErrorRtmpConnectionsGet(e);
                // A bare throw keeps the original stack trace. RtmpConnectionsGetOrDefaultAsync
                // depends on the exception reaching it in order to return null.
                throw;
            }
        }

        /// <summary>
        /// Same null-only check as the get endpoint, run inside RtmpConnsKickAsync's try so a null
        /// id is reported through the error hook and event.
        /// </summary>
        private void ValidateRtmpConnsKick(string id)
        {
            // An empty id passes this check and produces /v3/rtmpconns/kick/ with an empty final
            // segment.
            if (id == null)
                throw new System.ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Logs status and elapsed seconds for every kick response, including error statuses,
        /// before OnRtmpConnsKick is raised.
        /// </summary>
        private void AfterRtmpConnsKickDefaultImplementation(IRtmpConnsKickApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Receives the template, the current path and the id, but logs only the exception with a
        /// fixed message.
        /// </summary>
        private void OnErrorRtmpConnsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpConnsKickApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnsKickApiResponse?> RtmpConnsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Any exception from the kick call, already logged and raised as an error event, is
            // turned into a null result here.
            try
            {
                return await RtmpConnsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null only reflects an exception. A kick answered with 404 returns a wrapper
                // whose IsNotFound is true.
                return null;
            }
        }

        /// <summary>
        /// Kicks out a RTMP connection based on the given connection ID.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnsKickApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnsKickApiResponse> RtmpConnsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Kept outside the try so the catch can report the path built so far, or the builder's
            // default if validation failed.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation runs first inside the try; no request object or URI exists yet if it
                // throws.
                ValidateRtmpConnsKick(id);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    // As in the get call, only scheme, host and port come from BaseAddress, and
                    // the endpoint path below replaces any path it had.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // Assigning Path encodes the braces, which is why the substitution on the next
                    // line matches %7Bid%7D.
                    uriBuilderLocalVar.Path = "/v3/rtmpconns/kick/{id}";
                    // For id "abc" the final path is /v3/rtmpconns/kick/abc; the id is escaped
                    // with Uri.EscapeDataString first.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // The kick is sent as a POST with no content, so the id in the path is the
                    // only input the server receives.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // Captured just before SendAsync so the logged elapsed time covers the send
                    // and the body read.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // A non-success status does not throw here; only transport failures and
                    // cancellation reach the catch from this call.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered in full so the wrapper's accessors can deserialize it after the
                        // response is disposed.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Built with the kick path template and this request's timestamp. Its
                        // accessors deserialize an OK object on 200 and an Error object otherwise.
                        var apiResponseLocalVar = new RtmpConnsKickApiResponse(LoggerFactory.CreateLogger<RtmpConnsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpconns/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging precedes the event, so a throwing subscriber cannot suppress the
                        // log line.
                        this.AfterRtmpConnsKickDefaultImplementation(apiResponseLocalVar, id);

                        // A handler exception thrown here goes through the catch below and reaches
                        // the caller in place of the response.
                        Events.ExecuteOnRtmpConnsKick(apiResponseLocalVar);

                        // Returned regardless of status; callers check IsOk or TryOk to learn
                        // whether the kick succeeded.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Reports every failure of the kick call with the template and the path built so
                // far.
                this.OnErrorRtmpConnsKickDefaultImplementation(e, "/v3/rtmpconns/kick/{id}", uriBuilderLocalVar.Path, id);
                // Raised after logging; a throwing error handler replaces the original exception.
                Events.ExecuteOnErrorRtmpConnsKick(e);
                // Rethrows with the original stack, which RtmpConnsKickOrDefaultAsync turns into
                // null.
                throw;
            }
        }

        /// <summary>
        /// Logs elapsed seconds and status for each list response. The page and itemsPerPage
        /// arguments are received but not written to the log.
        /// </summary>
        private void AfterRtmpConnsListDefaultImplementation(IRtmpConnsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Same fixed error message as the other endpoints; the page options and paths are passed
        /// in but only the exception is logged.
        /// </summary>
        private void OnErrorRtmpConnsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpConnsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnsListApiResponse?> RtmpConnsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Wraps RtmpConnsListAsync; any exception it rethrows, including cancellation, becomes
            // null after it has been logged and raised as an error event.
            try
            {
                return await RtmpConnsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null means an exception occurred, never an empty list; a 200 with no connections
                // still returns a wrapper.
                return null;
            }
        }

        /// <summary>
        /// Returns info about RTMP connections.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="page"> (optional, default to 0)</param>
        /// <param name="itemsPerPage"> (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpConnsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpConnsListApiResponse> RtmpConnsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Held outside the try so the catch can pass its Path to the error hook.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // There is no validation step, because both parameters are Option values that may
                // be left unset.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only scheme, host and port come from BaseAddress; the list path and query
                    // are set below.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // This path has no placeholder, so no substitution step follows.
                    uriBuilderLocalVar.Path = "/v3/rtmpconns/list";

                    // ParseQueryString on an empty string gives an empty, writable collection. Its
                    // ToString produces a URL-encoded query string, which is why it serves as the
                    // query builder here.
                    System.Collections.Specialized.NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);
                    // Option distinguishes unset from zero: an unset page adds no key, while a
                    // page explicitly set to 0 is still sent.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value, "o");

                    // Handled the same way as page, so leaving itemsPerPage unset omits the key
                    // and lets the server choose.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value, "o");

                    // With both values set, the query holds page and itemsPerPage pairs joined by
                    // &. With neither set, ToString gives an empty string and the URI has no query
                    // part.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    // Read after the query is assigned so the request URI carries both the path
                    // and the page parameters.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // Same Accept negotiation as the other calls: a JSON header is added only when
                    // SelectHeaderAccept returns non-null.
                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // The list is fetched with GET; paging travels only in the query string.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Start of the elapsed time logged by AfterRtmpConnsListDefaultImplementation.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // Error statuses come back as normal responses, so only transport failures or
                    // cancellation throw from this await.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered so the wrapper can deserialize an RTMPConnList or an Error body
                        // after disposal.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper gets the list path template without the query, plus the raw
                        // body and timestamp.
                        var apiResponseLocalVar = new RtmpConnsListApiResponse(LoggerFactory.CreateLogger<RtmpConnsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpconns/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Runs before the event so the log entry is written even if a handler
                        // throws.
                        this.AfterRtmpConnsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        // A throwing subscriber sends control to the catch, and the caller
                        // receives that exception instead of the list.
                        Events.ExecuteOnRtmpConnsList(apiResponseLocalVar);

                        // Returned for any status; the list wrapper offers no NotFound accessor,
                        // so a 404 leaves every Is check false.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The path passed here lacks the query string, since the builder keeps path and
                // query separately.
                this.OnErrorRtmpConnsListDefaultImplementation(e, "/v3/rtmpconns/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                // Error subscribers are notified after logging and before the rethrow.
                Events.ExecuteOnErrorRtmpConnsList(e);
                // The original exception propagates, or is replaced if an error handler threw just
                // above.
                throw;
            }
        }

        /// <summary>
        /// Null-only guard for the RTMPS get call, run inside its try so a failure is reported
        /// before propagating.
        /// </summary>
        private void ValidateRtmpsConnectionsGet(string id)
        {
            // Empty ids pass and produce /v3/rtmpsconns/get/ with an empty last segment.
            if (id == null)
                throw new System.ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Logs status and elapsed seconds for each RTMPS get response before OnRtmpsConnectionsGet
        /// fires.
        /// </summary>
        private void AfterRtmpsConnectionsGetDefaultImplementation(IRtmpsConnectionsGetApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Logs only the exception; the template, path and id arguments are not written.
        /// </summary>
        private void OnErrorRtmpsConnectionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpsConnectionsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnectionsGetApiResponse?> RtmpsConnectionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Converts any exception from RtmpsConnectionsGetAsync into null after the inner
            // method has logged it and raised the error event.
            try
            {
                return await RtmpsConnectionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A 404 for an unknown RTMPS id returns a wrapper here, not null.
                return null;
            }
        }

        /// <summary>
        /// Returns info about a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnectionsGetApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnectionsGetApiResponse> RtmpsConnectionsGetAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch can report the path reached before the failure.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Runs before any request object exists; a null id never reaches the network.
                ValidateRtmpsConnectionsGet(id);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    // Same URI composition as the RTMP variant: scheme, host and port from
                    // BaseAddress, with the path set below.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // Differs from the RTMP get only in the rtmpsconns segment; the braces are
                    // percent-encoded on assignment.
                    uriBuilderLocalVar.Path = "/v3/rtmpsconns/get/{id}";
                    // For id "abc" this yields /v3/rtmpsconns/get/abc, with the id escaped by
                    // Uri.EscapeDataString.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // GET with no body, as for the RTMP connection lookup.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Captured before sending so the logged duration includes the network round
                    // trip and the body read.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // Disposed at the end of the block; the wrapper keeps the body as a string for
                    // later deserialization.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Read regardless of status so error bodies can be parsed by the Error
                        // accessors.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Ok on this wrapper deserializes the same RTMPConn model as the RTMP get
                        // wrapper.
                        var apiResponseLocalVar = new RtmpsConnectionsGetApiResponse(LoggerFactory.CreateLogger<RtmpsConnectionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpsconns/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Log first, then event, so the log entry survives a throwing handler.
                        this.AfterRtmpsConnectionsGetDefaultImplementation(apiResponseLocalVar, id);

                        // Handler exceptions are caught below, logged, raised as an error event
                        // and rethrown.
                        Events.ExecuteOnRtmpsConnectionsGet(apiResponseLocalVar);

                        // Returned for every status; callers must inspect IsOk before trusting Ok.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Receives the failure from any step, together with the path the builder held at
                // that moment.
                this.OnErrorRtmpsConnectionsGetDefaultImplementation(e, "/v3/rtmpsconns/get/{id}", uriBuilderLocalVar.Path, id);
                // Raised after logging and before the rethrow.
                Events.ExecuteOnErrorRtmpsConnectionsGet(e);
                // Rethrown unchanged, so RtmpsConnectionsGetOrDefaultAsync can map it to null.
                throw;
            }
        }

        /// <summary>
        /// Guard for the RTMPS kick; a null id throws before any request is built.
        /// </summary>
        private void ValidateRtmpsConnsKick(string id)
        {
            // Only null fails; an empty string passes and empties the last path segment.
            if (id == null)
                throw new System.ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Logs elapsed seconds and status for each RTMPS kick response, including error statuses.
        /// </summary>
        private void AfterRtmpsConnsKickDefaultImplementation(IRtmpsConnsKickApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Only the exception is logged; the other arguments are available to this hook but not
        /// used.
        /// </summary>
        private void OnErrorRtmpsConnsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpsConnsKickApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnsKickApiResponse?> RtmpsConnsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Any exception from RtmpsConnsKickAsync, already reported, becomes a null result
            // here.
            try
            {
                return await RtmpsConnsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null signals a thrown exception, not a refused kick; a 404 or 400 still yields a
                // wrapper.
                return null;
            }
        }

        /// <summary>
        /// Kicks out a RTMPS connection based on the given connection ID.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="id">the ID of the RTMP connection.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnsKickApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnsKickApiResponse> RtmpsConnsKickAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Declared before the try so the catch can use its Path.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // The id is checked first, inside the try, so a null id still fires the error
                // event.
                ValidateRtmpsConnsKick(id);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {

                    // Scheme, host and port are taken from BaseAddress; its path is not used.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // Braces in the template are percent-encoded on assignment, matching the
                    // Replace call that follows.
                    uriBuilderLocalVar.Path = "/v3/rtmpsconns/kick/{id}";
                    // For id "abc" the request goes to /v3/rtmpsconns/kick/abc.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // POST with no content, so the path id is the only argument sent.
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");

                    // Start point of the elapsed time logged after the response.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // HTTP error statuses are returned rather than thrown, so they are not
                    // reported through the catch.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // Buffered before disposal so OK or Error bodies can be parsed later.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Ok on this wrapper deserializes the same OK model used by the RTMP kick
                        // wrapper.
                        var apiResponseLocalVar = new RtmpsConnsKickApiResponse(LoggerFactory.CreateLogger<RtmpsConnsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpsconns/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logged before subscribers run.
                        this.AfterRtmpsConnsKickDefaultImplementation(apiResponseLocalVar, id);

                        // A handler exception here goes through the catch and replaces the return
                        // value with a thrown exception.
                        Events.ExecuteOnRtmpsConnsKick(apiResponseLocalVar);

                        // Returned whatever the status; TryOk tells the caller whether a 200 body
                        // was parsed.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Reports the failure with the template and the path reached so far.
                this.OnErrorRtmpsConnsKickDefaultImplementation(e, "/v3/rtmpsconns/kick/{id}", uriBuilderLocalVar.Path, id);
                // Error subscribers are notified before the exception leaves this method.
                Events.ExecuteOnErrorRtmpsConnsKick(e);
                // The bare throw keeps the original stack trace for callers and for the OrDefault
                // wrapper.
                throw;
            }
        }

        /// <summary>
        /// Logs duration and status for RTMPS list responses; the paging arguments are not logged.
        /// </summary>
        private void AfterRtmpsConnsListDefaultImplementation(IRtmpsConnsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Fixed error message; only the exception is written.
        /// </summary>
        private void OnErrorRtmpsConnsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <returns>Task of IRtmpsConnsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnsListApiResponse?> RtmpsConnsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Returns null for any exception from RtmpsConnsListAsync, after it has been logged
            // and raised as an error event.
            try
            {
                return await RtmpsConnsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // An empty RTMPS list is a 200 wrapper, never this null.
                return null;
            }
        }

        /// <summary>
        /// Returns info about RTMPS connections.
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call.</exception>
        /// <param name="page"> (optional, default to 0)</param>
        /// <param name="itemsPerPage"> (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IRtmpsConnsListApiResponse</returns>
        public async System.Threading.Tasks.Task<IRtmpsConnsListApiResponse> RtmpsConnsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Held outside the try so the error hook can report its path.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // No validation is needed: both parameters are optional Option values.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Scheme, host and port are copied from BaseAddress; path and query are set
                    // below.
                    uriBuilderLocalVar.Host = this.HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = this.HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = this.HttpClient.BaseAddress.Scheme;

                    // A fixed path with no placeholder, so no substitution is needed.
                    uriBuilderLocalVar.Path = "/v3/rtmpsconns/list";

                    // An empty collection from ParseQueryString is used to build a URL-encoded
                    // query.
                    System.Collections.Specialized.NameValueCollection parseQueryStringLocalVar = System.Web.HttpUtility.ParseQueryString(string.Empty);
                    // Only an explicitly set page is sent; a page explicitly set to 0 is still
                    // included.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value, "o");

                    // An unset itemsPerPage adds no key, leaving the page size to the server.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value, "o");

                    // An empty string when neither option is set, so the URI then has no query
                    // part.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    // Assigned after the query so the request carries the paging parameters.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // GET, with paging carried only in the query string.
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    // Timestamp for the duration written by the After hook.
                    var requestedAtLocalVar = DateTime.UtcNow;

                    // Only transport failures and cancellation throw here; error statuses come
                    // back as responses.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await this.HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is kept as a string for the wrapper's accessors.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // Ok here deserializes the same RTMPConnList model as the RTMP list
                        // wrapper.
                        var apiResponseLocalVar = new RtmpsConnsListApiResponse(LoggerFactory.CreateLogger<RtmpsConnsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/rtmpsconns/list", requestedAtLocalVar, _jsonSerializerOptions);

                        // Logging runs before the event.
                        this.AfterRtmpsConnsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        // A throwing handler diverts control to the catch below.
                        Events.ExecuteOnRtmpsConnsList(apiResponseLocalVar);

                        // Returned for every status, including ones with no matching accessor.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The reported path excludes the query string, which the builder holds separately.
                this.OnErrorRtmpsConnsListDefaultImplementation(e, "/v3/rtmpsconns/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                // Raised after logging, before the rethrow.
                Events.ExecuteOnErrorRtmpsConnsList(e);
                // Propagates unchanged to the caller or to the OrDefault wrapper.
                throw;
            }
        }

        /// <summary>
        /// The EventArgs for RtmpConnectionsGetApiResponse events
        /// </summary>
        public class RtmpConnectionsGetApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpConnectionsGetApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpConnectionsGetApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpConnectionsGetApiResponse
            /// </summary>
            public RtmpConnectionsGetApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpConnectionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stores the typed logger used only when a Try accessor fails to deserialize; the
                // request, response, body and options go to the ApiResponse base.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public RTMPConn? Ok()
            {
                // The status is checked first so an error body is never parsed as an RTMPConn; any
                // status other than 200 returns null without reading RawContent.
                if (!IsOk)
                    return null;
                // Deserialize throws on malformed JSON and returns null for the JSON literal null,
                // so a null from Ok does not always mean a non-200 status.
                return System.Text.Json.JsonSerializer.Deserialize<RTMPConn>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out RTMPConn? result)
            {
                // Set to null first so the out parameter is defined even when Ok throws.
                result = null;
                try
                {
                    // Any deserialization exception is caught below, so TryOk never throws for a
                    // bad body.
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // The failure is logged against status 200 and swallowed; the method then
                    // returns false.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // False covers three cases: a non-200 status, a parse failure, or a body that
                // deserialized to null.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Returns null unless the status is exactly 400, so an Error body from another
                // status is not read here.
                if (!IsBadRequest)
                    return null;
                // The 400 body is parsed as the shared Error model; malformed JSON throws to the
                // caller of BadRequest.
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Initialised so the out value is null whenever parsing fails or the status
                // differs.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with status 400 and swallowed, so TryBadRequest reports false instead
                    // of throwing.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                // True only when the status is 400 and the body produced a non-null Error.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is NotFound
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == this.StatusCode;

            /// <summary>
            /// Returns the value of NotFound
            /// </summary>
            public Error? NotFound()
            {
                // Only a 404 body is parsed; any other status returns null here.
                if (!IsNotFound)
                    return null;
                // Parsed as Error; a body that is not valid JSON throws from this call.
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                // Defined up front so a failed parse still leaves result null.
                result = null;
                try
                {
                    result = this.NotFound();
                }
                catch (Exception e)
                {
                    // Logged with status 404; the exception does not reach the caller of
                    // TryNotFound.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }
                // False for any non-404 status or a 404 whose body does not yield an Error.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // Only status 500 is parsed; other statuses return null without touching the body.
                if (!IsInternalServerError)
                    return null;
                // A 500 body that is not JSON, such as plain text, makes this call throw.
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Keeps the out value null for every failure path.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                // True only when a 500 body produced a non-null Error.
                return result != null;
            }

            /// <summary>
            /// Shared by the four Try accessors. The code passed in always equals the actual
            /// status, because each accessor parses only after its Is check passes.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                // The status code fills the {code} placeholder as a structured log value.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }

        /// <summary>
        /// The EventArgs for RtmpConnsKickApiResponse events
        /// </summary>
        public class RtmpConnsKickApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpConnsKickApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpConnsKickApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpConnsKickApiResponse
            /// </summary>
            public RtmpConnsKickApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpConnsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Keeps the typed logger for deserialization failures; everything else goes to the
                // base constructor.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public OK? Ok()
            {
                // Non-200 statuses return null, so a refused kick never reaches the OK
                // deserializer.
                if (!IsOk)
                    return null;
                // A 200 body is parsed as the OK model; malformed JSON throws from here but is
                // caught by TryOk.
                return System.Text.Json.JsonSerializer.Deserialize<OK>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out OK? result)
            {
                // Null first, so the out value is defined on every path.
                result = null;
                try
                {
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // The failure is logged against 200 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // False for a non-200 status, a parse error, or a body of JSON null.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Reads the body only when the kick was answered with 400.
                if (!IsBadRequest)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Out value starts null and stays null on any failure.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with status 400; TryBadRequest returns false instead of throwing.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is NotFound
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == this.StatusCode;

            /// <summary>
            /// Returns the value of NotFound
            /// </summary>
            public Error? NotFound()
            {
                // Only a 404 answer, such as an id with no matching connection, is parsed into
                // Error here.
                if (!IsNotFound)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                // Initialised to null for the failure paths.
                result = null;
                try
                {
                    result = this.NotFound();
                }
                catch (Exception e)
                {
                    // Parse errors on a 404 body are logged and suppressed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // A status other than 500 returns null immediately.
                if (!IsInternalServerError)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Null default so a failed parse yields a clean false.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500, then swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                return result != null;
            }

            /// <summary>
            /// Used only by this wrapper's Try accessors, which pass the status each one expected.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }

        /// <summary>
        /// The EventArgs for RtmpConnsListApiResponse events
        /// </summary>
        public class RtmpConnsListApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpConnsListApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpConnsListApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpConnsListApiResponse
            /// </summary>
            public RtmpConnsListApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpConnsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Unlike the get and kick wrappers, this one has no NotFound accessor, so on a 404
                // every Is check here is false.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public RTMPConnList? Ok()
            {
                // Only a 200 body is parsed into the list model; other statuses return null.
                if (!IsOk)
                    return null;
                // A malformed list body throws here; TryOk catches it and logs it instead.
                return System.Text.Json.JsonSerializer.Deserialize<RTMPConnList>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out RTMPConnList? result)
            {
                // Null default for every failure path.
                result = null;
                try
                {
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // Logged against status 200, then suppressed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // True only when a 200 body produced a non-null RTMPConnList.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Reads the body only for status 400, for example when the page options are
                // rejected.
                if (!IsBadRequest)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Starts null so failures leave no partial value.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with status 400; no exception escapes.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // Only status 500 leads to parsing; other statuses return null.
                if (!IsInternalServerError)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Null default for the failure paths.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                return result != null;
            }

            /// <summary>
            /// Writes the deserialization failure together with the expected status, which equals
            /// the actual one.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }

        /// <summary>
        /// The EventArgs for RtmpsConnectionsGetApiResponse events
        /// </summary>
        public class RtmpsConnectionsGetApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpsConnectionsGetApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpsConnectionsGetApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpsConnectionsGetApiResponse
            /// </summary>
            public RtmpsConnectionsGetApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpsConnectionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stores the typed logger; all other constructor arguments go to the ApiResponse
                // base.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public RTMPConn? Ok()
            {
                // Any status other than 200 returns null, so RTMPS error bodies are never parsed
                // as RTMPConn.
                if (!IsOk)
                    return null;
                // Parsed into the same RTMPConn model as the RTMP get wrapper; malformed JSON
                // throws here.
                return System.Text.Json.JsonSerializer.Deserialize<RTMPConn>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out RTMPConn? result)
            {
                // Null first so the out parameter is defined when Ok throws.
                result = null;
                try
                {
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // Logged against 200 and suppressed; the method then returns false.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // False for a wrong status, a parse error or a JSON null body.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Only a 400 response is parsed here.
                if (!IsBadRequest)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Out value starts null.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with status 400 instead of being thrown.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is NotFound
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == this.StatusCode;

            /// <summary>
            /// Returns the value of NotFound
            /// </summary>
            public Error? NotFound()
            {
                // Only a 404, such as an unknown RTMPS id, is parsed into Error.
                if (!IsNotFound)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                // Null default for failures.
                result = null;
                try
                {
                    result = this.NotFound();
                }
                catch (Exception e)
                {
                    // Parse errors on the 404 body are logged and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // A status other than 500 returns null without reading the body.
                if (!IsInternalServerError)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Initialised so any failure leaves the result null.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                return result != null;
            }

            /// <summary>
            /// Reports the failed status alongside the exception for this wrapper's Try accessors.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }

        /// <summary>
        /// The EventArgs for RtmpsConnsKickApiResponse events
        /// </summary>
        public class RtmpsConnsKickApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpsConnsKickApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpsConnsKickApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpsConnsKickApiResponse
            /// </summary>
            public RtmpsConnsKickApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpsConnsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stores the typed logger; the base constructor keeps the rest.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public OK? Ok()
            {
                // A non-200 kick returns null here, so the OK model is parsed only from success
                // bodies.
                if (!IsOk)
                    return null;
                // Parsed into the same OK model as the RTMP kick wrapper.
                return System.Text.Json.JsonSerializer.Deserialize<OK>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out OK? result)
            {
                // Null default so a thrown exception leaves no value.
                result = null;
                try
                {
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // Logged with status 200 and suppressed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // True only for a 200 body that produced a non-null OK.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Only a 400 response is read.
                if (!IsBadRequest)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Starts null.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with 400; no exception escapes TryBadRequest.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is NotFound
            /// </summary>
            public bool IsNotFound => System.Net.HttpStatusCode.NotFound == this.StatusCode;

            /// <summary>
            /// Returns the value of NotFound
            /// </summary>
            public Error? NotFound()
            {
                // Only a 404 response is parsed as Error.
                if (!IsNotFound)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                // Null default for the failure paths.
                result = null;
                try
                {
                    result = this.NotFound();
                }
                catch (Exception e)
                {
                    // Logged with 404 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.NotFound);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // Only a 500 response is parsed.
                if (!IsInternalServerError)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Starts null so failures yield false.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500, then suppressed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                return result != null;
            }

            /// <summary>
            /// Used by this wrapper's four Try accessors with the status each one checked.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }

        /// <summary>
        /// The EventArgs for RtmpsConnsListApiResponse events
        /// </summary>
        public class RtmpsConnsListApiResponse : MediaMTX.API.Client.ApiResponse, IRtmpsConnsListApiResponse
        {
            /// <summary>
            /// The logger.
            /// </summary>
            public Microsoft.Extensions.Logging.ILogger<RtmpsConnsListApiResponse> Logger { get; }

            #region Constructors

            /// <summary>
            /// Constructs the RtmpsConnsListApiResponse
            /// </summary>
            public RtmpsConnsListApiResponse(Microsoft.Extensions.Logging.ILogger<RtmpsConnsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, System.Text.Json.JsonSerializerOptions jsonSerializerOptions) :
                base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stores the typed logger; request, response, body and options go to the base.
                Logger = logger;
            }

            #endregion Constructors

            #region Properties

            /// <summary>
            /// Returns true if the response is Ok
            /// </summary>
            public bool IsOk => System.Net.HttpStatusCode.OK == this.StatusCode;

            /// <summary>
            /// Returns the value of Ok
            /// </summary>
            public RTMPConnList? Ok()
            {
                // Like the RTMP list wrapper this one has no NotFound accessor, and any status but
                // 200 returns null here.
                if (!IsOk)
                    return null;
                // Parsed into the same RTMPConnList model as the RTMP list wrapper.
                return System.Text.Json.JsonSerializer.Deserialize<RTMPConnList>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryOk(out RTMPConnList? result)
            {
                // Null first, so a failed parse leaves no value.
                result = null;
                try
                {
                    result = this.Ok();
                }
                catch (Exception e)
                {
                    // Logged against 200 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.OK);
                }
                // False for a wrong status, a parse failure or a JSON null body.
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is BadRequest
            /// </summary>
            public bool IsBadRequest => System.Net.HttpStatusCode.BadRequest == this.StatusCode;

            /// <summary>
            /// Returns the value of BadRequest
            /// </summary>
            public Error? BadRequest()
            {
                // Only status 400 is read.
                if (!IsBadRequest)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                // Starts null for the failure paths.
                result = null;
                try
                {
                    result = this.BadRequest();
                }
                catch (Exception e)
                {
                    // Logged with status 400 instead of throwing.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.BadRequest);
                }
                return result != null;
            }

            /// <summary>
            /// Returns true if the response is InternalServerError
            /// </summary>
            public bool IsInternalServerError => System.Net.HttpStatusCode.InternalServerError == this.StatusCode;

            /// <summary>
            /// Returns the value of InternalServerError
            /// </summary>
            public Error? InternalServerError()
            {
                // Only status 500 is parsed; others return null.
                if (!IsInternalServerError)
                    return null;
                return System.Text.Json.JsonSerializer.Deserialize<Error>(this.RawContent!, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to get the value of the response.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                // Null default so failures yield false.
                result = null;
                try
                {
                    result = this.InternalServerError();
                }
                catch (Exception e)
                {
                    // Logged with status 500 and swallowed.
                    this.OnDeserializationErrorDefaultImplementation(e, System.Net.HttpStatusCode.InternalServerError);
                }
                return result != null;
            }

            /// <summary>
            /// Records deserialization failures for this wrapper's three Try accessors, each
            /// passing the status it checked.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, System.Net.HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            #endregion Properties
        }
    }
}
