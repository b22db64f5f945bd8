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
    public sealed class AuthenticationApi : IAuthenticationApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory.
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<AuthenticationApi> Logger { get; }

        /// <summary>
        /// Gets the used by the AuthenticationApi.
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the events handlers for the <see cref="AuthenticationApi"/>.
        /// </summary>
        public AuthenticationApiEvents Events { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationApi" /> class
        /// using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of an ILogger</param>
        /// <param name="loggerFactory">An instance of an ILoggerFactory</param>
        /// <param name="httpClient">An instance of an HttpClient and will be used to call the api.</param>
        /// <param name="jsonSerializerOptionsProvider">The JsonSerializerOptionsProvider.</param>
        /// <param name="authenticationApiEvents">An instance of the AuthenticationApiEvents used to configured the events.</param>
        public AuthenticationApi(ILogger<AuthenticationApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, AuthenticationApiEvents authenticationApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = loggerFactory.CreateLogger<AuthenticationApi>();
            HttpClient = httpClient;
            Events = authenticationApiEvents;
        }

        /// <summary>
        /// The event raised after the server responds to the AuthJwksRefresh request.
        /// </summary>
        /// <param name="apiResponseLocalVar"></param>
        private void AfterAuthJwksRefreshDefaultImplementation(IAuthJwksRefreshApiResponse apiResponseLocalVar)
        {
            // Elapsed time is DownloadedAt minus RequestedAt, in seconds; a response arriving 250
            // ms after the request logs 0.25.
            Logger.LogInformation("{0,-9} | {1} | {3}", (apiResponseLocalVar.DownloadedAt - apiResponseLocalVar.RequestedAt).TotalSeconds, apiResponseLocalVar.StatusCode, apiResponseLocalVar.Path);
        }

        /// <summary>
        /// The event raised when an error occurs communicating with the server.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="pathFormat"></param>
        private void OnErrorAuthJwksRefreshDefaultImplementation(Exception exception, string pathFormat, string path)
        {
            Logger.LogError(exception, "An error occurred while sending the request to the server.");
        }


        /// <summary>
        /// Refreshes the JWTs from the JWKS endpoint.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IAuthJwksRefreshApiResponse> AuthJwksRefreshOrDefaultAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return await AuthJwksRefreshAsync(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Any exception ends as null here, including cancellation through the token and a
                // missing BaseAddress. The failure was already logged and raised as an error event
                // inside AuthJwksRefreshAsync.
                return null;
            }
        }

        /// <summary>
        /// Refreshes the JWTs from the JWKS endpoint.
        /// </summary>
        /// <exception cref="ApiException">Thrown when the HttpClient returns an error response.</exception>
        /// <exception cref="AggregateException">Thrown when a server communication error occurs.</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns></returns>
        public async Task<IAuthJwksRefreshApiResponse> AuthJwksRefreshAsync(CancellationToken cancellationToken = default)
        {
            // Declared outside the try so the catch can still pass its Path to the error hook. If
            // the failure comes before the endpoint path is assigned, that Path is still the
            // UriBuilder default "/".
            UriBuilder uriBuilderLocalVar = new UriBuilder();
            try
            {
                using (HttpRequestMessage httpRequestMessageLocalVar = new HttpRequestMessage())
                {
                    // Only the host, port and scheme are copied from BaseAddress, so any path
                    // prefix, query or user info on it is dropped. The request always goes to
                    // /v3/auth/jwks/refresh at the server root. BaseAddress must be set: when it
                    // is null this line throws, and the catch below logs the exception, raises the
                    // error event and rethrows.
                    uriBuilderLocalVar.Host = HttpClient.BaseAddress.Host;
                    uriBuilderLocalVar.Port = HttpClient.BaseAddress.Port;
                    uriBuilderLocalVar.Scheme = HttpClient.BaseAddress.Scheme;

                    uriBuilderLocalVar.Path = "/v3/auth/jwks/refresh";

                    httpRequestMessageLocalVar.RequestUri = uriBuilderLocalVar.Uri;
                    // select the content type to use
                    string acceptLocalVar = ClientUtils.SelectHeaderAccept(new string[] { "application/json" });
                    // When no Accept value is selected, the header is left out rather than sent
                    // empty.
                    if (acceptLocalVar != null)
                        httpRequestMessageLocalVar.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(acceptLocalVar));
                    httpRequestMessageLocalVar.Method = new HttpMethod("POST");
                    // Taken after the request is fully built, so the logged elapsed time starts at
                    // the send and leaves out request construction.
                    DateTime requestedAtLocalVar = DateTime.UtcNow;

                    using (HttpResponseMessage httpResponseMessageLocalVar = await HttpClient.SendAsync(httpRequestMessageLocalVar, cancellationToken).ConfigureAwait(false))
                    {
                        // The body is read into a string here because the response message is
                        // disposed when this using block ends, while the returned response object
                        // lives on.
                        string rawContentLocalVar = await httpResponseMessageLocalVar.Content.ReadAsStringAsync().ConfigureAwait(false);
                        // The route template is stored as the response Path, so logs show the
                        // endpoint rather than the full URI with host and port.
                        AuthJwksRefreshApiResponse AuthJwksRefreshApiResponseLocalVar = new AuthJwksRefreshApiResponse(LoggerFactory.CreateLogger<AuthJwksRefreshApiResponse>(), httpRequestMessageLocalVar, httpResponseMessageLocalVar, rawContentLocalVar, "/v3/auth/jwks/refresh", requestedAtLocalVar, _jsonSerializerOptions);

                        // The built-in log entry is written before the caller's event handlers
                        // run. If a handler throws, the catch below reports it as a send error and
                        // rethrows it, so the caller gets no response object even though the
                        // server answered.
                        AfterAuthJwksRefreshDefaultImplementation(AuthJwksRefreshApiResponseLocalVar);
                        Events.ExecuteOnAuthJwksRefresh(AuthJwksRefreshApiResponseLocalVar);
                        // Every status code yields a returned response, not an exception. Callers
                        // check IsOk or IsInternalServerError and read the body through the
                        // matching accessor.
                        return AuthJwksRefreshApiResponseLocalVar;
                    }
                }
            }
            catch(Exception exceptionLocalVar)
            {
                OnErrorAuthJwksRefreshDefaultImplementation(exceptionLocalVar, "/v3/auth/jwks/refresh", uriBuilderLocalVar.Path);
                Events.ExecuteOnErrorAuthJwksRefresh(exceptionLocalVar);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// The response returned by <see cref="AuthenticationApi.AuthJwksRefreshAsync"/>
        /// </summary>
        public class AuthJwksRefreshApiResponse : ApiResponse, IAuthJwksRefreshApiResponse
        {
            /// <summary>
            /// Logger
            /// </summary>
            public ILogger<AuthJwksRefreshApiResponse> Logger { get; }

            /// <summary>
            /// The AuthJwksRefreshApiResponse Constructor
            /// </summary>
            /// <param name="logger"></param>
            /// <param name="httpRequestMessage"></param>
            /// <param name="httpResponseMessage"></param>
            /// <param name="rawContent"></param>
            /// <param name="path"></param>
            /// <param name="requestedAt"></param>
            /// <param name="jsonSerializerOptions"></param>
            public AuthJwksRefreshApiResponse(ILogger<AuthJwksRefreshApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions) : base( httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, jsonSerializerOptions)
            {
                // Only 200 and 500 have typed accessors here. Any other status leaves both IsOk
                // and IsInternalServerError false, and the body is then reachable only through
                // RawContent.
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
                // Returns null without reading the body when the status is not 200. A null result
                // alone cannot tell a different status from a body that is the JSON literal null.
                if ( !IsOk )
                    return null;

                // Malformed JSON makes this throw. The options are the ones handed to the base
                // constructor, the same instance the API class holds.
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
                // Set before the try so that an exception from Ok still leaves the out value null.
                result = null;
                try
                {
                    result = Ok();
                }
                catch (Exception exception)
                {
                    // The exception is logged and swallowed, so result stays null and TryOk
                    // reports false.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.OK);
                }

                // False covers three cases: a status other than 200, a body that fails to parse,
                // and a body that parses to null.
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
                // Same rule as Ok, applied to status 500 only.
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
                    // Logged and swallowed; result stays null.
                    OnDeserializationErrorDefaultImplementation(exception, HttpStatusCode.InternalServerError);
                }

                return result != null;
            }

            private void OnDeserializationErrorDefaultImplementation(Exception exception, HttpStatusCode httpStatusCode)
            {
                // The status goes out as the structured "code" field, so deserialization failures
                // can be filtered by status.
                Logger.LogError(exception, "An error occurred while deserializing the {code} response.", httpStatusCode);
            }
        }
    }
}
