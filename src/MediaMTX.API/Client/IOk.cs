#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// Represents a contract with the result typed by <see cref="TType"/> for the http status code 200 - OK. 
    /// </summary>
    /// <typeparam name="TType"></typeparam>
    public interface IOk<TType> : IApiResponse
    {
        /// <summary>
        /// The http status code 200 - OK.
        /// </summary>
        /// <returns></returns>
        TType Ok();

        /// <summary>
        /// The http status code 200 - OK.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        bool TryOk(out TType result);
    }
}
