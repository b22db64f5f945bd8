#nullable enable


using MediaMTX.API.Client;

using MediaMTX.API.Model;

namespace MediaMTX.API.Api
{
    /// <summary>
    /// 
    /// </summary>
    public interface IInfoApiResponse : IApiResponse, IOk<Info>, IInternalServerError<Error>{
        /// <summary>
        /// Returns true if the response is Ok
        /// Successful operation.
        /// </summary>
        bool IsOk { get; }

        /// <summary>
        /// Returns true if the response is InternalServerError
        /// Unexpected error, or failed to authenticate.
        /// </summary>
        bool IsInternalServerError { get; }
    }
}
