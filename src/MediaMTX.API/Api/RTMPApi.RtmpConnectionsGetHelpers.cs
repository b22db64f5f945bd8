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
        /// <summary>
        /// Declared without a body. When no part of the partial class implements it, the compiler
        /// removes every call to it, including evaluation of the arguments.
        /// </summary>
        partial void FormatRtmpConnectionsGet(Option<int?> page, Option<int?> itemsPerPage);

        /// <summary>
        /// Processes the server response
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void AfterRtmpConnectionsGetDefaultImplementation(IRtmpConnectionsGetApiResponse apiResponseLocalVar, Option<int?> page, Option<int?> itemsPerPage)
        {
            // TryOk logs a malformed body and returns false, so this step never throws on bad
            // JSON.
            apiResponseLocalVar.TryOk(out var result);
        }

        /// <summary>
        /// Processes the server error
        /// </summary>
        /// <param name="page">Page to load. If omitted, the first page is loaded.</param>
        /// <param name="itemsPerPage">Number of items to load per request. The maximum allowed value is 100. Default: 100.</param>
        private void OnErrorRtmpConnectionsGetDefaultImplementation(Exception exception, string pathFormat, string path, Option<int?> page, Option<int?> itemsPerPage)
        {
            // A FormatException that wraps another exception is replaced by the wrapped one. A
            // FormatException with no inner exception is thrown as it is.
            if (exception is FormatException)
            {
                // try using the original exception
                if (exception.InnerException != null)
                    exception = exception.InnerException;
            }

            // Always throws, so nothing after a call to this hook runs.
            throw exception;
        }

        /// <summary>
        /// Creates an instance of <see cref="RtmpConnectionsGetApiResponse"/>
        /// </summary>
        private RtmpConnectionsGetApiResponse CreateRtmpConnectionsGetApiResponse(ILogger<RTMPApi.RtmpConnectionsGetApiResponse> logger, HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt)
        {
            // Every response gets the client's serializer options, so all of them parse with the
            // same settings.
            return new RtmpConnectionsGetApiResponse(logger, httpRequestMessage, httpResponseMessage, rawContent, path, requestedAt, _jsonSerializerOptions);
        }

    }
}
