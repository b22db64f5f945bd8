/*
 * Converts between JSON and WebRTCSession in both directions. Read walks the tokens of one object
 * or array and stores each known top-level property in an Option local. Locals are assigned only
 * when their property is met, so the later IsSet checks can tell a property that was present from
 * one that was never seen. It then rejects any set property whose value is null and passes every
 * Option, set or not, to the WebRTCSession constructor. Write opens and closes the object and
 * hands the body to WriteProperties, which emits only the properties whose Option is set. The
 * state property goes through WebRTCSessionStateValueConverter in both directions.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="WebRTCSession" />
    /// </summary>
    public class WebRTCSessionJsonConverter : JsonConverter<WebRTCSession>
    {
        /// <summary>
        /// The method called to read and parse a JSON fragment into an instance of type <see cref="WebRTCSession" />
        /// </summary>
        /// <param name="utf8JsonReader"><see cref="Utf8JsonReader" /></param>
        /// <param name="typeToConvert">The <see cref="Type" /> to be converted</param>
        /// <param name="jsonSerializerOptions"><see cref="JsonSerializerOptions" /></param>
        /// <returns><see cref="WebRTCSession" /></returns>
        /// <exception cref="JsonException"></exception>
        public override WebRTCSession Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The reader's depth at the opening token is the reference point for the loop. For a
            // top-level object at depth 0, its own property names sit at depth 1 and its closing
            // brace comes back to depth 0. Anything deeper belongs to a nested value.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted. A bare string, number, boolean or null
            // token at this position throws JsonException before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // The loop only stops at a closing token of the same kind as this opening token, and
            // only at the same depth.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each local stays at its default until its property name is read at the top level.
            // The IsSet checks after the loop rely on that to separate absent properties from
            // present ones.
            Option<long?> bytesReceived = default;
            Option<long?> bytesSent = default;
            Option<string?> created = default;
            Option<Guid?> id = default;
            Option<long?> inboundBytes = default;
            Option<int?> inboundRTCPPackets = default;
            Option<int?> inboundRTPPackets = default;
            Option<double?> inboundRTPPacketsJitter = default;
            Option<int?> inboundRTPPacketsLost = default;
            Option<string?> localCandidate = default;
            Option<long?> outboundBytes = default;
            Option<int?> outboundFramesDiscarded = default;
            Option<int?> outboundRTCPPackets = default;
            Option<int?> outboundRTPPackets = default;
            Option<string?> path = default;
            Option<bool?> peerConnectionEstablished = default;
            Option<string?> query = default;
            Option<string?> remoteAddr = default;
            Option<string?> remoteCandidate = default;
            Option<int?> rtcpPacketsReceived = default;
            Option<int?> rtcpPacketsSent = default;
            Option<double?> rtpPacketsJitter = default;
            Option<int?> rtpPacketsLost = default;
            Option<int?> rtpPacketsReceived = default;
            Option<int?> rtpPacketsSent = default;
            Option<WebRTCSessionState?> state = default;
            Option<string?> user = default;

            // If the input ends before the matching end token, Read returns false and the loop
            // exits with whatever was collected so far.
            while (utf8JsonReader.Read())
            {
                // The depth comparison keeps a nested object's closing brace, such as one inside
                // an unknown property's value, from ending the walk early.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Same stop rule when the walk began on an array. Property names inside an array
                // sit at least two levels deeper, so the property check below never matches them.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names exactly one level below the starting depth are handled. Tokens of
                // nested values, including their own property names, fall through and are consumed
                // by the loop one by one.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token. Every case below reads from this token, so the
                    // read must happen before the switch.
                    utf8JsonReader.Read();

                    // Names are matched exactly and case-sensitively, so "BytesReceived" would
                    // reach the default branch and be ignored.
                    switch (propertyName)
                    {
                        case "bytesReceived":
                            // A JSON null leaves the local unset, so afterwards an explicit null
                            // looks the same as an absent property. For example, {"bytesReceived":
                            // null} ends with bytesReceived not set.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetInt64 throws InvalidOperationException if the token is not a
                            // number, and FormatException if the number does not fit in a long or
                            // has a fraction.
                            bytesReceived = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSent = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "created":
                            // String properties have no null check. For a JSON null, GetString
                            // returns null and the Option becomes set with a null value, which the
                            // check after the loop turns into ArgumentNullException. A number
                            // token here throws InvalidOperationException.
                            created = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "id":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetGuid needs a string token holding a GUID in a format the reader
                            // accepts. Any other text or token type throws.
                            id = new Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "inboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            inboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "inboundRTCPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Counts read with GetInt32 are bounded by int. A value such as
                            // 3000000000 throws FormatException rather than being truncated.
                            inboundRTCPPackets = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            inboundRTPPackets = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "inboundRTPPacketsJitter":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetDouble also accepts integer literals, so a jitter of 5 is stored
                            // as 5.0.
                            inboundRTPPacketsJitter = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "inboundRTPPacketsLost":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            inboundRTPPacketsLost = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "localCandidate":
                            localCandidate = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "outboundFramesDiscarded":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundFramesDiscarded = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundRTCPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundRTCPPackets = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundRTPPackets":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundRTPPackets = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            path = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "peerConnectionEstablished":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Only the literals true and false are accepted. A quoted "true" is a
                            // string token and throws InvalidOperationException.
                            peerConnectionEstablished = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "query":
                            query = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "remoteAddr":
                            remoteAddr = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "remoteCandidate":
                            remoteCandidate = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "rtcpPacketsReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtcpPacketsReceived = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtcpPacketsSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtcpPacketsSent = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsJitter":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtpPacketsJitter = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "rtpPacketsLost":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtpPacketsLost = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtpPacketsReceived = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "rtpPacketsSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            rtpPacketsSent = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "state":
                            // GetString returns null for a JSON null, so the break below leaves
                            // state unset, like the numeric cases. A non-string token throws
                            // instead.
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue == null)
                            break; state = new Option<WebRTCSessionState?>(WebRTCSessionStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "user":
                            user = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        // Unknown names are skipped without error. If their value is an object or
                        // array, the loop steps through its tokens without handling them.
                        default:
                            break;
                    }
                }
            }

            // After the walk, every property that was set is required to hold a value. A failure
            // surfaces as ArgumentNullException named after the local, not as JsonException.
            if (bytesReceived.IsSet)
                if (bytesReceived.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceived), "Property is not nullable for class WebRTCSession.");

            if (bytesSent.IsSet)
                if (bytesSent.Value == null)
                    throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class WebRTCSession.");

            // This check is reachable from input: {"created": null} sets created with a null value
            // in the switch and throws here.
            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class WebRTCSession.");

            if (id.IsSet)
                if (id.Value == null)
                    throw new ArgumentNullException(nameof(id), "Property is not nullable for class WebRTCSession.");

            if (inboundBytes.IsSet)
                if (inboundBytes.Value == null)
                    throw new ArgumentNullException(nameof(inboundBytes), "Property is not nullable for class WebRTCSession.");

            if (inboundRTCPPackets.IsSet)
                if (inboundRTCPPackets.Value == null)
                    throw new ArgumentNullException(nameof(inboundRTCPPackets), "Property is not nullable for class WebRTCSession.");

            if (inboundRTPPackets.IsSet)
                if (inboundRTPPackets.Value == null)
                    throw new ArgumentNullException(nameof(inboundRTPPackets), "Property is not nullable for class WebRTCSession.");

            if (inboundRTPPacketsJitter.IsSet)
                if (inboundRTPPacketsJitter.Value == null)
                    throw new ArgumentNullException(nameof(inboundRTPPacketsJitter), "Property is not nullable for class WebRTCSession.");

            if (inboundRTPPacketsLost.IsSet)
                if (inboundRTPPacketsLost.Value == null)
                    throw new ArgumentNullException(nameof(inboundRTPPacketsLost), "Property is not nullable for class WebRTCSession.");

            // Same rule for localCandidate. An explicit null is rejected while an absent property
            // passes.
            if (localCandidate.IsSet && localCandidate.Value == null)
                throw new ArgumentNullException(nameof(localCandidate), "Property is not nullable for class WebRTCSession.");

            if (outboundBytes.IsSet)
                if (outboundBytes.Value == null)
                    throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class WebRTCSession.");

            if (outboundFramesDiscarded.IsSet)
                if (outboundFramesDiscarded.Value == null)
                    throw new ArgumentNullException(nameof(outboundFramesDiscarded), "Property is not nullable for class WebRTCSession.");

            if (outboundRTCPPackets.IsSet)
                if (outboundRTCPPackets.Value == null)
                    throw new ArgumentNullException(nameof(outboundRTCPPackets), "Property is not nullable for class WebRTCSession.");

            if (outboundRTPPackets.IsSet)
                if (outboundRTPPackets.Value == null)
                    throw new ArgumentNullException(nameof(outboundRTPPackets), "Property is not nullable for class WebRTCSession.");

            // path follows the same pattern: present and null throws, absent is allowed.
            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class WebRTCSession.");

            if (peerConnectionEstablished.IsSet)
                if (peerConnectionEstablished.Value == null)
                    throw new ArgumentNullException(nameof(peerConnectionEstablished), "Property is not nullable for class WebRTCSession.");

            if (query.IsSet && query.Value == null)
                throw new ArgumentNullException(nameof(query), "Property is not nullable for class WebRTCSession.");

            if (remoteAddr.IsSet && remoteAddr.Value == null)
                throw new ArgumentNullException(nameof(remoteAddr), "Property is not nullable for class WebRTCSession.");

            if (remoteCandidate.IsSet && remoteCandidate.Value == null)
                throw new ArgumentNullException(nameof(remoteCandidate), "Property is not nullable for class WebRTCSession.");

            if (rtcpPacketsReceived.IsSet)
                if (rtcpPacketsReceived.Value == null)
                    throw new ArgumentNullException(nameof(rtcpPacketsReceived), "Property is not nullable for class WebRTCSession.");

            if (rtcpPacketsSent.IsSet)
                if (rtcpPacketsSent.Value == null)
                    throw new ArgumentNullException(nameof(rtcpPacketsSent), "Property is not nullable for class WebRTCSession.");

            if (rtpPacketsJitter.IsSet)
                if (rtpPacketsJitter.Value == null)
                    throw new ArgumentNullException(nameof(rtpPacketsJitter), "Property is not nullable for class WebRTCSession.");

            if (rtpPacketsLost.IsSet)
                if (rtpPacketsLost.Value == null)
                    throw new ArgumentNullException(nameof(rtpPacketsLost), "Property is not nullable for class WebRTCSession.");

            if (rtpPacketsReceived.IsSet)
                if (rtpPacketsReceived.Value == null)
                    throw new ArgumentNullException(nameof(rtpPacketsReceived), "Property is not nullable for class WebRTCSession.");

            if (rtpPacketsSent.IsSet)
                if (rtpPacketsSent.Value == null)
                    throw new ArgumentNullException(nameof(rtpPacketsSent), "Property is not nullable for class WebRTCSession.");

            // state can only reach this check as set if the value converter produced its result
            // from a non-null string.
            if (state.IsSet)
                if (state.Value == null)
                    throw new ArgumentNullException(nameof(state), "Property is not nullable for class WebRTCSession.");

            // user is the last of the null checks. Nothing is constructed until every present
            // property has passed.
            if (user.IsSet && user.Value == null)
                throw new ArgumentNullException(nameof(user), "Property is not nullable for class WebRTCSession.");

            // Arguments are positional and must follow the constructor's parameter order. Several
            // neighbours share a type, such as the string options or the int counters, so a
            // reordering would still compile but swap values. Unset Options are passed through so
            // the model keeps track of which properties were present.
            return new WebRTCSession(bytesReceived, bytesSent, created, id, inboundBytes, inboundRTCPPackets, inboundRTPPackets, inboundRTPPacketsJitter, inboundRTPPacketsLost, localCandidate, outboundBytes, outboundFramesDiscarded, outboundRTCPPackets, outboundRTPPackets, path, peerConnectionEstablished, query, remoteAddr, remoteCandidate, rtcpPacketsReceived, rtcpPacketsSent, rtpPacketsJitter, rtpPacketsLost, rtpPacketsReceived, rtpPacketsSent, state, user);
        }

        /// <summary>
        /// The method called to write the JSON string to serialize the instance of <see cref="WebRTCSession" /> using the provided <see cref="Utf8JsonWriter" />
        /// </summary>
        /// <param name="writer"><see cref="Utf8JsonWriter" /></param>
        /// <param name="webRTCSession">The instance of <see cref="WebRTCSession" /> to be written as JSON</param>
        /// <param name="jsonSerializerOptions"><see cref="JsonSerializerOptions" /></param>
        public override void Write(Utf8JsonWriter writer, WebRTCSession webRTCSession, JsonSerializerOptions jsonSerializerOptions)
        {
            // WriteProperties writes no braces of its own, so the object is opened here and closed
            // after it returns.
            writer.WriteStartObject();

            // Writer options such as indentation come from the writer itself.
            // jsonSerializerOptions is only passed along.
            WriteProperties(writer, webRTCSession, jsonSerializerOptions);
            // If WriteProperties throws, the object is left open on the writer.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The method called to write the properties of JSON string the instance of <see cref="WebRTCSession" /> is serialized to using the provided <see cref="Utf8JsonWriter" />
        /// </summary>
        /// <param name="writer"><see cref="Utf8JsonWriter" /></param>
        /// <param name="webRTCSession">The instance of <see cref="WebRTCSession" /> to be written as JSON</param>
        /// <param name="jsonSerializerOptions"><see cref="JsonSerializerOptions" /></param>
        public void WriteProperties(Utf8JsonWriter writer, WebRTCSession webRTCSession, JsonSerializerOptions jsonSerializerOptions)
        {
            // String-valued properties that are set but null are rejected before any property is
            // written, so such a model fails before partial property output appears.
            if (webRTCSession.CreatedOption.IsSet && webRTCSession.Created == null)
                throw new ArgumentNullException(nameof(webRTCSession.Created), "Property is required for class WebRTCSession.");

            if (webRTCSession.LocalCandidateOption.IsSet && webRTCSession.LocalCandidate == null)
                throw new ArgumentNullException(nameof(webRTCSession.LocalCandidate), "Property is required for class WebRTCSession.");

            if (webRTCSession.PathOption.IsSet && webRTCSession.Path == null)
                throw new ArgumentNullException(nameof(webRTCSession.Path), "Property is required for class WebRTCSession.");

            if (webRTCSession.QueryOption.IsSet && webRTCSession.Query == null)
                throw new ArgumentNullException(nameof(webRTCSession.Query), "Property is required for class WebRTCSession.");

            if (webRTCSession.RemoteAddrOption.IsSet && webRTCSession.RemoteAddr == null)
                throw new ArgumentNullException(nameof(webRTCSession.RemoteAddr), "Property is required for class WebRTCSession.");

            if (webRTCSession.RemoteCandidateOption.IsSet && webRTCSession.RemoteCandidate == null)
                throw new ArgumentNullException(nameof(webRTCSession.RemoteCandidate), "Property is required for class WebRTCSession.");

            if (webRTCSession.UserOption.IsSet && webRTCSession.User == null)
                throw new ArgumentNullException(nameof(webRTCSession.User), "Property is required for class WebRTCSession.");

            // Unset Options are omitted rather than written as null. The inner .Value unwraps the
            // Option and the outer one unwraps the nullable long, which throws
            // InvalidOperationException if it holds no value.
            if (webRTCSession.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", webRTCSession.BytesReceivedOption.Value.Value);

            if (webRTCSession.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", webRTCSession.BytesSentOption.Value.Value);

            // created is written through the model property. The check above has already ruled out
            // a set-but-null value.
            if (webRTCSession.CreatedOption.IsSet)
                writer.WriteString("created", webRTCSession.Created);

            // The Guid is written as a JSON string, which GetGuid in Read accepts again.
            if (webRTCSession.IdOption.IsSet)
                writer.WriteString("id", webRTCSession.IdOption.Value.Value);

            if (webRTCSession.InboundBytesOption.IsSet)
                writer.WriteNumber("inboundBytes", webRTCSession.InboundBytesOption.Value.Value);

            if (webRTCSession.InboundRTCPPacketsOption.IsSet)
                writer.WriteNumber("inboundRTCPPackets", webRTCSession.InboundRTCPPacketsOption.Value.Value);

            if (webRTCSession.InboundRTPPacketsOption.IsSet)
                writer.WriteNumber("inboundRTPPackets", webRTCSession.InboundRTPPacketsOption.Value.Value);

            // Utf8JsonWriter refuses non-finite doubles, so a NaN or infinite jitter throws
            // ArgumentException here.
            if (webRTCSession.InboundRTPPacketsJitterOption.IsSet)
                writer.WriteNumber("inboundRTPPacketsJitter", webRTCSession.InboundRTPPacketsJitterOption.Value.Value);

            if (webRTCSession.InboundRTPPacketsLostOption.IsSet)
                writer.WriteNumber("inboundRTPPacketsLost", webRTCSession.InboundRTPPacketsLostOption.Value.Value);

            if (webRTCSession.LocalCandidateOption.IsSet)
                writer.WriteString("localCandidate", webRTCSession.LocalCandidate);

            if (webRTCSession.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", webRTCSession.OutboundBytesOption.Value.Value);

            if (webRTCSession.OutboundFramesDiscardedOption.IsSet)
                writer.WriteNumber("outboundFramesDiscarded", webRTCSession.OutboundFramesDiscardedOption.Value.Value);

            if (webRTCSession.OutboundRTCPPacketsOption.IsSet)
                writer.WriteNumber("outboundRTCPPackets", webRTCSession.OutboundRTCPPacketsOption.Value.Value);

            if (webRTCSession.OutboundRTPPacketsOption.IsSet)
                writer.WriteNumber("outboundRTPPackets", webRTCSession.OutboundRTPPacketsOption.Value.Value);

            // path goes through the model property, like the other strings, and was null-checked
            // at the top.
            if (webRTCSession.PathOption.IsSet)
                writer.WriteString("path", webRTCSession.Path);

            // Written as a JSON true or false literal, the only form Read accepts for this
            // property.
            if (webRTCSession.PeerConnectionEstablishedOption.IsSet)
                writer.WriteBoolean("peerConnectionEstablished", webRTCSession.PeerConnectionEstablishedOption.Value.Value);

            if (webRTCSession.QueryOption.IsSet)
                writer.WriteString("query", webRTCSession.Query);

            if (webRTCSession.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", webRTCSession.RemoteAddr);

            if (webRTCSession.RemoteCandidateOption.IsSet)
                writer.WriteString("remoteCandidate", webRTCSession.RemoteCandidate);

            if (webRTCSession.RtcpPacketsReceivedOption.IsSet)
                writer.WriteNumber("rtcpPacketsReceived", webRTCSession.RtcpPacketsReceivedOption.Value.Value);

            if (webRTCSession.RtcpPacketsSentOption.IsSet)
                writer.WriteNumber("rtcpPacketsSent", webRTCSession.RtcpPacketsSentOption.Value.Value);

            // The other double property; the same non-finite rule applies.
            if (webRTCSession.RtpPacketsJitterOption.IsSet)
                writer.WriteNumber("rtpPacketsJitter", webRTCSession.RtpPacketsJitterOption.Value.Value);

            if (webRTCSession.RtpPacketsLostOption.IsSet)
                writer.WriteNumber("rtpPacketsLost", webRTCSession.RtpPacketsLostOption.Value.Value);

            if (webRTCSession.RtpPacketsReceivedOption.IsSet)
                writer.WriteNumber("rtpPacketsReceived", webRTCSession.RtpPacketsReceivedOption.Value.Value);

            if (webRTCSession.RtpPacketsSentOption.IsSet)
                writer.WriteNumber("rtpPacketsSent", webRTCSession.RtpPacketsSentOption.Value.Value);

            // Braces are needed because the state conversion and the write are two statements.
            if (webRTCSession.StateOption.IsSet)
            {
                // The null-forgiving operator only silences the compiler. Nullable .Value still
                // throws if State is null while its Option is set. ToJsonValue maps the enum back
                // to the string form Read expects.
                var stateRawValue = WebRTCSessionStateValueConverter.ToJsonValue(webRTCSession.State!.Value);
                writer.WriteString("state", stateRawValue);
            }

            // Properties always come out in the fixed order of these statements, whatever order
            // the input had, and keys are written with the same names the Read switch matches.
            if (webRTCSession.UserOption.IsSet)
                writer.WriteString("user", webRTCSession.User);
        }
    }
}
