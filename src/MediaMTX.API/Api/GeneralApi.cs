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
    public sealed class GeneralApi : IGeneralApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<GeneralApi> Logger { get; }

        /// <summary>
        /// Gets the used by the GeneralApi.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the events handlers for the <see cref="GeneralApi"/>.
        /// </summary>
        public GeneralApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralApi" /> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of an ILogger</param>
        /// <param name="loggerFactory">An instance of an ILoggerFactory</param>
        /// <param name="httpClient">An instance of an HttpClient and will be used to call the api.</param>
        /// <param name="jsonSerializerOptionsProvider">The JsonSerializerOptionsProvider.</param>
        /// <param name="generalApiEvents">An instance of the GeneralApiEvents used to configured the events.</param>
        public GeneralApi(ILogger<GeneralApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, GeneralApiEvents generalApiEvents)
        {
            // These same options are passed to every response object this instance creates, and
            // they are used there for deserialization.
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = loggerFactory.CreateLogger<GeneralApi>();
            HttpClient = httpClient;
            Events = generalApiEvents;
        }

        /// <summary>
        /// The event raised after the server responds to the Info request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterInfoDefaultImplementation(IInfoApiResponse apiResponseLocalVar)
        {
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        private void OnErrorInfoDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Returns information about the running server instance.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IInfoApiResponse?> InfoOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                // ConfigureAwait(false) avoids resuming on a captured synchronization context.
                return await InfoAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Every exception becomes null here, including cancellation through the token.
                // Callers therefore can't tell a failed request from a cancelled one.
                return null;
            }
        }

        /// <summary>
        /// Returns information about the running server instance.
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IInfoApiResponse> InfoAsync(CancellationToken cancellationToken = default)
        {
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only the host, port and scheme are taken from BaseAddress, so any path on
                    // BaseAddress is dropped and the request always goes to /v3/info at the server
                    // root. A null BaseAddress throws here, and the catch below logs that and
                    // rethrows it.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/info";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    // The Accept header is added only when a value was selected. Otherwise the
                    // request goes out with no Accept header.
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    httpRequestMessageLocalVar.Method = new HttpMethod("GET");
                    // This is taken just before SendAsync, so the recorded timing covers both the
                    // send and the body read.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read completely into a string while the response is still
                        // open. InfoApiResponse then parses RawContent later, after the using
                        // block has disposed the response.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        InfoApiResponse InfoApiResponseLocalVar = new InfoApiResponse(LoggerFactory.CreateLogger<InfoApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/info", requestedAtLocalVar, _jsonSerializerOptions);

                        // The default logging runs before the user event handlers. If a handler
                        // throws, the catch treats it as a request error and rethrows it, so the
                        // caller gets an exception even though the server responded.
                        AfterInfoDefaultImplementation(InfoApiResponseLocalVar);
                        Events.ExecuteOnInfo(InfoApiResponseLocalVar);
                        return InfoApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                OnErrorInfoDefaultImplementation(exceptionLocalVar, "/v3/info", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorInfo(exceptionLocalVar);
                // A bare throw keeps the original stack trace. The default logging and the error
                // event have both run by this point.
                throw;
            }
        }

        /// <summary>
        /// The response returned by <see cref="GeneralApi.InfoAsync"/>
        /// </summary>
        public class InfoApiResponse : ApiResponse, IInfoApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<InfoApiResponse> Logger { get; }

            /// <summary>
            /// The InfoApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public InfoApiResponse(ILogger<InfoApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                Logger = logger;
            }

            /// <summary>
            /// Returns true if the response succeeded, no errors occurred, and the server returned OK.
            /// </summary>
            public bool IsOk  => HttpStatusCode.OK == StatusCode;

            /// <summary>
            /// Returns the content returned by the server as an instance of <see cref="Info"/>.
            /// The server returned OK.
            /// </summary>
            /// <returns></returns>
            public Info? Ok()
            {
                // The status check comes first so that a body sent with another status code is
                // never parsed as Info.
                if ( !IsOk )
                    return null;

                // A JSON body that deserializes to null also returns null here. Deserialization
                // exceptions reach the caller of Ok.
                return JsonSerializer.Deserialize<Info>(RawContent, _jsonSerializerOptions);
            }

            /// <summary>
            /// Returns true if the content returned by the server be deserialized as an instance of <see cref="Info"/>.
            /// The server returned OK.
            /// </summary>
            /// <param name="result"></param>
            /// <returns></returns>
            public bool TryOk(out Info? result)
            {
                // Result starts as null so that a false return always leaves it null.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False covers both a non-OK status and a body that failed to deserialize. The
                // failure is only logged, never rethrown.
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
                // As with Ok, only a 500 body is parsed as Error, and every other status returns
                // null.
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
                    // Exceptions from InternalServerError are caught below, so
                    // TryInternalServerError never throws on a bad body.
                    result = InternalServerError();
                }
                catch (Exception exception)
                {
                    // The status code is passed along only to label the log entry.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
