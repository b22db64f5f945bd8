/*
 * Converts MPEG-4 audio codec properties between JSON and PathTrackCodecPropsMPEG4Audio with
 * System.Text.Json. Read walks the tokens, takes the channelCount and sampleRate numbers found
 * directly inside the starting object, and passes them as Option values to the model's
 * constructor. Write opens an object and hands off to WriteProperties, which emits only the
 * properties whose Option reports IsSet, so an unset property is left out rather than written as
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using MediaMTX.API.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathTrackCodecPropsMPEG4Audio" />
    /// </summary>
    public class PathTrackCodecPropsMPEG4AudioJsonConverter : JsonConverter<PathTrackCodecPropsMPEG4Audio>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsMPEG4Audio" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsMPEG4Audio Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token; both the end test and the property test compare
            // against it, to tell top-level content from nested content.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must already be on the value's opening token; a scalar or null token here
            // is rejected with JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option stays at its default unless its property is met with a non-null value,
            // and that default is what the constructor receives for an absent or null property.
            Option<long?> channelCount = default;
            Option<long?> sampleRate = default;

            while (utf8JsonReader.Read())
            {
                // Stops only at the end token at the starting depth, so the EndObject of a nested
                // object one level deeper does not end the loop early.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names exactly one level below the start count. For
                // {"channelCount":2,"x":{"sampleRate":1}} starting at depth 0, channelCount is at
                // depth 1 and is taken, while the inner sampleRate is at depth 2 and is ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "channelCount":
                            // A JSON null leaves the Option unset. GetInt64 throws
                            // InvalidOperationException for a non-number token and FormatException
                            // for a fraction such as 2.5 or a number outside the long range.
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

            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class PathTrackCodecPropsMPEG4Audio.");

            if (sampleRate.IsSet && sampleRate.Value == null)
                throw new ArgumentNullException(nameof(sampleRate), "Property is not nullable for class PathTrackCodecPropsMPEG4Audio.");

            return new PathTrackCodecPropsMPEG4Audio(channelCount, sampleRate);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsMPEG4Audio" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsMPEG4Audio"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsMPEG4Audio pathTrackCodecPropsMPEG4Audio, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsMPEG4Audio, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsMPEG4Audio" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsMPEG4Audio"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsMPEG4Audio pathTrackCodecPropsMPEG4Audio, JsonSerializerOptions jsonSerializerOptions)
        {
            // Value!.Value unwraps the long; a property assigned null through the model's setter
            // is set but empty, and reading the nullable's Value then throws
            // InvalidOperationException.
            if (pathTrackCodecPropsMPEG4Audio.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", pathTrackCodecPropsMPEG4Audio.ChannelCountOption.Value!.Value);

            if (pathTrackCodecPropsMPEG4Audio.SampleRateOption.IsSet)
                writer.WriteNumber("sampleRate", pathTrackCodecPropsMPEG4Audio.SampleRateOption.Value!.Value);
        }
    }
}
