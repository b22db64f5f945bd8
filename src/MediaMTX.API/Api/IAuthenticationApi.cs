#nullable enable

using MediaMTX.API.Client;

using MediaMTX.API.Model;

using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// Inherits HttpClient from IApi. It offers two forms of the JWKS refresh call, and only
    /// AuthJwksRefreshAsync documents throwing ApiException when the call fails.
    /// </summary>
    public interface IAuthenticationApi : IApi
    {
        /// <summary>
        /// Read-only, so callers use the AuthenticationApiEvents instance it returns rather than
        /// assigning their own.
        /// </summary>
        AuthenticationApiEvents Events { get; }
        /// <summary>
        /// Refresh JWTs
        /// </summary>
        /// <remarks>
        /// Force a manual refresh of JWTs (JSON Web Tokens) from the JWKS endpoint. Useful after user information changes (e.g. group memberships).
        /// </remarks>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IAuthJwksRefreshApiResponse"/></returns>
        Task<IAuthJwksRefreshApiResponse> AuthJwksRefreshOrDefaultAsync(CancellationToken cancellationToken = default);
        /// <summary>
        /// Refresh JWTs
        /// </summary>
        /// <remarks>
        /// Force a manual refresh of JWTs (JSON Web Tokens) from the JWKS endpoint. Useful after user information changes (e.g. group memberships).
        /// </remarks>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns><see cref="Task"/> of <see cref="IAuthJwksRefreshApiResponse"/></returns>
        Task<IAuthJwksRefreshApiResponse> AuthJwksRefreshAsync(CancellationToken cancellationToken = default);
    }
}
