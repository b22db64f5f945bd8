using MediaMTX.API.Api;

#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// Defines the method for creating an API client for the given interface.
    /// </summary>
    public interface IApiFactory
    {
        /// <summary>
        /// Creates an API client for the given interface.
        /// </summary>
        /// <typeparam name="IResult"></typeparam>
        /// <returns></returns>
        IResult Create<IResult>() where IResult : IApi;
    }
}
