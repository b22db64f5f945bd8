#nullable disable

using System.Net.Http;
using System.Text.Json;
using MediaMTX.API.Client;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Represents an API
    /// </summary>
    public interface IApi
    {
        /// <summary>
        /// Gets an instance of the HttpClient.
        /// </summary>
        /// <value>An instance of the HttpClient.</value>
        HttpClient HttpClient { get; }
    }
}
