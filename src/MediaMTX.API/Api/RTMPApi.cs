using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Logging;

using System;

using System.Net.Http;
using System.Net.Http.Headers;

using System.Text.Json;

using System.Web;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class RTMPApi : IRTMPApi
    {
        private JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The logger factory
        /// </summary>
        public ILoggerFactory LoggerFactory { get; }

        /// <summary>
        /// The logger
        /// </summary>
        public ILogger<RTMPApi> Logger { get; }

        /// <summary>
        /// A <see cref="HttpClient"/> instance
        /// </summary>
        public HttpClient HttpClient { get; }

        /// <summary>
        /// Provides the API events
        /// </summary>
        public RTMPApiEvents Events { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="RTMPApi"/> class using Dependency Injection.
        /// </summary>
        /// <param name="logger">An instance of <see cref="ILogger{RTMPApi}"/></param>
        /// <param name="loggerFactory">An instance of <see cref="ILoggerFactory"/></param>
        /// <param name="jsonSerializerOptionsProvider">Provides the instance of <see cref="JsonSerializerOptionsProvider"/></param>
        /// <param name="httpClient">An instance of <see cref="HttpClient"/> used to send the request.</param>
        /// <param name="rTMPApiEvents">Events and handlers for the API.</param>
        public RTMPApi(ILogger<RTMPApi> logger, ILoggerFactory loggerFactory, HttpClient httpClient, JsonSerializerOptionsProvider jsonSerializerOptionsProvider, RTMPApiEvents rTMPApiEvents)
        {
            _jsonSerializerOptions = jsonSerializerOptionsProvider.Options;
            LoggerFactory = loggerFactory;
            Logger = LoggerFactory.CreateLogger<RTMPApi>();
            HttpClient = httpClient;
            Events = rTMPApiEvents;
        }

        partial void FormatRtmpConnectionsGet(Option<int?> page, Option<int?> itemsPerPage);

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void AfterRtmpConnectionsGetDefaultImplementation(IRtmpConnectionsGetApiResponse apiResponseLocalVar, Option<int?> page, Option<int?> itemsPerPage)
        {
            apiResponseLocalVar.TryOk(out var result);
        }

        /// <summary>
        /// Processes the server error
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void OnErrorRtmpConnectionsGetDefaultImplementation(Exception exception, string pathFormat, string path, Option<int?> page, Option<int?> itemsPerPage)
        {
            if (exception is FormatException)
            {
                // try using the original exception
                if (exception.InnerException != null)
                    exception = exception.InnerException;
            }

            throw exception;
        }

        /// <summary>
        /// Creates an instance of <see cref="RtmpConnectionsGetApiResponse"/>
        /// </summary>
        private RtmpConnectionsGetApiResponse CreateRtmpConnectionsGetApiResponse(ILogger<RTMPApi.RtmpConnectionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt)
        {
            return new RtmpConnectionsGetApiResponse(logger, httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, _jsonSerializerOptions);
        }

    }
}
