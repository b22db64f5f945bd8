/*
 * Converts between JSON and PathTrackCodecPropsAC3 by hand with System.Text.Json. Read walks the
 * tokens of one object and keeps only the direct-child channelCount and sampleRate numbers,
 * storing them in Option wrappers so that absent and null fields stay unset. It then passes them
 * to the model's constructor. Write opens an object and hands off to WriteProperties, which emits
 * only the fields whose Option is set, so a round trip keeps absent fields absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using MediaMTX.API.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathTrackCodecPropsAC3" />
    /// </summary>
    public class PathTrackCodecPropsAC3JsonConverter : JsonConverter<PathTrackCodecPropsAC3>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsAC3" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsAC3 Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth lets the loop tell this object's own closing token and direct
            // property names apart from those of nested values.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must sit on the value's opening token; a number, string or boolean here
            // is rejected before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> channelCount = default;
            Option<long?> sampleRate = default;

            while (utf8JsonReader.Read())
            {
                // Example: for {"channelCount":2,"sampleRate":48000} the start is at depth 0, both
                // names sit at depth 1, and the closing brace at depth 0 ends the loop; closing
                // braces of nested values are deeper and do not.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names one level below the start are read. If the input began with an array,
                // its items are values, not names, so [{"channelCount":2}] yields an instance with
                // nothing set.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value. For an unknown key holding an object or array, later
                    // iterations walk its tokens, whose names are deeper and so ignored.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "channelCount":
                            // A JSON null leaves the Option unset rather than set to null;
                            // GetInt64 throws if the token is not a number or does not fit in a
                            // long.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                channelCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "sampleRate":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                sampleRate = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // A set Option must carry a value, because WriteProperties reads it through
            // Value.Value.
            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class PathTrackCodecPropsAC3.");

            if (sampleRate.IsSet && sampleRate.Value == null)
                throw new ArgumentNullException(nameof(sampleRate), "Property is not nullable for class PathTrackCodecPropsAC3.");

            return new PathTrackCodecPropsAC3(channelCount, sampleRate);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsAC3" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsAC3"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsAC3 pathTrackCodecPropsAC3, JsonSerializerOptions jsonSerializerOptions)
        {
            // WriteProperties writes no braces, so it can add these fields to an object a caller
            // has already opened; Write supplies the braces for a standalone value.
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsAC3, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsAC3" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsAC3"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsAC3 pathTrackCodecPropsAC3, JsonSerializerOptions jsonSerializerOptions)
        {
            // Absent fields are skipped entirely. If an Option is set but holds null, the inner
            // Nullable .Value throws InvalidOperationException.
            if (pathTrackCodecPropsAC3.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", pathTrackCodecPropsAC3.ChannelCountOption.Value.Value);

            if (pathTrackCodecPropsAC3.SampleRateOption.IsSet)
                writer.WriteNumber("sampleRate", pathTrackCodecPropsAC3.SampleRateOption.Value.Value);
        }
    }
}
