#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// Represents a contract with the result typed by <see cref="TType"/> for the http status code 404 - Not Found. 
    /// </summary>
    /// <typeparam name="TType"></typeparam>
    public interface INotFound<TType> : IApiResponse
    {
        /// <summary>
        /// The http status code 404 - Not Found.
        /// </summary>
        /// <returns></returns>
        TType NotFound();

        /// <summary>
        /// The http status code 404 - Not Found.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        bool TryNotFound(out TType result);
    }
}
