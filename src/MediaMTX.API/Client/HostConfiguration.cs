/*
 * Collects the dependency-injection setup for the MediaMTX API client on one IServiceCollection.
 * The constructor does the fixed part at once: it fills a single JsonSerializerOptions with
 * converters, exposes it through JsonSerializerOptionsProvider, and registers the API factory, one
 * singleton events object per API area and a transient implementation for each API interface. The
 * fluent methods then add optional parts and return the same instance for chaining: typed
 * HttpClient registrations, edits to the shared JSON options, token containers and token
 * providers. Because the options object is shared by reference, every edit must happen before it
 * is first used to serialize or deserialize.
 */
using Microsoft.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;

using MediaMTX.API.Api;

namespace MediaMTX.API.Client
{
    /// <summary>
    /// All registrations are made in the constructor, so creating two instances on the same service
    /// collection registers every service twice.
    /// </summary>
    public class HostConfiguration
    {
        /// <summary>
        /// Target of every registration; kept so the fluent methods can add to it after
        /// construction.
        /// </summary>
        private readonly IServiceCollection _services;

        /// <summary>
        /// Set only by AddApiHttpClients, after all ten typed clients are registered; it stays
        /// false if that method is never called or throws part way.
        /// </summary>
        internal bool HttpClientsAdded { get; private set; }
        
        /// <summary>
        /// One options instance shared by reference with the provider. System.Text.Json makes an
        /// options instance read-only once it has been used, so later edits throw
        /// InvalidOperationException.
        /// </summary>
        private readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions();

        public HostConfiguration(IServiceCollection services)
        {
            _services = services;
            // The serializer checks converters in list order and uses the first whose CanConvert
            // accepts the type, so when two entries accept the same type the earlier one wins;
            // converters added later through ConfigureJsonOptions are appended after all of these.
            _jsonOptions.Converters.Add(new JsonStringEnumConverter());
            _jsonOptions.Converters.Add(new DateTimeJsonConverter());
            _jsonOptions.Converters.Add(new DateTimeNullableJsonConverter());
            // Model converters are registered one by one; removing or reordering an entry changes
            // how that type is read and written for every API that uses these options.
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AlwaysAvailableTrackJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AlwaysAvailableTrackCodecJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AlwaysAvailableTrackCodecNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthActionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthActionNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthInternalUserJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthInternalUserPermissionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthMethodJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.AuthMethodNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.EncryptionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.EncryptionNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.ErrorJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.ErrorStatusJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.ErrorStatusNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.GlobalConfJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSMuxerJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSMuxerListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSSessionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSSessionListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSVariantJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.HLSVariantNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.InfoJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.LogDestinationJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.LogDestinationNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.LogLevelJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.LogLevelNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.OKJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.OKStatusJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.OKStatusNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathConfJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathConfListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathReaderJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathReaderTypeJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathReaderTypeNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathSourceJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathSourceTypeJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathSourceTypeNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsAC3JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsAV1JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsG711JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsH264JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsH265JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsLPCMJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsMPEG4AudioJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsOpusJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.PathTrackCodecPropsVP9JsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTMPConnJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTMPConnListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTMPConnStateJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTMPConnStateNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPAuthMethodJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPAuthMethodNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPConnJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPConnListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPRangeTypeJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPRangeTypeNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPSessionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPSessionListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPSessionStateJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPSessionStateNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPTransportJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RTSPTransportNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RecordFormatJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RecordFormatNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RecordingJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RecordingListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.RecordingSegmentJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.SRTConnJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.SRTConnListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.SRTConnStateJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.SRTConnStateNullableJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.WebRTCICEServerJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.WebRTCSessionJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.WebRTCSessionListJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.WebRTCSessionStateJsonConverter());
            _jsonOptions.Converters.Add(new MediaMTX.API.Model.WebRTCSessionStateNullableJsonConverter());

            // The provider holds this same object rather than a copy, which is what lets
            // ConfigureJsonOptions still take effect after construction.
            JsonSerializerOptionsProvider jsonSerializerOptionsProvider = new JsonSerializerOptionsProvider(_jsonOptions);

            // Registered as a ready instance, so every consumer resolves the identical provider
            // and therefore the identical options.
            _services.AddSingleton<JsonSerializerOptionsProvider>(jsonSerializerOptionsProvider);

            _services.AddSingleton<IApiFactory, ApiFactory>();

