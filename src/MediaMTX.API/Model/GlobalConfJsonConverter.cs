/*
 * Converts the global server configuration model GlobalConf to and from JSON for System.Text.Json,
 * one property at a time. Read walks the tokens of a single object and matches each top-level key
 * against a fixed set of camelCase names. It parses each value into a local Option slot, rejects
 * slots that are set but hold null where the model forbids null, and hands every slot to the
 * GlobalConf constructor in one call. Write opens an object and delegates to WriteProperties,
 * which validates non-nullable values first and then emits each set property in a fixed order.
 * Unknown keys are dropped on read, and unset options are omitted on write.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="GlobalConf" />
    /// </summary>
    public class GlobalConfJsonConverter : JsonConverter<GlobalConf>
    {
        /// <summary>
        /// The method called to read and parse a GlobalConf from its json representation.
        /// </summary>
        /// <exception cref="JsonException"></exception>
        public override GlobalConf Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. The loop uses it to recognise this value's own closing
            // token and to accept only keys one level deeper. Because the depth is relative, the
            // same code works for a root object, whose keys sit at depth 1 against a start of 0.
            // It works equally when GlobalConf is nested inside another object or array and starts
            // at depth 3 with keys at depth 4.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must already sit on the first token of the value. A string, number or
            // boolean where a configuration is expected throws JsonException before any slot is
            // touched, so nothing partial is built.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Remembered so the loop knows whether to stop at EndObject or EndArray. An array is
            // accepted without error, but its elements start one level down and their keys sit two
            // levels down. No key passes the depth test, so every slot stays unset and the result
            // is a GlobalConf with nothing set.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            
        // There is one slot per recognised JSON key, and each starts at its default. A key missing
        // from the input therefore reaches GlobalConf as the default Option rather than one
        // constructed with a value. Value-type slots use nullable element types so that, once
        // assigned, a slot can hold either a value or null.
        Option<bool?> optionApi = default;
        
        // String slots can end up holding null, because the loop assigns whatever GetString
        // returns. Whether such a null survives depends on the key-specific checks after the loop.
        Option<string?> optionApiAddress = default;
        
        Option<string?> optionApiAllowOrigin = default;
        
        // List slots receive the whole deserialized list. Only the list reference is checked
        // later, never its elements, so an empty array still produces a set slot holding an empty
        // list. That differs from an absent key, which leaves the slot at its default.
        Option<List<string>?> optionApiAllowOrigins = default;
        
        Option<bool?> optionApiEncryption = default;
        
        Option<string?> optionApiServerCert = default;
        
        Option<string?> optionApiServerKey = default;
        
        Option<List<string>?> optionApiTrustedProxies = default;
        
        Option<string?> optionAuthHTTPAddress = default;
        
        // Element type is AuthInternalUserPermission rather than string. Each item is built by
        // whatever converter the serializer options resolve for that type, not by code in this
        // class.
        Option<List<AuthInternalUserPermission>?> optionAuthHTTPExclude = default;
        
        Option<string?> optionAuthHTTPFingerprint = default;
        
        Option<List<AuthInternalUser>?> optionAuthInternalUsers = default;
        
        Option<string?> optionAuthJWTAudience = default;
        
        Option<string?> optionAuthJWTClaimKey = default;
        
        Option<List<AuthInternalUserPermission>?> optionAuthJWTExclude = default;
        
        Option<bool?> optionAuthJWTInHTTPQuery = default;
        
        Option<string?> optionAuthJWTIssuer = default;
        
        Option<string?> optionAuthJWTJWKS = default;
        
        Option<string?> optionAuthJWTJWKSFingerprint = default;
        
        // Enum slots hold the result of the matching ValueConverter class, not the raw JSON
        // string. The raw string is discarded once it is converted.
        Option<AuthMethod?> optionAuthMethod = default;
        
        Option<List<RTSPAuthMethod>?> optionAuthMethods = default;
        
        Option<bool?> optionDumpPackets = default;
        
        Option<Encryption?> optionEncryption = default;
        
        Option<string?> optionExternalAuthenticationURL = default;
        
        Option<bool?> optionHls = default;
        
        Option<string?> optionHlsAddress = default;
        
        Option<string?> optionHlsAllowOrigin = default;
        
        Option<List<string>?> optionHlsAllowOrigins = default;
        
        Option<bool?> optionHlsAlwaysRemux = default;
        
        Option<string?> optionHlsCDNSecret = default;
        
        Option<string?> optionHlsDirectory = default;
        
        Option<bool?> optionHlsDisable = default;
        
        Option<bool?> optionHlsEncryption = default;
        
        Option<string?> optionHlsMuxerCloseAfter = default;
        
        Option<string?> optionHlsPartDuration = default;
        
        // Integer slots keep the width of the reader call that fills them. hlsSegmentCount and the
        // multicast ports use long through GetInt64, while the two UDP read buffer sizes use int
        // through GetInt32.
        Option<long?> optionHlsSegmentCount = default;
        
        Option<string?> optionHlsSegmentDuration = default;
        
        Option<string?> optionHlsSegmentMaxSize = default;
        
        Option<string?> optionHlsServerCert = default;
        
        Option<string?> optionHlsServerKey = default;
        
        Option<List<string>?> optionHlsTrustedProxies = default;
        
        Option<HLSVariant?> optionHlsVariant = default;
        
        Option<List<LogDestination>?> optionLogDestinations = default;
        
        Option<string?> optionLogFile = default;
        
        Option<LogLevel?> optionLogLevel = default;
        
        Option<bool?> optionLogStructured = default;
        
        Option<bool?> optionMetrics = default;
        
        Option<string?> optionMetricsAddress = default;
        
        Option<string?> optionMetricsAllowOrigin = default;
        
        Option<List<string>?> optionMetricsAllowOrigins = default;
        
        Option<bool?> optionMetricsEncryption = default;
        
        Option<string?> optionMetricsServerCert = default;
        
        Option<string?> optionMetricsServerKey = default;
        
        Option<List<string>?> optionMetricsTrustedProxies = default;
        
        Option<string?> optionMulticastIPRange = default;
        
        Option<long?> optionMulticastRTCPPort = default;
        
        Option<long?> optionMulticastRTPPort = default;
        
        Option<long?> optionMulticastSRTCPPort = default;
        
        Option<long?> optionMulticastSRTPPort = default;
        
        Option<bool?> optionPlayback = default;
        
        Option<string?> optionPlaybackAddress = default;
        
        Option<string?> optionPlaybackAllowOrigin = default;
        
        Option<List<string>?> optionPlaybackAllowOrigins = default;
        
        Option<bool?> optionPlaybackEncryption = default;
        
        Option<string?> optionPlaybackServerCert = default;
        
        Option<string?> optionPlaybackServerKey = default;
        
        Option<List<string>?> optionPlaybackTrustedProxies = default;
        
        Option<bool?> optionPprof = default;
        
        Option<string?> optionPprofAddress = default;
        
        Option<string?> optionPprofAllowOrigin = default;
        
        Option<List<string>?> optionPprofAllowOrigins = default;
        
        Option<bool?> optionPprofEncryption = default;
        
        Option<string?> optionPprofServerCert = default;
        
        Option<string?> optionPprofServerKey = default;
        
        Option<List<string>?> optionPprofTrustedProxies = default;
        
        // The element type is nested inside GlobalConf. How each array item becomes that enum
        // depends on the converters reachable through the serializer options passed into Read.
        Option<List<GlobalConf.ProtocolsEnum>?> optionProtocols = default;
        
        Option<long?> optionReadBufferCount = default;
        
        Option<string?> optionReadTimeout = default;
        
        Option<bool?> optionRecord = default;
        
        Option<string?> optionRecordDeleteAfter = default;
        
        Option<RecordFormat?> optionRecordFormat = default;
        
        Option<string?> optionRecordPartDuration = default;
        
        Option<string?> optionRecordPath = default;
        
        Option<string?> optionRecordSegmentDuration = default;
        
        Option<string?> optionRtcpAddress = default;
        
        Option<bool?> optionRtmp = default;
        
        Option<string?> optionRtmpAddress = default;
        
        Option<bool?> optionRtmpDisable = default;
        
        Option<Encryption?> optionRtmpEncryption = default;
        
        Option<string?> optionRtmpServerCert = default;
        
        Option<string?> optionRtmpServerKey = default;
        
        Option<string?> optionRtmpsAddress = default;
        
        Option<string?> optionRtpAddress = default;
        
        Option<bool?> optionRtsp = default;
        
        Option<string?> optionRtspAddress = default;
        
        Option<List<RTSPAuthMethod>?> optionRtspAuthMethods = default;
        
        Option<bool?> optionRtspDisable = default;
        
        Option<Encryption?> optionRtspEncryption = default;
        
        Option<string?> optionRtspServerCert = default;
        
        Option<string?> optionRtspServerKey = default;
        
        Option<List<GlobalConf.RtspTransportsEnum>?> optionRtspTransports = default;
        
        // One of the two int slots. A number that fits a long but not an int fails when this slot
        // is filled, even though the same number is accepted for long slots.
        Option<int?> optionRtspUDPReadBufferSize = default;
        
        Option<string?> optionRtspsAddress = default;
        
        Option<string?> optionRunOnConnect = default;
        
        Option<bool?> optionRunOnConnectRestart = default;
        
        Option<string?> optionRunOnDisconnect = default;
        
        Option<bool?> optionSrt = default;
        
        Option<string?> optionSrtAddress = default;
        
        Option<string?> optionSrtcpAddress = default;
        
        Option<string?> optionSrtpAddress = default;
        
        Option<string?> optionSysLogPrefix = default;
        
        Option<long?> optionUdpMaxPayloadSize = default;
        
        Option<int?> optionUdpReadBufferSize = default;
        
        Option<bool?> optionWebrtc = default;
        
        Option<List<string>?> optionWebrtcAdditionalHosts = default;
        
        Option<string?> optionWebrtcAddress = default;
        
        Option<string?> optionWebrtcAllowOrigin = default;
        
        Option<List<string>?> optionWebrtcAllowOrigins = default;
        
        Option<bool?> optionWebrtcDisable = default;
        
        Option<bool?> optionWebrtcEncryption = default;
        
        Option<string?> optionWebrtcHandshakeTimeout = default;
        
        Option<List<string>?> optionWebrtcICEHostNAT1To1IPs = default;
        
        Option<List<string>?> optionWebrtcICEServers = default;
        
        // Kept separate from optionWebrtcICEServers: that slot holds plain strings, while this one
        // holds WebRTCICEServer objects. Each has its own key and its own null rules.
        Option<List<WebRTCICEServer>?> optionWebrtcICEServers2 = default;
        
        Option<string?> optionWebrtcICETCPMuxAddress = default;
        
        Option<string?> optionWebrtcICEUDPMuxAddress = default;
        
        Option<bool?> optionWebrtcIPsFromInterfaces = default;
        
        Option<List<string>?> optionWebrtcIPsFromInterfacesList = default;
        
        Option<string?> optionWebrtcLocalTCPAddress = default;
        
        Option<string?> optionWebrtcLocalUDPAddress = default;
        
        Option<string?> optionWebrtcSTUNGatherTimeout = default;
        
        Option<string?> optionWebrtcServerCert = default;
        
        Option<string?> optionWebrtcServerKey = default;
        
        Option<string?> optionWebrtcTrackGatherTimeout = default;
        
        Option<List<string>?> optionWebrtcTrustedProxies = default;
        
        Option<long?> optionWriteQueueSize = default;
        
        Option<string?> optionWriteTimeout = default;
        

            // Each pass consumes exactly one token, or one whole value when a nested deserialize
            // call runs. The loop ends at this value's closing token, or when Read returns false
            // with no more tokens. In that case the slots filled so far are validated and used.
            while (utf8JsonReader.Read())
            {
                // The depth test is essential. With the input {"a":{}} the inner EndObject has
                // depth 1 while the outer object started at 0, so only the outer brace stops the
                // loop. Stopping at an inner brace would leave the rest of the object unread and
                // desynchronise whatever reads after this converter.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Closing check for the case where the value began with StartArray, as described
                // at startingTokenType.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only keys exactly one level below the opening token are interpreted. With
                // {"extra":{"api":true}} the inner api key has depth 2 against a start of 0, so it
                // is passed over and optionApi keeps its default. Without this test, keys nested
                // under unknown properties would overwrite top-level settings.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances from the key to the first token of its value, and every case below
                    // assumes that position. For list keys this is StartArray, which the nested
                    // deserialize call then consumes through its matching EndArray.
                    utf8JsonReader.Read();

                    // A key that appears twice is handled twice. For a string key the later value
                    // always replaces the earlier one, even when it is null. For boolean, number,
                    // list and enum keys a later null is skipped, so {"api":true,"api":null} keeps
                    // true while {"apiAddress":"x","apiAddress":null} ends in a set null.
                    switch (propertyName)
                    {
                        
                        // Pattern for boolean keys: a JSON null is skipped and the slot stays at
                        // its default. Any other token goes to GetBoolean, which throws
                        // InvalidOperationException for anything but true or false. So "api":"yes"
                        // or "api":1 aborts the whole read.
                        case "api":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionApi = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // Pattern for string keys: the slot takes whatever GetString returns,
                        // including null for a JSON null; the null-forgiving operator only
                        // silences the compiler. A number, boolean, object or array token makes
                        // GetString throw InvalidOperationException. For apiAddress, a null stored
                        // here is rejected after the loop.
                        case "apiAddress":
                            optionApiAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // apiAllowOrigin has no check after the loop, so "apiAllowOrigin":null
                        // produces a slot that is set and holds null. WriteProperties later writes
                        // that back as an explicit null rather than omitting the key.
                        case "apiAllowOrigin":
                            optionApiAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Pattern for list keys: null is skipped; otherwise
                        // JsonSerializer.Deserialize reads the entire array with the same options.
                        // It leaves the reader on the closing bracket, so the next pass of the
                        // loop continues after the value. A token that is not an array, such as
                        // "apiAllowOrigins":"x", makes that call throw.
                        case "apiAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionApiAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // Same boolean handling as api. A null leaves apiEncryption unset, so
                        // missing and null cannot be told apart once the read finishes.
                        case "apiEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionApiEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // A certificate value is kept exactly as the JSON string gives it; nothing
                        // here reads or validates its contents. A JSON null is stored and then
                        // rejected after the loop with the key name apiServerCert.
                        case "apiServerCert":
                            optionApiServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Handled like apiServerCert. The key value is passed through as text and
                        // never inspected by this converter.
                        case "apiServerKey":
                            optionApiServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Proxy entries arrive as strings and are stored as given; nothing here
                        // parses them as addresses or ranges. So ["not an ip"] is accepted.
                        case "apiTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionApiTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // String key whose null is rejected later. The address text is stored
                        // unparsed, so a malformed host and port only surface wherever the value
                        // is eventually used.
                        case "authHTTPAddress":
                            optionAuthHTTPAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Each element is an AuthInternalUserPermission object produced by the
                        // nested call. A malformed element fails inside that call and aborts the
                        // whole read, so no partially filled list is kept.
                        case "authHTTPExclude":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionAuthHTTPExclude = new Option<List<AuthInternalUserPermission>?>(JsonSerializer.Deserialize<List<AuthInternalUserPermission>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // Stored as given, like the other string keys that are checked after the
                        // loop.
                        case "authHTTPFingerprint":
                            optionAuthHTTPFingerprint = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Same list handling with AuthInternalUser elements. An empty array gives
                        // a set slot with zero users, distinct from an absent key, which leaves
                        // the slot at its default.
                        case "authInternalUsers":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionAuthInternalUsers = new Option<List<AuthInternalUser>?>(JsonSerializer.Deserialize<List<AuthInternalUser>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // The next three authJWT string keys (audience, claim key and issuer,
                        // further down) are stored raw and rejected after the loop only when null.
                        case "authJWTAudience":
                            optionAuthJWTAudience = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "authJWTClaimKey":
                            optionAuthJWTClaimKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Shares its element type with authHTTPExclude but fills its own slot. The
                        // two keys never affect each other.
                        case "authJWTExclude":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionAuthJWTExclude = new Option<List<AuthInternalUserPermission>?>(JsonSerializer.Deserialize<List<AuthInternalUserPermission>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // authJWTInHTTPQuery skips a JSON null like the other booleans and has no
                        // check after the loop. A null and a missing key therefore give the same
                        // unset slot.
                        case "authJWTInHTTPQuery":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionAuthJWTInHTTPQuery = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "authJWTIssuer":
                            optionAuthJWTIssuer = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Stored as raw text; a JSON null is rejected after the loop. The related
                        // fingerprint key below follows the same rule independently.
                        case "authJWTJWKS":
                            optionAuthJWTJWKS = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "authJWTJWKSFingerprint":
                            optionAuthJWTJWKSFingerprint = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Pattern for enum keys: the raw string is read first. A JSON null yields
                        // null and leaves the slot unset, while a non-string token throws
                        // InvalidOperationException. Any string goes to
                        // AuthMethodValueConverter.FromStringOrDefault. If that returns null, the
                        // check after the loop throws ArgumentNullException for authMethod.
                        case "authMethod":
                            // Variables declared inside a switch section share the scope of the
                            // whole switch block. That is why each enum case below uses its own
                            // distinct raw-value variable name.
                            string? authMethodRawValue = utf8JsonReader.GetString();
                            if (authMethodRawValue != null)
                                optionAuthMethod = new Option<AuthMethod?>(AuthMethodValueConverter.FromStringOrDefault(authMethodRawValue));
                            break;
                        
                        // authMethods holds RTSPAuthMethod items and is separate from the single
                        // authMethod value. It has no check after the loop; a JSON null is already
                        // skipped here.
                        case "authMethods":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionAuthMethods = new Option<List<RTSPAuthMethod>?>(JsonSerializer.Deserialize<List<RTSPAuthMethod>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // Boolean with the usual null skip. dumpPackets is checked after the loop
                        // like api.
                        case "dumpPackets":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionDumpPackets = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // encryption uses EncryptionValueConverter, which rtmpEncryption and
                        // rtspEncryption share. Unlike those two, encryption has no check after
                        // the loop. A string that the converter maps to null is therefore kept as
                        // a set null and later written back as null.
                        case "encryption":
                            string? encryptionRawValue = utf8JsonReader.GetString();
                            if (encryptionRawValue != null)
                                optionEncryption = new Option<Encryption?>(EncryptionValueConverter.FromStringOrDefault(encryptionRawValue));
                            break;
                        
                        // Another string key without a later check.
                        // "externalAuthenticationURL":null becomes a set null, which Write
                        // reproduces as null.
                        case "externalAuthenticationURL":
                            optionExternalAuthenticationURL = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The hls group that follows mixes booleans, strings, a long count, lists
                        // and an enum. Each follows the pattern for its value type.
                        case "hls":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHls = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "hlsAddress":
                            optionHlsAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // hlsAllowOrigin, like apiAllowOrigin, keeps a JSON null as a set null
                        // because no check follows the loop.
                        case "hlsAllowOrigin":
                            optionHlsAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "hlsAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "hlsAlwaysRemux":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsAlwaysRemux = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // The secret is stored as the raw string; nothing here transforms or hides
                        // it. It is written back verbatim by WriteProperties.
                        case "hlsCDNSecret":
                            optionHlsCDNSecret = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Directory path text is taken as given, with no normalisation of
                        // separators or trailing slashes.
                        case "hlsDirectory":
                            optionHlsDirectory = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // hlsDisable has no check after the loop, and a JSON null is skipped here,
                        // so the slot is unset rather than a set null.
                        case "hlsDisable":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsDisable = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "hlsEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // Duration-like strings such as this one are not parsed into TimeSpan;
                        // text like "60s" is stored exactly as written.
                        case "hlsMuxerCloseAfter":
                            optionHlsMuxerCloseAfter = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "hlsPartDuration":
                            optionHlsPartDuration = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Pattern for integer keys: null is skipped; otherwise GetInt64 is called.
                        // That throws InvalidOperationException for a non-number token and
                        // FormatException for a number that has a fraction or exponent or falls
                        // outside the long range. So 3 is accepted while 3.0 and 3e0 both fail.
                        case "hlsSegmentCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsSegmentCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        case "hlsSegmentDuration":
                            optionHlsSegmentDuration = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The segment size is kept as a string even though it names a size, so any
                        // unit suffix inside it passes through unparsed.
                        case "hlsSegmentMaxSize":
                            optionHlsSegmentMaxSize = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "hlsServerCert":
                            optionHlsServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "hlsServerKey":
                            optionHlsServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Same list handling as the other trusted-proxy keys; each protocol group
                        // has its own independent list.
                        case "hlsTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionHlsTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // hlsVariant goes through HLSVariantValueConverter. It is checked after
                        // the loop, so a string the converter maps to null fails the read.
                        case "hlsVariant":
                            string? hlsVariantRawValue = utf8JsonReader.GetString();
                            if (hlsVariantRawValue != null)
                                optionHlsVariant = new Option<HLSVariant?>(HLSVariantValueConverter.FromStringOrDefault(hlsVariantRawValue));
                            break;
                        
                        // Items are LogDestination values, converted element by element inside the
                        // nested deserialize call through the serializer options.
                        case "logDestinations":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionLogDestinations = new Option<List<LogDestination>?>(JsonSerializer.Deserialize<List<LogDestination>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // The log file path is stored raw; a JSON null is rejected after the loop.
                        case "logFile":
                            optionLogFile = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // logLevel goes through LogLevelValueConverter and is checked after the
                        // loop, like authMethod and hlsVariant.
                        case "logLevel":
                            string? logLevelRawValue = utf8JsonReader.GetString();
                            if (logLevelRawValue != null)
                                optionLogLevel = new Option<LogLevel?>(LogLevelValueConverter.FromStringOrDefault(logLevelRawValue));
                            break;
                        
                        // Plain boolean; checked after the loop, so a stored null would be
                        // rejected, although the null skip here means none is stored.
                        case "logStructured":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionLogStructured = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // The metrics group repeats the api group's key set and handling: a
                        // boolean switch, an address, an origin string that keeps null, origin and
                        // proxy lists, and TLS fields.
                        case "metrics":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMetrics = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "metricsAddress":
                            optionMetricsAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Kept as a set null when the JSON has null, because no check follows the
                        // loop for this key.
                        case "metricsAllowOrigin":
                            optionMetricsAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "metricsAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMetricsAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "metricsEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMetricsEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "metricsServerCert":
                            optionMetricsServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "metricsServerKey":
                            optionMetricsServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "metricsTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMetricsTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // The IP range is a string and is not parsed here, so a value without a
                        // prefix length is accepted as text.
                        case "multicastIPRange":
                            optionMulticastIPRange = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The four multicast port keys are read as long with no range check.
                        // Values such as 70000 or -1 are accepted here and written back unchanged.
                        case "multicastRTCPPort":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMulticastRTCPPort = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        case "multicastRTPPort":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMulticastRTPPort = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        case "multicastSRTCPPort":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMulticastSRTCPPort = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        case "multicastSRTPPort":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionMulticastSRTPPort = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        // The playback group follows the same shape as the api and metrics groups,
                        // key for key.
                        case "playback":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPlayback = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "playbackAddress":
                            optionPlaybackAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Nullable origin string, kept as a set null on JSON null.
                        case "playbackAllowOrigin":
                            optionPlaybackAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "playbackAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPlaybackAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "playbackEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPlaybackEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "playbackServerCert":
                            optionPlaybackServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "playbackServerKey":
                            optionPlaybackServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "playbackTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPlaybackTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // The pprof group again mirrors the api group's keys and null rules.
                        case "pprof":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPprof = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "pprofAddress":
                            optionPprofAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Nullable origin string, kept as a set null on JSON null, like the other
                        // AllowOrigin keys.
                        case "pprofAllowOrigin":
                            optionPprofAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "pprofAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPprofAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "pprofEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPprofEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "pprofServerCert":
                            optionPprofServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "pprofServerKey":
                            optionPprofServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "pprofTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionPprofTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // Items are GlobalConf.ProtocolsEnum values. protocols has no check after
                        // the loop, and a JSON null is skipped here, so it never ends as a set
                        // null.
                        case "protocols":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionProtocols = new Option<List<GlobalConf.ProtocolsEnum>?>(JsonSerializer.Deserialize<List<GlobalConf.ProtocolsEnum>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // readBufferCount is a long with no check after the loop. A JSON null
                        // leaves it unset, while a GlobalConf built in code can still hold a set
                        // null, which Write emits as null.
                        case "readBufferCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionReadBufferCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        // Timeout text is stored without parsing and rejected after the loop only
                        // when null.
                        case "readTimeout":
                            optionReadTimeout = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // record is a boolean with no later check; null is skipped here.
                        case "record":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRecord = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // recordDeleteAfter and the three other record string keys below have no
                        // later check, so each keeps a JSON null as a set null.
                        case "recordDeleteAfter":
                            optionRecordDeleteAfter = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // recordFormat uses RecordFormatValueConverter and has no check after the
                        // loop. A string the converter maps to null is kept as a set null.
                        case "recordFormat":
                            string? recordFormatRawValue = utf8JsonReader.GetString();
                            if (recordFormatRawValue != null)
                                optionRecordFormat = new Option<RecordFormat?>(RecordFormatValueConverter.FromStringOrDefault(recordFormatRawValue));
                            break;
                        
                        case "recordPartDuration":
                            optionRecordPartDuration = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The record path template is stored verbatim; any placeholder text inside
                        // it is not expanded here.
                        case "recordPath":
                            optionRecordPath = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "recordSegmentDuration":
                            optionRecordSegmentDuration = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Address keys for rtcp, rtp, srtp and srtcp are all plain strings
                        // rejected after the loop when null.
                        case "rtcpAddress":
                            optionRtcpAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "rtmp":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtmp = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "rtmpAddress":
                            optionRtmpAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // rtmpDisable: a null is skipped and no later check exists, the same as
                        // hlsDisable.
                        case "rtmpDisable":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtmpDisable = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // rtmpEncryption shares EncryptionValueConverter with encryption but,
                        // unlike it, is checked after the loop. A string mapped to null therefore
                        // fails the read here.
                        case "rtmpEncryption":
                            string? rtmpEncryptionRawValue = utf8JsonReader.GetString();
                            if (rtmpEncryptionRawValue != null)
                                optionRtmpEncryption = new Option<Encryption?>(EncryptionValueConverter.FromStringOrDefault(rtmpEncryptionRawValue));
                            break;
                        
                        case "rtmpServerCert":
                            optionRtmpServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "rtmpServerKey":
                            optionRtmpServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // rtmpsAddress is a separate key from rtmpAddress; each is stored and
                        // checked on its own.
                        case "rtmpsAddress":
                            optionRtmpsAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "rtpAddress":
                            optionRtpAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "rtsp":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtsp = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "rtspAddress":
                            optionRtspAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // rtspAuthMethods has the same element type as authMethods but is checked
                        // after the loop, so the two differ only in that later rule.
                        case "rtspAuthMethods":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtspAuthMethods = new Option<List<RTSPAuthMethod>?>(JsonSerializer.Deserialize<List<RTSPAuthMethod>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "rtspDisable":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtspDisable = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // Same conversion as rtmpEncryption, with its own check after the loop.
                        case "rtspEncryption":
                            string? rtspEncryptionRawValue = utf8JsonReader.GetString();
                            if (rtspEncryptionRawValue != null)
                                optionRtspEncryption = new Option<Encryption?>(EncryptionValueConverter.FromStringOrDefault(rtspEncryptionRawValue));
                            break;
                        
                        case "rtspServerCert":
                            optionRtspServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "rtspServerKey":
                            optionRtspServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Items are GlobalConf.RtspTransportsEnum values, converted through the
                        // serializer options inside the nested call.
                        case "rtspTransports":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtspTransports = new Option<List<GlobalConf.RtspTransportsEnum>?>(JsonSerializer.Deserialize<List<GlobalConf.RtspTransportsEnum>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // GetInt32 narrows the accepted range. 3000000000 fits a long but throws
                        // FormatException here, whereas udpMaxPayloadSize would accept it through
                        // GetInt64.
                        case "rtspUDPReadBufferSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRtspUDPReadBufferSize = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        
                        case "rtspsAddress":
                            optionRtspsAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The command text is stored raw; nothing here splits or runs it.
                        case "runOnConnect":
                            optionRunOnConnect = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Boolean checked after the loop, like api.
                        case "runOnConnectRestart":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionRunOnConnectRestart = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "runOnDisconnect":
                            optionRunOnDisconnect = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "srt":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionSrt = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "srtAddress":
                            optionSrtAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "srtcpAddress":
                            optionSrtcpAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "srtpAddress":
                            optionSrtpAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "sysLogPrefix":
                            optionSysLogPrefix = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // udpMaxPayloadSize is a long, so it accepts values up to the long range;
                        // contrast the int-based buffer sizes around it.
                        case "udpMaxPayloadSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionUdpMaxPayloadSize = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        // GetInt32 again, so values above 2147483647 throw FormatException rather
                        // than being clamped.
                        case "udpReadBufferSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionUdpReadBufferSize = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        
                        // The webrtc group that follows has the most keys and the most varied null
                        // rules, summarised at each nullable key.
                        case "webrtc":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtc = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // A list of strings checked after the loop. A JSON null is skipped here,
                        // so that check concerns only values assigned from elsewhere.
                        case "webrtcAdditionalHosts":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcAdditionalHosts = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "webrtcAddress":
                            optionWebrtcAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcAllowOrigin":
                            optionWebrtcAllowOrigin = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcAllowOrigins":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcAllowOrigins = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // webrtcDisable: null is skipped, with no later check, like the other
                        // Disable keys.
                        case "webrtcDisable":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcDisable = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "webrtcEncryption":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcEncryption = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        // Stored as raw text; rejected after the loop when null.
                        case "webrtcHandshakeTimeout":
                            optionWebrtcHandshakeTimeout = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // webrtcICEHostNAT1To1IPs and webrtcICEServers have no check after the
                        // loop. Because null is skipped here, either one is unset when the JSON
                        // holds null.
                        case "webrtcICEHostNAT1To1IPs":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcICEHostNAT1To1IPs = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "webrtcICEServers":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcICEServers = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // webrtcICEServers2 holds WebRTCICEServer objects and, unlike
                        // webrtcICEServers, is checked after the loop.
                        case "webrtcICEServers2":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcICEServers2 = new Option<List<WebRTCICEServer>?>(JsonSerializer.Deserialize<List<WebRTCICEServer>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // The two ICE mux address keys keep a JSON null as a set null, because
                        // neither is checked after the loop.
                        case "webrtcICETCPMuxAddress":
                            optionWebrtcICETCPMuxAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcICEUDPMuxAddress":
                            optionWebrtcICEUDPMuxAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Boolean flag paired with the list key below; the two are read
                        // independently and no consistency between them is enforced.
                        case "webrtcIPsFromInterfaces":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcIPsFromInterfaces = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        
                        case "webrtcIPsFromInterfacesList":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcIPsFromInterfacesList = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        case "webrtcLocalTCPAddress":
                            optionWebrtcLocalTCPAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcLocalUDPAddress":
                            optionWebrtcLocalUDPAddress = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // The two gather timeouts and the handshake timeout are raw strings, each
                        // checked after the loop only for null.
                        case "webrtcSTUNGatherTimeout":
                            optionWebrtcSTUNGatherTimeout = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcServerCert":
                            optionWebrtcServerCert = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcServerKey":
                            optionWebrtcServerKey = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcTrackGatherTimeout":
                            optionWebrtcTrackGatherTimeout = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        case "webrtcTrustedProxies":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWebrtcTrustedProxies = new Option<List<string>?>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        
                        // writeQueueSize is read as long and checked after the loop; 0 or negative
                        // values are accepted here.
                        case "writeQueueSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                optionWriteQueueSize = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        
                        case "writeTimeout":
                            optionWriteTimeout = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        
                        // Unknown keys are ignored without an explicit skip. If the value is an
                        // object or array, later loop passes visit its tokens and ignore them
                        // through the depth tests. Such keys are not retained, so writing the
                        // result back drops them.
                        default:
                            break;
                    }
                }
            }

            
            // Validation starts only once the closing token has been consumed, so the reader has
            // finished the value when an error is thrown. Errors name the JSON key in camelCase.
            // Value-type slots use two nested ifs and reference slots a single combined condition;
            // both express the rule that a set slot must not hold null.
            if (optionApi.IsSet)
                if (optionApi.Value == null)
                    throw new ArgumentNullException("api", "Property is not nullable for class GlobalConf.");
            
            // Traced example: {"apiAddress":null} stores a null string in the loop. This check
            // then throws ArgumentNullException with parameter name apiAddress before any
            // GlobalConf is constructed.
            if (optionApiAddress.IsSet && optionApiAddress.Value == null)
                throw new ArgumentNullException("apiAddress", "Property is not nullable for class GlobalConf.");
            
            // List checks look only at the list reference. A list that contains null entries
            // passes.
            if (optionApiAllowOrigins.IsSet && optionApiAllowOrigins.Value == null)
                throw new ArgumentNullException("apiAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionApiEncryption.IsSet)
                if (optionApiEncryption.Value == null)
                    throw new ArgumentNullException("apiEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionApiServerCert.IsSet && optionApiServerCert.Value == null)
                throw new ArgumentNullException("apiServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionApiServerKey.IsSet && optionApiServerKey.Value == null)
                throw new ArgumentNullException("apiServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionApiTrustedProxies.IsSet && optionApiTrustedProxies.Value == null)
                throw new ArgumentNullException("apiTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthHTTPAddress.IsSet && optionAuthHTTPAddress.Value == null)
                throw new ArgumentNullException("authHTTPAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthHTTPExclude.IsSet && optionAuthHTTPExclude.Value == null)
                throw new ArgumentNullException("authHTTPExclude", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthHTTPFingerprint.IsSet && optionAuthHTTPFingerprint.Value == null)
                throw new ArgumentNullException("authHTTPFingerprint", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthInternalUsers.IsSet && optionAuthInternalUsers.Value == null)
                throw new ArgumentNullException("authInternalUsers", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTAudience.IsSet && optionAuthJWTAudience.Value == null)
                throw new ArgumentNullException("authJWTAudience", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTClaimKey.IsSet && optionAuthJWTClaimKey.Value == null)
                throw new ArgumentNullException("authJWTClaimKey", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTExclude.IsSet && optionAuthJWTExclude.Value == null)
                throw new ArgumentNullException("authJWTExclude", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTIssuer.IsSet && optionAuthJWTIssuer.Value == null)
                throw new ArgumentNullException("authJWTIssuer", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTJWKS.IsSet && optionAuthJWTJWKS.Value == null)
                throw new ArgumentNullException("authJWTJWKS", "Property is not nullable for class GlobalConf.");
            
            if (optionAuthJWTJWKSFingerprint.IsSet && optionAuthJWTJWKSFingerprint.Value == null)
                throw new ArgumentNullException("authJWTJWKSFingerprint", "Property is not nullable for class GlobalConf.");
            
            // Reached with a null only when FromStringOrDefault returned null for the supplied
            // string; a JSON null never gets here because the loop skipped it. The keys
            // hlsVariant, logLevel, rtmpEncryption and rtspEncryption share this rule, while
            // encryption and recordFormat do not.
            if (optionAuthMethod.IsSet && optionAuthMethod.Value == null)
                throw new ArgumentNullException("authMethod", "Property is not nullable for class GlobalConf.");
            
            if (optionDumpPackets.IsSet)
                if (optionDumpPackets.Value == null)
                    throw new ArgumentNullException("dumpPackets", "Property is not nullable for class GlobalConf.");
            
            if (optionHls.IsSet)
                if (optionHls.Value == null)
                    throw new ArgumentNullException("hls", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsAddress.IsSet && optionHlsAddress.Value == null)
                throw new ArgumentNullException("hlsAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsAllowOrigins.IsSet && optionHlsAllowOrigins.Value == null)
                throw new ArgumentNullException("hlsAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsAlwaysRemux.IsSet)
                if (optionHlsAlwaysRemux.Value == null)
                    throw new ArgumentNullException("hlsAlwaysRemux", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsCDNSecret.IsSet && optionHlsCDNSecret.Value == null)
                throw new ArgumentNullException("hlsCDNSecret", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsDirectory.IsSet && optionHlsDirectory.Value == null)
                throw new ArgumentNullException("hlsDirectory", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsEncryption.IsSet)
                if (optionHlsEncryption.Value == null)
                    throw new ArgumentNullException("hlsEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsMuxerCloseAfter.IsSet && optionHlsMuxerCloseAfter.Value == null)
                throw new ArgumentNullException("hlsMuxerCloseAfter", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsPartDuration.IsSet && optionHlsPartDuration.Value == null)
                throw new ArgumentNullException("hlsPartDuration", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsSegmentCount.IsSet)
                if (optionHlsSegmentCount.Value == null)
                    throw new ArgumentNullException("hlsSegmentCount", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsSegmentDuration.IsSet && optionHlsSegmentDuration.Value == null)
                throw new ArgumentNullException("hlsSegmentDuration", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsSegmentMaxSize.IsSet && optionHlsSegmentMaxSize.Value == null)
                throw new ArgumentNullException("hlsSegmentMaxSize", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsServerCert.IsSet && optionHlsServerCert.Value == null)
                throw new ArgumentNullException("hlsServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsServerKey.IsSet && optionHlsServerKey.Value == null)
                throw new ArgumentNullException("hlsServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionHlsTrustedProxies.IsSet && optionHlsTrustedProxies.Value == null)
                throw new ArgumentNullException("hlsTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            // Enum rejection for hlsVariant, following the same reasoning as authMethod.
            if (optionHlsVariant.IsSet && optionHlsVariant.Value == null)
                throw new ArgumentNullException("hlsVariant", "Property is not nullable for class GlobalConf.");
            
            if (optionLogDestinations.IsSet && optionLogDestinations.Value == null)
                throw new ArgumentNullException("logDestinations", "Property is not nullable for class GlobalConf.");
            
            if (optionLogFile.IsSet && optionLogFile.Value == null)
                throw new ArgumentNullException("logFile", "Property is not nullable for class GlobalConf.");
            
            if (optionLogLevel.IsSet && optionLogLevel.Value == null)
                throw new ArgumentNullException("logLevel", "Property is not nullable for class GlobalConf.");
            
            if (optionLogStructured.IsSet)
                if (optionLogStructured.Value == null)
                    throw new ArgumentNullException("logStructured", "Property is not nullable for class GlobalConf.");
            
            if (optionMetrics.IsSet)
                if (optionMetrics.Value == null)
                    throw new ArgumentNullException("metrics", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsAddress.IsSet && optionMetricsAddress.Value == null)
                throw new ArgumentNullException("metricsAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsAllowOrigins.IsSet && optionMetricsAllowOrigins.Value == null)
                throw new ArgumentNullException("metricsAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsEncryption.IsSet)
                if (optionMetricsEncryption.Value == null)
                    throw new ArgumentNullException("metricsEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsServerCert.IsSet && optionMetricsServerCert.Value == null)
                throw new ArgumentNullException("metricsServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsServerKey.IsSet && optionMetricsServerKey.Value == null)
                throw new ArgumentNullException("metricsServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionMetricsTrustedProxies.IsSet && optionMetricsTrustedProxies.Value == null)
                throw new ArgumentNullException("metricsTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            // multicastIPRange must be non-null when present; the multicast port checks below
            // apply the value-type form of the same rule.
            if (optionMulticastIPRange.IsSet && optionMulticastIPRange.Value == null)
                throw new ArgumentNullException("multicastIPRange", "Property is not nullable for class GlobalConf.");
            
            if (optionMulticastRTCPPort.IsSet)
                if (optionMulticastRTCPPort.Value == null)
                    throw new ArgumentNullException("multicastRTCPPort", "Property is not nullable for class GlobalConf.");
            
            if (optionMulticastRTPPort.IsSet)
                if (optionMulticastRTPPort.Value == null)
                    throw new ArgumentNullException("multicastRTPPort", "Property is not nullable for class GlobalConf.");
            
            if (optionMulticastSRTCPPort.IsSet)
                if (optionMulticastSRTCPPort.Value == null)
                    throw new ArgumentNullException("multicastSRTCPPort", "Property is not nullable for class GlobalConf.");
            
            if (optionMulticastSRTPPort.IsSet)
                if (optionMulticastSRTPPort.Value == null)
                    throw new ArgumentNullException("multicastSRTPPort", "Property is not nullable for class GlobalConf.");
            
            if (optionPlayback.IsSet)
                if (optionPlayback.Value == null)
                    throw new ArgumentNullException("playback", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackAddress.IsSet && optionPlaybackAddress.Value == null)
                throw new ArgumentNullException("playbackAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackAllowOrigins.IsSet && optionPlaybackAllowOrigins.Value == null)
                throw new ArgumentNullException("playbackAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackEncryption.IsSet)
                if (optionPlaybackEncryption.Value == null)
                    throw new ArgumentNullException("playbackEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackServerCert.IsSet && optionPlaybackServerCert.Value == null)
                throw new ArgumentNullException("playbackServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackServerKey.IsSet && optionPlaybackServerKey.Value == null)
                throw new ArgumentNullException("playbackServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionPlaybackTrustedProxies.IsSet && optionPlaybackTrustedProxies.Value == null)
                throw new ArgumentNullException("playbackTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            if (optionPprof.IsSet)
                if (optionPprof.Value == null)
                    throw new ArgumentNullException("pprof", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofAddress.IsSet && optionPprofAddress.Value == null)
                throw new ArgumentNullException("pprofAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofAllowOrigins.IsSet && optionPprofAllowOrigins.Value == null)
                throw new ArgumentNullException("pprofAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofEncryption.IsSet)
                if (optionPprofEncryption.Value == null)
                    throw new ArgumentNullException("pprofEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofServerCert.IsSet && optionPprofServerCert.Value == null)
                throw new ArgumentNullException("pprofServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofServerKey.IsSet && optionPprofServerKey.Value == null)
                throw new ArgumentNullException("pprofServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionPprofTrustedProxies.IsSet && optionPprofTrustedProxies.Value == null)
                throw new ArgumentNullException("pprofTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            // readTimeout is validated, although readBufferCount before it in the JSON key order
            // has no check at all.
            if (optionReadTimeout.IsSet && optionReadTimeout.Value == null)
                throw new ArgumentNullException("readTimeout", "Property is not nullable for class GlobalConf.");
            
            if (optionRtcpAddress.IsSet && optionRtcpAddress.Value == null)
                throw new ArgumentNullException("rtcpAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionRtmp.IsSet)
                if (optionRtmp.Value == null)
                    throw new ArgumentNullException("rtmp", "Property is not nullable for class GlobalConf.");
            
            if (optionRtmpAddress.IsSet && optionRtmpAddress.Value == null)
                throw new ArgumentNullException("rtmpAddress", "Property is not nullable for class GlobalConf.");
            
            // rtmpEncryption and rtspEncryption are checked while encryption is not. The three
            // keys therefore behave differently for a string the converter maps to null.
            if (optionRtmpEncryption.IsSet && optionRtmpEncryption.Value == null)
                throw new ArgumentNullException("rtmpEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionRtmpServerCert.IsSet && optionRtmpServerCert.Value == null)
                throw new ArgumentNullException("rtmpServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionRtmpServerKey.IsSet && optionRtmpServerKey.Value == null)
                throw new ArgumentNullException("rtmpServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionRtmpsAddress.IsSet && optionRtmpsAddress.Value == null)
                throw new ArgumentNullException("rtmpsAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionRtpAddress.IsSet && optionRtpAddress.Value == null)
                throw new ArgumentNullException("rtpAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionRtsp.IsSet)
                if (optionRtsp.Value == null)
                    throw new ArgumentNullException("rtsp", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspAddress.IsSet && optionRtspAddress.Value == null)
                throw new ArgumentNullException("rtspAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspAuthMethods.IsSet && optionRtspAuthMethods.Value == null)
                throw new ArgumentNullException("rtspAuthMethods", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspEncryption.IsSet && optionRtspEncryption.Value == null)
                throw new ArgumentNullException("rtspEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspServerCert.IsSet && optionRtspServerCert.Value == null)
                throw new ArgumentNullException("rtspServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspServerKey.IsSet && optionRtspServerKey.Value == null)
                throw new ArgumentNullException("rtspServerKey", "Property is not nullable for class GlobalConf.");
            
            // rtspTransports is checked here, while protocols is not, even though both hold lists
            // of GlobalConf enums.
            if (optionRtspTransports.IsSet && optionRtspTransports.Value == null)
                throw new ArgumentNullException("rtspTransports", "Property is not nullable for class GlobalConf.");
            
            if (optionRtspsAddress.IsSet && optionRtspsAddress.Value == null)
                throw new ArgumentNullException("rtspsAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionRunOnConnect.IsSet && optionRunOnConnect.Value == null)
                throw new ArgumentNullException("runOnConnect", "Property is not nullable for class GlobalConf.");
            
            if (optionRunOnConnectRestart.IsSet)
                if (optionRunOnConnectRestart.Value == null)
                    throw new ArgumentNullException("runOnConnectRestart", "Property is not nullable for class GlobalConf.");
            
            if (optionRunOnDisconnect.IsSet && optionRunOnDisconnect.Value == null)
                throw new ArgumentNullException("runOnDisconnect", "Property is not nullable for class GlobalConf.");
            
            if (optionSrt.IsSet)
                if (optionSrt.Value == null)
                    throw new ArgumentNullException("srt", "Property is not nullable for class GlobalConf.");
            
            if (optionSrtAddress.IsSet && optionSrtAddress.Value == null)
                throw new ArgumentNullException("srtAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionSrtcpAddress.IsSet && optionSrtcpAddress.Value == null)
                throw new ArgumentNullException("srtcpAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionSrtpAddress.IsSet && optionSrtpAddress.Value == null)
                throw new ArgumentNullException("srtpAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionSysLogPrefix.IsSet && optionSysLogPrefix.Value == null)
                throw new ArgumentNullException("sysLogPrefix", "Property is not nullable for class GlobalConf.");
            
            if (optionUdpMaxPayloadSize.IsSet)
                if (optionUdpMaxPayloadSize.Value == null)
                    throw new ArgumentNullException("udpMaxPayloadSize", "Property is not nullable for class GlobalConf.");
            
            if (optionUdpReadBufferSize.IsSet)
                if (optionUdpReadBufferSize.Value == null)
                    throw new ArgumentNullException("udpReadBufferSize", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtc.IsSet)
                if (optionWebrtc.Value == null)
                    throw new ArgumentNullException("webrtc", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcAdditionalHosts.IsSet && optionWebrtcAdditionalHosts.Value == null)
                throw new ArgumentNullException("webrtcAdditionalHosts", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcAddress.IsSet && optionWebrtcAddress.Value == null)
                throw new ArgumentNullException("webrtcAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcAllowOrigins.IsSet && optionWebrtcAllowOrigins.Value == null)
                throw new ArgumentNullException("webrtcAllowOrigins", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcEncryption.IsSet)
                if (optionWebrtcEncryption.Value == null)
                    throw new ArgumentNullException("webrtcEncryption", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcHandshakeTimeout.IsSet && optionWebrtcHandshakeTimeout.Value == null)
                throw new ArgumentNullException("webrtcHandshakeTimeout", "Property is not nullable for class GlobalConf.");
            
            // webrtcICEServers2 is checked while webrtcICEServers is not, matching the different
            // null handling the two receive in WriteProperties.
            if (optionWebrtcICEServers2.IsSet && optionWebrtcICEServers2.Value == null)
                throw new ArgumentNullException("webrtcICEServers2", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcIPsFromInterfaces.IsSet)
                if (optionWebrtcIPsFromInterfaces.Value == null)
                    throw new ArgumentNullException("webrtcIPsFromInterfaces", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcIPsFromInterfacesList.IsSet && optionWebrtcIPsFromInterfacesList.Value == null)
                throw new ArgumentNullException("webrtcIPsFromInterfacesList", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcLocalTCPAddress.IsSet && optionWebrtcLocalTCPAddress.Value == null)
                throw new ArgumentNullException("webrtcLocalTCPAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcLocalUDPAddress.IsSet && optionWebrtcLocalUDPAddress.Value == null)
                throw new ArgumentNullException("webrtcLocalUDPAddress", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcSTUNGatherTimeout.IsSet && optionWebrtcSTUNGatherTimeout.Value == null)
                throw new ArgumentNullException("webrtcSTUNGatherTimeout", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcServerCert.IsSet && optionWebrtcServerCert.Value == null)
                throw new ArgumentNullException("webrtcServerCert", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcServerKey.IsSet && optionWebrtcServerKey.Value == null)
                throw new ArgumentNullException("webrtcServerKey", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcTrackGatherTimeout.IsSet && optionWebrtcTrackGatherTimeout.Value == null)
                throw new ArgumentNullException("webrtcTrackGatherTimeout", "Property is not nullable for class GlobalConf.");
            
            if (optionWebrtcTrustedProxies.IsSet && optionWebrtcTrustedProxies.Value == null)
                throw new ArgumentNullException("webrtcTrustedProxies", "Property is not nullable for class GlobalConf.");
            
            if (optionWriteQueueSize.IsSet)
                if (optionWriteQueueSize.Value == null)
                    throw new ArgumentNullException("writeQueueSize", "Property is not nullable for class GlobalConf.");
            
            // Final check; no cross-field rules follow. Combinations such as hls set true together
            // with hlsDisable also true pass unchanged.
            if (optionWriteTimeout.IsSet && optionWriteTimeout.Value == null)
                throw new ArgumentNullException("writeTimeout", "Property is not nullable for class GlobalConf.");
            
            // Arguments are positional, so their order must match the GlobalConf constructor
            // parameter for parameter. Swapping two slots of the same type, such as two address
            // strings, would still compile but store values under the wrong properties. Every slot
            // is passed as an Option, so GlobalConf receives both the value and whether the key
            // was present.
            return new GlobalConf(optionApi, optionApiAddress, optionApiAllowOrigin, optionApiAllowOrigins, optionApiEncryption, optionApiServerCert, optionApiServerKey, optionApiTrustedProxies, optionAuthHTTPAddress, optionAuthHTTPExclude, optionAuthHTTPFingerprint, optionAuthInternalUsers, optionAuthJWTAudience, optionAuthJWTClaimKey, optionAuthJWTExclude, optionAuthJWTInHTTPQuery, optionAuthJWTIssuer, optionAuthJWTJWKS, optionAuthJWTJWKSFingerprint, optionAuthMethod, optionAuthMethods, optionDumpPackets, optionEncryption, optionExternalAuthenticationURL, optionHls, optionHlsAddress, optionHlsAllowOrigin, optionHlsAllowOrigins, optionHlsAlwaysRemux, optionHlsCDNSecret, optionHlsDirectory, optionHlsDisable, optionHlsEncryption, optionHlsMuxerCloseAfter, optionHlsPartDuration, optionHlsSegmentCount, optionHlsSegmentDuration, optionHlsSegmentMaxSize, optionHlsServerCert, optionHlsServerKey, optionHlsTrustedProxies, optionHlsVariant, optionLogDestinations, optionLogFile, optionLogLevel, optionLogStructured, optionMetrics, optionMetricsAddress, optionMetricsAllowOrigin, optionMetricsAllowOrigins, optionMetricsEncryption, optionMetricsServerCert, optionMetricsServerKey, optionMetricsTrustedProxies, optionMulticastIPRange, optionMulticastRTCPPort, optionMulticastRTPPort, optionMulticastSRTCPPort, optionMulticastSRTPPort, optionPlayback, optionPlaybackAddress, optionPlaybackAllowOrigin, optionPlaybackAllowOrigins, optionPlaybackEncryption, optionPlaybackServerCert, optionPlaybackServerKey, optionPlaybackTrustedProxies, optionPprof, optionPprofAddress, optionPprofAllowOrigin, optionPprofAllowOrigins, optionPprofEncryption, optionPprofServerCert, optionPprofServerKey, optionPprofTrustedProxies, optionProtocols, optionReadBufferCount, optionReadTimeout, optionRecord, optionRecordDeleteAfter, optionRecordFormat, optionRecordPartDuration, optionRecordPath, optionRecordSegmentDuration, optionRtcpAddress, optionRtmp, optionRtmpAddress, optionRtmpDisable, optionRtmpEncryption, optionRtmpServerCert, optionRtmpServerKey, optionRtmpsAddress, optionRtpAddress, optionRtsp, optionRtspAddress, optionRtspAuthMethods, optionRtspDisable, optionRtspEncryption, optionRtspServerCert, optionRtspServerKey, optionRtspTransports, optionRtspUDPReadBufferSize, optionRtspsAddress, optionRunOnConnect, optionRunOnConnectRestart, optionRunOnDisconnect, optionSrt, optionSrtAddress, optionSrtcpAddress, optionSrtpAddress, optionSysLogPrefix, optionUdpMaxPayloadSize, optionUdpReadBufferSize, optionWebrtc, optionWebrtcAdditionalHosts, optionWebrtcAddress, optionWebrtcAllowOrigin, optionWebrtcAllowOrigins, optionWebrtcDisable, optionWebrtcEncryption, optionWebrtcHandshakeTimeout, optionWebrtcICEHostNAT1To1IPs, optionWebrtcICEServers, optionWebrtcICEServers2, optionWebrtcICETCPMuxAddress, optionWebrtcICEUDPMuxAddress, optionWebrtcIPsFromInterfaces, optionWebrtcIPsFromInterfacesList, optionWebrtcLocalTCPAddress, optionWebrtcLocalUDPAddress, optionWebrtcSTUNGatherTimeout, optionWebrtcServerCert, optionWebrtcServerKey, optionWebrtcTrackGatherTimeout, optionWebrtcTrustedProxies, optionWriteQueueSize, optionWriteTimeout);
        }

        /// <summary>
        /// The method called to write GlobalConf to json.
        /// </summary>
        public override void Write(Utf8JsonWriter writer, GlobalConf globalConf, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write wraps the properties in one object. WriteProperties opens nothing itself, so
            // it can also be called on a writer already inside an object to add these keys among
            // others.
            writer.WriteStartObject();
        
            // WriteProperties validates before writing any property. On failure, only the opening
            // brace from the line above has been emitted, and the writer is left inside an
            // unclosed object.
            WriteProperties(writer, globalConf, jsonSerializerOptions);
            // Reached only if WriteProperties returned normally, closing the object opened above.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The method called to write the properties of GlobalConf to json.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, GlobalConf globalConf, JsonSerializerOptions jsonSerializerOptions)
        {
            // First pass: every non-nullable string and list property is checked before any
            // output. It fails only when the option is set and the exposed property is null; unset
            // options pass and are simply omitted later. The parameter name comes from nameof and
            // is PascalCase, such as ApiAddress, unlike the camelCase keys Read reports.
            if (globalConf.ApiAddressOption.IsSet && globalConf.ApiAddress == null)
                throw new ArgumentNullException(nameof(globalConf.ApiAddress), "Property is required for class GlobalConf.");

            if (globalConf.ApiAllowOriginsOption.IsSet && globalConf.ApiAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.ApiAllowOrigins), "Property is required for class GlobalConf.");

            if (globalConf.ApiServerCertOption.IsSet && globalConf.ApiServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.ApiServerCert), "Property is required for class GlobalConf.");

            if (globalConf.ApiServerKeyOption.IsSet && globalConf.ApiServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.ApiServerKey), "Property is required for class GlobalConf.");

            if (globalConf.ApiTrustedProxiesOption.IsSet && globalConf.ApiTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.ApiTrustedProxies), "Property is required for class GlobalConf.");

            if (globalConf.AuthHTTPAddressOption.IsSet && globalConf.AuthHTTPAddress == null)
                throw new ArgumentNullException(nameof(globalConf.AuthHTTPAddress), "Property is required for class GlobalConf.");

            if (globalConf.AuthHTTPExcludeOption.IsSet && globalConf.AuthHTTPExclude == null)
                throw new ArgumentNullException(nameof(globalConf.AuthHTTPExclude), "Property is required for class GlobalConf.");

            if (globalConf.AuthHTTPFingerprintOption.IsSet && globalConf.AuthHTTPFingerprint == null)
                throw new ArgumentNullException(nameof(globalConf.AuthHTTPFingerprint), "Property is required for class GlobalConf.");

            // The user list is checked only for a null reference; its elements are serialized
            // later without inspection.
            if (globalConf.AuthInternalUsersOption.IsSet && globalConf.AuthInternalUsers == null)
                throw new ArgumentNullException(nameof(globalConf.AuthInternalUsers), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTAudienceOption.IsSet && globalConf.AuthJWTAudience == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTAudience), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTClaimKeyOption.IsSet && globalConf.AuthJWTClaimKey == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTClaimKey), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTExcludeOption.IsSet && globalConf.AuthJWTExclude == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTExclude), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTIssuerOption.IsSet && globalConf.AuthJWTIssuer == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTIssuer), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTJWKSOption.IsSet && globalConf.AuthJWTJWKS == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTJWKS), "Property is required for class GlobalConf.");

            if (globalConf.AuthJWTJWKSFingerprintOption.IsSet && globalConf.AuthJWTJWKSFingerprint == null)
                throw new ArgumentNullException(nameof(globalConf.AuthJWTJWKSFingerprint), "Property is required for class GlobalConf.");

            if (globalConf.HlsAddressOption.IsSet && globalConf.HlsAddress == null)
                throw new ArgumentNullException(nameof(globalConf.HlsAddress), "Property is required for class GlobalConf.");

            if (globalConf.HlsAllowOriginsOption.IsSet && globalConf.HlsAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.HlsAllowOrigins), "Property is required for class GlobalConf.");

            // Checked like the other strings; the secret itself is never examined, only whether it
            // is null.
            if (globalConf.HlsCDNSecretOption.IsSet && globalConf.HlsCDNSecret == null)
                throw new ArgumentNullException(nameof(globalConf.HlsCDNSecret), "Property is required for class GlobalConf.");

            if (globalConf.HlsDirectoryOption.IsSet && globalConf.HlsDirectory == null)
                throw new ArgumentNullException(nameof(globalConf.HlsDirectory), "Property is required for class GlobalConf.");

            if (globalConf.HlsMuxerCloseAfterOption.IsSet && globalConf.HlsMuxerCloseAfter == null)
                throw new ArgumentNullException(nameof(globalConf.HlsMuxerCloseAfter), "Property is required for class GlobalConf.");

            if (globalConf.HlsPartDurationOption.IsSet && globalConf.HlsPartDuration == null)
                throw new ArgumentNullException(nameof(globalConf.HlsPartDuration), "Property is required for class GlobalConf.");

            if (globalConf.HlsSegmentDurationOption.IsSet && globalConf.HlsSegmentDuration == null)
                throw new ArgumentNullException(nameof(globalConf.HlsSegmentDuration), "Property is required for class GlobalConf.");

            if (globalConf.HlsSegmentMaxSizeOption.IsSet && globalConf.HlsSegmentMaxSize == null)
                throw new ArgumentNullException(nameof(globalConf.HlsSegmentMaxSize), "Property is required for class GlobalConf.");

            if (globalConf.HlsServerCertOption.IsSet && globalConf.HlsServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.HlsServerCert), "Property is required for class GlobalConf.");

            if (globalConf.HlsServerKeyOption.IsSet && globalConf.HlsServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.HlsServerKey), "Property is required for class GlobalConf.");

            if (globalConf.HlsTrustedProxiesOption.IsSet && globalConf.HlsTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.HlsTrustedProxies), "Property is required for class GlobalConf.");

            // logDestinations is rejected when set with null, although the enum property LogLevel
            // is not in this pass.
            if (globalConf.LogDestinationsOption.IsSet && globalConf.LogDestinations == null)
                throw new ArgumentNullException(nameof(globalConf.LogDestinations), "Property is required for class GlobalConf.");

            if (globalConf.LogFileOption.IsSet && globalConf.LogFile == null)
                throw new ArgumentNullException(nameof(globalConf.LogFile), "Property is required for class GlobalConf.");

            if (globalConf.MetricsAddressOption.IsSet && globalConf.MetricsAddress == null)
                throw new ArgumentNullException(nameof(globalConf.MetricsAddress), "Property is required for class GlobalConf.");

            if (globalConf.MetricsAllowOriginsOption.IsSet && globalConf.MetricsAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.MetricsAllowOrigins), "Property is required for class GlobalConf.");

            if (globalConf.MetricsServerCertOption.IsSet && globalConf.MetricsServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.MetricsServerCert), "Property is required for class GlobalConf.");

            if (globalConf.MetricsServerKeyOption.IsSet && globalConf.MetricsServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.MetricsServerKey), "Property is required for class GlobalConf.");

            if (globalConf.MetricsTrustedProxiesOption.IsSet && globalConf.MetricsTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.MetricsTrustedProxies), "Property is required for class GlobalConf.");

            if (globalConf.MulticastIPRangeOption.IsSet && globalConf.MulticastIPRange == null)
                throw new ArgumentNullException(nameof(globalConf.MulticastIPRange), "Property is required for class GlobalConf.");

            if (globalConf.PlaybackAddressOption.IsSet && globalConf.PlaybackAddress == null)
                throw new ArgumentNullException(nameof(globalConf.PlaybackAddress), "Property is required for class GlobalConf.");

            if (globalConf.PlaybackAllowOriginsOption.IsSet && globalConf.PlaybackAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.PlaybackAllowOrigins), "Property is required for class GlobalConf.");

            if (globalConf.PlaybackServerCertOption.IsSet && globalConf.PlaybackServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.PlaybackServerCert), "Property is required for class GlobalConf.");

            if (globalConf.PlaybackServerKeyOption.IsSet && globalConf.PlaybackServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.PlaybackServerKey), "Property is required for class GlobalConf.");

            if (globalConf.PlaybackTrustedProxiesOption.IsSet && globalConf.PlaybackTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.PlaybackTrustedProxies), "Property is required for class GlobalConf.");

            if (globalConf.PprofAddressOption.IsSet && globalConf.PprofAddress == null)
                throw new ArgumentNullException(nameof(globalConf.PprofAddress), "Property is required for class GlobalConf.");

            if (globalConf.PprofAllowOriginsOption.IsSet && globalConf.PprofAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.PprofAllowOrigins), "Property is required for class GlobalConf.");

            if (globalConf.PprofServerCertOption.IsSet && globalConf.PprofServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.PprofServerCert), "Property is required for class GlobalConf.");

            if (globalConf.PprofServerKeyOption.IsSet && globalConf.PprofServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.PprofServerKey), "Property is required for class GlobalConf.");

            if (globalConf.PprofTrustedProxiesOption.IsSet && globalConf.PprofTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.PprofTrustedProxies), "Property is required for class GlobalConf.");

            // Booleans, numbers and enum properties are absent from this pass. A set-null value
            // among them is either written as null by a dedicated branch below or fails at its
            // unwrapping call.
            if (globalConf.ReadTimeoutOption.IsSet && globalConf.ReadTimeout == null)
                throw new ArgumentNullException(nameof(globalConf.ReadTimeout), "Property is required for class GlobalConf.");

            if (globalConf.RtcpAddressOption.IsSet && globalConf.RtcpAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtcpAddress), "Property is required for class GlobalConf.");

            if (globalConf.RtmpAddressOption.IsSet && globalConf.RtmpAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtmpAddress), "Property is required for class GlobalConf.");

            if (globalConf.RtmpServerCertOption.IsSet && globalConf.RtmpServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.RtmpServerCert), "Property is required for class GlobalConf.");

            if (globalConf.RtmpServerKeyOption.IsSet && globalConf.RtmpServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.RtmpServerKey), "Property is required for class GlobalConf.");

            if (globalConf.RtmpsAddressOption.IsSet && globalConf.RtmpsAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtmpsAddress), "Property is required for class GlobalConf.");

            if (globalConf.RtpAddressOption.IsSet && globalConf.RtpAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtpAddress), "Property is required for class GlobalConf.");

            if (globalConf.RtspAddressOption.IsSet && globalConf.RtspAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtspAddress), "Property is required for class GlobalConf.");

            if (globalConf.RtspAuthMethodsOption.IsSet && globalConf.RtspAuthMethods == null)
                throw new ArgumentNullException(nameof(globalConf.RtspAuthMethods), "Property is required for class GlobalConf.");

            if (globalConf.RtspServerCertOption.IsSet && globalConf.RtspServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.RtspServerCert), "Property is required for class GlobalConf.");

            if (globalConf.RtspServerKeyOption.IsSet && globalConf.RtspServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.RtspServerKey), "Property is required for class GlobalConf.");

            // rtspTransports is validated here, while Protocols is handled by a null branch during
            // writing instead.
            if (globalConf.RtspTransportsOption.IsSet && globalConf.RtspTransports == null)
                throw new ArgumentNullException(nameof(globalConf.RtspTransports), "Property is required for class GlobalConf.");

            if (globalConf.RtspsAddressOption.IsSet && globalConf.RtspsAddress == null)
                throw new ArgumentNullException(nameof(globalConf.RtspsAddress), "Property is required for class GlobalConf.");

            if (globalConf.RunOnConnectOption.IsSet && globalConf.RunOnConnect == null)
                throw new ArgumentNullException(nameof(globalConf.RunOnConnect), "Property is required for class GlobalConf.");

            if (globalConf.RunOnDisconnectOption.IsSet && globalConf.RunOnDisconnect == null)
                throw new ArgumentNullException(nameof(globalConf.RunOnDisconnect), "Property is required for class GlobalConf.");

            if (globalConf.SrtAddressOption.IsSet && globalConf.SrtAddress == null)
                throw new ArgumentNullException(nameof(globalConf.SrtAddress), "Property is required for class GlobalConf.");

            if (globalConf.SrtcpAddressOption.IsSet && globalConf.SrtcpAddress == null)
                throw new ArgumentNullException(nameof(globalConf.SrtcpAddress), "Property is required for class GlobalConf.");

            if (globalConf.SrtpAddressOption.IsSet && globalConf.SrtpAddress == null)
                throw new ArgumentNullException(nameof(globalConf.SrtpAddress), "Property is required for class GlobalConf.");

            if (globalConf.SysLogPrefixOption.IsSet && globalConf.SysLogPrefix == null)
                throw new ArgumentNullException(nameof(globalConf.SysLogPrefix), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcAdditionalHostsOption.IsSet && globalConf.WebrtcAdditionalHosts == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcAdditionalHosts), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcAddressOption.IsSet && globalConf.WebrtcAddress == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcAddress), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcAllowOriginsOption.IsSet && globalConf.WebrtcAllowOrigins == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcAllowOrigins), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcHandshakeTimeoutOption.IsSet && globalConf.WebrtcHandshakeTimeout == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcHandshakeTimeout), "Property is required for class GlobalConf.");

            // WebrtcICEServers2 must be non-null when set, while WebrtcICEServers and
            // WebrtcICEHostNAT1To1IPs are allowed to be null and are written as null.
            if (globalConf.WebrtcICEServers2Option.IsSet && globalConf.WebrtcICEServers2 == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcICEServers2), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcIPsFromInterfacesListOption.IsSet && globalConf.WebrtcIPsFromInterfacesList == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcIPsFromInterfacesList), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcLocalTCPAddressOption.IsSet && globalConf.WebrtcLocalTCPAddress == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcLocalTCPAddress), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcLocalUDPAddressOption.IsSet && globalConf.WebrtcLocalUDPAddress == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcLocalUDPAddress), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcSTUNGatherTimeoutOption.IsSet && globalConf.WebrtcSTUNGatherTimeout == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcSTUNGatherTimeout), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcServerCertOption.IsSet && globalConf.WebrtcServerCert == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcServerCert), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcServerKeyOption.IsSet && globalConf.WebrtcServerKey == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcServerKey), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcTrackGatherTimeoutOption.IsSet && globalConf.WebrtcTrackGatherTimeout == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcTrackGatherTimeout), "Property is required for class GlobalConf.");

            if (globalConf.WebrtcTrustedProxiesOption.IsSet && globalConf.WebrtcTrustedProxies == null)
                throw new ArgumentNullException(nameof(globalConf.WebrtcTrustedProxies), "Property is required for class GlobalConf.");

            // Last validation. The enum properties AuthMethod, HlsVariant, LogLevel,
            // RtmpEncryption and RtspEncryption are not checked here, so a set null in any of them
            // reaches its write and fails there instead.
            if (globalConf.WriteTimeoutOption.IsSet && globalConf.WriteTimeout == null)
                throw new ArgumentNullException(nameof(globalConf.WriteTimeout), "Property is required for class GlobalConf.");

            // Boolean writes use Value!.Value. The first part reads the bool? held by the option
            // and the second unwraps it. An option set with null would therefore throw
            // InvalidOperationException from Nullable.Value here rather than writing null; Read
            // never produces that state because it skips JSON null.
            if (globalConf.ApiOption.IsSet)
                writer.WriteBoolean("api", globalConf.ApiOption.Value!.Value);

            // WriteString uses the property name literally, so the camelCase key is fixed in code.
            // Any PropertyNamingPolicy in the options has no effect on it. The value was confirmed
            // non-null in the first pass.
            if (globalConf.ApiAddressOption.IsSet)
                writer.WriteString("apiAddress", globalConf.ApiAddress);

            // Nullable string pattern: a set option holding null writes an explicit null, a set
            // option with text writes the string, and an unset option writes nothing. This mirrors
            // Read, which keeps "apiAllowOrigin":null as a set null, so that value survives a
            // round trip.
            if (globalConf.ApiAllowOriginOption.IsSet)
                if (globalConf.ApiAllowOriginOption.Value == null)
                    writer.WriteNull("apiAllowOrigin");
                else
                    writer.WriteString("apiAllowOrigin", globalConf.ApiAllowOrigin);

            // List pattern: the name is written first, then JsonSerializer writes the array with
            // the same options, so element formatting follows whatever converters those options
            // carry. A null list cannot arrive here because the first pass rejects it. An empty
            // list is written as [].
            if (globalConf.ApiAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("apiAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.ApiAllowOrigins, jsonSerializerOptions);
            }

            // Same unwrapping as api; a set-null ApiEncryption fails here, because no earlier
            // check covers booleans.
            if (globalConf.ApiEncryptionOption.IsSet)
                writer.WriteBoolean("apiEncryption", globalConf.ApiEncryptionOption.Value!.Value);

            // Certificate and key text are written back exactly as stored, with the writer's own
            // escaping applied to special characters.
            if (globalConf.ApiServerCertOption.IsSet)
                writer.WriteString("apiServerCert", globalConf.ApiServerCert);

            if (globalConf.ApiServerKeyOption.IsSet)
                writer.WriteString("apiServerKey", globalConf.ApiServerKey);

            if (globalConf.ApiTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("apiTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.ApiTrustedProxies, jsonSerializerOptions);
            }

            if (globalConf.AuthHTTPAddressOption.IsSet)
                writer.WriteString("authHTTPAddress", globalConf.AuthHTTPAddress);

            if (globalConf.AuthHTTPExcludeOption.IsSet)
            {
                writer.WritePropertyName("authHTTPExclude");
                // AuthInternalUserPermission elements are serialized through the options, so their
                // output shape is decided by the converter registered for that type.
                JsonSerializer.Serialize(writer, globalConf.AuthHTTPExclude, jsonSerializerOptions);
            }

            if (globalConf.AuthHTTPFingerprintOption.IsSet)
                writer.WriteString("authHTTPFingerprint", globalConf.AuthHTTPFingerprint);

            if (globalConf.AuthInternalUsersOption.IsSet)
            {
                writer.WritePropertyName("authInternalUsers");
                // Users are written through the options the same way; the list order is preserved
                // as read.
                JsonSerializer.Serialize(writer, globalConf.AuthInternalUsers, jsonSerializerOptions);
            }

            if (globalConf.AuthJWTAudienceOption.IsSet)
                writer.WriteString("authJWTAudience", globalConf.AuthJWTAudience);

            if (globalConf.AuthJWTClaimKeyOption.IsSet)
                writer.WriteString("authJWTClaimKey", globalConf.AuthJWTClaimKey);

            if (globalConf.AuthJWTExcludeOption.IsSet)
            {
                writer.WritePropertyName("authJWTExclude");
                JsonSerializer.Serialize(writer, globalConf.AuthJWTExclude, jsonSerializerOptions);
            }

            // authJWTInHTTPQuery writes null when set with null, a state a GlobalConf built in
            // code can hold. Reading that JSON back leaves the option unset, so a second write
            // omits the key: a set null becomes absent after one round trip.
            if (globalConf.AuthJWTInHTTPQueryOption.IsSet)
                if (globalConf.AuthJWTInHTTPQueryOption.Value == null)
                    writer.WriteNull("authJWTInHTTPQuery");
                else
                    writer.WriteBoolean("authJWTInHTTPQuery", globalConf.AuthJWTInHTTPQueryOption.Value!.Value);

            if (globalConf.AuthJWTIssuerOption.IsSet)
                writer.WriteString("authJWTIssuer", globalConf.AuthJWTIssuer);

            if (globalConf.AuthJWTJWKSOption.IsSet)
                writer.WriteString("authJWTJWKS", globalConf.AuthJWTJWKS);

            if (globalConf.AuthJWTJWKSFingerprintOption.IsSet)
                writer.WriteString("authJWTJWKSFingerprint", globalConf.AuthJWTJWKSFingerprint);

            // AuthMethod!.Value unwraps the nullable enum, so a set option holding null throws
            // InvalidOperationException here. ToJsonValue supplies the string form written for the
            // enum.
            if (globalConf.AuthMethodOption.IsSet)
            {
                var authMethodRawValue = AuthMethodValueConverter.ToJsonValue(globalConf.AuthMethod!.Value);
                writer.WriteString("authMethod", authMethodRawValue);
            }

            // authMethods writes an explicit null when set with null, while the neighbouring
            // authMethod has no such branch.
            if (globalConf.AuthMethodsOption.IsSet)
                if (globalConf.AuthMethodsOption.Value == null)
                    writer.WriteNull("authMethods");
                else
                {
                    writer.WritePropertyName("authMethods");
                    JsonSerializer.Serialize(writer, globalConf.AuthMethods, jsonSerializerOptions);
                }

            if (globalConf.DumpPacketsOption.IsSet)
                writer.WriteBoolean("dumpPackets", globalConf.DumpPacketsOption.Value!.Value);

            // encryption is written with a null branch. EncryptionOption.Value.Value is reached
            // only after the null case is excluded, so it cannot throw. A set null read from JSON
            // is therefore reproduced as null.
            if (globalConf.EncryptionOption.IsSet)
            {
                if (globalConf.EncryptionOption.Value != null)
                {
                    var encryptionRawValue = EncryptionValueConverter.ToJsonValue(globalConf.EncryptionOption.Value.Value);
                    writer.WriteString("encryption", encryptionRawValue);
                }
                else
                    writer.WriteNull("encryption");
            }

            // Nullable string, written as null when set with null, matching how Read keeps it.
            if (globalConf.ExternalAuthenticationURLOption.IsSet)
                if (globalConf.ExternalAuthenticationURLOption.Value == null)
                    writer.WriteNull("externalAuthenticationURL");
                else
                    writer.WriteString("externalAuthenticationURL", globalConf.ExternalAuthenticationURL);

            if (globalConf.HlsOption.IsSet)
                writer.WriteBoolean("hls", globalConf.HlsOption.Value!.Value);

            if (globalConf.HlsAddressOption.IsSet)
                writer.WriteString("hlsAddress", globalConf.HlsAddress);

            if (globalConf.HlsAllowOriginOption.IsSet)
                if (globalConf.HlsAllowOriginOption.Value == null)
                    writer.WriteNull("hlsAllowOrigin");
                else
                    writer.WriteString("hlsAllowOrigin", globalConf.HlsAllowOrigin);

            if (globalConf.HlsAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("hlsAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.HlsAllowOrigins, jsonSerializerOptions);
            }

            if (globalConf.HlsAlwaysRemuxOption.IsSet)
                writer.WriteBoolean("hlsAlwaysRemux", globalConf.HlsAlwaysRemuxOption.Value!.Value);

            if (globalConf.HlsCDNSecretOption.IsSet)
                writer.WriteString("hlsCDNSecret", globalConf.HlsCDNSecret);

            if (globalConf.HlsDirectoryOption.IsSet)
                writer.WriteString("hlsDirectory", globalConf.HlsDirectory);

            // hlsDisable writes null when set with null. Because Read skips a JSON null for this
            // key, that null does not survive being read back.
            if (globalConf.HlsDisableOption.IsSet)
                if (globalConf.HlsDisableOption.Value == null)
                    writer.WriteNull("hlsDisable");
                else
                    writer.WriteBoolean("hlsDisable", globalConf.HlsDisableOption.Value!.Value);

            if (globalConf.HlsEncryptionOption.IsSet)
                writer.WriteBoolean("hlsEncryption", globalConf.HlsEncryptionOption.Value!.Value);

            if (globalConf.HlsMuxerCloseAfterOption.IsSet)
                writer.WriteString("hlsMuxerCloseAfter", globalConf.HlsMuxerCloseAfter);

            if (globalConf.HlsPartDurationOption.IsSet)
                writer.WriteString("hlsPartDuration", globalConf.HlsPartDuration);

            // WriteNumber writes the long as a JSON integer, such as 6, which GetInt64 reads back
            // without loss. A value like 6.0 would never be produced.
            if (globalConf.HlsSegmentCountOption.IsSet)
                writer.WriteNumber("hlsSegmentCount", globalConf.HlsSegmentCountOption.Value!.Value);

            if (globalConf.HlsSegmentDurationOption.IsSet)
                writer.WriteString("hlsSegmentDuration", globalConf.HlsSegmentDuration);

            if (globalConf.HlsSegmentMaxSizeOption.IsSet)
                writer.WriteString("hlsSegmentMaxSize", globalConf.HlsSegmentMaxSize);

            if (globalConf.HlsServerCertOption.IsSet)
                writer.WriteString("hlsServerCert", globalConf.HlsServerCert);

            if (globalConf.HlsServerKeyOption.IsSet)
                writer.WriteString("hlsServerKey", globalConf.HlsServerKey);

            if (globalConf.HlsTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("hlsTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.HlsTrustedProxies, jsonSerializerOptions);
            }

            // HlsVariant is unwrapped without a null branch, so a set null fails here; only set,
            // non-null variants are converted with HLSVariantValueConverter.
            if (globalConf.HlsVariantOption.IsSet)
            {
                var hlsVariantRawValue = HLSVariantValueConverter.ToJsonValue(globalConf.HlsVariant!.Value);
                writer.WriteString("hlsVariant", hlsVariantRawValue);
            }

            if (globalConf.LogDestinationsOption.IsSet)
            {
                writer.WritePropertyName("logDestinations");
                // LogDestination items are written through the options, mirroring how Read built
                // them.
                JsonSerializer.Serialize(writer, globalConf.LogDestinations, jsonSerializerOptions);
            }

            if (globalConf.LogFileOption.IsSet)
                writer.WriteString("logFile", globalConf.LogFile);

            // LogLevel follows the same unwrapping as AuthMethod, with no null branch.
            if (globalConf.LogLevelOption.IsSet)
            {
                var logLevelRawValue = LogLevelValueConverter.ToJsonValue(globalConf.LogLevel!.Value);
                writer.WriteString("logLevel", logLevelRawValue);
            }

            if (globalConf.LogStructuredOption.IsSet)
                writer.WriteBoolean("logStructured", globalConf.LogStructuredOption.Value!.Value);

            if (globalConf.MetricsOption.IsSet)
                writer.WriteBoolean("metrics", globalConf.MetricsOption.Value!.Value);

            if (globalConf.MetricsAddressOption.IsSet)
                writer.WriteString("metricsAddress", globalConf.MetricsAddress);

            // Nullable origin string written as null when set with null, consistent with how Read
            // treats metricsAllowOrigin.
            if (globalConf.MetricsAllowOriginOption.IsSet)
                if (globalConf.MetricsAllowOriginOption.Value == null)
                    writer.WriteNull("metricsAllowOrigin");
                else
                    writer.WriteString("metricsAllowOrigin", globalConf.MetricsAllowOrigin);

            if (globalConf.MetricsAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("metricsAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.MetricsAllowOrigins, jsonSerializerOptions);
            }

            if (globalConf.MetricsEncryptionOption.IsSet)
                writer.WriteBoolean("metricsEncryption", globalConf.MetricsEncryptionOption.Value!.Value);

            if (globalConf.MetricsServerCertOption.IsSet)
                writer.WriteString("metricsServerCert", globalConf.MetricsServerCert);

            if (globalConf.MetricsServerKeyOption.IsSet)
                writer.WriteString("metricsServerKey", globalConf.MetricsServerKey);

            if (globalConf.MetricsTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("metricsTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.MetricsTrustedProxies, jsonSerializerOptions);
            }

            if (globalConf.MulticastIPRangeOption.IsSet)
                writer.WriteString("multicastIPRange", globalConf.MulticastIPRange);

            // Ports are written as stored, so out-of-range numbers accepted on read, such as
            // 70000, appear unchanged in the output.
            if (globalConf.MulticastRTCPPortOption.IsSet)
                writer.WriteNumber("multicastRTCPPort", globalConf.MulticastRTCPPortOption.Value!.Value);

            if (globalConf.MulticastRTPPortOption.IsSet)
                writer.WriteNumber("multicastRTPPort", globalConf.MulticastRTPPortOption.Value!.Value);

            if (globalConf.MulticastSRTCPPortOption.IsSet)
                writer.WriteNumber("multicastSRTCPPort", globalConf.MulticastSRTCPPortOption.Value!.Value);

            if (globalConf.MulticastSRTPPortOption.IsSet)
                writer.WriteNumber("multicastSRTPPort", globalConf.MulticastSRTPPortOption.Value!.Value);

            if (globalConf.PlaybackOption.IsSet)
                writer.WriteBoolean("playback", globalConf.PlaybackOption.Value!.Value);

            if (globalConf.PlaybackAddressOption.IsSet)
                writer.WriteString("playbackAddress", globalConf.PlaybackAddress);

            // Nullable origin string for playback; the same three outcomes as apiAllowOrigin.
            if (globalConf.PlaybackAllowOriginOption.IsSet)
                if (globalConf.PlaybackAllowOriginOption.Value == null)
                    writer.WriteNull("playbackAllowOrigin");
                else
                    writer.WriteString("playbackAllowOrigin", globalConf.PlaybackAllowOrigin);

            if (globalConf.PlaybackAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("playbackAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.PlaybackAllowOrigins, jsonSerializerOptions);
            }

            if (globalConf.PlaybackEncryptionOption.IsSet)
                writer.WriteBoolean("playbackEncryption", globalConf.PlaybackEncryptionOption.Value!.Value);

            if (globalConf.PlaybackServerCertOption.IsSet)
                writer.WriteString("playbackServerCert", globalConf.PlaybackServerCert);

            if (globalConf.PlaybackServerKeyOption.IsSet)
                writer.WriteString("playbackServerKey", globalConf.PlaybackServerKey);

            if (globalConf.PlaybackTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("playbackTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.PlaybackTrustedProxies, jsonSerializerOptions);
            }

            if (globalConf.PprofOption.IsSet)
                writer.WriteBoolean("pprof", globalConf.PprofOption.Value!.Value);

            if (globalConf.PprofAddressOption.IsSet)
                writer.WriteString("pprofAddress", globalConf.PprofAddress);

            // Nullable origin string for pprof; the same three outcomes as apiAllowOrigin.
            if (globalConf.PprofAllowOriginOption.IsSet)
                if (globalConf.PprofAllowOriginOption.Value == null)
                    writer.WriteNull("pprofAllowOrigin");
                else
                    writer.WriteString("pprofAllowOrigin", globalConf.PprofAllowOrigin);

            if (globalConf.PprofAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("pprofAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.PprofAllowOrigins, jsonSerializerOptions);
            }

            if (globalConf.PprofEncryptionOption.IsSet)
                writer.WriteBoolean("pprofEncryption", globalConf.PprofEncryptionOption.Value!.Value);

            if (globalConf.PprofServerCertOption.IsSet)
                writer.WriteString("pprofServerCert", globalConf.PprofServerCert);

            if (globalConf.PprofServerKeyOption.IsSet)
                writer.WriteString("pprofServerKey", globalConf.PprofServerKey);

            if (globalConf.PprofTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("pprofTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.PprofTrustedProxies, jsonSerializerOptions);
            }

            // Protocols gets an explicit null branch, so a set-null list writes "protocols":null
            // instead of failing.
            if (globalConf.ProtocolsOption.IsSet)
                if (globalConf.ProtocolsOption.Value == null)
                    writer.WriteNull("protocols");
                else
                {
                    writer.WritePropertyName("protocols");
                    JsonSerializer.Serialize(writer, globalConf.Protocols, jsonSerializerOptions);
                }

            // readBufferCount writes null when set with null; otherwise it writes the long.
            if (globalConf.ReadBufferCountOption.IsSet)
                if (globalConf.ReadBufferCountOption.Value == null)
                    writer.WriteNull("readBufferCount");
                else
                    writer.WriteNumber("readBufferCount", globalConf.ReadBufferCountOption.Value!.Value);

            if (globalConf.ReadTimeoutOption.IsSet)
                writer.WriteString("readTimeout", globalConf.ReadTimeout);

            // record writes null for a set null, a state only code can create, since Read skips a
            // JSON null for record.
            if (globalConf.RecordOption.IsSet)
                if (globalConf.RecordOption.Value == null)
                    writer.WriteNull("record");
                else
                    writer.WriteBoolean("record", globalConf.RecordOption.Value!.Value);

            // recordDeleteAfter and the other record strings below write null for a set null,
            // which Read can produce from JSON null, so those nulls round-trip.
            if (globalConf.RecordDeleteAfterOption.IsSet)
                if (globalConf.RecordDeleteAfterOption.Value == null)
                    writer.WriteNull("recordDeleteAfter");
                else
                    writer.WriteString("recordDeleteAfter", globalConf.RecordDeleteAfter);

            // recordFormat has the same null-first structure as encryption, so a set null from
            // Read is written back as null.
            if (globalConf.RecordFormatOption.IsSet)
            {
                if (globalConf.RecordFormatOption.Value != null)
                {
                    var recordFormatRawValue = RecordFormatValueConverter.ToJsonValue(globalConf.RecordFormatOption.Value.Value);
                    writer.WriteString("recordFormat", recordFormatRawValue);
                }
                else
                    writer.WriteNull("recordFormat");
            }

            if (globalConf.RecordPartDurationOption.IsSet)
                if (globalConf.RecordPartDurationOption.Value == null)
                    writer.WriteNull("recordPartDuration");
                else
                    writer.WriteString("recordPartDuration", globalConf.RecordPartDuration);

            if (globalConf.RecordPathOption.IsSet)
                if (globalConf.RecordPathOption.Value == null)
                    writer.WriteNull("recordPath");
                else
                    writer.WriteString("recordPath", globalConf.RecordPath);

            if (globalConf.RecordSegmentDurationOption.IsSet)
                if (globalConf.RecordSegmentDurationOption.Value == null)
                    writer.WriteNull("recordSegmentDuration");
                else
                    writer.WriteString("recordSegmentDuration", globalConf.RecordSegmentDuration);

            if (globalConf.RtcpAddressOption.IsSet)
                writer.WriteString("rtcpAddress", globalConf.RtcpAddress);

            if (globalConf.RtmpOption.IsSet)
                writer.WriteBoolean("rtmp", globalConf.RtmpOption.Value!.Value);

            if (globalConf.RtmpAddressOption.IsSet)
                writer.WriteString("rtmpAddress", globalConf.RtmpAddress);

            if (globalConf.RtmpDisableOption.IsSet)
                if (globalConf.RtmpDisableOption.Value == null)
                    writer.WriteNull("rtmpDisable");
                else
                    writer.WriteBoolean("rtmpDisable", globalConf.RtmpDisableOption.Value!.Value);

            // RtmpEncryption has no null branch and is unwrapped directly. A set null throws
            // InvalidOperationException, which Read prevents by rejecting that state.
            if (globalConf.RtmpEncryptionOption.IsSet)
            {
                var rtmpEncryptionRawValue = EncryptionValueConverter.ToJsonValue(globalConf.RtmpEncryption!.Value);
                writer.WriteString("rtmpEncryption", rtmpEncryptionRawValue);
            }

            if (globalConf.RtmpServerCertOption.IsSet)
                writer.WriteString("rtmpServerCert", globalConf.RtmpServerCert);

            if (globalConf.RtmpServerKeyOption.IsSet)
                writer.WriteString("rtmpServerKey", globalConf.RtmpServerKey);

            if (globalConf.RtmpsAddressOption.IsSet)
                writer.WriteString("rtmpsAddress", globalConf.RtmpsAddress);

            if (globalConf.RtpAddressOption.IsSet)
                writer.WriteString("rtpAddress", globalConf.RtpAddress);

            if (globalConf.RtspOption.IsSet)
                writer.WriteBoolean("rtsp", globalConf.RtspOption.Value!.Value);

            if (globalConf.RtspAddressOption.IsSet)
                writer.WriteString("rtspAddress", globalConf.RtspAddress);

            if (globalConf.RtspAuthMethodsOption.IsSet)
            {
                writer.WritePropertyName("rtspAuthMethods");
                // RtspAuthMethods is validated in the first pass, so only a real list reaches this
                // call.
                JsonSerializer.Serialize(writer, globalConf.RtspAuthMethods, jsonSerializerOptions);
            }

            // rtspDisable follows the same pattern as hlsDisable and rtmpDisable.
            if (globalConf.RtspDisableOption.IsSet)
                if (globalConf.RtspDisableOption.Value == null)
                    writer.WriteNull("rtspDisable");
                else
                    writer.WriteBoolean("rtspDisable", globalConf.RtspDisableOption.Value!.Value);

            if (globalConf.RtspEncryptionOption.IsSet)
            {
                // Same direct unwrapping as rtmpEncryption.
                var rtspEncryptionRawValue = EncryptionValueConverter.ToJsonValue(globalConf.RtspEncryption!.Value);
                writer.WriteString("rtspEncryption", rtspEncryptionRawValue);
            }

            if (globalConf.RtspServerCertOption.IsSet)
                writer.WriteString("rtspServerCert", globalConf.RtspServerCert);

            if (globalConf.RtspServerKeyOption.IsSet)
                writer.WriteString("rtspServerKey", globalConf.RtspServerKey);

            if (globalConf.RtspTransportsOption.IsSet)
            {
                writer.WritePropertyName("rtspTransports");
                JsonSerializer.Serialize(writer, globalConf.RtspTransports, jsonSerializerOptions);
            }

            // rtspUDPReadBufferSize writes null for a set null and otherwise writes the int.
            if (globalConf.RtspUDPReadBufferSizeOption.IsSet)
                if (globalConf.RtspUDPReadBufferSizeOption.Value == null)
                    writer.WriteNull("rtspUDPReadBufferSize");
                else
                    writer.WriteNumber("rtspUDPReadBufferSize", globalConf.RtspUDPReadBufferSizeOption.Value!.Value);

            if (globalConf.RtspsAddressOption.IsSet)
                writer.WriteString("rtspsAddress", globalConf.RtspsAddress);

            if (globalConf.RunOnConnectOption.IsSet)
                writer.WriteString("runOnConnect", globalConf.RunOnConnect);

            // Boolean without a null branch; a set null throws here.
            if (globalConf.RunOnConnectRestartOption.IsSet)
                writer.WriteBoolean("runOnConnectRestart", globalConf.RunOnConnectRestartOption.Value!.Value);

            if (globalConf.RunOnDisconnectOption.IsSet)
                writer.WriteString("runOnDisconnect", globalConf.RunOnDisconnect);

            if (globalConf.SrtOption.IsSet)
                writer.WriteBoolean("srt", globalConf.SrtOption.Value!.Value);

            if (globalConf.SrtAddressOption.IsSet)
                writer.WriteString("srtAddress", globalConf.SrtAddress);

            if (globalConf.SrtcpAddressOption.IsSet)
                writer.WriteString("srtcpAddress", globalConf.SrtcpAddress);

            if (globalConf.SrtpAddressOption.IsSet)
                writer.WriteString("srtpAddress", globalConf.SrtpAddress);

            if (globalConf.SysLogPrefixOption.IsSet)
                writer.WriteString("sysLogPrefix", globalConf.SysLogPrefix);

            if (globalConf.UdpMaxPayloadSizeOption.IsSet)
                writer.WriteNumber("udpMaxPayloadSize", globalConf.UdpMaxPayloadSizeOption.Value!.Value);

            // udpReadBufferSize has no null branch, unlike rtspUDPReadBufferSize, so a set null
            // throws InvalidOperationException here instead of writing null.
            if (globalConf.UdpReadBufferSizeOption.IsSet)
                writer.WriteNumber("udpReadBufferSize", globalConf.UdpReadBufferSizeOption.Value!.Value);

            if (globalConf.WebrtcOption.IsSet)
                writer.WriteBoolean("webrtc", globalConf.WebrtcOption.Value!.Value);

            if (globalConf.WebrtcAdditionalHostsOption.IsSet)
            {
                writer.WritePropertyName("webrtcAdditionalHosts");
                JsonSerializer.Serialize(writer, globalConf.WebrtcAdditionalHosts, jsonSerializerOptions);
            }

            if (globalConf.WebrtcAddressOption.IsSet)
                writer.WriteString("webrtcAddress", globalConf.WebrtcAddress);

            // Nullable origin string for webrtc, with the same three outcomes as apiAllowOrigin.
            if (globalConf.WebrtcAllowOriginOption.IsSet)
                if (globalConf.WebrtcAllowOriginOption.Value == null)
                    writer.WriteNull("webrtcAllowOrigin");
                else
                    writer.WriteString("webrtcAllowOrigin", globalConf.WebrtcAllowOrigin);

            if (globalConf.WebrtcAllowOriginsOption.IsSet)
            {
                writer.WritePropertyName("webrtcAllowOrigins");
                JsonSerializer.Serialize(writer, globalConf.WebrtcAllowOrigins, jsonSerializerOptions);
            }

            // webrtcDisable writes null for a set null, like the other Disable flags.
            if (globalConf.WebrtcDisableOption.IsSet)
                if (globalConf.WebrtcDisableOption.Value == null)
                    writer.WriteNull("webrtcDisable");
                else
                    writer.WriteBoolean("webrtcDisable", globalConf.WebrtcDisableOption.Value!.Value);

            if (globalConf.WebrtcEncryptionOption.IsSet)
                writer.WriteBoolean("webrtcEncryption", globalConf.WebrtcEncryptionOption.Value!.Value);

            if (globalConf.WebrtcHandshakeTimeoutOption.IsSet)
                writer.WriteString("webrtcHandshakeTimeout", globalConf.WebrtcHandshakeTimeout);

            // The NAT 1-to-1 list may be written as null; a set null read from JSON cannot occur
            // because Read skips it.
            if (globalConf.WebrtcICEHostNAT1To1IPsOption.IsSet)
                if (globalConf.WebrtcICEHostNAT1To1IPsOption.Value == null)
                    writer.WriteNull("webrtcICEHostNAT1To1IPs");
                else
                {
                    writer.WritePropertyName("webrtcICEHostNAT1To1IPs");
                    JsonSerializer.Serialize(writer, globalConf.WebrtcICEHostNAT1To1IPs, jsonSerializerOptions);
                }

            // webrtcICEServers has a null branch, while webrtcICEServers2 just below is written
            // directly after first-pass validation.
            if (globalConf.WebrtcICEServersOption.IsSet)
                if (globalConf.WebrtcICEServersOption.Value == null)
                    writer.WriteNull("webrtcICEServers");
                else
                {
                    writer.WritePropertyName("webrtcICEServers");
                    JsonSerializer.Serialize(writer, globalConf.WebrtcICEServers, jsonSerializerOptions);
                }

            if (globalConf.WebrtcICEServers2Option.IsSet)
            {
                writer.WritePropertyName("webrtcICEServers2");
                JsonSerializer.Serialize(writer, globalConf.WebrtcICEServers2, jsonSerializerOptions);
            }

            // The two ICE mux addresses write null for a set null, matching Read, which keeps
            // their JSON nulls as set nulls.
            if (globalConf.WebrtcICETCPMuxAddressOption.IsSet)
                if (globalConf.WebrtcICETCPMuxAddressOption.Value == null)
                    writer.WriteNull("webrtcICETCPMuxAddress");
                else
                    writer.WriteString("webrtcICETCPMuxAddress", globalConf.WebrtcICETCPMuxAddress);

            if (globalConf.WebrtcICEUDPMuxAddressOption.IsSet)
                if (globalConf.WebrtcICEUDPMuxAddressOption.Value == null)
                    writer.WriteNull("webrtcICEUDPMuxAddress");
                else
                    writer.WriteString("webrtcICEUDPMuxAddress", globalConf.WebrtcICEUDPMuxAddress);

            // Boolean without a null branch; it is checked in Read but not in the first pass here.
            if (globalConf.WebrtcIPsFromInterfacesOption.IsSet)
                writer.WriteBoolean("webrtcIPsFromInterfaces", globalConf.WebrtcIPsFromInterfacesOption.Value!.Value);

            if (globalConf.WebrtcIPsFromInterfacesListOption.IsSet)
            {
                writer.WritePropertyName("webrtcIPsFromInterfacesList");
                JsonSerializer.Serialize(writer, globalConf.WebrtcIPsFromInterfacesList, jsonSerializerOptions);
            }

            if (globalConf.WebrtcLocalTCPAddressOption.IsSet)
                writer.WriteString("webrtcLocalTCPAddress", globalConf.WebrtcLocalTCPAddress);

            if (globalConf.WebrtcLocalUDPAddressOption.IsSet)
                writer.WriteString("webrtcLocalUDPAddress", globalConf.WebrtcLocalUDPAddress);

            if (globalConf.WebrtcSTUNGatherTimeoutOption.IsSet)
                writer.WriteString("webrtcSTUNGatherTimeout", globalConf.WebrtcSTUNGatherTimeout);

            if (globalConf.WebrtcServerCertOption.IsSet)
                writer.WriteString("webrtcServerCert", globalConf.WebrtcServerCert);

            if (globalConf.WebrtcServerKeyOption.IsSet)
                writer.WriteString("webrtcServerKey", globalConf.WebrtcServerKey);

            if (globalConf.WebrtcTrackGatherTimeoutOption.IsSet)
                writer.WriteString("webrtcTrackGatherTimeout", globalConf.WebrtcTrackGatherTimeout);

            if (globalConf.WebrtcTrustedProxiesOption.IsSet)
            {
                writer.WritePropertyName("webrtcTrustedProxies");
                JsonSerializer.Serialize(writer, globalConf.WebrtcTrustedProxies, jsonSerializerOptions);
            }

            // Same unwrapping as the other long values; a set null throws
            // InvalidOperationException.
            if (globalConf.WriteQueueSizeOption.IsSet)
                writer.WriteNumber("writeQueueSize", globalConf.WriteQueueSizeOption.Value!.Value);

            // Last property. The fixed sequence of writes sets the output key order, so JSON read
            // in any key order is written back in this order, with unknown keys gone.
            if (globalConf.WriteTimeoutOption.IsSet)
                writer.WriteString("writeTimeout", globalConf.WriteTimeout);
        }
    }
}
