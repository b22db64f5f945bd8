/*
 * Wraps the HTTP endpoints for HLS muxers and HLS sessions: getting one muxer, listing muxers,
 * getting, kicking and listing sessions. Each public call builds an absolute URI from the scheme,
 * host and port of the injected HttpClient's BaseAddress, sends the request, and reads the whole
 * body into a string. It then wraps the exchange in a nested response type, logs the timing,
 * raises the matching success event on HLSApiEvents and returns the wrapper. Any exception is
 * logged, raised as an error event and rethrown; the OrDefault variants turn it into null. Each
 * wrapper deserializes its body only when asked, and only into the model that matches the recorded
 * status code.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Web;
using System.Collections.Specialized;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;
using MediaMTX.API.Client;
using MediaMTX.API.Model;
using static MediaMTX.API.Client.ClientUtils;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Stateless between calls apart from the injected collaborators, so one instance can serve
    /// many requests, as long as the shared HttpClient and event object allow concurrent use.
    /// </summary>
    public sealed class HLSApi : IHLSApi
    {
        /// <summary>
        /// Serializer options from the provider, passed into every response wrapper so that later
        /// deserialization uses the same settings as the rest of the client.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<HLSApi> Logger { get; }

        /// <summary>
        /// The http client
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides a mechanism to handle events for the API operations
        /// </summary>
        public HLSApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="HLSApi"/> class.
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="loggerFactory"></param>
        /// <param name="httpClient"></param>
        /// <param name="jsonSerializerOptionsProvider"></param>
        /// <param name="hLSApiEvents"></param>
        public HLSApi(ILogger<HLSApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, HLSApiEvents hLSApiEvents)
        {
            // The options are read once here; swapping options on the provider later does not
            // reach this instance.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // Logger is created from loggerFactory with the HLSApi category; the same factory also
            // creates a separate typed logger for each response wrapper in every call.
            Logger = loggerFactory.CreateLogger<HLSApi>();
            // HttpClient must have a non-null BaseAddress before any call, because every request
            // URI is assembled from its scheme, host and port.
            HttpClient = httpClient;
            Events = hLSApiEvents;
        }

        /// <summary>
        /// Rejects a null muxer name before a request is built; an empty string passes and becomes
        /// an empty path segment.
        /// </summary>
        private void ValidateHlsMuxersGet(string name)
        {
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// Runs after every completed exchange, whether the status is 200, 400, 404, 500 or
        /// anything else; a non-success status is not an error here.
        /// </summary>
        private void AfterHlsMuxersGetDefaultImplementation(IHlsMuxersGetApiResponse apiResponseLocalVar, string name)
        {
            // Elapsed time is DownloadedAt minus RequestedAt in seconds; for example, a response
            // read 250 ms after sending logs 0.25, left-aligned in a nine-character column.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Only the exception is logged; the path template, the partly built path and the name are
        /// accepted but do not appear in the message.
        /// </summary>
        private void OnErrorHlsMuxersGetDefaultImplementation(Exception exception, string pathFormat, string path, string name)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc/>        
        public async Task<IHlsMuxersGetApiResponse?> HlsMuxersGetOrDefaultAsync(string name, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to HlsMuxersGetAsync, so logging and the error event still happen before
            // the exception reaches this catch.
            try
            {
                 return await HlsMuxersGetAsync(name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Every failure, including a null name, a missing BaseAddress, a network fault or
                // cancellation, comes back as null; a completed exchange with a 404 or 500 status
                // still returns a response object.
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task<IHlsMuxersGetApiResponse> HlsMuxersGetAsync(string name, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Declared outside the try so that the catch block can report whatever path had been
            // set when the failure occurred.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation runs inside the try, so a null name is logged and raised as an error
                // event before the ArgumentNullException is rethrown.
                ValidateHlsMuxersGet(name);
                // The request message is disposed when the block ends, after the response wrapper
                // has already captured what it needs from it.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Set the HttpMethod to GET
                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    // Only scheme, host and port are copied from BaseAddress; any path or query on
                    // BaseAddress is not carried over, so the endpoint path is always rooted at
                    // /v3.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;
                    // The template keeps its literal braces here; the UriBuilder stores the path
                    // in escaped form, which is why the next line looks for %7B and %7D rather
                    // than the braces.
                    uriBuilderLocalVar.Path = "/v3/hlsmuxers/get/{name}";
                    // EscapeDataString makes the name a single segment: a name such as cam/1
                    // becomes cam%2F1, so a slash in the name cannot add another path level.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", System.Uri.EscapeDataString(name.ToString()));

                    // The URI is taken after the path is complete; later changes to the builder
                    // would not affect the request.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    // Offers application/json as the only acceptable type; an Accept header is
                    // added only when the helper returns a value.
                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar!));

                    // Captured just before sending, so the logged duration covers the send and the
                    // full read of the body.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // Cancellation is passed to SendAsync only; the body read that follows does
                    // not receive the token.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read completely into a string while the response is still
                        // open, so RawContent remains usable after this using block disposes the
                        // HTTP response.
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper gets the unexpanded path template rather than the concrete
                        // URI, so the logged path is the same for every name.
                        HlsMuxersGetApiResponse apiResponseLocalVar = new HlsMuxersGetApiResponse(LoggerFactory.CreateLogger<HlsMuxersGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/v3/hlsmuxers/get/{name}", requestedAtLocalVar, _jsonSerializerOptions);
                        // Logging happens before the event so that the log entry is written even
                        // if an event handler throws; such a throw then goes to the catch below.
                        AfterHlsMuxersGetDefaultImplementation(apiResponseLocalVar, name);

                        // Handlers receive the wrapper before the caller does and run on this
                        // call's thread of continuation.
                        Events.ExecuteOnHlsMuxersGet(apiResponseLocalVar);

                        // Returned for every status code; the caller must check IsOk, IsBadRequest
                        // and the rest, or use the Try methods.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Reports the template plus the path held by the builder; if validation failed
                // first, that path is the builder's default rather than the endpoint.
                OnErrorHlsMuxersGetDefaultImplementation(e, "/v3/hlsmuxers/get/{name}", uriBuilderLocalVar.Path, name);
                Events.ExecuteOnErrorHlsMuxersGet(e);
                // A bare throw keeps the original stack trace, so callers see where the failure
                // really happened.
                throw;
            }
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        public class HlsMuxersGetApiResponse : ApiResponse, IHlsMuxersGetApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<HlsMuxersGetApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="path"></param>
            /// <param name="rawContent"></param>
            /// <param name="jsonSerializerOptions"></param>
            /// <param name="requestedAt"></param>
            public HlsMuxersGetApiResponse(ILogger<HlsMuxersGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // This logger is used only for deserialization failures inside the Try methods.
                Logger = logger;
            }

            #region IOk
            /// <summary>
            /// <seealso cref="HLSMuxer"/> when status code is 200
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// <seealso cref="HLSMuxer"/> when status code is 200
            /// </summary>
            public HLSMuxer? Ok()
            {
                // Guarding on the status means a 200 body is never parsed as an Error and an error
                // body is never parsed as an HLSMuxer.
                if (!IsOk)
                    return null;

                // Parsing happens on every call, so calling Ok twice deserializes twice; malformed
                // or empty content throws a JsonException to the caller here.
                return JsonSerializer.Deserialize<HLSMuxer>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// <seealso cref="HLSMuxer"/> when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out HLSMuxer? result)
            {
                // Starting from null means the out value is defined on every path, including a
                // thrown exception.
                result = null;
                
                try
                {
                    // Any exception from Ok, such as malformed JSON, is logged below instead of
                    // propagating.
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Logged with the status the parse was attempted for, which tells 200 failures
                    // apart from error-body failures in the log.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                
                // False in three cases: the status is not 200, parsing threw, or the body was the
                // JSON literal null.
                return result != null;
            }
            #endregion

            #region IBadRequest
            /// <summary>
            /// Status code 400
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Status code 400
            /// </summary>
            public Error? BadRequest()
            {
                // Returns null rather than throwing when the status is not 400, so callers can
                // probe each status in turn.
                if (!IsBadRequest)
                    return null;

                // Error is the shared model for all non-200 bodies in this file; only the status
                // check decides which accessor yields it.
                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Same pattern as TryOk, for the 400 body; a true result means the status was 400 and
            /// the body parsed to a non-null Error.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                
                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }
                
                return result != null;
            }
            #endregion

            #region INotFound
            /// <summary>
            /// Status code 404
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Status code 404
            /// </summary>
            public Error? NotFound()
            {
                // Only the single-item endpoints in this file expose a 404 accessor; the list
                // responses have none.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns false for a 404 whose body is empty or not valid JSON, after logging the
            /// parse failure.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                
                try
                {
                    result = NotFound();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.NotFound);
                }
                
                return result != null;
            }
            #endregion

            #region IInternalServerError
            /// <summary>
            /// Status code 500
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Status code 500
            /// </summary>
            public Error? InternalServerError()
            {
                // A 500 response is treated as a normal completed exchange, so this accessor is
                // the only way to read its body.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Never throws; a parse failure of the 500 body is logged and reported as false.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                
                try
                {
                    result = InternalServerError();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
                }
                
                return result != null;
            }
            #endregion

            /// <summary>
            /// The error handler when an exception when deserializing
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // Logs through the wrapper's own typed logger, not the API logger, so these
                // entries carry the response type as category.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Receives the paging options for symmetry with the request, but the message only reports
        /// timing, status and path.
        /// </summary>
        private void AfterHlsMuxersListDefaultImplementation(IHlsMuxersListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // The duration is computed from the wrapper's timestamps; a request sent at t and read
            // at t plus 1.5 s logs 1.5.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Any failure while building or sending the list request lands here before being raised as
        /// an event and rethrown.
        /// </summary>
        private void OnErrorHlsMuxersListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc/>        
        public async Task<IHlsMuxersListApiResponse?> HlsMuxersListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Same swallowing pattern as the single-muxer variant; the inner call has already
            // logged and raised the error event.
            try
            {
                 return await HlsMuxersListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null is the only failure signal here, so callers cannot tell a bad BaseAddress
                // from a network fault or cancellation.
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task<IHlsMuxersListApiResponse> HlsMuxersListAsync(Option<int> page = default, Option<int> itemsPerPage = default, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Kept outside the try so the catch can pass the path even when the failure happens
            // before the request is sent.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // No validation step precedes this request because both parameters are optional
                // options rather than references.
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Set the HttpMethod to GET
                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    // As with the other calls, the endpoint is absolute from the root, ignoring
                    // any path on BaseAddress.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;
                    uriBuilderLocalVar.Path = "/v3/hlsmuxers/list";

                    // ParseQueryString on an empty string gives an empty collection whose ToString
                    // URL-encodes its pairs and joins them with ampersands.
                    NameValueCollection parseQueryStringLocalVar = HttpUtility.ParseQueryString(string.Empty);
                    // Only parameters whose IsSet is true are sent; an unset option leaves the
                    // server's own default in force.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value, "o");
                    
                    // Set independently of page, so either, both or neither can appear in the
                    // query.
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value, "o");
                    
                    // With page 2 and itemsPerPage 50 the query becomes page=2&itemsPerPage=50;
                    // with neither set it is empty and the URI has no query part.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    // Read after the query is assigned so that the paging parameters are part of
                    // the sent URI.
                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar!));

                    // Taken right before SendAsync, so the measured time excludes building the
                    // URI.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // The token covers the send; a cancelled send throws and is handled by the
                    // catch below.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper keeps the fixed path /v3/hlsmuxers/list without the query,
                        // so logs do not show which page was requested.
                        HlsMuxersListApiResponse apiResponseLocalVar = new HlsMuxersListApiResponse(LoggerFactory.CreateLogger<HlsMuxersListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/v3/hlsmuxers/list", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterHlsMuxersListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnHlsMuxersList(apiResponseLocalVar);

                        // The caller receives the wrapper for any status and decides how to read
                        // it.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // The path passed here has no query, since the builder keeps the query separately.
                OnErrorHlsMuxersListDefaultImplementation(e, "/v3/hlsmuxers/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorHlsMuxersList(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        public class HlsMuxersListApiResponse : ApiResponse, IHlsMuxersListApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<HlsMuxersListApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="path"></param>
            /// <param name="rawContent"></param>
            /// <param name="jsonSerializerOptions"></param>
            /// <param name="requestedAt"></param>
            public HlsMuxersListApiResponse(ILogger<HlsMuxersListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stored for logging parse failures of the list body or its error bodies.
                Logger = logger;
            }

            #region IOk
            /// <summary>
            /// <seealso cref="HLSMuxerList"/> when status code is 200
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// <seealso cref="HLSMuxerList"/> when status code is 200
            /// </summary>
            public HLSMuxerList? Ok()
            {
                // Only a 200 status leads to parsing as HLSMuxerList; other statuses yield null
                // without touching the body.
                if (!IsOk)
                    return null;

                // Deserializes the whole page on each call; keep the result instead of calling
                // repeatedly.
                return JsonSerializer.Deserialize<HLSMuxerList>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// <seealso cref="HLSMuxerList"/> when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out HLSMuxerList? result)
            {
                // Initialised first so that a thrown parse leaves the out value as null.
                result = null;
                
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                
                // True only when the status was 200 and the body parsed to a non-null list.
                return result != null;
            }
            #endregion

            #region IBadRequest
            /// <summary>
            /// Status code 400
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Status code 400
            /// </summary>
            public Error? BadRequest()
            {
                // A 400 here typically follows rejected paging values, but only the status code
                // decides; the body is read only when this matches.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Logs and swallows any parse exception, reporting it as false.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                
                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }
                
                return result != null;
            }
            #endregion

            #region IInternalServerError
            /// <summary>
            /// Status code 500
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Status code 500
            /// </summary>
            public Error? InternalServerError()
            {
                // Null for any status other than 500, including statuses that have no accessor at
                // all, such as 404 on this endpoint.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// False either because the status is not 500 or because the body could not be parsed
            /// into an Error.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                
                try
                {
                    result = InternalServerError();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
                }
                
                return result != null;
            }
            #endregion

            /// <summary>
            /// The error handler when an exception when deserializing
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // Uses the list wrapper's logger, so its entries are separate from the
                // single-muxer wrapper's entries.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Rejects only a null session id; empty or whitespace ids are sent as they are.
        /// </summary>
        private void ValidateHlssessionsGet(string id)
        {
            if (id == null)
                throw new ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Called for every completed session fetch, independent of the status returned.
        /// </summary>
        private void AfterHlssessionsGetDefaultImplementation(IHlssessionsGetApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Only the exception is written; the id is not included in the message.
        /// </summary>
        private void OnErrorHlssessionsGetDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc/>        
        public async Task<IHlssessionsGetApiResponse?> HlssessionsGetOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Calls HlssessionsGetAsync, whose own catch logs and raises the error event before
            // this catch runs.
            try
            {
                 return await HlssessionsGetAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // A null result means no HTTP exchange completed; a completed 404 still arrives as
                // a response object.
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task<IHlssessionsGetApiResponse> HlssessionsGetAsync(string id, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Outside the try so a failure at any step can still report the builder's current
            // path.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Runs inside the try, so a null id takes the same error-logging and event path as
                // a network failure.
                ValidateHlssessionsGet(id);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Set the HttpMethod to GET
                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    // Requires BaseAddress; when it is null the dereference throws inside the try
                    // and is reported like any other failure.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;
                    // The braces in the template are stored escaped by the builder, which the
                    // following replacement depends on.
                    uriBuilderLocalVar.Path = "/v3/hlssessions/get/{id}";
                    // The id is escaped as one data segment; for example an id containing a space
                    // is sent with %20 in its place.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar!));

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // The response is disposed at the end of this block, after its body has been
                    // copied into a string.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The concrete id is not kept in the wrapper's path; only the template is.
                        HlssessionsGetApiResponse apiResponseLocalVar = new HlssessionsGetApiResponse(LoggerFactory.CreateLogger<HlssessionsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/v3/hlssessions/get/{id}", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterHlssessionsGetDefaultImplementation(apiResponseLocalVar, id);

                        // Raised after logging and before returning; an exception thrown by a
                        // handler is reported through the error path and rethrown.
                        Events.ExecuteOnHlssessionsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Receives the id too, though the error message itself does not use it.
                OnErrorHlssessionsGetDefaultImplementation(e, "/v3/hlssessions/get/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorHlssessionsGet(e);
                // Rethrows so that HlssessionsGetAsync never hides a failure; only the OrDefault
                // variant converts it to null.
                throw;
            }
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        public class HlssessionsGetApiResponse : ApiResponse, IHlssessionsGetApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<HlssessionsGetApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="path"></param>
            /// <param name="rawContent"></param>
            /// <param name="jsonSerializerOptions"></param>
            /// <param name="requestedAt"></param>
            public HlssessionsGetApiResponse(ILogger<HlssessionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Used only by the Try methods of this wrapper.
                Logger = logger;
            }

            #region IOk
            /// <summary>
            /// <seealso cref="HLSSession"/> when status code is 200
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// <seealso cref="HLSSession"/> when status code is 200
            /// </summary>
            public HLSSession? Ok()
            {
                // The status must be exactly 200; any other success code, such as 204, yields null
                // here.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<HLSSession>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// <seealso cref="HLSSession"/> when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out HLSSession? result)
            {
                // Reset before the attempt so the caller never sees a stale value.
                result = null;
                
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                
                // A false result with a 200 status means the body failed to parse or was the
                // literal null; the log says which.
                return result != null;
            }
            #endregion

            #region IBadRequest
            /// <summary>
            /// Status code 400
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Status code 400
            /// </summary>
            public Error? BadRequest()
            {
                // A 400 body is parsed as Error only when the status matches exactly.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            public bool TryBadRequest(out Error? result)
            {
                result = null;
                
                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }
                
                return result != null;
            }
            #endregion

            #region INotFound
            /// <summary>
            /// Status code 404
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Status code 404
            /// </summary>
            public Error? NotFound()
            {
                // Distinguishes a missing session, a 404, from a completed exchange with any other
                // status.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// True when the status is 404 and the body parsed; otherwise false with any parse
            /// error logged.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                
                try
                {
                    result = NotFound();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.NotFound);
                }
                
                return result != null;
            }
            #endregion

            #region IInternalServerError
            /// <summary>
            /// Status code 500
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Status code 500
            /// </summary>
            public Error? InternalServerError()
            {
                // Null for every status other than 500, so checking IsInternalServerError first is
                // not required.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Wraps InternalServerError so the caller never sees a parse exception from the 500
            /// body.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                
                try
                {
                    result = InternalServerError();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
                }
                
                return result != null;
            }
            #endregion

            /// <summary>
            /// The error handler when an exception when deserializing
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status code appears in the message so parse failures for different statuses
                // can be told apart.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Stops a null id before a POST is attempted; the check runs inside the kick call's try
        /// block.
        /// </summary>
        private void ValidateHlssessionsKick(string id)
        {
            if (id == null)
                throw new ArgumentNullException(nameof(id));
        }

        /// <summary>
        /// Logs each completed kick, including kicks the server rejects with an error status.
        /// </summary>
        private void AfterHlssessionsKickDefaultImplementation(IHlssessionsKickApiResponse apiResponseLocalVar, string id)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorHlssessionsKickDefaultImplementation(Exception exception, string pathFormat, string path, string id)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc/>        
        public async Task<IHlssessionsKickApiResponse?> HlssessionsKickOrDefaultAsync(string id, System.Threading.CancellationToken cancellationToken = default)
        {
            // Forwards to HlssessionsKickAsync; any failure there has already been logged and
            // raised as an event.
            try
            {
                 return await HlssessionsKickAsync(id, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task<IHlssessionsKickApiResponse> HlssessionsKickAsync(string id, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The builder exists before the try so its path is available in the catch.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                // Validation is the first step; a null id never reaches URI construction.
                ValidateHlssessionsKick(id);
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Set the HttpMethod to POST
                    httpRequestMessageLocalVar.Method = HttpMethod.Post;

                    // Scheme, host and port are taken from BaseAddress; its path, if any, is not
                    // used.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;
                    // The kick endpoint uses POST, set above, and the request carries no body
                    // content.
                    uriBuilderLocalVar.Path = "/v3/hlssessions/kick/{id}";
                    // Escaping keeps the id to one path segment, matching the id in the
                    // get-session call.
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bid%7D", System.Uri.EscapeDataString(id.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar!));

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // The POST is sent with an Accept header but no Content, so no Content-Type
                    // header is set by this method.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper parses a 200 body as OK rather than as session data.
                        HlssessionsKickApiResponse apiResponseLocalVar = new HlssessionsKickApiResponse(LoggerFactory.CreateLogger<HlssessionsKickApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/v3/hlssessions/kick/{id}", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterHlssessionsKickDefaultImplementation(apiResponseLocalVar, id);

                        // Success event for the kick, raised for every completed exchange, not
                        // only for a 200.
                        Events.ExecuteOnHlssessionsKick(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Logged with the kick template and the builder's current path before the error
                // event fires.
                OnErrorHlssessionsKickDefaultImplementation(e, "/v3/hlssessions/kick/{id}", uriBuilderLocalVar.Path, id);
                Events.ExecuteOnErrorHlssessionsKick(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        public class HlssessionsKickApiResponse : ApiResponse, IHlssessionsKickApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<HlssessionsKickApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="path"></param>
            /// <param name="rawContent"></param>
            /// <param name="jsonSerializerOptions"></param>
            /// <param name="requestedAt"></param>
            public HlssessionsKickApiResponse(ILogger<HlssessionsKickApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Stores the wrapper's logger for parse failures of the kick result.
                Logger = logger;
            }

            #region IOk
            /// <summary>
            /// <seealso cref="OK"/> when status code is 200
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// <seealso cref="OK"/> when status code is 200
            /// </summary>
            public OK? Ok()
            {
                // A kick answered with any status other than 200 yields null here.
                if (!IsOk)
                    return null;

                // A 200 body is parsed into the OK model; an empty 200 body makes this throw a
                // JsonException.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// <seealso cref="OK"/> when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out OK? result)
            {
                // Ensures the out value is null if Ok throws.
                result = null;
                
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                
                // A 200 kick with an empty body returns false here after logging the parse error,
                // even though the status was success; check IsOk for the status alone.
                return result != null;
            }
            #endregion

            #region IBadRequest
            /// <summary>
            /// Status code 400
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Status code 400
            /// </summary>
            public Error? BadRequest()
            {
                // Only a 400 status allows the body to be read as Error.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            public bool TryBadRequest(out Error? result)
            {
                result = null;
                
                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }
                
                return result != null;
            }
            #endregion

            #region INotFound
            /// <summary>
            /// Status code 404
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Status code 404
            /// </summary>
            public Error? NotFound()
            {
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// For a kick, a 404 is reported here; true requires both the status and a parsable
            /// Error body.
            /// </summary>
            public bool TryNotFound(out Error? result)
            {
                result = null;
                
                try
                {
                    result = NotFound();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.NotFound);
                }
                
                return result != null;
            }
            #endregion

            #region IInternalServerError
            /// <summary>
            /// Status code 500
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Status code 500
            /// </summary>
            public Error? InternalServerError()
            {
                // Returns null for all statuses except 500.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Catches and logs any parse exception of the 500 body and reports false.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                
                try
                {
                    result = InternalServerError();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
                }
                
                return result != null;
            }
            #endregion

            /// <summary>
            /// The error handler when an exception when deserializing
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // Writes through the kick wrapper's logger with the failing status code.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }

        /// <summary>
        /// Paging values are passed in but not included in the log entry.
        /// </summary>
        private void AfterHlssessionsListDefaultImplementation(IHlssessionsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            // Logs elapsed seconds, status and path for each completed session list request.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        private void OnErrorHlssessionsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            // Only the exception is recorded; paging values and path are not part of the message.
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <inheritdoc/>        
        public async Task<IHlssessionsListApiResponse?> HlssessionsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to HlssessionsListAsync, which has already logged and raised the error
            // event when it throws.
            try
            {
                 return await HlssessionsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Null for any exception, including cancellation and a missing BaseAddress.
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task<IHlssessionsListApiResponse> HlssessionsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Created outside the try so the catch can report its path.
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Set the HttpMethod to GET
                    httpRequestMessageLocalVar.Method = HttpMethod.Get;

                    uriBuilderLocalVar.Host = HttpClient.BaseAddress!.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress!.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress!.Scheme;
                    uriBuilderLocalVar.Path = "/v3/hlssessions/list";

                    // Starts from an empty query collection that URL-encodes its values when
                    // converted to a string.
                    NameValueCollection parseQueryStringLocalVar = HttpUtility.ParseQueryString(string.Empty);
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value, "o");
                    
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value, "o");
                    
                    // Only options with IsSet true are in the query; for example, itemsPerPage 10
                    // alone gives itemsPerPage=10.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string? acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar!));

                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    // The token applies to the send; the body read afterwards runs without it.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        string responseContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The wrapper records the path without the query string.
                        HlssessionsListApiResponse apiResponseLocalVar = new HlssessionsListApiResponse(LoggerFactory.CreateLogger<HlssessionsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, responseContentLocalVar, "/v3/hlssessions/list", requestedAtLocalVar, _jsonSerializerOptions);
                        AfterHlssessionsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        Events.ExecuteOnHlssessionsList(apiResponseLocalVar);

                        // Returned for any status; read it through the Is and Try members.
                        return apiResponseLocalVar;
                    }
                }
            }
            catch(Exception e)
            {
                // Called with the options and the builder path before the error event and rethrow.
                OnErrorHlssessionsListDefaultImplementation(e, "/v3/hlssessions/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorHlssessionsList(e);
                throw;
            }
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        public class HlssessionsListApiResponse : ApiResponse, IHlssessionsListApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<HlssessionsListApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="path"></param>
            /// <param name="rawContent"></param>
            /// <param name="jsonSerializerOptions"></param>
            /// <param name="requestedAt"></param>
            public HlssessionsListApiResponse(ILogger<HlssessionsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Logger for parse failures of the session list and its error bodies.
                Logger = logger;
            }

            #region IOk
            /// <summary>
            /// <seealso cref="HLSSessionList"/> when status code is 200
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// <seealso cref="HLSSessionList"/> when status code is 200
            /// </summary>
            public HLSSessionList? Ok()
            {
                // A status other than 200 yields null and leaves the body unparsed.
                if (!IsOk)
                    return null;

                return JsonSerializer.Deserialize<HLSSessionList>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// <seealso cref="HLSSessionList"/> when status code is 200
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out HLSSessionList? result)
            {
                // Null first so a thrown parse leaves nothing behind.
                result = null;
                
                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }
                
                // True only when the status is 200 and HLSSessionList parsed to a non-null value.
                return result != null;
            }
            #endregion

            #region IBadRequest
            /// <summary>
            /// Status code 400
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Status code 400
            /// </summary>
            public Error? BadRequest()
            {
                // Reads the body as Error only on status 400.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Swallows and logs parse failures of a 400 body and returns false.
            /// </summary>
            public bool TryBadRequest(out Error? result)
            {
                result = null;
                
                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }
                
                return result != null;
            }
            #endregion

            #region IInternalServerError
            /// <summary>
            /// Status code 500
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Status code 500
            /// </summary>
            public Error? InternalServerError()
            {
                // The session list exposes no 404 accessor; a 404 here is visible only through
                // StatusCode.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Same pattern as the other Try methods, for the 500 body of the session list.
            /// </summary>
            public bool TryInternalServerError(out Error? result)
            {
                result = null;
                
                try
                {
                    result = InternalServerError();
                }
                catch (Exception e)
                {
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.InternalServerError);
                }
                
                return result != null;
            }
            #endregion

            /// <summary>
            /// The error handler when an exception when deserializing
            /// </summary>
            /// <param name="exception"></param>
            /// <param name="httpStatusCode"></param>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // Logs through the session-list wrapper's logger, tagged with the status whose
                // body failed to parse.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
