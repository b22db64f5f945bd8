#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// Represents a contract with the result typed by <see cref="TType"/> for the http status code 500 - Internal Server Error. 
    /// </summary>
    /// <typeparam name="TType"></typeparam>
    public interface IInternalServerError<TType> : IApiResponse
    {
        /// <summary>
        /// The http status code 500 - Internal Server Error.
        /// </summary>
        /// <returns></returns>
        TType InternalServerError();

        /// <summary>
        /// The http status code 500 - Internal Server Error.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        bool TryInternalServerError(out TType result);
    }
}
