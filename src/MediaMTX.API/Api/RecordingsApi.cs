using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;

using System;
using System.Collections.Generic;

using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

using System.Text.Json;

using System.Threading;
using System.Threading.Tasks;
using System.Web;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public sealed class RecordingsApi : IRecordingsApi
    {
        /// <summary>
        /// Read once at construction and passed to every response object this instance builds.
        /// </summary>
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<RecordingsApi> Logger { get; }

        /// <summary>
        /// A <see cref="HttpClient"/> instance
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the API events
        /// </summary>
        public RecordingsApiEvents Events { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingsApi"/> class using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of <see cref="ILogger{RecordingsApi}"/></param>
        /// <param name="loggerFactory">An instance of <see cref="ILoggerFactory"/></param>
        /// <param name="jsonSerializerOptionsProvider">Provides the instance of <see cref="JsonSerializerOptionsProvider"/></param>
        /// <param name="httpClient">An instance of <see cref="HttpClient"/> used to send the request.</param>
        /// <param name="recordingsApiEvents">Events and handlers for the API.</param>
        public RecordingsApi(ILogger<RecordingsApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, RecordingsApiEvents recordingsApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            // LoggerFactory is assigned first, because Logger is created from it.
            Logger = LoggerFactory.CreateLogger<RecordingsApi>();
            HttpClient = httpClient;
            // Events is called without a null check after every request, so a non-null events
            // object is required.
            Events = recordingsApiEvents;
        }

        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        private void ValidateRecordingsDeleteSegment(string recordingPath, string start)
        {
            // Only null is rejected. Empty strings pass and are sent as empty query values, for
            // example "path=&start=".
            if (recordingPath == null)
                throw new ArgumentNullException(nameof(recordingPath));

            if (start == null)
                throw new ArgumentNullException(nameof(start));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        private void AfterRecordingsDeleteSegmentDefaultImplementation(IRecordingsDeleteSegmentApiResponse apiResponseLocalVar, string recordingPath, string start)
        {
            // Elapsed seconds between RequestedAt, taken just before SendAsync, and DownloadedAt.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error
        /// </summary>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        private void OnErrorRecordingsDeleteSegmentDefaultImplementation(Exception exception, string pathFormat, string path, string recordingPath, string start)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary> Removes a recording segment</summary>
        /// <remarks>
        /// Removes a specific segment of a recording.<br/>Required scope: <c>delete_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsDeleteSegmentApiResponse"/></returns>
        public async Task<IRecordingsDeleteSegmentApiResponse?> RecordingsDeleteSegmentOrDefaultAsync(string recordingPath, string start, CancellationToken cancellationToken = default)
        {
            // Returns null for any exception: null arguments, transport failure, cancellation, or
            // a throwing event handler. A 400, 404 or 500 still returns a response object.
            // OnErrorRecordingsDeleteSegment has already fired before null is returned.
            try
            {
                return await RecordingsDeleteSegmentAsync(recordingPath, start, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary> Removes a recording segment</summary>
        /// <remarks>
        /// Removes a specific segment of a recording.<br/>Required scope: <c>delete_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="recordingPath">Path of the recording, without extension.</param>
        /// <param name="start">Timestamp of the segment, as integer since UNIX epoch.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsDeleteSegmentApiResponse"/></returns>
        public async Task<IRecordingsDeleteSegmentApiResponse> RecordingsDeleteSegmentAsync(string recordingPath, string start, CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch can log its Path. If validation throws first,
            // that Path is still the builder's default.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Inside the try, so a null argument is also logged and raised through the error
                // event before the ArgumentNullException is rethrown.
                ValidateRecordingsDeleteSegment(recordingPath, start);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only host, port and scheme are copied from BaseAddress. Its path, if any, is
                    // replaced below. A null BaseAddress throws inside the try.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/recordings/deletesegment";

                    // Both values go in the query string, not in a body. The collection's ToString
                    // URL-encodes them, so "a b" is sent as "a+b".
                    var parseQueryStringLocalVar = HttpUtility.ParseQueryString(string.Empty);
                    parseQueryStringLocalVar["path"] = ClientUtils.ParameterToString(recordingPath); // query parameter
                    parseQueryStringLocalVar["start"] = ClientUtils.ParameterToString(start); // query parameter
                    // Both parameters are always present because validation has already rejected
                    // nulls.
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    // The Accept header is only added when SelectHeaderAccept returns a value.
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    // This is the only call in this class that uses DELETE. Repeating it sends a
                    // second delete for the same path and start.
                    httpRequestMessageLocalVar.Method = new HttpMethod("DELETE");

                    // Taken immediately before the send, so the logged time covers the round trip
                    // and the body read.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read while the response is open, so the response object can
                        // parse it after the using block disposes the message.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The response records the template path, without the query values.
                        RecordingsDeleteSegmentApiResponse apiResponseLocalVar = new RecordingsDeleteSegmentApiResponse(LoggerFactory.CreateLogger<RecordingsDeleteSegmentApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/recordings/deletesegment", requestedAtLocalVar, _jsonSerializerOptions);

                        // The log runs before the event, and both run before the caller receives
                        // the response.
                        AfterRecordingsDeleteSegmentDefaultImplementation(apiResponseLocalVar, recordingPath, start);

                        // A handler that throws sends this call into the catch below. The same
                        // request then raises the error event and rethrows.
                        Events.ExecuteOnRecordingsDeleteSegment(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // The expanded path is logged alongside the template. For an early failure it is
                // only the builder's default.
                OnErrorRecordingsDeleteSegmentDefaultImplementation(e, "/v3/recordings/deletesegment", uriBuilderLocalVar.Path, recordingPath, start);
                Events.ExecuteOnErrorRecordingsDeleteSegment(e);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
        /// </summary>
        public class RecordingsDeleteSegmentApiResponse : ApiResponse, IRecordingsDeleteSegmentApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<RecordingsApi.RecordingsDeleteSegmentApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
            /// </summary>
            public RecordingsDeleteSegmentApiResponse(ILogger<RecordingsApi.RecordingsDeleteSegmentApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Only the logger is stored here. Status, content and timing are kept by the
                // ApiResponse base.
                Logger = logger;
            }

            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.OK"/> was returned from the server.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns <see cref="OK"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="OK"/></returns>
            public OK? Ok()
            {
                // No parsing is attempted for any other status, so calling this on a 400 or 500
                // returns null and never throws.
                if (!IsOk)
                    return null;

                // This can throw a JsonException for a malformed body. Ok lets it propagate, while
                // TryOk catches it.
                return JsonSerializer.Deserialize<OK>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Shared by every Try accessor of this response. The status code in the message says
            /// which one failed.
            /// </summary>
            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            /// <summary>
            /// Tries to return <see cref="OK"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryOk(out OK? result)
            {
                // Set before the try so the out value is null whenever Ok throws.
                result = null;

                try
                {
                    // Null here can mean a different status or a JSON null body.
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Logged and swallowed, so TryOk reports false instead of throwing on
                    // malformed JSON.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }

                // True only for a 200 status whose body deserialized to a non-null OK.
                return result != null;
            }
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.BadRequest"/> was returned from the server.
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? BadRequest()
            {
                // Returns null without reading the body unless the status is 400.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryBadRequest(out Error? result)
            {
                // Set before the try so the out value is null whenever BadRequest throws.
                result = null;

                try
                {
                    result = BadRequest();
                }
                catch (Exception e)
                {
                    // Deserialization errors are logged with the 400 code and not rethrown.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.BadRequest);
                }

                return result != null;
            }
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.NotFound"/> was returned from the server.
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.NotFound"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? NotFound()
            {
                // Returns null without reading the body unless the status is 404.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.NotFound"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryNotFound(out Error? result)
            {
                // Set before the try so the out value is null whenever NotFound throws.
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
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server.
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? InternalServerError()
            {
                // Returns null without reading the body unless the status is 500.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryInternalServerError(out Error? result)
            {
                // Set before the try so the out value is null whenever InternalServerError throws.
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
        }

        /// <param name="name">Name of the folder.</param>
        private void ValidateRecordingsGet(string name)
        {
            // Only null is rejected. An empty name produces a request to "/v3/recordings/get/".
            if (name == null)
                throw new ArgumentNullException(nameof(name));
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        private void AfterRecordingsGetDefaultImplementation(IRecordingsGetApiResponse apiResponseLocalVar, string name)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error
        /// </summary>
        /// <param name="name">Name of the folder.</param>
        private void OnErrorRecordingsGetDefaultImplementation(Exception exception, string pathFormat, string path, string name)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary> Returns the recordings of a specific folder.</summary>
        /// <remarks>
        /// Returns the recordings of a specific folder.<br/>Required scope: <c>read_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="name">Name of the folder.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsGetApiResponse"/></returns>
        public async Task<IRecordingsGetApiResponse?> RecordingsGetOrDefaultAsync(string name, CancellationToken cancellationToken = default)
        {
            // Returns null for any exception. Non-success status codes still produce a response
            // object, and the error event has already fired.
            try
            {
                return await RecordingsGetAsync(name, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary> Returns the recordings of a specific folder.</summary>
        /// <remarks>
        /// Returns the recordings of a specific folder.<br/>Required scope: <c>read_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="name">Name of the folder.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsGetApiResponse"/></returns>
        public async Task<IRecordingsGetApiResponse> RecordingsGetAsync(string name, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch can report how far the path was built.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                // Validation inside the try means a null name is also logged and raised through
                // OnErrorRecordingsGet.
                ValidateRecordingsGet(name);

                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Any path prefix on BaseAddress is dropped. Only host, port and scheme are
                    // used.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    // The Path setter stores the braces escaped as "%7B" and "%7D". The next line
                    // relies on that form.
                    uriBuilderLocalVar.Path = "/v3/recordings/get/{name}";
                    // EscapeDataString keeps '/' or '?' in a folder name within one segment. For
                    // example, "a/b" becomes "/v3/recordings/get/a%2Fb".
                    uriBuilderLocalVar.Path = uriBuilderLocalVar.Path.Replace("%7Bname%7D", Uri.EscapeDataString(name.ToString()));

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is captured before the HttpResponseMessage is disposed at the
                        // end of the using block.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The template path is recorded, so every RecordingsGet response reports
                        // the same Path.
                        RecordingsGetApiResponse apiResponseLocalVar = new RecordingsGetApiResponse(LoggerFactory.CreateLogger<RecordingsGetApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/recordings/get/{name}", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterRecordingsGetDefaultImplementation(apiResponseLocalVar, name);

                        // Handlers run before the response is returned. A handler exception
                        // becomes a failed call.
                        Events.ExecuteOnRecordingsGet(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                OnErrorRecordingsGetDefaultImplementation(e, "/v3/recordings/get/{name}", uriBuilderLocalVar.Path, name);
                Events.ExecuteOnErrorRecordingsGet(e);
                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
        /// </summary>
        public class RecordingsGetApiResponse : ApiResponse, IRecordingsGetApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<RecordingsApi.RecordingsGetApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
            /// </summary>
            public RecordingsGetApiResponse(ILogger<RecordingsApi.RecordingsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.OK"/> was returned from the server.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns <see cref="Recording"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Recording"/></returns>
            public Recording? Ok()
            {
                // No parsing is attempted for other statuses, so this returns null rather than
                // throwing.
                if (!IsOk)
                    return null;

                // This can throw on a malformed body. TryOk is the non-throwing form.
                return JsonSerializer.Deserialize<Recording>(RawContent, _jsonSerializerOptions);
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            /// <summary>
            /// Tries to return <see cref="Recording"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryOk(out Recording? result)
            {
                // Cleared first so the out value is null whenever Ok throws.
                result = null;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Malformed JSON is logged with the 200 code and swallowed.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }

                // False covers a non-200 status, a parse failure and a JSON null body alike.
                return result != null;
            }
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.BadRequest"/> was returned from the server.
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? BadRequest()
            {
                // Returns null without reading the body unless the status is 400.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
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
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.NotFound"/> was returned from the server.
            /// </summary>
            public bool IsNotFound => HttpStatusCode.NotFound == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.NotFound"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? NotFound()
            {
                // Returns null without reading the body unless the status is 404.
                if (!IsNotFound)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.NotFound"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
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
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server.
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? InternalServerError()
            {
                // Returns null without reading the body unless the status is 500.
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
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
        }

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void AfterRecordingsListDefaultImplementation(IRecordingsListApiResponse apiResponseLocalVar, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// Processes the server error
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void OnErrorRecordingsListDefaultImplementation(Exception exception, string pathFormat, string path, Option<int> page, Option<int> itemsPerPage)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }

        /// <summary> Returns the recordings of all folders.</summary>
        /// <remarks>
        /// Returns the recordings of all folders.<br/>Required scope: <c>read_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to load. If omitted, the first page is loaded. (optional)</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100. (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsListApiResponse"/></returns>
        public async Task<IRecordingsListApiResponse?> RecordingsListOrDefaultAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            try
            {
                // Any exception, including cancellation, becomes null. Status codes do not throw,
                // so a 400 or 500 still returns a response.
                return await RecordingsListAsync(page, itemsPerPage, cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary> Returns the recordings of all folders.</summary>
        /// <remarks>
        /// Returns the recordings of all folders.<br/>Required scope: <c>read_recordings</c>.
        /// </remarks>
        /// <exception cref="ArgumentNullException">Thrown when fails to make API call</exception>
        /// <param name="page">Page to load. If omitted, the first page is loaded. (optional)</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100. (optional, default to 100)</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns><see cref="IRecordingsListApiResponse"/></returns>
        public async Task<IRecordingsListApiResponse> RecordingsListAsync(Option<int> page = default, Option<int> itemsPerPage = default, CancellationToken cancellationToken = default)
        {
            // Outside the try so the catch can log the path reached.
            var uriBuilderLocalVar = new UriBuilder();

            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // BaseAddress contributes only host, port and scheme. A null BaseAddress
                    // throws inside the try.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;
                    uriBuilderLocalVar.Path = "/v3/recordings/list";

                    // An empty collection. Its ToString URL-encodes whatever is added.
                    var parseQueryStringLocalVar = HttpUtility.ParseQueryString(string.Empty);
                    // Unset Options are left out entirely, so the server's own paging defaults
                    // apply.
                    if (page.IsSet)
                        parseQueryStringLocalVar["page"] = ClientUtils.ParameterToString(page.Value); // query parameter
                    if (itemsPerPage.IsSet)
                        parseQueryStringLocalVar["itemsPerPage"] = ClientUtils.ParameterToString(itemsPerPage.Value); // query parameter
                    // With neither set the query is empty. With page 1 and itemsPerPage 100 it
                    // becomes "page=1&itemsPerPage=100".
                    uriBuilderLocalVar.Query = parseQueryStringLocalVar.ToString();

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;

                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));

                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");

                    DateTime requestedAtLocalVar = DateTime.UtcNow;
                    // Timing starts just before this send, and the request is disposed by the
                    // outer using after the response is handled.
                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read before disposal so the response object can parse it
                        // later.
                        var rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);

                        // The template path is recorded, without the query string.
                        RecordingsListApiResponse apiResponseLocalVar = new RecordingsListApiResponse(LoggerFactory.CreateLogger<RecordingsApi.RecordingsListApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/recordings/list", requestedAtLocalVar, _jsonSerializerOptions);

                        AfterRecordingsListDefaultImplementation(apiResponseLocalVar, page, itemsPerPage);

                        // Handlers run before the caller receives the response. A throwing handler
                        // routes the call into the catch.
                        Events.ExecuteOnRecordingsList(apiResponseLocalVar);

                        return apiResponseLocalVar;
                    }
                }
            }
            catch (Exception e)
            {
                // Page and itemsPerPage reach the error hook, but its message does not log them.
                OnErrorRecordingsListDefaultImplementation(e, "/v3/recordings/list", uriBuilderLocalVar.Path, page, itemsPerPage);
                Events.ExecuteOnErrorRecordingsList(e);
                throw;
            }
        }

        /// <summary>
        /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
        /// </summary>
        public class RecordingsListApiResponse : ApiResponse, IRecordingsListApiResponse
        {
            /// <summary>
            /// The logger
            /// </summary>
            public ILogger<RecordingsApi.RecordingsListApiResponse> Logger { get; }

            /// <summary>
            /// The <see cref="ApiResponse"/> class for HTTP response: 200 - OK.
            /// </summary>
            public RecordingsListApiResponse(ILogger<RecordingsApi.RecordingsListApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base(httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.OK"/> was returned from the server.
            /// </summary>
            public bool IsOk => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns <see cref="RecordingList"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="RecordingList"/></returns>
            public RecordingList? Ok()
            {
                // Returns null without parsing unless the status is 200.
                if (!IsOk)
                    return null;

                // This can throw on a malformed body. TryOk catches that.
                return JsonSerializer.Deserialize<RecordingList>(RawContent, _jsonSerializerOptions);
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
            /// <summary>
            /// Tries to return <see cref="RecordingList"/> if <see cref="HttpStatusCode.OK"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryOk(out RecordingList? result)
            {
                // Cleared first so the out value is null whenever Ok throws.
                result = null;

                try
                {
                    result = Ok();
                }
                catch (Exception e)
                {
                    // Logged with the 200 code and not rethrown.
                    OnDeserializationErrorDefaultImplementation(e, HttpStatusCode.OK);
                }

                return result != null;
            }
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.BadRequest"/> was returned from the server.
            /// </summary>
            public bool IsBadRequest => HttpStatusCode.BadRequest == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? BadRequest()
            {
                // This response type has no NotFound accessor. For a 404, every Is property is
                // false, and the caller must use StatusCode and RawContent.
                if (!IsBadRequest)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.BadRequest"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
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
            /// <summary>
            /// Returns true if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server.
            /// </summary>
            public bool IsInternalServerError => HttpStatusCode.InternalServerError == StatusCode;

            /// <summary>
            /// Returns <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, otherwise null.
            /// </summary>
            /// <returns><see cref="Error"/></returns>
            public Error? InternalServerError()
            {
                if (!IsInternalServerError)
                    return null;

                return JsonSerializer.Deserialize<Error>(RawContent, _jsonSerializerOptions);
            }
            /// <summary>
            /// Tries to return <see cref="Error"/> if <see cref="HttpStatusCode.InternalServerError"/> was returned from the server, else null.
            /// </summary>
            /// <returns><see cref="Boolean"/></returns>
            public bool TryInternalServerError(out Error? result)
            {
                // Cleared first so the out value is null whenever InternalServerError throws.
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
        }
    }
}
