/*
 * Holds one flat set of server-wide settings and converts between them, JSON and text; no setting
 * is ever checked. Each setting is stored twice over: a hidden backing property of type Option<T>
 * with a private setter, and a public property whose JSON name comes from a System.Text.Json
 * attribute. The JSON constructor copies every Option argument straight into those backing
 * properties. Each public setter instead wraps the new value in a fresh Option, and each getter
 * converts the stored Option back to the plain type. Two nested enums, with hand-written
 * converters, map to and from the exact lowercase words udp, multicast and tcp. ToString prints
 * every setting on its own line, and the validation hook yields no results.
 */
namespace MediaMTX.API.Model;

/// <summary>
/// Implements IValidatableObject, but no property carries a DataAnnotations attribute and Validate
/// yields nothing, so DataAnnotations validation reports success for any content. For example, an
/// object with MulticastRTPPort set to -5 still validates. Every setting is a nullable value type,
/// a string or a list, so every setting can also hold null.
/// </summary>
public class GlobalConf : System.ComponentModel.DataAnnotations.IValidatableObject
{
    /// <summary>
    /// Defines ProtocolsEnum
    /// </summary>
    public enum ProtocolsEnum
    {
        /// <summary>
        /// Enum UdpEnum for udp
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("udp")]
        Udp = 1,

