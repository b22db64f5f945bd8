using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;

namespace MediaMTX.API.Client
{
    /// <summary>
    /// API Response
    /// </summary>
    public class ApiResponse : IApiResponse
    {
        /// <summary>
        /// The options used to deserialize the response
        /// </summary>
        protected JsonSerializerOptions _jsonSerializerOptions;

        /// <summary>
        /// The <see cref="HttpResponseMessage"/> IsSuccessStatusCode.
        /// </summary>
        public bool IsSuccessStatusCode { get; }

        /// <summary>
        /// The <see cref="HttpResponseMessage"/> StatusCode.
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; }

        /// <summary>
        /// The raw data
        /// </summary>
        public string RawContent { get; }

        /// <summary>
        /// The DateTime when the request was retrieved.
        /// </summary>
        public DateTime DownloadedAt { get; } = DateTime.UtcNow;

        /// <summary>
        /// The HttpResponseHeaders.
        /// </summary>
        public HttpResponseHeaders Headers { get; }

        /// <summary>
        /// The path used when making the request.
        /// </summary>
        public string Path { get; }

        /// <summary>
        /// The ReasonPhrase.
        /// </summary>
        public string ReasonPhrase { get; }

        /// <summary>
        /// The DateTime when the request was sent.
        /// </summary>
        public DateTime RequestedAt { get; }

        /// <summary>
        /// The RequestUri.
        /// </summary>
        public Uri RequestUri { get; }

        /// <summary>
        /// Construct the response using an HttpResponseMessage
        /// </summary>
        /// <param name="httpRequestMessage"></param>
        /// <param name="httpResponseMessage"></param>
        /// <param name="rawContent"></param>
        /// <param name="path"></param>
        /// <param name="requestedAt"></param>
        /// <param name="jsonSerializerOptions"></param>
        public ApiResponse(HttpRequestMessage httpRequestMessage, HttpResponseMessage httpResponseMessage, string rawContent, string path, DateTime requestedAt, JsonSerializerOptions jsonSerializerOptions)
        {
            StatusCode = httpResponseMessage.StatusCode;
            Headers = httpResponseMessage.Headers;
            IsSuccessStatusCode = httpResponseMessage.IsSuccessStatusCode;
            ReasonPhrase = httpResponseMessage.ReasonPhrase;
            RawContent = rawContent;
            Path = path;
            RequestUri = httpRequestMessage.RequestUri;
            RequestedAt = requestedAt;
            _jsonSerializerOptions = jsonSerializerOptions;
        }
    }
}
