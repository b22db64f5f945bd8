#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// Represents a contract with the result typed by <see cref="TType"/> for the http status code 400 - Bad request. 
    /// </summary>
    /// <typeparam name="TType"></typeparam>
    public interface IBadRequest<TType> : IApiResponse
    {
        /// <summary>
        /// The http status code 400 - Bad request.
        /// </summary>
        /// <returns></returns>
        TType BadRequest();

        /// <summary>
        /// The http status code 400 - Bad request.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        bool TryBadRequest(out TType result);
    }
}
