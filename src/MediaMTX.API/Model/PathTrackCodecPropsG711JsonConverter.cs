/*
 * Converts between JSON and PathTrackCodecPropsG711, which carries two integers, channelCount and
 * sampleRate, and the boolean muLaw. Read walks the tokens of one object and stores each non-null
 * direct-child value in an Option. Missing and null fields therefore stay unset, and unknown keys
 * are skipped. The Options go to the model's constructor. Write wraps WriteProperties in braces,
 * and WriteProperties emits only the set fields, numbers with WriteNumber and muLaw with
 * WriteBoolean.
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
    /// A Json converter for type <see cref="PathTrackCodecPropsG711" />
    /// </summary>
    public class PathTrackCodecPropsG711JsonConverter : JsonConverter<PathTrackCodecPropsG711>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsG711" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsG711 Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token, used to recognise this object's own closing token and
            // its direct members.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted; any other token fails with JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> channelCount = default;
            Option<bool?> muLaw = default;
            Option<long?> sampleRate = default;

            // Example: {"channelCount":1,"muLaw":true,"sampleRate":8000} starts at depth 0, its
            // three names are at depth 1, and the loop stops at the closing brace back at depth 0.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Names nested deeper, such as inside an unknown key's object value, fail the
                // depth test and are ignored. If the input began with an array, no name is one
                // level down, so nothing is set.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token that belongs to the name just read.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "channelCount":
                            // JSON null leaves the Option unset. GetInt64 throws for a non-number
                            // or a value too large for a long.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                channelCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "muLaw":
                            // GetBoolean accepts only true or false tokens, so "muLaw":1 or
                            // "muLaw":"true" throws instead of being converted.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                muLaw = new Option<bool?>(utf8JsonReader.GetBoolean());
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

            // A set Option must hold a value, because WriteProperties dereferences it with
            // Value.Value.
            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class PathTrackCodecPropsG711.");

            if (muLaw.IsSet && muLaw.Value == null)
                throw new ArgumentNullException(nameof(muLaw), "Property is not nullable for class PathTrackCodecPropsG711.");

            if (sampleRate.IsSet && sampleRate.Value == null)
                throw new ArgumentNullException(nameof(sampleRate), "Property is not nullable for class PathTrackCodecPropsG711.");

            // Unset Options pass straight through, so the model keeps the same presence
            // information that WriteProperties later checks.
            return new PathTrackCodecPropsG711(channelCount, muLaw, sampleRate);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsG711" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsG711"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsG711 pathTrackCodecPropsG711, JsonSerializerOptions jsonSerializerOptions)
        {
            // Braces come from here; WriteProperties writes members only, so it can also fill an
            // object a caller has already opened.
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsG711, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsG711" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsG711"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsG711 pathTrackCodecPropsG711, JsonSerializerOptions jsonSerializerOptions)
        {
            if (pathTrackCodecPropsG711.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", pathTrackCodecPropsG711.ChannelCountOption.Value.Value);

            // Only set fields are written, in the fixed order channelCount, muLaw, sampleRate,
            // whatever order the input had. A set Option holding null makes the inner .Value throw
            // InvalidOperationException.
            if (pathTrackCodecPropsG711.MuLawOption.IsSet)
                writer.WriteBoolean("muLaw", pathTrackCodecPropsG711.MuLawOption.Value.Value);

            if (pathTrackCodecPropsG711.SampleRateOption.IsSet)
                writer.WriteNumber("sampleRate", pathTrackCodecPropsG711.SampleRateOption.Value.Value);
        }
    }
}
