using System.Net.Http.Headers;

#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    ///  API Response
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// The <see cref="HttpResponseMessage"/> IsSuccessStatusCode.
        /// </summary>
        bool IsSuccessStatusCode { get; }

        /// <summary>
        /// The <see cref="HttpResponseMessage"/> StatusCode.
        /// </summary>
        System.Net.HttpStatusCode StatusCode { get; }

        /// <summary>
        /// The raw data
        /// </summary>
        string RawContent { get; }

        /// <summary>
        /// The DateTime when the request was retrieved.
        /// </summary>
        System.DateTime DownloadedAt { get; }

        /// <summary>
        /// The HttpResponseHeaders.
        /// </summary>
        HttpResponseHeaders Headers { get; }

        /// <summary>
        /// The file path of the deserialized result.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// The ReasonPhrase.
        /// </summary>
        string ReasonPhrase { get; }

        /// <summary>
        /// The DateTime when the request was retrieved
        /// </summary>
        System.DateTime RequestedAt { get; }

        /// <summary>
        /// The RequestUri.
        /// </summary>
        System.Uri RequestUri { get; }
    }
}
