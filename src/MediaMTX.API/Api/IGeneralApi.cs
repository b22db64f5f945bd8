#nullable enable

using MediaMTX.API.Client;

using MediaMTX.API.Model;

using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MediaMTX.API.Api
{
    public interface IGeneralApi : IApi
    {
        GeneralApiEvents Events { get; }
        /// <summary>
        /// Get instance info
        /// </summary>
        /// <remarks>
        /// Returns information about the running server instance.
        /// </remarks>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IInfoApiResponse"/></returns>
        Task<IInfoApiResponse?> InfoOrDefaultAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Get instance info
        /// </summary>
        /// <remarks>
        /// Returns information about the running server instance.
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IInfoApiResponse"/></returns>
        Task<IInfoApiResponse> InfoAsync(CancellationToken cancellationToken = default);
    }
}