            // Each API area pairs a singleton events object with a transient implementation: a new
            // API object is built on every resolution, while the events object is one shared
            // instance that outlives any single API object.
            _services.AddSingleton<AuthenticationApiEvents>();
            _services.AddTransient<IAuthenticationApi, AuthenticationApi>();
            _services.AddSingleton<ConfigurationApiEvents>();
            _services.AddTransient<IConfigurationApi, ConfigurationApi>();
            _services.AddSingleton<GeneralApiEvents>();
            _services.AddTransient<IGeneralApi, GeneralApi>();
            _services.AddSingleton<HLSApiEvents>();
            _services.AddTransient<IHLSApi, HLSApi>();
            _services.AddSingleton<PathsApiEvents>();
            _services.AddTransient<IPathsApi, PathsApi>();
            _services.AddSingleton<RTMPApiEvents>();
            _services.AddTransient<IRTMPApi, RTMPApi>();
            _services.AddSingleton<RTSPApiEvents>();
            _services.AddTransient<IRTSPApi, RTSPApi>();
            _services.AddSingleton<RecordingsApiEvents>();
            _services.AddTransient<IRecordingsApi, RecordingsApi>();
            _services.AddSingleton<SRTApiEvents>();
            _services.AddTransient<ISRTApi, SRTApi>();
            _services.AddSingleton<WebRTCApiEvents>();
            _services.AddTransient<IWebRTCApi, WebRTCApi>();
        }

        /// <summary>
        /// AddHttpClient&lt;TClient, TImplementation&gt; adds another transient registration for
        /// each interface; the default container resolves a single service from the last
        /// registration, so after this call the interfaces are built through the HttpClient factory
        /// instead of the plain registrations from the constructor.
        /// </summary>
        public HostConfiguration AddApiHttpClients(
            Action<HttpClient> client = null,
            Action<IHttpClientBuilder> builder = null)
        {
            // A caller-supplied action replaces this default completely, so it has to set
            // BaseAddress itself when the API is not at the default address.
            if (client == null)
                client = c => c.BaseAddress = new Uri("http://localhost:9997");
            
            List<IHttpClientBuilder> builders = new List<IHttpClientBuilder>();
            builders.Add(_services.AddHttpClient<IAuthenticationApi, AuthenticationApi>(client));
            builders.Add(_services.AddHttpClient<IConfigurationApi, ConfigurationApi>(client));
            builders.Add(_services.AddHttpClient<IGeneralApi, GeneralApi>(client));
            builders.Add(_services.AddHttpClient<IHLSApi, HLSApi>(client));
            builders.Add(_services.AddHttpClient<IPathsApi, PathsApi>(client));
            builders.Add(_services.AddHttpClient<IRTMPApi, RTMPApi>(client));
            builders.Add(_services.AddHttpClient<IRTSPApi, RTSPApi>(client));
            builders.Add(_services.AddHttpClient<IRecordingsApi, RecordingsApi>(client));
            builders.Add(_services.AddHttpClient<ISRTApi, SRTApi>(client));
            builders.Add(_services.AddHttpClient<IWebRTCApi, WebRTCApi>(client));
            // The builder action runs once per collected builder, ten times in all, so one call
            // can add the same delegating handler to every API client.
            if (builder != null)
                foreach (IHttpClientBuilder clientBuilder in builders)
                    builder(clientBuilder);

            // Calling this method again adds a second set of typed-client registrations and runs
            // the builder action on those as well.
            HttpClientsAdded = true;
            return this;
        }

        /// <summary>
        /// Runs the action directly on the shared options, so added converters and settings apply
        /// to every API; it must run before anything serializes with them. A null action throws
        /// NullReferenceException.
        /// </summary>
        public HostConfiguration ConfigureJsonOptions(Action<JsonSerializerOptions> options)
        {
            options(_jsonOptions);
            return this;
        }

        /// <summary>
        /// Wraps the single token in a one-element array and defers to the enumerable overload.
        /// </summary>
        public HostConfiguration AddTokens<TTokenBase>(TTokenBase token)
            where TTokenBase : TokenBase
        {
            return AddTokens(new[] {token});
        }

        /// <summary>
        /// The container is built once, immediately, and the factory returns that same object on
        /// every resolution, so all consumers share one set of tokens. A second call for the same
        /// TTokenBase adds another registration, and a single resolution then gets the later
        /// container.
        /// </summary>
        public HostConfiguration AddTokens<TTokenBase>(IEnumerable<TTokenBase> tokens)
            where TTokenBase : TokenBase
        {
            TokenContainer<TTokenBase> container = new TokenContainer<TTokenBase>(tokens);
            _services.AddSingleton(services => container);
            return this;
        }

        /// <summary>
        /// Registers the concrete provider as a singleton, so each token provider type is created
        /// once per container.
        /// </summary>
        public HostConfiguration UseProvider<TTokenProvider, TTokenBase>()
            where TTokenProvider : TokenProvider<TTokenBase>
            where TTokenBase : TokenBase
        {
            _services.AddSingleton<TTokenProvider>();
            // Maps the base type onto the instance registered above; registering it with a
            // separate AddSingleton<TokenProvider<TTokenBase>, TTokenProvider>() would instead
            // create a second instance with its own state.
            _services.AddSingleton<TokenProvider<TTokenBase>>(services => services.GetRequiredService<TTokenProvider>());
            return this;
        }
    }
}