        /// <summary>
        /// Enum MulticastEnum for multicast
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("multicast")]
        Multicast = 2,

        /// <summary>
        /// Enum TcpEnum for tcp
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("tcp")]
        Tcp = 3
    }

    /// <summary>
    /// Returns a <see cref="ProtocolsEnum" /> from a <see cref="string" />
    /// </summary>
    /// <returns><see cref="ProtocolsEnum" />.</returns>
    /// <exception cref="System.NotImplementedException"><see cref="ProtocolsEnum" /> could not be determined.</exception>
    public static ProtocolsEnum ProtocolsEnumFromString(string value)
    {
                // Each test calls string.Equals with a single argument, which compares ordinally
                // and is case-sensitive. So 'udp' maps to Udp, but 'UDP' or 'udp ' with a trailing
                // space does not. Equals is called on value itself, so a null argument throws
                // NullReferenceException before any match is tried.
                if (value.Equals("udp"))
          return ProtocolsEnum.Udp;
                // The tests run in declaration order and stop at the first hit. The three words
                // are all different, so the order never changes the result, only how many
                // comparisons run: 'tcp' needs three, 'udp' needs one.
                if (value.Equals("multicast"))
          return ProtocolsEnum.Multicast;
                // 'tcp' maps to Tcp, whose numeric value is 3. Casting the result to int gives
                // that explicit number, not a zero-based position, so Udp casts to 1, not 0.
                if (value.Equals("tcp"))
          return ProtocolsEnum.Tcp;

                // Every string that matches none of the three words ends here. For example, 'http'
                // raises NotImplementedException with the message "Could not convert value to type
                // ProtocolsEnum: 'http'". Callers that catch FormatException or ArgumentException
                // will not catch this; ProtocolsEnumFromStringOrDefault is the route that does not
                // throw for unknown words.
                throw new System.NotImplementedException($"Could not convert value to type ProtocolsEnum: '{value}'");
    }

    /// <summary>
    /// Returns a <see cref="ProtocolsEnum" /> from a <see cref="string" />
    /// </summary>
    /// <returns><see cref="ProtocolsEnum" />.</returns>
    public static ProtocolsEnum? ProtocolsEnumFromStringOrDefault(string value)
    {
                // Uses the same ordinal, case-sensitive tests as ProtocolsEnumFromString and
                // differs only for unknown words. A null argument still throws
                // NullReferenceException, because Equals is again called on the argument itself.
                if (value.Equals("udp"))
          return ProtocolsEnum.Udp;
                // Only the exact lowercase word reaches Multicast. 'Multicast' with a capital M
                // falls past this test and past 'tcp' too.
                if (value.Equals("multicast"))
          return ProtocolsEnum.Multicast;
                // When none of the three words is equal to the input, control falls through to the
                // null return instead of reaching a throw.
                if (value.Equals("tcp"))
          return ProtocolsEnum.Tcp;

                // A null result tells the caller that no member matched, and they can check it
                // with HasValue. For example, 'TCP' gives null here, where ProtocolsEnumFromString
                // would throw.
                return null;
    }

    /// <summary>
    /// Returns a <see cref="string" />.
    /// </summary>
    /// <returns><see cref="string" />.</returns>
    /// <exception cref="System.NotImplementedException"><see cref="ProtocolsEnum" /> could not be determined.</exception>
    public static string ProtocolsEnumToJsonValue(ProtocolsEnum value)
    {
        // Maps a member back by comparing it with each defined member in turn. The result is
        // always one of the three words ProtocolsEnumFromString accepts, so parsing the output
        // returns the same member.
        if (value == ProtocolsEnum.Udp)
          return "udp";

        // Multicast, whose value is 2, becomes 'multicast', the same word as the
        // JsonStringEnumMemberName on that member. The hand-written mapping and the attribute used
        // by System.Text.Json must stay equal, or the two conversion paths would produce different
        // text.
        if (value == ProtocolsEnum.Multicast)
          return "multicast";

        // Tcp, value 3, is tested last. These are separate equality checks rather than a switch,
        // so adding a member means adding a check before the throw.
        if (value == ProtocolsEnum.Tcp)
          return "tcp";

        // Any value that is not one of the three defined members reaches this throw.
        // default(ProtocolsEnum) is 0, which names no member, so an uninitialised value, or one
        // cast from an integer such as (ProtocolsEnum)4, raises NotImplementedException instead of
        // producing text.
        throw new System.NotImplementedException($"Value could not be handled: '{value}'");
    }
    /// <summary>
    /// Defines RtspTransportsEnum
    /// </summary>
    public enum RtspTransportsEnum
    {
        /// <summary>
        /// Enum UdpEnum for udp
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("udp")]
        Udp = 1,

        /// <summary>
        /// Enum MulticastEnum for multicast
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("multicast")]
        Multicast = 2,

        /// <summary>
        /// Enum TcpEnum for tcp
        /// </summary>
        [System.Text.Json.Serialization.JsonStringEnumMemberName("tcp")]
        Tcp = 3
    }

    /// <summary>
    /// Returns a <see cref="RtspTransportsEnum" /> from a <see cref="string" />
    /// </summary>
    /// <returns><see cref="RtspTransportsEnum" />.</returns>
    /// <exception cref="System.NotImplementedException"><see cref="RtspTransportsEnum" /> could not be determined.</exception>
    public static RtspTransportsEnum RtspTransportsEnumFromString(string value)
    {
                // Mirrors ProtocolsEnumFromString word for word but returns the separate
                // RtspTransportsEnum type. The two enums share their numbers (Udp 1, Multicast 2,
                // Tcp 3), so (RtspTransportsEnum)ProtocolsEnum.Tcp gives Tcp by value, while a
                // direct assignment between the two types does not compile.
                if (value.Equals("udp"))
          return RtspTransportsEnum.Udp;
                // Multicast has the value 2 here, as it does in ProtocolsEnum. It is picked only
                // by the exact lowercase word, because Equals is ordinal and case-sensitive.
                if (value.Equals("multicast"))
          return RtspTransportsEnum.Multicast;
                // 'tcp' gives Tcp, but 'Tcp' or ' tcp' falls through every test to the throw
                // below.
                if (value.Equals("tcp"))
          return RtspTransportsEnum.Tcp;

                // Unmatched text throws NotImplementedException, and the message names
                // RtspTransportsEnum, which shows which of the two parallel converters rejected
                // the input. A null argument never gets this far; it fails in the first Equals
                // call.
                throw new System.NotImplementedException($"Could not convert value to type RtspTransportsEnum: '{value}'");
    }

    /// <summary>
    /// Returns a <see cref="RtspTransportsEnum" /> from a <see cref="string" />
    /// </summary>
    /// <returns><see cref="RtspTransportsEnum" />.</returns>
    public static RtspTransportsEnum? RtspTransportsEnumFromStringOrDefault(string value)
    {
                // The counterpart that does not throw for unknown words. It still throws
                // NullReferenceException on null input, because the first test calls Equals on the
                // argument.
                if (value.Equals("udp"))
          return RtspTransportsEnum.Udp;
                // Each test compares the whole input, so a combined string such as 'udp,multicast'
                // matches none of the words.
                if (value.Equals("multicast"))
          return RtspTransportsEnum.Multicast;
                // 'tcp' is the last word tried; anything else after this test gets null.
                if (value.Equals("tcp"))
          return RtspTransportsEnum.Tcp;

                // null signals that no member matched. For example, 'udp tcp' as a single string
                // yields null, because no test splits or trims the input.
                return null;
    }

    /// <summary>
    /// Returns a <see cref="string" />.
    /// </summary>
    /// <returns><see cref="string" />.</returns>
    /// <exception cref="System.NotImplementedException"><see cref="RtspTransportsEnum" /> could not be determined.</exception>
    public static string RtspTransportsEnumToJsonValue(RtspTransportsEnum value)
    {
        // Turns a member back into its JSON word. The output feeds straight into
        // RtspTransportsEnumFromString and returns the same member.
        if (value == RtspTransportsEnum.Udp)
          return "udp";

        // The words returned here must equal the JsonStringEnumMemberName values on
        // RtspTransportsEnum. If one side changed, attribute-based serialization and this method
        // would disagree for the same member.
        if (value == RtspTransportsEnum.Multicast)
          return "multicast";

        // Tcp, value 3, is the last defined member. A new member needs its own check here, or it
        // would reach the throw.
        if (value == RtspTransportsEnum.Tcp)
          return "tcp";

        // default(RtspTransportsEnum) is 0 and has no member, so a zero-initialised value, or a
        // cast such as (RtspTransportsEnum)7, throws NotImplementedException instead of returning
        // text.
        throw new System.NotImplementedException($"Value could not be handled: '{value}'");
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="GlobalConf" /> class.
    /// </summary>
    [System.Text.Json.Serialization.JsonConstructor]
    public GlobalConf(MediaMTX.API.Client.Option<bool?> api = default, MediaMTX.API.Client.Option<string> apiAddress = default, MediaMTX.API.Client.Option<string> apiAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> apiAllowOrigins = default, MediaMTX.API.Client.Option<bool?> apiEncryption = default, MediaMTX.API.Client.Option<string> apiServerCert = default, MediaMTX.API.Client.Option<string> apiServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> apiTrustedProxies = default, MediaMTX.API.Client.Option<string> authHTTPAddress = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUserPermission>> authHTTPExclude = default, MediaMTX.API.Client.Option<string> authHTTPFingerprint = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUser>> authInternalUsers = default, MediaMTX.API.Client.Option<string> authJWTAudience = default, MediaMTX.API.Client.Option<string> authJWTClaimKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUserPermission>> authJWTExclude = default, MediaMTX.API.Client.Option<bool?> authJWTInHTTPQuery = default, MediaMTX.API.Client.Option<string> authJWTIssuer = default, MediaMTX.API.Client.Option<string> authJWTJWKS = default, MediaMTX.API.Client.Option<string> authJWTJWKSFingerprint = default, MediaMTX.API.Client.Option<AuthMethod?> authMethod = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<RTSPAuthMethod>> authMethods = default, MediaMTX.API.Client.Option<bool?> dumpPackets = default, MediaMTX.API.Client.Option<Encryption?> encryption = default, MediaMTX.API.Client.Option<string> externalAuthenticationURL = default, MediaMTX.API.Client.Option<bool?> hls = default, MediaMTX.API.Client.Option<string> hlsAddress = default, MediaMTX.API.Client.Option<string> hlsAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> hlsAllowOrigins = default, MediaMTX.API.Client.Option<bool?> hlsAlwaysRemux = default, MediaMTX.API.Client.Option<string> hlsCDNSecret = default, MediaMTX.API.Client.Option<string> hlsDirectory = default, MediaMTX.API.Client.Option<bool?> hlsDisable = default, MediaMTX.API.Client.Option<bool?> hlsEncryption = default, MediaMTX.API.Client.Option<string> hlsMuxerCloseAfter = default, MediaMTX.API.Client.Option<string> hlsPartDuration = default, MediaMTX.API.Client.Option<long?> hlsSegmentCount = default, MediaMTX.API.Client.Option<string> hlsSegmentDuration = default, MediaMTX.API.Client.Option<string> hlsSegmentMaxSize = default, MediaMTX.API.Client.Option<string> hlsServerCert = default, MediaMTX.API.Client.Option<string> hlsServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> hlsTrustedProxies = default, MediaMTX.API.Client.Option<HLSVariant?> hlsVariant = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<LogDestination>> logDestinations = default, MediaMTX.API.Client.Option<string> logFile = default, MediaMTX.API.Client.Option<LogLevel?> logLevel = default, MediaMTX.API.Client.Option<bool?> logStructured = default, MediaMTX.API.Client.Option<bool?> metrics = default, MediaMTX.API.Client.Option<string> metricsAddress = default, MediaMTX.API.Client.Option<string> metricsAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> metricsAllowOrigins = default, MediaMTX.API.Client.Option<bool?> metricsEncryption = default, MediaMTX.API.Client.Option<string> metricsServerCert = default, MediaMTX.API.Client.Option<string> metricsServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> metricsTrustedProxies = default, MediaMTX.API.Client.Option<string> multicastIPRange = default, MediaMTX.API.Client.Option<long?> multicastRTCPPort = default, MediaMTX.API.Client.Option<long?> multicastRTPPort = default, MediaMTX.API.Client.Option<long?> multicastSRTCPPort = default, MediaMTX.API.Client.Option<long?> multicastSRTPPort = default, MediaMTX.API.Client.Option<bool?> playback = default, MediaMTX.API.Client.Option<string> playbackAddress = default, MediaMTX.API.Client.Option<string> playbackAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> playbackAllowOrigins = default, MediaMTX.API.Client.Option<bool?> playbackEncryption = default, MediaMTX.API.Client.Option<string> playbackServerCert = default, MediaMTX.API.Client.Option<string> playbackServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> playbackTrustedProxies = default, MediaMTX.API.Client.Option<bool?> pprof = default, MediaMTX.API.Client.Option<string> pprofAddress = default, MediaMTX.API.Client.Option<string> pprofAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> pprofAllowOrigins = default, MediaMTX.API.Client.Option<bool?> pprofEncryption = default, MediaMTX.API.Client.Option<string> pprofServerCert = default, MediaMTX.API.Client.Option<string> pprofServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> pprofTrustedProxies = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<ProtocolsEnum>> protocols = default, MediaMTX.API.Client.Option<long?> readBufferCount = default, MediaMTX.API.Client.Option<string> readTimeout = default, MediaMTX.API.Client.Option<bool?> record = default, MediaMTX.API.Client.Option<string> recordDeleteAfter = default, MediaMTX.API.Client.Option<RecordFormat?> recordFormat = default, MediaMTX.API.Client.Option<string> recordPartDuration = default, MediaMTX.API.Client.Option<string> recordPath = default, MediaMTX.API.Client.Option<string> recordSegmentDuration = default, MediaMTX.API.Client.Option<string> rtcpAddress = default, MediaMTX.API.Client.Option<bool?> rtmp = default, MediaMTX.API.Client.Option<string> rtmpAddress = default, MediaMTX.API.Client.Option<bool?> rtmpDisable = default, MediaMTX.API.Client.Option<Encryption?> rtmpEncryption = default, MediaMTX.API.Client.Option<string> rtmpServerCert = default, MediaMTX.API.Client.Option<string> rtmpServerKey = default, MediaMTX.API.Client.Option<string> rtmpsAddress = default, MediaMTX.API.Client.Option<string> rtpAddress = default, MediaMTX.API.Client.Option<bool?> rtsp = default, MediaMTX.API.Client.Option<string> rtspAddress = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<RTSPAuthMethod>> rtspAuthMethods = default, MediaMTX.API.Client.Option<bool?> rtspDisable = default, MediaMTX.API.Client.Option<Encryption?> rtspEncryption = default, MediaMTX.API.Client.Option<string> rtspServerCert = default, MediaMTX.API.Client.Option<string> rtspServerKey = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<RtspTransportsEnum>> rtspTransports = default, MediaMTX.API.Client.Option<int?> rtspUDPReadBufferSize = default, MediaMTX.API.Client.Option<string> rtspsAddress = default, MediaMTX.API.Client.Option<string> runOnConnect = default, MediaMTX.API.Client.Option<bool?> runOnConnectRestart = default, MediaMTX.API.Client.Option<string> runOnDisconnect = default, MediaMTX.API.Client.Option<bool?> srt = default, MediaMTX.API.Client.Option<string> srtAddress = default, MediaMTX.API.Client.Option<string> srtcpAddress = default, MediaMTX.API.Client.Option<string> srtpAddress = default, MediaMTX.API.Client.Option<string> sysLogPrefix = default, MediaMTX.API.Client.Option<long?> udpMaxPayloadSize = default, MediaMTX.API.Client.Option<int?> udpReadBufferSize = default, MediaMTX.API.Client.Option<bool?> webrtc = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcAdditionalHosts = default, MediaMTX.API.Client.Option<string> webrtcAddress = default, MediaMTX.API.Client.Option<string> webrtcAllowOrigin = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcAllowOrigins = default, MediaMTX.API.Client.Option<bool?> webrtcDisable = default, MediaMTX.API.Client.Option<bool?> webrtcEncryption = default, MediaMTX.API.Client.Option<string> webrtcHandshakeTimeout = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcICEHostNAT1To1IPs = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcICEServers = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<WebRTCICEServer>> webrtcICEServers2 = default, MediaMTX.API.Client.Option<string> webrtcICETCPMuxAddress = default, MediaMTX.API.Client.Option<string> webrtcICEUDPMuxAddress = default, MediaMTX.API.Client.Option<bool?> webrtcIPsFromInterfaces = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcIPsFromInterfacesList = default, MediaMTX.API.Client.Option<string> webrtcLocalTCPAddress = default, MediaMTX.API.Client.Option<string> webrtcLocalUDPAddress = default, MediaMTX.API.Client.Option<string> webrtcSTUNGatherTimeout = default, MediaMTX.API.Client.Option<string> webrtcServerCert = default, MediaMTX.API.Client.Option<string> webrtcServerKey = default, MediaMTX.API.Client.Option<string> webrtcTrackGatherTimeout = default, MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> webrtcTrustedProxies = default, MediaMTX.API.Client.Option<long?> writeQueueSize = default, MediaMTX.API.Client.Option<string> writeTimeout = default)
    {
        // Each assignment writes one Option argument straight into its backing property through
        // the private setter. The wrapper the caller passed is therefore kept as it is, not
        // rebuilt by the public setter's new(value). An argument left out keeps the default value
        // of its Option type. Api is later read as a bool? drawn out of ApiOption by the Option's
        // conversion.
        ApiOption = api;
        // ApiAddress is stored as plain text. Nothing here splits it into host and port or checks
        // its form, and Validate yields no errors, so any string reaches the getter and ToString
        // unchanged.
        ApiAddressOption = apiAddress;
        // ApiAllowOrigin keeps a single origin string, and its public property is marked Obsolete;
        // ApiAllowOrigins keeps a list. The two are stored on their own, so setting one never
        // updates or clears the other.
        ApiAllowOriginOption = apiAllowOrigin;
        // The origins list is held inside the Option as the caller supplied it. The class neither
        // sorts nor removes duplicates, so a list naming the same origin twice keeps both entries.
        ApiAllowOriginsOption = apiAllowOrigins;
        // ApiEncryption is a bool?, unlike RtspEncryption and RtmpEncryption, which use the
        // Encryption type. The api, metrics, playback, pprof, hls and webrtc groups each have a
        // bool? switch of this kind.
        ApiEncryptionOption = apiEncryption;
        // Certificate settings are strings kept verbatim. No file is opened or read here, so
        // whether the text names a real file is never checked by this class.
        ApiServerCertOption = apiServerCert;
        // ApiServerKey is an ordinary string like every other text setting, and ToString writes it
        // out in full along with the rest.
        ApiServerKeyOption = apiServerKey;
        // ApiTrustedProxies is a List<string>, the same shape as the hls, metrics, playback, pprof
        // and webrtc trusted-proxy settings. No entry is parsed as an address here.
        ApiTrustedProxiesOption = apiTrustedProxies;
        // AuthHTTPAddress is plain text, like the other address settings. Whether it holds a
        // well-formed URL is not checked.
        AuthHTTPAddressOption = authHTTPAddress;
        // AuthHTTPExclude and AuthJWTExclude share the element type AuthInternalUserPermission, so
        // a permission list built for one can be assigned to the other without conversion. The two
        // are still stored and changed separately.
        AuthHTTPExcludeOption = authHTTPExclude;
        // AuthHTTPFingerprint is a free-form string, and no length or character check is made,
        // matching AuthJWTJWKSFingerprint.
        AuthHTTPFingerprintOption = authHTTPFingerprint;
        // AuthInternalUsers holds AuthInternalUser objects. This class never looks inside them,
        // and ToString prints only the list's type name, not the users.
        AuthInternalUsersOption = authInternalUsers;
        // The JWT settings up to AuthJWTJWKSFingerprint are independent strings plus one bool?. No
        // rule ties the audience, claim key, issuer and JWKS values together, so any subset of
        // them can be set.
        AuthJWTAudienceOption = authJWTAudience;
        // AuthJWTClaimKey is stored as given. An empty list of exclusions or an unset issuer does
        // not affect it.
        AuthJWTClaimKeyOption = authJWTClaimKey;
        // AuthJWTExclude is a separate list from AuthHTTPExclude even though both hold
        // permissions; editing one leaves the other as it was.
        AuthJWTExcludeOption = authJWTExclude;
        // AuthJWTInHTTPQuery is a bool? whose public property is Obsolete. The backing
        // AuthJWTInHTTPQueryOption carries no Obsolete mark, so it can be read without that
        // warning; EditorBrowsable(Never) only hides it from IntelliSense.
        AuthJWTInHTTPQueryOption = authJWTInHTTPQuery;
        AuthJWTIssuerOption = authJWTIssuer;
        // AuthJWTJWKS is text that is not fetched or parsed here; its fingerprint is stored on the
        // next assignment, separately.
        AuthJWTJWKSOption = authJWTJWKS;
        AuthJWTJWKSFingerprintOption = authJWTJWKSFingerprint;
        // AuthMethod is a single AuthMethod? value, while AuthMethods is a list of RTSPAuthMethod.
        // Despite the similar names they have different element types and are stored separately.
        AuthMethodOption = authMethod;
        // AuthMethods and RtspAuthMethods both hold List<RTSPAuthMethod>. The first has an
        // Obsolete public property, and the class never copies one list into the other.
        AuthMethodsOption = authMethods;
        // DumpPackets is a bool?, so true, false and null can all be stored, and ToString shows
        // null as a blank value.
        DumpPacketsOption = dumpPackets;
        // Encryption uses the same Encryption type as RtspEncryption and RtmpEncryption. Its
        // public property is Obsolete, and setting it leaves those two untouched.
        EncryptionOption = encryption;
        // ExternalAuthenticationURL is an Obsolete string kept beside AuthHTTPAddress. Nothing is
        // copied between them in either direction.
        ExternalAuthenticationURLOption = externalAuthenticationURL;
        // Hls and HlsDisable are separate bool? values, and nothing here derives one from the
        // other. Hls true and HlsDisable true can therefore be stored together.
        HlsOption = hls;
        // HlsAddress is independent of the Hls switch; an address is kept even when Hls is false
        // or null.
        HlsAddressOption = hlsAddress;
        // HlsAllowOrigin has an Obsolete public property, while HlsAllowOrigins holds the list
        // form. As in the api group, they are not kept in step.
        HlsAllowOriginOption = hlsAllowOrigin;
        HlsAllowOriginsOption = hlsAllowOrigins;
        // HlsAlwaysRemux is a bool? with no dependency on Hls being true; each switch is stored on
        // its own.
        HlsAlwaysRemuxOption = hlsAlwaysRemux;
        // HlsCDNSecret is a plain string. ToString prints it like any other value.
        HlsCDNSecretOption = hlsCDNSecret;
        // HlsDirectory is stored as text, and the class never touches the file system.
        HlsDirectoryOption = hlsDirectory;
        // HlsDisable has an Obsolete public property, but the value is still stored and printed
        // normally.
        HlsDisableOption = hlsDisable;
        // HlsEncryption is a bool? switch, not an Encryption value like RtspEncryption.
        HlsEncryptionOption = hlsEncryption;
        // Duration-like settings such as HlsMuxerCloseAfter, HlsPartDuration and
        // HlsSegmentDuration are strings, so their unit and syntax are whatever the caller writes.
        // Nothing here parses them or compares one with another.
        HlsMuxerCloseAfterOption = hlsMuxerCloseAfter;
        // HlsPartDuration is not checked against HlsSegmentDuration; any pair of strings is
        // accepted.
        HlsPartDurationOption = hlsPartDuration;
        // HlsSegmentCount is a long? with no range check, so 0 or -1 is stored exactly as given.
        HlsSegmentCountOption = hlsSegmentCount;
        HlsSegmentDurationOption = hlsSegmentDuration;
        // HlsSegmentMaxSize is a string rather than a number, so a size stays as text and is never
        // turned into a byte count here.
        HlsSegmentMaxSizeOption = hlsSegmentMaxSize;
        // The hls certificate and key strings are stored apart from the api, metrics and other
        // groups; each group has its own pair.
        HlsServerCertOption = hlsServerCert;
        HlsServerKeyOption = hlsServerKey;
        // HlsTrustedProxies keeps its list in the order supplied.
        HlsTrustedProxiesOption = hlsTrustedProxies;
        // HlsVariant holds an HLSVariant? enum value, and ToString prints its member name.
        HlsVariantOption = hlsVariant;
        // LogDestinations is a list of LogDestination values. Order and duplicates are kept
        // exactly as supplied.
        LogDestinationsOption = logDestinations;
        // LogFile is plain text and is not checked against LogDestinations; a file name can be
        // stored whatever destinations are listed.
        LogFileOption = logFile;
        // LogLevel is a LogLevel? enum. Its public property is declared near the top with the
        // other enum-typed settings, but it is assigned here in parameter order.
        LogLevelOption = logLevel;
        // LogStructured is a bool? switch with no link to LogLevel.
        LogStructuredOption = logStructured;
        // The metrics group repeats the api group's shape: switch, address, Obsolete single
        // origin, origin list, encryption switch, cert, key and trusted proxies, each stored on
        // its own.
        MetricsOption = metrics;
        MetricsAddressOption = metricsAddress;
        // MetricsAllowOrigin has an Obsolete public property, and MetricsAllowOrigins is not
        // derived from it.
        MetricsAllowOriginOption = metricsAllowOrigin;
        MetricsAllowOriginsOption = metricsAllowOrigins;
        // MetricsEncryption is a bool?; setting it does not require MetricsServerCert or
        // MetricsServerKey to hold anything.
        MetricsEncryptionOption = metricsEncryption;
        MetricsServerCertOption = metricsServerCert;
        MetricsServerKeyOption = metricsServerKey;
        MetricsTrustedProxiesOption = metricsTrustedProxies;
        // MulticastIPRange is one string, and nothing here parses it as an address range.
        MulticastIPRangeOption = multicastIPRange;
        // Port settings are long? values with no bounds. Nothing limits them to the 0–65535 range
        // of UDP ports, so 70000 is stored and printed as 70000.
        MulticastRTCPPortOption = multicastRTCPPort;
        // MulticastRTPPort is independent of MulticastRTCPPort; no rule makes one follow the
        // other, so equal numbers are accepted.
        MulticastRTPPortOption = multicastRTPPort;
        // MulticastSRTCPPort and MulticastSRTPPort sit beside the plain RTCP and RTP ports. No
        // rule says they must differ from them.
        MulticastSRTCPPortOption = multicastSRTCPPort;
        MulticastSRTPPortOption = multicastSRTPPort;
        // The playback settings follow the same per-group pattern as api and metrics, each value
        // stored separately.
        PlaybackOption = playback;
        PlaybackAddressOption = playbackAddress;
        // PlaybackAllowOrigin has an Obsolete public property; the list form is kept alongside it
        // without reconciliation.
        PlaybackAllowOriginOption = playbackAllowOrigin;
        PlaybackAllowOriginsOption = playbackAllowOrigins;
        PlaybackEncryptionOption = playbackEncryption;
        PlaybackServerCertOption = playbackServerCert;
        PlaybackServerKeyOption = playbackServerKey;
        PlaybackTrustedProxiesOption = playbackTrustedProxies;
        // The pprof settings follow the same per-group pattern, with Pprof itself a bool? switch.
        PprofOption = pprof;
        PprofAddressOption = pprofAddress;
        // PprofAllowOrigin has an Obsolete public property, as in the other groups with an origin
        // list.
        PprofAllowOriginOption = pprofAllowOrigin;
        PprofAllowOriginsOption = pprofAllowOrigins;
        PprofEncryptionOption = pprofEncryption;
        PprofServerCertOption = pprofServerCert;
        PprofServerKeyOption = pprofServerKey;
        PprofTrustedProxiesOption = pprofTrustedProxies;
        // Protocols keeps a List<ProtocolsEnum> whose public property is Obsolete. RtspTransports
        // holds the same three choices as a separate RtspTransportsEnum list, and neither is
        // filled from the other.
        ProtocolsOption = protocols;
        // ReadBufferCount is an Obsolete long? with no range check. WriteQueueSize is a different
        // setting and is not derived from it.
        ReadBufferCountOption = readBufferCount;
        // ReadTimeout and WriteTimeout are both strings, so a timeout is never converted to a
        // TimeSpan here.
        ReadTimeoutOption = readTimeout;
        // All six record settings (Record, RecordDeleteAfter, RecordFormat, RecordPartDuration,
        // RecordPath and RecordSegmentDuration) have Obsolete public properties. Their backing
        // Options are still stored like any other.
        RecordOption = record;
        RecordDeleteAfterOption = recordDeleteAfter;
        // RecordFormat is a RecordFormat? enum, declared among the enum-typed properties at the
        // top of the class.
        RecordFormatOption = recordFormat;
        RecordPartDurationOption = recordPartDuration;
        // RecordPath is stored as text, and no directory is created or checked.
        RecordPathOption = recordPath;
        RecordSegmentDurationOption = recordSegmentDuration;
        // RtcpAddress and RtpAddress are plain strings stored separately; no pairing between them
        // is enforced.
        RtcpAddressOption = rtcpAddress;
        // Rtmp and RtmpDisable are independent bool? values, as are Hls/HlsDisable,
        // Rtsp/RtspDisable and Webrtc/WebrtcDisable.
        RtmpOption = rtmp;
        RtmpAddressOption = rtmpAddress;
        // RtmpDisable has an Obsolete public property, but the value is still stored, and ToString
        // prints it.
        RtmpDisableOption = rtmpDisable;
        // RtmpEncryption uses the Encryption type, not bool?, so it can hold any member Encryption
        // defines rather than just on or off.
        RtmpEncryptionOption = rtmpEncryption;
        RtmpServerCertOption = rtmpServerCert;
        RtmpServerKeyOption = rtmpServerKey;
        // RtmpsAddress is kept apart from RtmpAddress, and both may be set at once.
        RtmpsAddressOption = rtmpsAddress;
        // RtpAddress is stored as plain text, separately from RtcpAddress.
        RtpAddressOption = rtpAddress;
        // The rtsp group mirrors the rtmp group: switch, address, auth list, Obsolete disable
        // flag, Encryption-typed encryption, cert and key.
        RtspOption = rtsp;
        RtspAddressOption = rtspAddress;
        // RtspAuthMethods holds List<RTSPAuthMethod>, the same element type as the Obsolete
        // AuthMethods.
        RtspAuthMethodsOption = rtspAuthMethods;
        // RtspDisable has an Obsolete public property and is stored independently of Rtsp.
        RtspDisableOption = rtspDisable;
        // RtspEncryption, like RtmpEncryption, is an Encryption? value rather than a bool?.
        RtspEncryptionOption = rtspEncryption;
        RtspServerCertOption = rtspServerCert;
        RtspServerKeyOption = rtspServerKey;
        // RtspTransports stores RtspTransportsEnum members. Turning them into JSON words goes
        // through RtspTransportsEnumToJsonValue, which throws for any value outside 1–3.
        RtspTransportsOption = rtspTransports;
        // RtspUDPReadBufferSize is an Obsolete int?, so it tops out at 2147483647, unlike the
        // long? settings.
        RtspUDPReadBufferSizeOption = rtspUDPReadBufferSize;
        // RtspsAddress is kept apart from RtspAddress.
        RtspsAddressOption = rtspsAddress;
        // RunOnConnect and RunOnDisconnect are strings kept verbatim. RunOnConnectRestart is a
        // bool? that does not require RunOnConnect to be set.
        RunOnConnectOption = runOnConnect;
        RunOnConnectRestartOption = runOnConnectRestart;
        RunOnDisconnectOption = runOnDisconnect;
        // The srt group is a switch and an address; the SrtcpAddress and SrtpAddress that follow
        // are separate strings.
        SrtOption = srt;
        SrtAddressOption = srtAddress;
        SrtcpAddressOption = srtcpAddress;
        SrtpAddressOption = srtpAddress;
        // SysLogPrefix is plain text stored as given.
        SysLogPrefixOption = sysLogPrefix;
        // UdpMaxPayloadSize is a long? with no upper bound here, so a number larger than a UDP
        // datagram can carry is stored as given.
        UdpMaxPayloadSizeOption = udpMaxPayloadSize;
        // UdpReadBufferSize is an int?, so values above 2147483647 cannot be represented, whereas
        // the long? settings reach 9223372036854775807.
        UdpReadBufferSizeOption = udpReadBufferSize;
        // Webrtc and WebrtcDisable are independent switches stored side by side.
        WebrtcOption = webrtc;
        // WebrtcAdditionalHosts is a List<string> whose entries are kept as supplied, including
        // duplicates.
        WebrtcAdditionalHostsOption = webrtcAdditionalHosts;
        WebrtcAddressOption = webrtcAddress;
        // WebrtcAllowOrigin has an Obsolete public property, next to the list form
        // WebrtcAllowOrigins.
        WebrtcAllowOriginOption = webrtcAllowOrigin;
        WebrtcAllowOriginsOption = webrtcAllowOrigins;
        WebrtcDisableOption = webrtcDisable;
        // WebrtcEncryption is a bool? switch.
        WebrtcEncryptionOption = webrtcEncryption;
        // WebrtcHandshakeTimeout is a string, like the other timeouts.
        WebrtcHandshakeTimeoutOption = webrtcHandshakeTimeout;
        // WebrtcICEHostNAT1To1IPs, WebrtcICEServers, WebrtcICETCPMuxAddress and
        // WebrtcICEUDPMuxAddress all have Obsolete public properties.
        WebrtcICEHostNAT1To1IPsOption = webrtcICEHostNAT1To1IPs;
        // WebrtcICEServers is a List<string>, while WebrtcICEServers2 holds WebRTCICEServer
        // objects. The class does not convert between the two lists.
        WebrtcICEServersOption = webrtcICEServers;
        WebrtcICEServers2Option = webrtcICEServers2;
        WebrtcICETCPMuxAddressOption = webrtcICETCPMuxAddress;
        WebrtcICEUDPMuxAddressOption = webrtcICEUDPMuxAddress;
        // WebrtcIPsFromInterfaces is a bool? and WebrtcIPsFromInterfacesList is a List<string>.
        // The list is stored even when the switch is false.
        WebrtcIPsFromInterfacesOption = webrtcIPsFromInterfaces;
        WebrtcIPsFromInterfacesListOption = webrtcIPsFromInterfacesList;
        // The local TCP and UDP addresses are separate strings, with nothing forcing them to
        // agree.
        WebrtcLocalTCPAddressOption = webrtcLocalTCPAddress;
        WebrtcLocalUDPAddressOption = webrtcLocalUDPAddress;
        // WebrtcSTUNGatherTimeout and WebrtcTrackGatherTimeout are strings, not TimeSpan values.
        WebrtcSTUNGatherTimeoutOption = webrtcSTUNGatherTimeout;
        WebrtcServerCertOption = webrtcServerCert;
        WebrtcServerKeyOption = webrtcServerKey;
        WebrtcTrackGatherTimeoutOption = webrtcTrackGatherTimeout;
        WebrtcTrustedProxiesOption = webrtcTrustedProxies;
        // WriteQueueSize is a long? stored without bounds, so 0 or a negative number is accepted
        // here.
        WriteQueueSizeOption = writeQueueSize;
        // The assignments follow the parameter list, which is sorted by name. Each one touches a
        // different property, so reordering them changes nothing, but a new setting needs both a
        // parameter and an assignment here.
        WriteTimeoutOption = writeTimeout;
    }

    /// <summary>
    /// Gets or Sets AuthMethodOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<AuthMethod?> AuthMethodOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthMethod
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authMethod")]
    public AuthMethod? AuthMethod { get { return this.AuthMethodOption; } set { this.AuthMethodOption = new(value); } }

    /// <summary>
    /// Gets or Sets EncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<Encryption?> EncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets Encryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("encryption")]
    [System.Obsolete]
    public Encryption? Encryption { get { return this.EncryptionOption; } set { this.EncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsVariantOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<HLSVariant?> HlsVariantOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsVariant
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsVariant")]
    public HLSVariant? HlsVariant { get { return this.HlsVariantOption; } set { this.HlsVariantOption = new(value); } }

    /// <summary>
    /// Gets or Sets LogLevelOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<LogLevel?> LogLevelOption { get; private set; }

    /// <summary>
    /// Gets or Sets LogLevel
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("logLevel")]
    public LogLevel? LogLevel { get { return this.LogLevelOption; } set { this.LogLevelOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordFormatOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<RecordFormat?> RecordFormatOption { get; private set; }

    /// <summary>
    /// Gets or Sets RecordFormat
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("recordFormat")]
    [System.Obsolete]
    public RecordFormat? RecordFormat { get { return this.RecordFormatOption; } set { this.RecordFormatOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<Encryption?> RtmpEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpEncryption")]
    public Encryption? RtmpEncryption { get { return this.RtmpEncryptionOption; } set { this.RtmpEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<Encryption?> RtspEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspEncryption")]
    public Encryption? RtspEncryption { get { return this.RtspEncryptionOption; } set { this.RtspEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> ApiOption { get; private set; }

    /// <summary>
    /// Gets or Sets Api
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("api")]
    public bool? Api { get { return this.ApiOption; } set { this.ApiOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ApiAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiAddress")]
    public string ApiAddress { get { return this.ApiAddressOption; } set { this.ApiAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ApiAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiAllowOrigin")]
    [System.Obsolete]
    public string ApiAllowOrigin { get { return this.ApiAllowOriginOption; } set { this.ApiAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> ApiAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiAllowOrigins")]
    public System.Collections.Generic.List<string> ApiAllowOrigins { get { return this.ApiAllowOriginsOption; } set { this.ApiAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> ApiEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiEncryption")]
    public bool? ApiEncryption { get { return this.ApiEncryptionOption; } set { this.ApiEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ApiServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiServerCert")]
    public string ApiServerCert { get { return this.ApiServerCertOption; } set { this.ApiServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ApiServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiServerKey")]
    public string ApiServerKey { get { return this.ApiServerKeyOption; } set { this.ApiServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets ApiTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> ApiTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets ApiTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("apiTrustedProxies")]
    public System.Collections.Generic.List<string> ApiTrustedProxies { get { return this.ApiTrustedProxiesOption; } set { this.ApiTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthHTTPAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthHTTPAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthHTTPAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authHTTPAddress")]
    public string AuthHTTPAddress { get { return this.AuthHTTPAddressOption; } set { this.AuthHTTPAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthHTTPExcludeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUserPermission>> AuthHTTPExcludeOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthHTTPExclude
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authHTTPExclude")]
    public System.Collections.Generic.List<AuthInternalUserPermission> AuthHTTPExclude { get { return this.AuthHTTPExcludeOption; } set { this.AuthHTTPExcludeOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthHTTPFingerprintOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthHTTPFingerprintOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthHTTPFingerprint
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authHTTPFingerprint")]
    public string AuthHTTPFingerprint { get { return this.AuthHTTPFingerprintOption; } set { this.AuthHTTPFingerprintOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthInternalUsersOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUser>> AuthInternalUsersOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthInternalUsers
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authInternalUsers")]
    public System.Collections.Generic.List<AuthInternalUser> AuthInternalUsers { get { return this.AuthInternalUsersOption; } set { this.AuthInternalUsersOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTAudienceOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthJWTAudienceOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTAudience
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTAudience")]
    public string AuthJWTAudience { get { return this.AuthJWTAudienceOption; } set { this.AuthJWTAudienceOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTClaimKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthJWTClaimKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTClaimKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTClaimKey")]
    public string AuthJWTClaimKey { get { return this.AuthJWTClaimKeyOption; } set { this.AuthJWTClaimKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTExcludeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<AuthInternalUserPermission>> AuthJWTExcludeOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTExclude
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTExclude")]
    public System.Collections.Generic.List<AuthInternalUserPermission> AuthJWTExclude { get { return this.AuthJWTExcludeOption; } set { this.AuthJWTExcludeOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTInHTTPQueryOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> AuthJWTInHTTPQueryOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTInHTTPQuery
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTInHTTPQuery")]
    [System.Obsolete]
    public bool? AuthJWTInHTTPQuery { get { return this.AuthJWTInHTTPQueryOption; } set { this.AuthJWTInHTTPQueryOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTIssuerOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthJWTIssuerOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTIssuer
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTIssuer")]
    public string AuthJWTIssuer { get { return this.AuthJWTIssuerOption; } set { this.AuthJWTIssuerOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTJWKSOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthJWTJWKSOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTJWKS
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTJWKS")]
    public string AuthJWTJWKS { get { return this.AuthJWTJWKSOption; } set { this.AuthJWTJWKSOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthJWTJWKSFingerprintOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> AuthJWTJWKSFingerprintOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthJWTJWKSFingerprint
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authJWTJWKSFingerprint")]
    public string AuthJWTJWKSFingerprint { get { return this.AuthJWTJWKSFingerprintOption; } set { this.AuthJWTJWKSFingerprintOption = new(value); } }

    /// <summary>
    /// Gets or Sets AuthMethodsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<RTSPAuthMethod>> AuthMethodsOption { get; private set; }

    /// <summary>
    /// Gets or Sets AuthMethods
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("authMethods")]
    [System.Obsolete]
    public System.Collections.Generic.List<RTSPAuthMethod> AuthMethods { get { return this.AuthMethodsOption; } set { this.AuthMethodsOption = new(value); } }

    /// <summary>
    /// Gets or Sets DumpPacketsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> DumpPacketsOption { get; private set; }

    /// <summary>
    /// Gets or Sets DumpPackets
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("dumpPackets")]
    public bool? DumpPackets { get { return this.DumpPacketsOption; } set { this.DumpPacketsOption = new(value); } }

    /// <summary>
    /// Gets or Sets ExternalAuthenticationURLOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ExternalAuthenticationURLOption { get; private set; }

    /// <summary>
    /// Gets or Sets ExternalAuthenticationURL
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("externalAuthenticationURL")]
    [System.Obsolete]
    public string ExternalAuthenticationURL { get { return this.ExternalAuthenticationURLOption; } set { this.ExternalAuthenticationURLOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> HlsOption { get; private set; }

    /// <summary>
    /// Gets or Sets Hls
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hls")]
    public bool? Hls { get { return this.HlsOption; } set { this.HlsOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsAddress")]
    public string HlsAddress { get { return this.HlsAddressOption; } set { this.HlsAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsAllowOrigin")]
    [System.Obsolete]
    public string HlsAllowOrigin { get { return this.HlsAllowOriginOption; } set { this.HlsAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> HlsAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsAllowOrigins")]
    public System.Collections.Generic.List<string> HlsAllowOrigins { get { return this.HlsAllowOriginsOption; } set { this.HlsAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsAlwaysRemuxOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> HlsAlwaysRemuxOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsAlwaysRemux
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsAlwaysRemux")]
    public bool? HlsAlwaysRemux { get { return this.HlsAlwaysRemuxOption; } set { this.HlsAlwaysRemuxOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsCDNSecretOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsCDNSecretOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsCDNSecret
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsCDNSecret")]
    public string HlsCDNSecret { get { return this.HlsCDNSecretOption; } set { this.HlsCDNSecretOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsDirectoryOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsDirectoryOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsDirectory
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsDirectory")]
    public string HlsDirectory { get { return this.HlsDirectoryOption; } set { this.HlsDirectoryOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsDisableOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> HlsDisableOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsDisable
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsDisable")]
    [System.Obsolete]
    public bool? HlsDisable { get { return this.HlsDisableOption; } set { this.HlsDisableOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> HlsEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsEncryption")]
    public bool? HlsEncryption { get { return this.HlsEncryptionOption; } set { this.HlsEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsMuxerCloseAfterOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsMuxerCloseAfterOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsMuxerCloseAfter
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsMuxerCloseAfter")]
    public string HlsMuxerCloseAfter { get { return this.HlsMuxerCloseAfterOption; } set { this.HlsMuxerCloseAfterOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsPartDurationOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsPartDurationOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsPartDuration
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsPartDuration")]
    public string HlsPartDuration { get { return this.HlsPartDurationOption; } set { this.HlsPartDurationOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsSegmentCountOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> HlsSegmentCountOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsSegmentCount
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsSegmentCount")]
    public long? HlsSegmentCount { get { return this.HlsSegmentCountOption; } set { this.HlsSegmentCountOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsSegmentDurationOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsSegmentDurationOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsSegmentDuration
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsSegmentDuration")]
    public string HlsSegmentDuration { get { return this.HlsSegmentDurationOption; } set { this.HlsSegmentDurationOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsSegmentMaxSizeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsSegmentMaxSizeOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsSegmentMaxSize
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsSegmentMaxSize")]
    public string HlsSegmentMaxSize { get { return this.HlsSegmentMaxSizeOption; } set { this.HlsSegmentMaxSizeOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsServerCert")]
    public string HlsServerCert { get { return this.HlsServerCertOption; } set { this.HlsServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> HlsServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsServerKey")]
    public string HlsServerKey { get { return this.HlsServerKeyOption; } set { this.HlsServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets HlsTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> HlsTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets HlsTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("hlsTrustedProxies")]
    public System.Collections.Generic.List<string> HlsTrustedProxies { get { return this.HlsTrustedProxiesOption; } set { this.HlsTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets LogDestinationsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<LogDestination>> LogDestinationsOption { get; private set; }

    /// <summary>
    /// Gets or Sets LogDestinations
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("logDestinations")]
    public System.Collections.Generic.List<LogDestination> LogDestinations { get { return this.LogDestinationsOption; } set { this.LogDestinationsOption = new(value); } }

    /// <summary>
    /// Gets or Sets LogFileOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> LogFileOption { get; private set; }

    /// <summary>
    /// Gets or Sets LogFile
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("logFile")]
    public string LogFile { get { return this.LogFileOption; } set { this.LogFileOption = new(value); } }

    /// <summary>
    /// Gets or Sets LogStructuredOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> LogStructuredOption { get; private set; }

    /// <summary>
    /// Gets or Sets LogStructured
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("logStructured")]
    public bool? LogStructured { get { return this.LogStructuredOption; } set { this.LogStructuredOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> MetricsOption { get; private set; }

    /// <summary>
    /// Gets or Sets Metrics
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metrics")]
    public bool? Metrics { get { return this.MetricsOption; } set { this.MetricsOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> MetricsAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsAddress")]
    public string MetricsAddress { get { return this.MetricsAddressOption; } set { this.MetricsAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> MetricsAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsAllowOrigin")]
    [System.Obsolete]
    public string MetricsAllowOrigin { get { return this.MetricsAllowOriginOption; } set { this.MetricsAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> MetricsAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsAllowOrigins")]
    public System.Collections.Generic.List<string> MetricsAllowOrigins { get { return this.MetricsAllowOriginsOption; } set { this.MetricsAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> MetricsEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsEncryption")]
    public bool? MetricsEncryption { get { return this.MetricsEncryptionOption; } set { this.MetricsEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> MetricsServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsServerCert")]
    public string MetricsServerCert { get { return this.MetricsServerCertOption; } set { this.MetricsServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> MetricsServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsServerKey")]
    public string MetricsServerKey { get { return this.MetricsServerKeyOption; } set { this.MetricsServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets MetricsTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> MetricsTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets MetricsTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("metricsTrustedProxies")]
    public System.Collections.Generic.List<string> MetricsTrustedProxies { get { return this.MetricsTrustedProxiesOption; } set { this.MetricsTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets MulticastIPRangeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> MulticastIPRangeOption { get; private set; }

    /// <summary>
    /// Gets or Sets MulticastIPRange
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("multicastIPRange")]
    public string MulticastIPRange { get { return this.MulticastIPRangeOption; } set { this.MulticastIPRangeOption = new(value); } }

    /// <summary>
    /// Gets or Sets MulticastRTCPPortOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> MulticastRTCPPortOption { get; private set; }

    /// <summary>
    /// Gets or Sets MulticastRTCPPort
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("multicastRTCPPort")]
    public long? MulticastRTCPPort { get { return this.MulticastRTCPPortOption; } set { this.MulticastRTCPPortOption = new(value); } }

    /// <summary>
    /// Gets or Sets MulticastRTPPortOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> MulticastRTPPortOption { get; private set; }

    /// <summary>
    /// Gets or Sets MulticastRTPPort
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("multicastRTPPort")]
    public long? MulticastRTPPort { get { return this.MulticastRTPPortOption; } set { this.MulticastRTPPortOption = new(value); } }

    /// <summary>
    /// Gets or Sets MulticastSRTCPPortOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> MulticastSRTCPPortOption { get; private set; }

    /// <summary>
    /// Gets or Sets MulticastSRTCPPort
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("multicastSRTCPPort")]
    public long? MulticastSRTCPPort { get { return this.MulticastSRTCPPortOption; } set { this.MulticastSRTCPPortOption = new(value); } }

    /// <summary>
    /// Gets or Sets MulticastSRTPPortOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> MulticastSRTPPortOption { get; private set; }

    /// <summary>
    /// Gets or Sets MulticastSRTPPort
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("multicastSRTPPort")]
    public long? MulticastSRTPPort { get { return this.MulticastSRTPPortOption; } set { this.MulticastSRTPPortOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> PlaybackOption { get; private set; }

    /// <summary>
    /// Gets or Sets Playback
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playback")]
    public bool? Playback { get { return this.PlaybackOption; } set { this.PlaybackOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PlaybackAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackAddress")]
    public string PlaybackAddress { get { return this.PlaybackAddressOption; } set { this.PlaybackAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PlaybackAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackAllowOrigin")]
    [System.Obsolete]
    public string PlaybackAllowOrigin { get { return this.PlaybackAllowOriginOption; } set { this.PlaybackAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> PlaybackAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackAllowOrigins")]
    public System.Collections.Generic.List<string> PlaybackAllowOrigins { get { return this.PlaybackAllowOriginsOption; } set { this.PlaybackAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> PlaybackEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackEncryption")]
    public bool? PlaybackEncryption { get { return this.PlaybackEncryptionOption; } set { this.PlaybackEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PlaybackServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackServerCert")]
    public string PlaybackServerCert { get { return this.PlaybackServerCertOption; } set { this.PlaybackServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PlaybackServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackServerKey")]
    public string PlaybackServerKey { get { return this.PlaybackServerKeyOption; } set { this.PlaybackServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets PlaybackTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> PlaybackTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets PlaybackTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("playbackTrustedProxies")]
    public System.Collections.Generic.List<string> PlaybackTrustedProxies { get { return this.PlaybackTrustedProxiesOption; } set { this.PlaybackTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> PprofOption { get; private set; }

    /// <summary>
    /// Gets or Sets Pprof
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprof")]
    public bool? Pprof { get { return this.PprofOption; } set { this.PprofOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PprofAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofAddress")]
    public string PprofAddress { get { return this.PprofAddressOption; } set { this.PprofAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PprofAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofAllowOrigin")]
    [System.Obsolete]
    public string PprofAllowOrigin { get { return this.PprofAllowOriginOption; } set { this.PprofAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> PprofAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofAllowOrigins")]
    public System.Collections.Generic.List<string> PprofAllowOrigins { get { return this.PprofAllowOriginsOption; } set { this.PprofAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> PprofEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofEncryption")]
    public bool? PprofEncryption { get { return this.PprofEncryptionOption; } set { this.PprofEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PprofServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofServerCert")]
    public string PprofServerCert { get { return this.PprofServerCertOption; } set { this.PprofServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> PprofServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofServerKey")]
    public string PprofServerKey { get { return this.PprofServerKeyOption; } set { this.PprofServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets PprofTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> PprofTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets PprofTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("pprofTrustedProxies")]
    public System.Collections.Generic.List<string> PprofTrustedProxies { get { return this.PprofTrustedProxiesOption; } set { this.PprofTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets ProtocolsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<ProtocolsEnum>> ProtocolsOption { get; private set; }

    /// <summary>
    /// Gets or Sets Protocols
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("protocols")]
    [System.Obsolete]
    public System.Collections.Generic.List<ProtocolsEnum> Protocols { get { return this.ProtocolsOption; } set { this.ProtocolsOption = new(value); } }

    /// <summary>
    /// Gets or Sets ReadBufferCountOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> ReadBufferCountOption { get; private set; }

    /// <summary>
    /// Gets or Sets ReadBufferCount
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("readBufferCount")]
    [System.Obsolete]
    public long? ReadBufferCount { get { return this.ReadBufferCountOption; } set { this.ReadBufferCountOption = new(value); } }

    /// <summary>
    /// Gets or Sets ReadTimeoutOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> ReadTimeoutOption { get; private set; }

    /// <summary>
    /// Gets or Sets ReadTimeout
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("readTimeout")]
    public string ReadTimeout { get { return this.ReadTimeoutOption; } set { this.ReadTimeoutOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RecordOption { get; private set; }

    /// <summary>
    /// Gets or Sets Record
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("record")]
    [System.Obsolete]
    public bool? Record { get { return this.RecordOption; } set { this.RecordOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordDeleteAfterOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RecordDeleteAfterOption { get; private set; }

    /// <summary>
    /// Gets or Sets RecordDeleteAfter
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("recordDeleteAfter")]
    [System.Obsolete]
    public string RecordDeleteAfter { get { return this.RecordDeleteAfterOption; } set { this.RecordDeleteAfterOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordPartDurationOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RecordPartDurationOption { get; private set; }

    /// <summary>
    /// Gets or Sets RecordPartDuration
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("recordPartDuration")]
    [System.Obsolete]
    public string RecordPartDuration { get { return this.RecordPartDurationOption; } set { this.RecordPartDurationOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordPathOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RecordPathOption { get; private set; }

    /// <summary>
    /// Gets or Sets RecordPath
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("recordPath")]
    [System.Obsolete]
    public string RecordPath { get { return this.RecordPathOption; } set { this.RecordPathOption = new(value); } }

    /// <summary>
    /// Gets or Sets RecordSegmentDurationOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RecordSegmentDurationOption { get; private set; }

    /// <summary>
    /// Gets or Sets RecordSegmentDuration
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("recordSegmentDuration")]
    [System.Obsolete]
    public string RecordSegmentDuration { get { return this.RecordSegmentDurationOption; } set { this.RecordSegmentDurationOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtcpAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtcpAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtcpAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtcpAddress")]
    public string RtcpAddress { get { return this.RtcpAddressOption; } set { this.RtcpAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RtmpOption { get; private set; }

    /// <summary>
    /// Gets or Sets Rtmp
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmp")]
    public bool? Rtmp { get { return this.RtmpOption; } set { this.RtmpOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtmpAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpAddress")]
    public string RtmpAddress { get { return this.RtmpAddressOption; } set { this.RtmpAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpDisableOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RtmpDisableOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpDisable
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpDisable")]
    [System.Obsolete]
    public bool? RtmpDisable { get { return this.RtmpDisableOption; } set { this.RtmpDisableOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtmpServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpServerCert")]
    public string RtmpServerCert { get { return this.RtmpServerCertOption; } set { this.RtmpServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtmpServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpServerKey")]
    public string RtmpServerKey { get { return this.RtmpServerKeyOption; } set { this.RtmpServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtmpsAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtmpsAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtmpsAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtmpsAddress")]
    public string RtmpsAddress { get { return this.RtmpsAddressOption; } set { this.RtmpsAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtpAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtpAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtpAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtpAddress")]
    public string RtpAddress { get { return this.RtpAddressOption; } set { this.RtpAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RtspOption { get; private set; }

    /// <summary>
    /// Gets or Sets Rtsp
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtsp")]
    public bool? Rtsp { get { return this.RtspOption; } set { this.RtspOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtspAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspAddress")]
    public string RtspAddress { get { return this.RtspAddressOption; } set { this.RtspAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspAuthMethodsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<RTSPAuthMethod>> RtspAuthMethodsOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspAuthMethods
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspAuthMethods")]
    public System.Collections.Generic.List<RTSPAuthMethod> RtspAuthMethods { get { return this.RtspAuthMethodsOption; } set { this.RtspAuthMethodsOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspDisableOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RtspDisableOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspDisable
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspDisable")]
    [System.Obsolete]
    public bool? RtspDisable { get { return this.RtspDisableOption; } set { this.RtspDisableOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtspServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspServerCert")]
    public string RtspServerCert { get { return this.RtspServerCertOption; } set { this.RtspServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtspServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspServerKey")]
    public string RtspServerKey { get { return this.RtspServerKeyOption; } set { this.RtspServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspTransportsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<RtspTransportsEnum>> RtspTransportsOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspTransports
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspTransports")]
    public System.Collections.Generic.List<RtspTransportsEnum> RtspTransports { get { return this.RtspTransportsOption; } set { this.RtspTransportsOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspUDPReadBufferSizeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<int?> RtspUDPReadBufferSizeOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspUDPReadBufferSize
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspUDPReadBufferSize")]
    [System.Obsolete]
    public int? RtspUDPReadBufferSize { get { return this.RtspUDPReadBufferSizeOption; } set { this.RtspUDPReadBufferSizeOption = new(value); } }

    /// <summary>
    /// Gets or Sets RtspsAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RtspsAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets RtspsAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("rtspsAddress")]
    public string RtspsAddress { get { return this.RtspsAddressOption; } set { this.RtspsAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets RunOnConnectOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RunOnConnectOption { get; private set; }

    /// <summary>
    /// Gets or Sets RunOnConnect
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("runOnConnect")]
    public string RunOnConnect { get { return this.RunOnConnectOption; } set { this.RunOnConnectOption = new(value); } }

    /// <summary>
    /// Gets or Sets RunOnConnectRestartOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> RunOnConnectRestartOption { get; private set; }

    /// <summary>
    /// Gets or Sets RunOnConnectRestart
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("runOnConnectRestart")]
    public bool? RunOnConnectRestart { get { return this.RunOnConnectRestartOption; } set { this.RunOnConnectRestartOption = new(value); } }

    /// <summary>
    /// Gets or Sets RunOnDisconnectOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> RunOnDisconnectOption { get; private set; }

    /// <summary>
    /// Gets or Sets RunOnDisconnect
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("runOnDisconnect")]
    public string RunOnDisconnect { get { return this.RunOnDisconnectOption; } set { this.RunOnDisconnectOption = new(value); } }

    /// <summary>
    /// Gets or Sets SrtOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> SrtOption { get; private set; }

    /// <summary>
    /// Gets or Sets Srt
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("srt")]
    public bool? Srt { get { return this.SrtOption; } set { this.SrtOption = new(value); } }

    /// <summary>
    /// Gets or Sets SrtAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> SrtAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets SrtAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("srtAddress")]
    public string SrtAddress { get { return this.SrtAddressOption; } set { this.SrtAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets SrtcpAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> SrtcpAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets SrtcpAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("srtcpAddress")]
    public string SrtcpAddress { get { return this.SrtcpAddressOption; } set { this.SrtcpAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets SrtpAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> SrtpAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets SrtpAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("srtpAddress")]
    public string SrtpAddress { get { return this.SrtpAddressOption; } set { this.SrtpAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets SysLogPrefixOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> SysLogPrefixOption { get; private set; }

    /// <summary>
    /// Gets or Sets SysLogPrefix
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("sysLogPrefix")]
    public string SysLogPrefix { get { return this.SysLogPrefixOption; } set { this.SysLogPrefixOption = new(value); } }

    /// <summary>
    /// Gets or Sets UdpMaxPayloadSizeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> UdpMaxPayloadSizeOption { get; private set; }

    /// <summary>
    /// Gets or Sets UdpMaxPayloadSize
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("udpMaxPayloadSize")]
    public long? UdpMaxPayloadSize { get { return this.UdpMaxPayloadSizeOption; } set { this.UdpMaxPayloadSizeOption = new(value); } }

    /// <summary>
    /// Gets or Sets UdpReadBufferSizeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<int?> UdpReadBufferSizeOption { get; private set; }

    /// <summary>
    /// Gets or Sets UdpReadBufferSize
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("udpReadBufferSize")]
    public int? UdpReadBufferSize { get { return this.UdpReadBufferSizeOption; } set { this.UdpReadBufferSizeOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> WebrtcOption { get; private set; }

    /// <summary>
    /// Gets or Sets Webrtc
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtc")]
    public bool? Webrtc { get { return this.WebrtcOption; } set { this.WebrtcOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcAdditionalHostsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcAdditionalHostsOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcAdditionalHosts
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcAdditionalHosts")]
    public System.Collections.Generic.List<string> WebrtcAdditionalHosts { get { return this.WebrtcAdditionalHostsOption; } set { this.WebrtcAdditionalHostsOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcAddress")]
    public string WebrtcAddress { get { return this.WebrtcAddressOption; } set { this.WebrtcAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcAllowOriginOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcAllowOriginOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcAllowOrigin
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcAllowOrigin")]
    [System.Obsolete]
    public string WebrtcAllowOrigin { get { return this.WebrtcAllowOriginOption; } set { this.WebrtcAllowOriginOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcAllowOriginsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcAllowOriginsOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcAllowOrigins
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcAllowOrigins")]
    public System.Collections.Generic.List<string> WebrtcAllowOrigins { get { return this.WebrtcAllowOriginsOption; } set { this.WebrtcAllowOriginsOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcDisableOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> WebrtcDisableOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcDisable
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcDisable")]
    [System.Obsolete]
    public bool? WebrtcDisable { get { return this.WebrtcDisableOption; } set { this.WebrtcDisableOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcEncryptionOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> WebrtcEncryptionOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcEncryption
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcEncryption")]
    public bool? WebrtcEncryption { get { return this.WebrtcEncryptionOption; } set { this.WebrtcEncryptionOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcHandshakeTimeoutOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcHandshakeTimeoutOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcHandshakeTimeout
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcHandshakeTimeout")]
    public string WebrtcHandshakeTimeout { get { return this.WebrtcHandshakeTimeoutOption; } set { this.WebrtcHandshakeTimeoutOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcICEHostNAT1To1IPsOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcICEHostNAT1To1IPsOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcICEHostNAT1To1IPs
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcICEHostNAT1To1IPs")]
    [System.Obsolete]
    public System.Collections.Generic.List<string> WebrtcICEHostNAT1To1IPs { get { return this.WebrtcICEHostNAT1To1IPsOption; } set { this.WebrtcICEHostNAT1To1IPsOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcICEServersOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcICEServersOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcICEServers
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcICEServers")]
    [System.Obsolete]
    public System.Collections.Generic.List<string> WebrtcICEServers { get { return this.WebrtcICEServersOption; } set { this.WebrtcICEServersOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcICEServers2Option
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<WebRTCICEServer>> WebrtcICEServers2Option { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcICEServers2
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcICEServers2")]
    public System.Collections.Generic.List<WebRTCICEServer> WebrtcICEServers2 { get { return this.WebrtcICEServers2Option; } set { this.WebrtcICEServers2Option = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcICETCPMuxAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcICETCPMuxAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcICETCPMuxAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcICETCPMuxAddress")]
    [System.Obsolete]
    public string WebrtcICETCPMuxAddress { get { return this.WebrtcICETCPMuxAddressOption; } set { this.WebrtcICETCPMuxAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcICEUDPMuxAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcICEUDPMuxAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcICEUDPMuxAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcICEUDPMuxAddress")]
    [System.Obsolete]
    public string WebrtcICEUDPMuxAddress { get { return this.WebrtcICEUDPMuxAddressOption; } set { this.WebrtcICEUDPMuxAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcIPsFromInterfacesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<bool?> WebrtcIPsFromInterfacesOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcIPsFromInterfaces
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcIPsFromInterfaces")]
    public bool? WebrtcIPsFromInterfaces { get { return this.WebrtcIPsFromInterfacesOption; } set { this.WebrtcIPsFromInterfacesOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcIPsFromInterfacesListOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcIPsFromInterfacesListOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcIPsFromInterfacesList
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcIPsFromInterfacesList")]
    public System.Collections.Generic.List<string> WebrtcIPsFromInterfacesList { get { return this.WebrtcIPsFromInterfacesListOption; } set { this.WebrtcIPsFromInterfacesListOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcLocalTCPAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcLocalTCPAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcLocalTCPAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcLocalTCPAddress")]
    public string WebrtcLocalTCPAddress { get { return this.WebrtcLocalTCPAddressOption; } set { this.WebrtcLocalTCPAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcLocalUDPAddressOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcLocalUDPAddressOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcLocalUDPAddress
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcLocalUDPAddress")]
    public string WebrtcLocalUDPAddress { get { return this.WebrtcLocalUDPAddressOption; } set { this.WebrtcLocalUDPAddressOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcSTUNGatherTimeoutOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcSTUNGatherTimeoutOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcSTUNGatherTimeout
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcSTUNGatherTimeout")]
    public string WebrtcSTUNGatherTimeout { get { return this.WebrtcSTUNGatherTimeoutOption; } set { this.WebrtcSTUNGatherTimeoutOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcServerCertOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcServerCertOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcServerCert
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcServerCert")]
    public string WebrtcServerCert { get { return this.WebrtcServerCertOption; } set { this.WebrtcServerCertOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcServerKeyOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcServerKeyOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcServerKey
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcServerKey")]
    public string WebrtcServerKey { get { return this.WebrtcServerKeyOption; } set { this.WebrtcServerKeyOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcTrackGatherTimeoutOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WebrtcTrackGatherTimeoutOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcTrackGatherTimeout
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcTrackGatherTimeout")]
    public string WebrtcTrackGatherTimeout { get { return this.WebrtcTrackGatherTimeoutOption; } set { this.WebrtcTrackGatherTimeoutOption = new(value); } }

    /// <summary>
    /// Gets or Sets WebrtcTrustedProxiesOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<System.Collections.Generic.List<string>> WebrtcTrustedProxiesOption { get; private set; }

    /// <summary>
    /// Gets or Sets WebrtcTrustedProxies
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("webrtcTrustedProxies")]
    public System.Collections.Generic.List<string> WebrtcTrustedProxies { get { return this.WebrtcTrustedProxiesOption; } set { this.WebrtcTrustedProxiesOption = new(value); } }

    /// <summary>
    /// Gets or Sets WriteQueueSizeOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<long?> WriteQueueSizeOption { get; private set; }

    /// <summary>
    /// Gets or Sets WriteQueueSize
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("writeQueueSize")]
    public long? WriteQueueSize { get { return this.WriteQueueSizeOption; } set { this.WriteQueueSizeOption = new(value); } }

    /// <summary>
    /// Gets or Sets WriteTimeoutOption
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public MediaMTX.API.Client.Option<string> WriteTimeoutOption { get; private set; }

    /// <summary>
    /// Gets or Sets WriteTimeout
    /// </summary>
    [System.Text.Json.Serialization.JsonPropertyName("writeTimeout")]
    public string WriteTimeout { get { return this.WriteTimeoutOption; } set { this.WriteTimeoutOption = new(value); } }

    /// <summary>
    /// Returns the string presentation of the object
    /// </summary>
    /// <returns>String presentation of the object</returns>
    public override string ToString()
    {
        // Builds the result in one StringBuilder with one line per setting, avoiding repeated
        // string concatenation across the many settings.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // The header and the closing brace frame lines of the form '  Name: value', each ending in
        // a line feed.
        sb.Append("class GlobalConf {\n");
        // There is no Append overload for bool?, so the value goes through Append(object). A null
        // Api adds nothing and leaves '  Api: ' on its line, and true prints as 'True'.
        sb.Append("  Api: ").Append(Api).Append("\n");
        // Strings are appended raw, without quotes or escaping. A value that itself contains a
        // line feed therefore spreads one setting over several lines.
        sb.Append("  ApiAddress: ").Append(ApiAddress).Append("\n");
        // Reads the Obsolete ApiAllowOrigin property, so the output shows Obsolete-marked settings
        // alongside their list forms.
        sb.Append("  ApiAllowOrigin: ").Append(ApiAllowOrigin).Append("\n");
        // Lists go through Append(object) and therefore List<T>.ToString, which prints the type
        // name, for example 'System.Collections.Generic.List`1[System.String]', not the origins
        // themselves.
        sb.Append("  ApiAllowOrigins: ").Append(ApiAllowOrigins).Append("\n");
        sb.Append("  ApiEncryption: ").Append(ApiEncryption).Append("\n");
        sb.Append("  ApiServerCert: ").Append(ApiServerCert).Append("\n");
        // The key string is appended in full, with no masking.
        sb.Append("  ApiServerKey: ").Append(ApiServerKey).Append("\n");
        sb.Append("  ApiTrustedProxies: ").Append(ApiTrustedProxies).Append("\n");
        sb.Append("  AuthHTTPAddress: ").Append(AuthHTTPAddress).Append("\n");
        sb.Append("  AuthHTTPExclude: ").Append(AuthHTTPExclude).Append("\n");
        sb.Append("  AuthHTTPFingerprint: ").Append(AuthHTTPFingerprint).Append("\n");
        // AuthInternalUsers prints as its list type name, so no per-user detail appears in the
        // output.
        sb.Append("  AuthInternalUsers: ").Append(AuthInternalUsers).Append("\n");
        sb.Append("  AuthJWTAudience: ").Append(AuthJWTAudience).Append("\n");
        sb.Append("  AuthJWTClaimKey: ").Append(AuthJWTClaimKey).Append("\n");
        sb.Append("  AuthJWTExclude: ").Append(AuthJWTExclude).Append("\n");
        sb.Append("  AuthJWTInHTTPQuery: ").Append(AuthJWTInHTTPQuery).Append("\n");
        sb.Append("  AuthJWTIssuer: ").Append(AuthJWTIssuer).Append("\n");
        sb.Append("  AuthJWTJWKS: ").Append(AuthJWTJWKS).Append("\n");
        sb.Append("  AuthJWTJWKSFingerprint: ").Append(AuthJWTJWKSFingerprint).Append("\n");
        // Enum values print their member name through Enum.ToString. A value with no member, such
        // as one cast from an unused number, prints as that number.
        sb.Append("  AuthMethod: ").Append(AuthMethod).Append("\n");
        sb.Append("  AuthMethods: ").Append(AuthMethods).Append("\n");
        sb.Append("  DumpPackets: ").Append(DumpPackets).Append("\n");
        sb.Append("  Encryption: ").Append(Encryption).Append("\n");
        sb.Append("  ExternalAuthenticationURL: ").Append(ExternalAuthenticationURL).Append("\n");
        sb.Append("  Hls: ").Append(Hls).Append("\n");
        sb.Append("  HlsAddress: ").Append(HlsAddress).Append("\n");
        sb.Append("  HlsAllowOrigin: ").Append(HlsAllowOrigin).Append("\n");
        sb.Append("  HlsAllowOrigins: ").Append(HlsAllowOrigins).Append("\n");
        sb.Append("  HlsAlwaysRemux: ").Append(HlsAlwaysRemux).Append("\n");
        sb.Append("  HlsCDNSecret: ").Append(HlsCDNSecret).Append("\n");
        sb.Append("  HlsDirectory: ").Append(HlsDirectory).Append("\n");
        sb.Append("  HlsDisable: ").Append(HlsDisable).Append("\n");
        sb.Append("  HlsEncryption: ").Append(HlsEncryption).Append("\n");
        sb.Append("  HlsMuxerCloseAfter: ").Append(HlsMuxerCloseAfter).Append("\n");
        sb.Append("  HlsPartDuration: ").Append(HlsPartDuration).Append("\n");
        // long? values print in decimal, and a null count leaves the value blank.
        sb.Append("  HlsSegmentCount: ").Append(HlsSegmentCount).Append("\n");
        sb.Append("  HlsSegmentDuration: ").Append(HlsSegmentDuration).Append("\n");
        sb.Append("  HlsSegmentMaxSize: ").Append(HlsSegmentMaxSize).Append("\n");
        sb.Append("  HlsServerCert: ").Append(HlsServerCert).Append("\n");
        sb.Append("  HlsServerKey: ").Append(HlsServerKey).Append("\n");
        sb.Append("  HlsTrustedProxies: ").Append(HlsTrustedProxies).Append("\n");
        // HlsVariant prints its member name, or nothing when null.
        sb.Append("  HlsVariant: ").Append(HlsVariant).Append("\n");
        sb.Append("  LogDestinations: ").Append(LogDestinations).Append("\n");
        sb.Append("  LogFile: ").Append(LogFile).Append("\n");
        sb.Append("  LogLevel: ").Append(LogLevel).Append("\n");
        sb.Append("  LogStructured: ").Append(LogStructured).Append("\n");
        sb.Append("  Metrics: ").Append(Metrics).Append("\n");
        sb.Append("  MetricsAddress: ").Append(MetricsAddress).Append("\n");
        sb.Append("  MetricsAllowOrigin: ").Append(MetricsAllowOrigin).Append("\n");
        sb.Append("  MetricsAllowOrigins: ").Append(MetricsAllowOrigins).Append("\n");
        sb.Append("  MetricsEncryption: ").Append(MetricsEncryption).Append("\n");
        sb.Append("  MetricsServerCert: ").Append(MetricsServerCert).Append("\n");
        sb.Append("  MetricsServerKey: ").Append(MetricsServerKey).Append("\n");
        sb.Append("  MetricsTrustedProxies: ").Append(MetricsTrustedProxies).Append("\n");
        sb.Append("  MulticastIPRange: ").Append(MulticastIPRange).Append("\n");
        // Port numbers appear exactly as stored, for example '  MulticastRTPPort: 8000', with no
        // range check applied first.
        sb.Append("  MulticastRTCPPort: ").Append(MulticastRTCPPort).Append("\n");
        sb.Append("  MulticastRTPPort: ").Append(MulticastRTPPort).Append("\n");
        sb.Append("  MulticastSRTCPPort: ").Append(MulticastSRTCPPort).Append("\n");
        sb.Append("  MulticastSRTPPort: ").Append(MulticastSRTPPort).Append("\n");
        sb.Append("  Playback: ").Append(Playback).Append("\n");
        sb.Append("  PlaybackAddress: ").Append(PlaybackAddress).Append("\n");
        sb.Append("  PlaybackAllowOrigin: ").Append(PlaybackAllowOrigin).Append("\n");
        sb.Append("  PlaybackAllowOrigins: ").Append(PlaybackAllowOrigins).Append("\n");
        sb.Append("  PlaybackEncryption: ").Append(PlaybackEncryption).Append("\n");
        sb.Append("  PlaybackServerCert: ").Append(PlaybackServerCert).Append("\n");
        sb.Append("  PlaybackServerKey: ").Append(PlaybackServerKey).Append("\n");
        sb.Append("  PlaybackTrustedProxies: ").Append(PlaybackTrustedProxies).Append("\n");
        sb.Append("  Pprof: ").Append(Pprof).Append("\n");
        sb.Append("  PprofAddress: ").Append(PprofAddress).Append("\n");
        sb.Append("  PprofAllowOrigin: ").Append(PprofAllowOrigin).Append("\n");
        sb.Append("  PprofAllowOrigins: ").Append(PprofAllowOrigins).Append("\n");
        sb.Append("  PprofEncryption: ").Append(PprofEncryption).Append("\n");
        sb.Append("  PprofServerCert: ").Append(PprofServerCert).Append("\n");
        sb.Append("  PprofServerKey: ").Append(PprofServerKey).Append("\n");
        sb.Append("  PprofTrustedProxies: ").Append(PprofTrustedProxies).Append("\n");
        // Protocols is a list of a nested enum, so it prints as
        // 'System.Collections.Generic.List`1[...GlobalConf+ProtocolsEnum]', where '+' marks the
        // nesting; the chosen protocols are not shown.
        sb.Append("  Protocols: ").Append(Protocols).Append("\n");
        sb.Append("  ReadBufferCount: ").Append(ReadBufferCount).Append("\n");
        sb.Append("  ReadTimeout: ").Append(ReadTimeout).Append("\n");
        sb.Append("  Record: ").Append(Record).Append("\n");
        sb.Append("  RecordDeleteAfter: ").Append(RecordDeleteAfter).Append("\n");
        // RecordFormat appears in its alphabetical place, even though its property is declared
        // among the enum-typed ones near the top. This method follows name order, not declaration
        // order.
        sb.Append("  RecordFormat: ").Append(RecordFormat).Append("\n");
        sb.Append("  RecordPartDuration: ").Append(RecordPartDuration).Append("\n");
        sb.Append("  RecordPath: ").Append(RecordPath).Append("\n");
        sb.Append("  RecordSegmentDuration: ").Append(RecordSegmentDuration).Append("\n");
        sb.Append("  RtcpAddress: ").Append(RtcpAddress).Append("\n");
        sb.Append("  Rtmp: ").Append(Rtmp).Append("\n");
        sb.Append("  RtmpAddress: ").Append(RtmpAddress).Append("\n");
        sb.Append("  RtmpDisable: ").Append(RtmpDisable).Append("\n");
        sb.Append("  RtmpEncryption: ").Append(RtmpEncryption).Append("\n");
        sb.Append("  RtmpServerCert: ").Append(RtmpServerCert).Append("\n");
        sb.Append("  RtmpServerKey: ").Append(RtmpServerKey).Append("\n");
        sb.Append("  RtmpsAddress: ").Append(RtmpsAddress).Append("\n");
        sb.Append("  RtpAddress: ").Append(RtpAddress).Append("\n");
        sb.Append("  Rtsp: ").Append(Rtsp).Append("\n");
        sb.Append("  RtspAddress: ").Append(RtspAddress).Append("\n");
        sb.Append("  RtspAuthMethods: ").Append(RtspAuthMethods).Append("\n");
        sb.Append("  RtspDisable: ").Append(RtspDisable).Append("\n");
        sb.Append("  RtspEncryption: ").Append(RtspEncryption).Append("\n");
        sb.Append("  RtspServerCert: ").Append(RtspServerCert).Append("\n");
        sb.Append("  RtspServerKey: ").Append(RtspServerKey).Append("\n");
        // RtspTransports prints as a list type name, so the chosen transports are not visible
        // here.
        sb.Append("  RtspTransports: ").Append(RtspTransports).Append("\n");
        // RtspUDPReadBufferSize is int?, and it prints the same way as the long? values: digits,
        // or blank when null.
        sb.Append("  RtspUDPReadBufferSize: ").Append(RtspUDPReadBufferSize).Append("\n");
        sb.Append("  RtspsAddress: ").Append(RtspsAddress).Append("\n");
        sb.Append("  RunOnConnect: ").Append(RunOnConnect).Append("\n");
        sb.Append("  RunOnConnectRestart: ").Append(RunOnConnectRestart).Append("\n");
        sb.Append("  RunOnDisconnect: ").Append(RunOnDisconnect).Append("\n");
        sb.Append("  Srt: ").Append(Srt).Append("\n");
        sb.Append("  SrtAddress: ").Append(SrtAddress).Append("\n");
        sb.Append("  SrtcpAddress: ").Append(SrtcpAddress).Append("\n");
        sb.Append("  SrtpAddress: ").Append(SrtpAddress).Append("\n");
        sb.Append("  SysLogPrefix: ").Append(SysLogPrefix).Append("\n");
        sb.Append("  UdpMaxPayloadSize: ").Append(UdpMaxPayloadSize).Append("\n");
        sb.Append("  UdpReadBufferSize: ").Append(UdpReadBufferSize).Append("\n");
        sb.Append("  Webrtc: ").Append(Webrtc).Append("\n");
        sb.Append("  WebrtcAdditionalHosts: ").Append(WebrtcAdditionalHosts).Append("\n");
        sb.Append("  WebrtcAddress: ").Append(WebrtcAddress).Append("\n");
        sb.Append("  WebrtcAllowOrigin: ").Append(WebrtcAllowOrigin).Append("\n");
        sb.Append("  WebrtcAllowOrigins: ").Append(WebrtcAllowOrigins).Append("\n");
        sb.Append("  WebrtcDisable: ").Append(WebrtcDisable).Append("\n");
        sb.Append("  WebrtcEncryption: ").Append(WebrtcEncryption).Append("\n");
        sb.Append("  WebrtcHandshakeTimeout: ").Append(WebrtcHandshakeTimeout).Append("\n");
        sb.Append("  WebrtcICEHostNAT1To1IPs: ").Append(WebrtcICEHostNAT1To1IPs).Append("\n");
        sb.Append("  WebrtcICEServers: ").Append(WebrtcICEServers).Append("\n");
        // WebrtcICEServers2 also prints its type name; the WebRTCICEServer entries are not
        // expanded.
        sb.Append("  WebrtcICEServers2: ").Append(WebrtcICEServers2).Append("\n");
        sb.Append("  WebrtcICETCPMuxAddress: ").Append(WebrtcICETCPMuxAddress).Append("\n");
        sb.Append("  WebrtcICEUDPMuxAddress: ").Append(WebrtcICEUDPMuxAddress).Append("\n");
        sb.Append("  WebrtcIPsFromInterfaces: ").Append(WebrtcIPsFromInterfaces).Append("\n");
        sb.Append("  WebrtcIPsFromInterfacesList: ").Append(WebrtcIPsFromInterfacesList).Append("\n");
        sb.Append("  WebrtcLocalTCPAddress: ").Append(WebrtcLocalTCPAddress).Append("\n");
        sb.Append("  WebrtcLocalUDPAddress: ").Append(WebrtcLocalUDPAddress).Append("\n");
        sb.Append("  WebrtcSTUNGatherTimeout: ").Append(WebrtcSTUNGatherTimeout).Append("\n");
        sb.Append("  WebrtcServerCert: ").Append(WebrtcServerCert).Append("\n");
        sb.Append("  WebrtcServerKey: ").Append(WebrtcServerKey).Append("\n");
        sb.Append("  WebrtcTrackGatherTimeout: ").Append(WebrtcTrackGatherTimeout).Append("\n");
        sb.Append("  WebrtcTrustedProxies: ").Append(WebrtcTrustedProxies).Append("\n");
        sb.Append("  WriteQueueSize: ").Append(WriteQueueSize).Append("\n");
        // Nothing enumerates the properties automatically, so a new setting appears here only if a
        // matching line is added.
        sb.Append("  WriteTimeout: ").Append(WriteTimeout).Append("\n");
        // The closing brace is followed by a line feed, so the string always ends with '}' and a
        // newline.
        sb.Append("}\n");
        return sb.ToString();
    }

  /// <summary>
  /// An explicit interface implementation, so it can be reached only through an IValidatableObject
  /// reference, such as the one Validator uses, and not through a GlobalConf variable. The context
  /// argument is never read.
  /// </summary>
  System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> System.ComponentModel.DataAnnotations.IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
  {
    // yield break ends the iterator at once, so each call returns an empty sequence. No setting
    // produces a ValidationResult whatever its value, so a port of -1 or an unparseable timeout
    // string still passes.
    yield break;
  }
}
