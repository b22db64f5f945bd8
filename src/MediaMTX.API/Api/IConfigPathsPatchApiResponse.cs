#nullable enable


using MediaMTX.API.Client;

using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// 
    /// </summary>
    public interface IConfigPathsPatchApiResponse : IApiResponse, IOk<OK>, IBadRequest<Error>, INotFound<Error>, IInternalServerError<Error>{
        /// <summary>
        /// Returns true if the response is Ok
        /// Successful operation.
        /// </summary>
        bool IsOk { get; }

        /// <summary>
        /// Returns true if the response is BadRequest
        /// Invalid input, one or more arguments are invalid.
        /// </summary>
        bool IsBadRequest { get; }

        /// <summary>
        /// Returns true if the response is NotFound
        /// The resource doesn&#x27;t exist.
        /// </summary>
        bool IsNotFound { get; }

        /// <summary>
        /// Returns true if the response is InternalServerError
        /// Unexpected error, or failed to authenticate.
        /// </summary>
        bool IsInternalServerError { get; }
    }
}
