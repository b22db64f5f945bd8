/*
 * Turns a JSON object into an RTMPConn by walking the reader token by token, collecting each known
 * key into a local Option and only building the object through its constructor after the closing
 * token. Keys are matched by exact, case-sensitive name and only one level below the starting
 * token, so a PropertyNameCaseInsensitive setting in the options has no effect here, and nested
 * content is passed over. After the loop, each Option that was set is checked for a null payload,
 * so a set-but-null field ends in ArgumentNullException instead of reaching the model. Unset
 * fields stay at their default and are passed on unchanged.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    public partial class RTMPConnJsonConverter : JsonConverter<RTMPConn>
    {
        /// <summary>
        /// Deserializes json to <see cref="RTMPConn"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override RTMPConn Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. The end check and the key check below both compare
            // against it, so nested objects and arrays are not mistaken for this object's own keys
            // or its end.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted here; a scalar such as 5 or "x" at this
            // position raises JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each local starts at default. A key that is absent from the JSON, or a numeric key
            // whose value is JSON null, leaves it there.
            Option<long?> bytesReceived = default;
            Option<long?> bytesSent = default;
            Option<string> created = default;
            Option<Guid?> id = default;
            Option<long?> inboundBytes = default;
            Option<long?> outboundBytes = default;
            Option<int?> outboundFramesDiscarded = default;
            Option<string> path = default;
            Option<string> query = default;
            Option<string> remoteAddr = default;
            Option<RTMPConnState?> state = default;
            Option<string> user = default;

            // A repeated key simply overwrites the earlier local, so the last occurrence wins.
            while (utf8JsonReader.Read())
            {
                // Stopping on the matching end token leaves the reader on it, which is where the
                // serializer expects a converter to finish.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // An input that starts with an array is walked to its matching ']'. Any properties
                // inside its elements sit two levels deeper, so no key ever matches and the result
                // has no field set.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // For {"x":{"path":"a"}} read from depth 0, "x" is at depth 1 and is considered,
                // while the inner "path" is at depth 2 and is ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the key onto its value token, which the switch then reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "bytesReceived":
                            // A JSON null for a numeric field is skipped rather than stored, so it
                            // reads the same as a missing key. GetInt64 throws for a non-number
                            // token or for a value beyond the long range.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceived = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSent = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "created":
                            // Unlike the numeric cases, a JSON null here is stored as a set Option
                            // holding null, which the check after the loop turns into
                            // ArgumentNullException. A number or other non-string token makes
                            // GetString throw.
                            created = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "id":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetGuid needs a string token in a GUID format; any other token or
                            // text throws.
                            id = new Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "inboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            inboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "outboundFramesDiscarded":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Read as a 32-bit integer, so a value such as 3000000000 does not fit
                            // and GetInt32 throws, while the 64-bit counters above accept it.
                            outboundFramesDiscarded = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            path = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "query":
                            query = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "remoteAddr":
                            remoteAddr = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "state":
                            // A null state is skipped like a missing key. Any string is handed to
                            // RTMPConnStateValueConverter.FromStringOrDefault, and its result is
                            // what gets stored.
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue == null)
                                break;
                            state = new Option<RTMPConnState?>(RTMPConnStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "user":
                            user = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        // Unknown keys are not skipped explicitly. If their value is an object or
                        // array, the loop keeps reading through it, and the depth checks ignore
                        // its inner keys and end token.
                        default:
                            break;
                    }
                }
            }

            // Each set Option must carry a value, otherwise ArgumentNullException names the field.
            if (bytesReceived.IsSet)
                if (!bytesReceived.Value.HasValue)
                    throw new ArgumentNullException(nameof(bytesReceived), "Property is not nullable for class RTMPConn.");
            if (bytesSent.IsSet)
                if (!bytesSent.Value.HasValue)
                    throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class RTMPConn.");
            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class RTMPConn.");
            if (id.IsSet)
                if (!id.Value.HasValue)
                    throw new ArgumentNullException(nameof(id), "Property is not nullable for class RTMPConn.");
            if (inboundBytes.IsSet)
                if (!inboundBytes.Value.HasValue)
                    throw new ArgumentNullException(nameof(inboundBytes), "Property is not nullable for class RTMPConn.");
            if (outboundBytes.IsSet)
                if (!outboundBytes.Value.HasValue)
                    throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class RTMPConn.");
            if (outboundFramesDiscarded.IsSet)
                if (!outboundFramesDiscarded.Value.HasValue)
                    throw new ArgumentNullException(nameof(outboundFramesDiscarded), "Property is not nullable for class RTMPConn.");
            // For example, {"path":null} passes through the switch as a set Option holding null
            // and fails here with parameter name path.
            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class RTMPConn.");
            if (query.IsSet && query.Value == null)
                throw new ArgumentNullException(nameof(query), "Property is not nullable for class RTMPConn.");
            if (remoteAddr.IsSet && remoteAddr.Value == null)
                throw new ArgumentNullException(nameof(remoteAddr), "Property is not nullable for class RTMPConn.");
            if (state.IsSet)
                if (!state.Value.HasValue)
                    throw new ArgumentNullException(nameof(state), "Property is not nullable for class RTMPConn.");
            if (user.IsSet && user.Value == null)
                throw new ArgumentNullException(nameof(user), "Property is not nullable for class RTMPConn.");

            // Absent keys stay unset in the model, so writing this object back omits them.
            return new RTMPConn(bytesReceived, bytesSent, created, id, inboundBytes, outboundBytes, outboundFramesDiscarded, path, query, remoteAddr, state, user);
        }
    }
}
