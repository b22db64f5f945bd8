/*
 * Converts Path objects to and from JSON with System.Text.Json. Read walks the tokens of one JSON
 * value and stores each recognised property in an Option wrapper, which records whether the
 * property appeared as well as its value. It then checks the non-nullable options and passes all
 * seventeen to the Path constructor. Write opens an object and delegates to WriteProperties, which
 * emits only the options marked as set, in a fixed order. Lists and the source are read and
 * written through nested JsonSerializer calls, so any converters registered in the same options
 * apply to them.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type Path
    /// </summary>
    public class PathJsonConverter : JsonConverter<Path>
    {
        /// <summary>
        /// The Reader
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override Path Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token is kept so the loop can tell this value's own
            // property names and closing token apart from those of nested objects. For a root
            // object, StartObject and its EndObject report depth 0, its property names report 1,
            // and names inside a nested object report 2.
            int currentDepth = utf8JsonReader.CurrentDepth;
            // Any other starting token, such as a bare string or number, cannot be a Path and is
            // rejected before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // An array start is accepted too, but an array holds no property names at depth + 1.
            // Such input ends at its matching EndArray with every option left unset.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;
            // Each local starts as default, which the constructor receives as not set. A property
            // missing from the JSON therefore stays distinguishable from one that was present.
            MediaMTX.API.Client.Option<bool?> available = default;
            MediaMTX.API.Client.Option<string> availableTime = default;
            MediaMTX.API.Client.Option<long?> bytesReceived = default;
            MediaMTX.API.Client.Option<long?> bytesSent = default;
            MediaMTX.API.Client.Option<string> confName = default;
            MediaMTX.API.Client.Option<long?> inboundBytes = default;
            MediaMTX.API.Client.Option<int?> inboundFramesInError = default;
            MediaMTX.API.Client.Option<string> name = default;
            MediaMTX.API.Client.Option<bool?> online = default;
            MediaMTX.API.Client.Option<string> onlineTime = default;
            MediaMTX.API.Client.Option<long?> outboundBytes = default;
            MediaMTX.API.Client.Option<List<PathReader>> readers = default;
            MediaMTX.API.Client.Option<bool?> ready = default;
            MediaMTX.API.Client.Option<string> readyTime = default;
            MediaMTX.API.Client.Option<PathSource> source = default;
            MediaMTX.API.Client.Option<List<PathTrackCodec>> tracks = default;
            MediaMTX.API.Client.Option<List<PathTrack>> tracks2 = default;

            // Reading continues until the closing token at the starting depth. A truncated payload
            // runs out of tokens and ends the loop without that token.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names one level below the start belong to this Path. Tokens of nested
                // values and of unknown properties pass through the loop without matching
                // anything, so they are skipped.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // Names are matched by exact, case-sensitive comparison in the switch below.
                    // For example, "Name" or "NAME" falls to the default branch and is ignored.
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances from the property name to its value token, which the switch cases
                    // then read in place.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "available":
                            // An explicit JSON null for a bool, number, list or source property
                            // continues the loop and leaves the option unset, so it reads the same
                            // as an absent property.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // GetBoolean throws if the value token is not true or false, for
                            // example the string "true".
                            available = new MediaMTX.API.Client.Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "availableTime":
                            // The nullable string properties have no null guard. A JSON null here
                            // produces a set option holding null, which WriteProperties later
                            // writes back as an explicit null.
                            availableTime = new MediaMTX.API.Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "bytesReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // GetInt64 throws when the token is not a number or the number is not
                            // an integer that fits in a long, for example 1.5.
                            bytesReceived = new MediaMTX.API.Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            bytesSent = new MediaMTX.API.Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "confName":
                            // A JSON null here yields a set option with a null value, which the
                            // check after the loop rejects.
                            confName = new MediaMTX.API.Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "inboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            inboundBytes = new MediaMTX.API.Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "inboundFramesInError":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // This count is read as an int, so a value such as 3000000000 is
                            // outside the int range and makes GetInt32 throw.
                            inboundFramesInError = new MediaMTX.API.Client.Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "name":
                            name = new MediaMTX.API.Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "online":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            online = new MediaMTX.API.Client.Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "onlineTime":
                            onlineTime = new MediaMTX.API.Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            outboundBytes = new MediaMTX.API.Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "readers":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // The nested Deserialize consumes the whole array and leaves the
                            // reader on its EndArray. That end token is one level deeper than the
                            // start, so it neither ends the outer loop nor counts as a property.
                            readers = new MediaMTX.API.Client.Option<List<PathReader>>(JsonSerializer.Deserialize<List<PathReader>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "ready":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            ready = new MediaMTX.API.Client.Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "readyTime":
                            readyTime = new MediaMTX.API.Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "source":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            // The source object is consumed the same way, ending on its EndObject
                            // at depth + 1.
                            source = new MediaMTX.API.Client.Option<PathSource>(JsonSerializer.Deserialize<PathSource>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "tracks":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            tracks = new MediaMTX.API.Client.Option<List<PathTrackCodec>>(JsonSerializer.Deserialize<List<PathTrackCodec>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "tracks2":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                continue;
                            tracks2 = new MediaMTX.API.Client.Option<List<PathTrack>>(JsonSerializer.Deserialize<List<PathTrack>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        default:
                            break;
                    }
                }
            }

            // These checks run only after the whole value has been consumed. Because the switch
            // never stores null for the bool and number properties, the check that can be
            // triggered from JSON is a null confName or name, which becomes an
            // ArgumentNullException.
            if (available.IsSet && available.Value == null)
                throw new ArgumentNullException(nameof(available), "Property is not nullable for class Path.");

            if (bytesReceived.IsSet && bytesReceived.Value == null)
                throw new ArgumentNullException(nameof(bytesReceived), "Property is not nullable for class Path.");

            if (bytesSent.IsSet && bytesSent.Value == null)
                throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class Path.");

            if (confName.IsSet && confName.Value == null)
                throw new ArgumentNullException(nameof(confName), "Property is not nullable for class Path.");

            if (inboundBytes.IsSet && inboundBytes.Value == null)
                throw new ArgumentNullException(nameof(inboundBytes), "Property is not nullable for class Path.");

            if (inboundFramesInError.IsSet && inboundFramesInError.Value == null)
                throw new ArgumentNullException(nameof(inboundFramesInError), "Property is not nullable for class Path.");

            if (name.IsSet && name.Value == null)
                throw new ArgumentNullException(nameof(name), "Property is not nullable for class Path.");

            if (online.IsSet && online.Value == null)
                throw new ArgumentNullException(nameof(online), "Property is not nullable for class Path.");

            if (outboundBytes.IsSet && outboundBytes.Value == null)
                throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class Path.");

            if (readers.IsSet && readers.Value == null)
                throw new ArgumentNullException(nameof(readers), "Property is not nullable for class Path.");

            if (ready.IsSet && ready.Value == null)
                throw new ArgumentNullException(nameof(ready), "Property is not nullable for class Path.");

            if (tracks.IsSet && tracks.Value == null)
                throw new ArgumentNullException(nameof(tracks), "Property is not nullable for class Path.");

            if (tracks2.IsSet && tracks2.Value == null)
                throw new ArgumentNullException(nameof(tracks2), "Property is not nullable for class Path.");

            // The argument order must match the Path constructor's parameter order. Unset options
            // pass through, so Path can tell which properties arrived.
            return new Path(available, availableTime, bytesReceived, bytesSent, confName, inboundBytes, inboundFramesInError, name, online, onlineTime, outboundBytes, readers, ready, readyTime, source, tracks, tracks2);
        }

        /// <summary>
        /// The Writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="path"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, Path path, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write supplies the enclosing braces. WriteProperties writes only name/value pairs,
            // so it can also add Path's properties to an object a caller has already opened.
            writer.WriteStartObject();

            WriteProperties(writer, path, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Write the properties
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="path"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, Path path, JsonSerializerOptions jsonSerializerOptions)
        {
            // All required-property checks run before the first property is written. A
            // set-but-null confName, name, readers, tracks or tracks2 therefore throws without
            // leaving partial output in the writer.
            if (path.ConfNameOption.IsSet && path.ConfName == null)
                throw new ArgumentNullException(nameof(path.ConfName), "Property is required for class Path.");

            if (path.NameOption.IsSet && path.Name == null)
                throw new ArgumentNullException(nameof(path.Name), "Property is required for class Path.");

            if (path.ReadersOption.IsSet && path.Readers == null)
                throw new ArgumentNullException(nameof(path.Readers), "Property is required for class Path.");

            if (path.TracksOption.IsSet && path.Tracks == null)
                throw new ArgumentNullException(nameof(path.Tracks), "Property is required for class Path.");

            if (path.Tracks2Option.IsSet && path.Tracks2 == null)
                throw new ArgumentNullException(nameof(path.Tracks2), "Property is required for class Path.");

            // Value!.Value unwraps the nullable bool. An option that is set but holds null makes
            // this access throw InvalidOperationException instead of writing a value.
            if (path.AvailableOption.IsSet)
                writer.WriteBoolean("available", path.AvailableOption.Value!.Value);

            // A set option with a null string is written as an explicit JSON null, and an unset
            // option writes nothing. This keeps the difference that Read recorded for these three
            // time properties.
            if (path.AvailableTimeOption.IsSet)
                if (path.AvailableTimeOption.Value != null)
                    writer.WriteString("availableTime", path.AvailableTime);
                else
                    writer.WriteNull("availableTime");

            if (path.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", path.BytesReceivedOption.Value!.Value);

            if (path.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", path.BytesSentOption.Value!.Value);

            // The check above guarantees ConfName is not null once its option is set, so no null
            // branch is needed here.
            if (path.ConfNameOption.IsSet)
                writer.WriteString("confName", path.ConfName);

            if (path.InboundBytesOption.IsSet)
                writer.WriteNumber("inboundBytes", path.InboundBytesOption.Value!.Value);

            if (path.InboundFramesInErrorOption.IsSet)
                writer.WriteNumber("inboundFramesInError", path.InboundFramesInErrorOption.Value!.Value);

            if (path.NameOption.IsSet)
                writer.WriteString("name", path.Name);

            if (path.OnlineOption.IsSet)
                writer.WriteBoolean("online", path.OnlineOption.Value!.Value);

            if (path.OnlineTimeOption.IsSet)
                if (path.OnlineTimeOption.Value != null)
                    writer.WriteString("onlineTime", path.OnlineTime);
                else
                    writer.WriteNull("onlineTime");

            if (path.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", path.OutboundBytesOption.Value!.Value);

            // The property name is written first and the serializer then writes the list as its
            // value. Each reader element goes through whatever converter the options provide for
            // PathReader.
            if (path.ReadersOption.IsSet)
            {
                writer.WritePropertyName("readers");
                JsonSerializer.Serialize(writer, path.Readers, jsonSerializerOptions);
            }
            if (path.ReadyOption.IsSet)
                writer.WriteBoolean("ready", path.ReadyOption.Value!.Value);

            if (path.ReadyTimeOption.IsSet)
                if (path.ReadyTimeOption.Value != null)
                    writer.WriteString("readyTime", path.ReadyTime);
                else
                    writer.WriteNull("readyTime");

            // A set source holding null is written as JSON null. Read treats a null source as
            // unset, so reading that output back yields an unset source.
            if (path.SourceOption.IsSet)
                if (path.SourceOption.Value != null)
                {
                    writer.WritePropertyName("source");
                    JsonSerializer.Serialize(writer, path.Source, jsonSerializerOptions);
                }
                else
                    writer.WriteNull("source");

            // Tracks and Tracks2 need no null branch, because the checks at the top already
            // rejected set-but-null lists.
            if (path.TracksOption.IsSet)
            {
                writer.WritePropertyName("tracks");
                JsonSerializer.Serialize(writer, path.Tracks, jsonSerializerOptions);
            }
            if (path.Tracks2Option.IsSet)
            {
                writer.WritePropertyName("tracks2");
                JsonSerializer.Serialize(writer, path.Tracks2, jsonSerializerOptions);
            }
        }
    }
}
