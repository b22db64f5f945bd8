/*
 * Converts RTSPSession values to and from JSON with System.Text.Json, using Option wrappers to
 * record which properties were present. Read walks the tokens of one JSON object and fills a local
 * Option for each known property name. It then throws ArgumentNullException for required
 * properties that were set to null, and passes every option to the RTSPSession constructor. Write
 * opens an object and calls WriteProperties, which rejects set-but-null reference properties and
 * then emits only the set properties, in a fixed order. A JSON null counts as absent for numbers,
 * id, conns and state; it is rejected for created, path, query, remoteAddr and user; and it is
 * kept and written back for profile and transport.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Custom JsonConverter for the RTSPSession which ensures that 
    /// required properties are present when deserializing from json, 
    /// throws an exception otherwise.  Nullable properties all treated as 
    /// optional.
    /// </summary>
    public class RTSPSessionJsonConverter : JsonConverter<RTSPSession>
    {
        /// <summary>
        /// Deserializes json to <see cref="RTSPSession" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override RTSPSession Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token is the reference for the whole loop. The closing
            // token at this same depth ends the value, and only property names exactly one level
            // deeper belong to this session.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The serializer hands over the reader positioned on the value's first token. Anything
            // other than an opening brace or bracket, such as a bare number or string, is rejected
            // with JsonException before any parsing.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Remembered so the loop knows whether EndObject or EndArray ends this value. When the
            // value is an array, the property names of its elements sit two levels down, so none
            // match and every option stays unset.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each option starts at default and is replaced only when its property is read. A
            // property absent from the JSON therefore reaches the constructor unset rather than as
            // null or zero.
            Option<long?> bytesReceivedOption = default;
            Option<long?> bytesSentOption = default;
            Option<List<Guid>> connsOption = default;
            Option<string?> createdOption = default;
            Option<Guid?> idOption = default;
            Option<long?> inboundBytesOption = default;
            Option<int?> inboundRTCPPacketsOption = default;
            Option<int?> inboundRTCPPacketsInErrorOption = default;
            Option<int?> inboundRTPPacketsOption = default;
            Option<int?> inboundRTPPacketsInErrorOption = default;
            Option<double?> inboundRTPPacketsJitterOption = default;
            Option<int?> inboundRTPPacketsLostOption = default;
            Option<long?> outboundBytesOption = default;
            Option<int?> outboundRTCPPacketsOption = default;
            Option<int?> outboundRTPPacketsOption = default;
            Option<int?> outboundRTPPacketsDiscardedOption = default;
            Option<int?> outboundRTPPacketsReportedLostOption = default;
            Option<string?> pathOption = default;
            Option<string?> profileOption = default;
            Option<string?> queryOption = default;
            Option<string?> remoteAddrOption = default;
            Option<int?> rtcpPacketsInErrorOption = default;
            Option<int?> rtcpPacketsReceivedOption = default;
            Option<int?> rtcpPacketsSentOption = default;
            Option<int?> rtpPacketsInErrorOption = default;
            Option<double?> rtpPacketsJitterOption = default;
            Option<int?> rtpPacketsLostOption = default;
            Option<int?> rtpPacketsReceivedOption = default;
            Option<int?> rtpPacketsSentOption = default;
            // State is kept as a nullable enum so that a conversion yielding null can still be
            // caught after the loop.
            Option<RTSPSessionState?> stateOption = default;
            Option<string?> transportOption = default;
            Option<string?> userOption = default;

            // Each Read advances exactly one token. Nested objects and arrays under unknown
            // properties are walked token by token rather than skipped, which is why the depth
            // checks below are needed.
            while (utf8JsonReader.Read())
            {
                // For example, with {"a":{"b":1}} starting at depth 0, the inner closing brace is
                // at depth 1 and is passed over. Only the final brace at depth 0 ends the loop.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // The depth test stops names inside nested values from being taken as this
                // session's fields. In {"x":{"bytesSent":7}} the inner bytesSent sits two levels
                // below the start, so it is ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // GetString unescapes the property name, so a name written with JSON escape
                    // sequences still matches its case label.
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name to its value token, which every case below
                    // reads. Matching is exact and case-sensitive, so "BytesSent" falls through to
                    // the default case.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "bytesReceived":
                            // A continue here leaves the switch and goes to the next loop
                            // iteration with the option still unset. A JSON null for a number is
                            // therefore treated exactly like a missing property.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            // GetInt64 needs a number token that fits a signed 64-bit integer. A
                            // string such as "12" or a fraction such as 1.5 makes it throw instead
                            // of converting.
                            bytesReceivedOption = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            // With duplicate names the last non-null value wins.
                            // {"bytesSent":5,"bytesSent":null} keeps 5, because the null only
                            // triggers the continue and never overwrites the option.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            bytesSentOption = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "conns":
                            // A null conns is treated as absent, unlike created and the other
                            // required strings, which reject null after the loop.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            // Deserialize consumes the whole array and leaves the reader on its
                            // closing bracket, so the loop's next Read lands on the following
                            // property. The caller's options are passed along, so any converters
                            // registered there apply to each Guid.
                            connsOption = new Option<List<Guid>>(JsonSerializer.Deserialize<List<Guid>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "created":
                            // There is no null check here, unlike the numeric cases. GetString
                            // returns null for a JSON null, so the option becomes set with a null
                            // value and the check after the loop throws ArgumentNullException.
                            createdOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "id":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            // GetGuid accepts only a string token holding a parseable GUID; any
                            // other string throws FormatException.
                            idOption = new Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "inboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            inboundBytesOption = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "inboundRTCPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            // Packet counters are 32-bit. GetInt32 throws FormatException for a
                            // count such as 3000000000, which exceeds 2147483647, even though the
                            // long byte counters would accept it.
                            inboundRTCPPacketsOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTCPPacketsInError":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            inboundRTCPPacketsInErrorOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            inboundRTPPacketsOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTPPacketsInError":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            inboundRTPPacketsInErrorOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTPPacketsJitter":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            // Jitter is read as a double, so both 3 and 3.25 are accepted.
                            inboundRTPPacketsJitterOption = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "inboundRTPPacketsLost":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            inboundRTPPacketsLostOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            outboundBytesOption = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "outboundRTCPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            outboundRTCPPacketsOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundRTPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            outboundRTPPacketsOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundRTPPacketsDiscarded":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            outboundRTPPacketsDiscardedOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundRTPPacketsReportedLost":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            outboundRTPPacketsReportedLostOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            pathOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "profile":
                            // Like transport, profile has no check after the loop. A JSON null is
                            // kept as a set option holding null, and WriteProperties later writes
                            // it back as an explicit null.
                            profileOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "query":
                            queryOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "remoteAddr":
                            remoteAddrOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "rtcpPacketsInError":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtcpPacketsInErrorOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtcpPacketsReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtcpPacketsReceivedOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtcpPacketsSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtcpPacketsSentOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsInError":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtpPacketsInErrorOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsJitter":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtpPacketsJitterOption = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "rtpPacketsLost":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtpPacketsLostOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtpPacketsReceivedOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;

                            rtpPacketsSentOption = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "state":
                            // A null state leaves the option unset, so it is treated as absent
                            // rather than rejected. Only a non-null string goes through
                            // FromStringOrDefault.
                            string? stateRawValue = utf8JsonReader.GetString();
                            // If FromStringOrDefault returns null for the string, the option
                            // becomes set with null and the state check after the loop throws.
                            if (stateRawValue != null)
                                stateOption = new Option<RTSPSessionState?>(RTSPSessionStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "transport":
                            transportOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "user":
                            userOption = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        // Unknown properties are ignored and the reader stays on their value
                        // token. If that value is an object or array, the loop walks through it
                        // and the inner names fail the depth test.
                        default:
                            break;
                    }
                }
            }

            // These checks run only after the whole object has been read. Each one reports the
            // JSON property name as ParamName, and when several properties fail, the first check
            // in this order throws.
            if (bytesReceivedOption.IsSet && bytesReceivedOption.Value == null)
                throw new ArgumentNullException("bytesReceived", "Property is not nullable for class RTSPSession.");

            if (bytesSentOption.IsSet && bytesSentOption.Value == null)
                throw new ArgumentNullException("bytesSent", "Property is not nullable for class RTSPSession.");

            if (connsOption.IsSet && connsOption.Value == null)
                throw new ArgumentNullException("conns", "Property is not nullable for class RTSPSession.");

            // For example, {"created":null} sets createdOption with a null value inside the loop,
            // and this check throws ArgumentNullException with ParamName "created".
            if (createdOption.IsSet && createdOption.Value == null)
                throw new ArgumentNullException("created", "Property is not nullable for class RTSPSession.");

            if (idOption.IsSet && idOption.Value == null)
                throw new ArgumentNullException("id", "Property is not nullable for class RTSPSession.");

            if (inboundBytesOption.IsSet && inboundBytesOption.Value == null)
                throw new ArgumentNullException("inboundBytes", "Property is not nullable for class RTSPSession.");

            if (inboundRTCPPacketsOption.IsSet && inboundRTCPPacketsOption.Value == null)
                throw new ArgumentNullException("inboundRTCPPackets", "Property is not nullable for class RTSPSession.");

            if (inboundRTCPPacketsInErrorOption.IsSet && inboundRTCPPacketsInErrorOption.Value == null)
                throw new ArgumentNullException("inboundRTCPPacketsInError", "Property is not nullable for class RTSPSession.");

            if (inboundRTPPacketsOption.IsSet && inboundRTPPacketsOption.Value == null)
                throw new ArgumentNullException("inboundRTPPackets", "Property is not nullable for class RTSPSession.");

            if (inboundRTPPacketsInErrorOption.IsSet && inboundRTPPacketsInErrorOption.Value == null)
                throw new ArgumentNullException("inboundRTPPacketsInError", "Property is not nullable for class RTSPSession.");

            if (inboundRTPPacketsJitterOption.IsSet && inboundRTPPacketsJitterOption.Value == null)
                throw new ArgumentNullException("inboundRTPPacketsJitter", "Property is not nullable for class RTSPSession.");

            if (inboundRTPPacketsLostOption.IsSet && inboundRTPPacketsLostOption.Value == null)
                throw new ArgumentNullException("inboundRTPPacketsLost", "Property is not nullable for class RTSPSession.");

            if (outboundBytesOption.IsSet && outboundBytesOption.Value == null)
                throw new ArgumentNullException("outboundBytes", "Property is not nullable for class RTSPSession.");

            if (outboundRTCPPacketsOption.IsSet && outboundRTCPPacketsOption.Value == null)
                throw new ArgumentNullException("outboundRTCPPackets", "Property is not nullable for class RTSPSession.");

            if (outboundRTPPacketsOption.IsSet && outboundRTPPacketsOption.Value == null)
                throw new ArgumentNullException("outboundRTPPackets", "Property is not nullable for class RTSPSession.");

            if (outboundRTPPacketsDiscardedOption.IsSet && outboundRTPPacketsDiscardedOption.Value == null)
                throw new ArgumentNullException("outboundRTPPacketsDiscarded", "Property is not nullable for class RTSPSession.");

            if (outboundRTPPacketsReportedLostOption.IsSet && outboundRTPPacketsReportedLostOption.Value == null)
                throw new ArgumentNullException("outboundRTPPacketsReportedLost", "Property is not nullable for class RTSPSession.");

            if (pathOption.IsSet && pathOption.Value == null)
                throw new ArgumentNullException("path", "Property is not nullable for class RTSPSession.");

            // Profile has no check between path and query, and transport has none between state
            // and user. Those two are the only strings allowed to stay null.
            if (queryOption.IsSet && queryOption.Value == null)
                throw new ArgumentNullException("query", "Property is not nullable for class RTSPSession.");

            if (remoteAddrOption.IsSet && remoteAddrOption.Value == null)
                throw new ArgumentNullException("remoteAddr", "Property is not nullable for class RTSPSession.");

            if (rtcpPacketsInErrorOption.IsSet && rtcpPacketsInErrorOption.Value == null)
                throw new ArgumentNullException("rtcpPacketsInError", "Property is not nullable for class RTSPSession.");

            if (rtcpPacketsReceivedOption.IsSet && rtcpPacketsReceivedOption.Value == null)
                throw new ArgumentNullException("rtcpPacketsReceived", "Property is not nullable for class RTSPSession.");

            if (rtcpPacketsSentOption.IsSet && rtcpPacketsSentOption.Value == null)
                throw new ArgumentNullException("rtcpPacketsSent", "Property is not nullable for class RTSPSession.");

            if (rtpPacketsInErrorOption.IsSet && rtpPacketsInErrorOption.Value == null)
                throw new ArgumentNullException("rtpPacketsInError", "Property is not nullable for class RTSPSession.");

            if (rtpPacketsJitterOption.IsSet && rtpPacketsJitterOption.Value == null)
                throw new ArgumentNullException("rtpPacketsJitter", "Property is not nullable for class RTSPSession.");

            if (rtpPacketsLostOption.IsSet && rtpPacketsLostOption.Value == null)
                throw new ArgumentNullException("rtpPacketsLost", "Property is not nullable for class RTSPSession.");

            if (rtpPacketsReceivedOption.IsSet && rtpPacketsReceivedOption.Value == null)
                throw new ArgumentNullException("rtpPacketsReceived", "Property is not nullable for class RTSPSession.");

            if (rtpPacketsSentOption.IsSet && rtpPacketsSentOption.Value == null)
                throw new ArgumentNullException("rtpPacketsSent", "Property is not nullable for class RTSPSession.");

            // This can fail only when state was a non-null string whose conversion produced null.
            if (stateOption.IsSet && stateOption.Value == null)
                throw new ArgumentNullException("state", "Property is not nullable for class RTSPSession.");

            if (userOption.IsSet && userOption.Value == null)
                throw new ArgumentNullException("user", "Property is not nullable for class RTSPSession.");

            // The arguments are positional, so their order must match the RTSPSession
            // constructor's parameters. Every option is passed, set or not, so the model can tell
            // absent properties from present ones.
            return new RTSPSession(bytesReceivedOption, bytesSentOption, connsOption, createdOption, idOption, inboundBytesOption, inboundRTCPPacketsOption, inboundRTCPPacketsInErrorOption, inboundRTPPacketsOption, inboundRTPPacketsInErrorOption, inboundRTPPacketsJitterOption, inboundRTPPacketsLostOption, outboundBytesOption, outboundRTCPPacketsOption, outboundRTPPacketsOption, outboundRTPPacketsDiscardedOption, outboundRTPPacketsReportedLostOption, pathOption, profileOption, queryOption, remoteAddrOption, rtcpPacketsInErrorOption, rtcpPacketsReceivedOption, rtcpPacketsSentOption, rtpPacketsInErrorOption, rtpPacketsJitterOption, rtpPacketsLostOption, rtpPacketsReceivedOption, rtpPacketsSentOption, stateOption, transportOption, userOption);
        }

        /// <summary>
        /// Serializes a <see cref="RTSPSession" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPSession"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(
            Utf8JsonWriter writer,
            RTSPSession rTSPSession,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // Write owns the braces, and WriteProperties emits only name/value pairs. Any other
            // caller of WriteProperties must already have an object open on the writer.
            writer.WriteStartObject();

            WriteProperties(writer, rTSPSession, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="RTSPSession" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPSession"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(
            Utf8JsonWriter writer,
            RTSPSession rTSPSession,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // These six reference properties are checked before any property is written. A
            // set-but-null value fails with ArgumentNullException instead of producing a JSON
            // null; profile and transport are left out because null is allowed for them.
            if (rTSPSession.ConnsOption.IsSet && rTSPSession.Conns == null)
                throw new ArgumentNullException(nameof(rTSPSession.Conns), "Property is required for class RTSPSession.");

            if (rTSPSession.CreatedOption.IsSet && rTSPSession.Created == null)
                throw new ArgumentNullException(nameof(rTSPSession.Created), "Property is required for class RTSPSession.");

            if (rTSPSession.PathOption.IsSet && rTSPSession.Path == null)
                throw new ArgumentNullException(nameof(rTSPSession.Path), "Property is required for class RTSPSession.");

            if (rTSPSession.QueryOption.IsSet && rTSPSession.Query == null)
                throw new ArgumentNullException(nameof(rTSPSession.Query), "Property is required for class RTSPSession.");

            if (rTSPSession.RemoteAddrOption.IsSet && rTSPSession.RemoteAddr == null)
                throw new ArgumentNullException(nameof(rTSPSession.RemoteAddr), "Property is required for class RTSPSession.");

            if (rTSPSession.UserOption.IsSet && rTSPSession.User == null)
                throw new ArgumentNullException(nameof(rTSPSession.User), "Property is required for class RTSPSession.");

            // Only set options are written, so a property that was absent on input stays absent on
            // output. For example, {"bytesSent":null} reads as unset and writes no bytesSent.
            // Value!.Value requires a set numeric option to hold a number, which is what Read
            // produces.
            if (rTSPSession.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", rTSPSession.BytesReceivedOption.Value!.Value);

            if (rTSPSession.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", rTSPSession.BytesSentOption.Value!.Value);

            if (rTSPSession.ConnsOption.IsSet)
            {
                writer.WritePropertyName("conns");
                // The list is handed to the serializer with the caller's options, so it comes out
                // as a JSON array through whatever Guid handling those options define.
                JsonSerializer.Serialize(writer, rTSPSession.Conns, jsonSerializerOptions);
            }
            if (rTSPSession.CreatedOption.IsSet)
                writer.WriteString("created", rTSPSession.Created);

            // WriteString has a Guid overload, so the id is written as a JSON string, which is
            // what GetGuid expects on the read side.
            if (rTSPSession.IdOption.IsSet)
                writer.WriteString("id", rTSPSession.IdOption.Value!.Value);

            if (rTSPSession.InboundBytesOption.IsSet)
                writer.WriteNumber("inboundBytes", rTSPSession.InboundBytesOption.Value!.Value);

            if (rTSPSession.InboundRTCPPacketsOption.IsSet)
                writer.WriteNumber("inboundRTCPPackets", rTSPSession.InboundRTCPPacketsOption.Value!.Value);

            if (rTSPSession.InboundRTCPPacketsInErrorOption.IsSet)
                writer.WriteNumber("inboundRTCPPacketsInError", rTSPSession.InboundRTCPPacketsInErrorOption.Value!.Value);

            if (rTSPSession.InboundRTPPacketsOption.IsSet)
                writer.WriteNumber("inboundRTPPackets", rTSPSession.InboundRTPPacketsOption.Value!.Value);

            if (rTSPSession.InboundRTPPacketsInErrorOption.IsSet)
                writer.WriteNumber("inboundRTPPacketsInError", rTSPSession.InboundRTPPacketsInErrorOption.Value!.Value);

            if (rTSPSession.InboundRTPPacketsJitterOption.IsSet)
                writer.WriteNumber("inboundRTPPacketsJitter", rTSPSession.InboundRTPPacketsJitterOption.Value!.Value);

            if (rTSPSession.InboundRTPPacketsLostOption.IsSet)
                writer.WriteNumber("inboundRTPPacketsLost", rTSPSession.InboundRTPPacketsLostOption.Value!.Value);

            if (rTSPSession.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", rTSPSession.OutboundBytesOption.Value!.Value);

            if (rTSPSession.OutboundRTCPPacketsOption.IsSet)
                writer.WriteNumber("outboundRTCPPackets", rTSPSession.OutboundRTCPPacketsOption.Value!.Value);

            if (rTSPSession.OutboundRTPPacketsOption.IsSet)
                writer.WriteNumber("outboundRTPPackets", rTSPSession.OutboundRTPPacketsOption.Value!.Value);

            if (rTSPSession.OutboundRTPPacketsDiscardedOption.IsSet)
                writer.WriteNumber("outboundRTPPacketsDiscarded", rTSPSession.OutboundRTPPacketsDiscardedOption.Value!.Value);

            if (rTSPSession.OutboundRTPPacketsReportedLostOption.IsSet)
                writer.WriteNumber("outboundRTPPacketsReportedLost", rTSPSession.OutboundRTPPacketsReportedLostOption.Value!.Value);

            if (rTSPSession.PathOption.IsSet)
                writer.WriteString("path", rTSPSession.Path);

            // The else pairs with the inner if, so an unset profile writes nothing. A set profile
            // holding null becomes an explicit JSON null, mirroring Read, which keeps null for
            // this property.
            if (rTSPSession.ProfileOption.IsSet)
                if (rTSPSession.ProfileOption.Value != null)
                    writer.WriteString("profile", rTSPSession.Profile);
                else
                    writer.WriteNull("profile");

            if (rTSPSession.QueryOption.IsSet)
                writer.WriteString("query", rTSPSession.Query);

            if (rTSPSession.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", rTSPSession.RemoteAddr);

            if (rTSPSession.RtcpPacketsInErrorOption.IsSet)
                writer.WriteNumber("rtcpPacketsInError", rTSPSession.RtcpPacketsInErrorOption.Value!.Value);

            if (rTSPSession.RtcpPacketsReceivedOption.IsSet)
                writer.WriteNumber("rtcpPacketsReceived", rTSPSession.RtcpPacketsReceivedOption.Value!.Value);

            if (rTSPSession.RtcpPacketsSentOption.IsSet)
                writer.WriteNumber("rtcpPacketsSent", rTSPSession.RtcpPacketsSentOption.Value!.Value);

            if (rTSPSession.RtpPacketsInErrorOption.IsSet)
                writer.WriteNumber("rtpPacketsInError", rTSPSession.RtpPacketsInErrorOption.Value!.Value);

            if (rTSPSession.RtpPacketsJitterOption.IsSet)
                writer.WriteNumber("rtpPacketsJitter", rTSPSession.RtpPacketsJitterOption.Value!.Value);

            if (rTSPSession.RtpPacketsLostOption.IsSet)
                writer.WriteNumber("rtpPacketsLost", rTSPSession.RtpPacketsLostOption.Value!.Value);

            if (rTSPSession.RtpPacketsReceivedOption.IsSet)
                writer.WriteNumber("rtpPacketsReceived", rTSPSession.RtpPacketsReceivedOption.Value!.Value);

            if (rTSPSession.RtpPacketsSentOption.IsSet)
                writer.WriteNumber("rtpPacketsSent", rTSPSession.RtpPacketsSentOption.Value!.Value);

            if (rTSPSession.StateOption.IsSet)
            {
                // State!.Value requires a set state to hold a value, which the state check in Read
                // enforces. ToJsonValue turns the enum back into the string written under "state".
                var stateRawValue = RTSPSessionStateValueConverter.ToJsonValue(rTSPSession.State!.Value);
                writer.WriteString("state", stateRawValue);
            }

            // This has the same shape as profile: the else belongs to the inner if, so a null is
            // written only when transport is set.
            if (rTSPSession.TransportOption.IsSet)
                if (rTSPSession.TransportOption.Value != null)
                    writer.WriteString("transport", rTSPSession.Transport);
                else
                    writer.WriteNull("transport");

            // User was already checked for null above, so a set user always has a string here.
            // Output order follows these statements, not the order the properties had in the
            // input.
            if (rTSPSession.UserOption.IsSet)
                writer.WriteString("user", rTSPSession.User);
        }
    }
}
