namespace MediaMTX.API.Client
{
    /// <summary>
    /// The base for the providers of tokens, registered by <see cref="HostConfiguration.UseProvider{TTokenProvider, TTokenBase}"/>.
    /// </summary>
    /// <typeparam name="TTokenBase"></typeparam>
    public abstract class TokenProvider<TTokenBase> where TTokenBase : TokenBase
    {
    }
}
