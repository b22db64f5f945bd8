/*
 * Converts PathTrackCodecPropsLPCM to and from JSON, keeping track of which of bitDepth,
 * channelCount and sampleRate were present. Read scans one object for these three integer keys at
 * its top level and passes Option values to the constructor, so an absent key stays unset; Write
 * wraps WriteProperties, which emits only the set options. For example,
 * {"sampleRate":48000,"channelCount":null} yields a model with only SampleRate set, which writes
 * back as {"sampleRate":48000}.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model {
    /// <summary>
    /// A Json converter for type PathTrackCodecPropsLPCM
    /// </summary>
    public class PathTrackCodecPropsLPCMJsonConverter : JsonConverter<PathTrackCodecPropsLPCM>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsLPCM"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsLPCM Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // This depth marks the object being read: the loop stops at the closing token at the
            // same depth, and only keys one level deeper are accepted.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // A value that is neither an object nor an array fails at once with JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> bitDepth = default;
            Option<long?> channelCount = default;
            Option<long?> sampleRate = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // For an array, keys inside its elements are at least two levels deeper, so none
                // are picked up and all three fields stay unset.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Keys inside the value of an unknown key are skipped by this depth test, since
                // the default case leaves that value to be read token by token by the loop.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps to the value token; a key that repeats keeps its last value.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "bitDepth":
                            // A JSON null leaves the field unset, the same as an absent key; any
                            // other non-number, or a number too large for a long, makes GetInt64
                            // throw.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bitDepth = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "channelCount":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            channelCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "sampleRate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            sampleRate = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (bitDepth.IsSet && bitDepth.Value == null)
                throw new ArgumentNullException(nameof(bitDepth), "Property is not nullable for class PathTrackCodecPropsLPCM.");

            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class PathTrackCodecPropsLPCM.");

            if (sampleRate.IsSet && sampleRate.Value == null)
                throw new ArgumentNullException(nameof(sampleRate), "Property is not nullable for class PathTrackCodecPropsLPCM.");

            // The Option values keep the set/unset state that WriteProperties later checks before
            // writing each key.
            return new PathTrackCodecPropsLPCM(bitDepth, channelCount, sampleRate);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsLPCM"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsLPCM"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsLPCM pathTrackCodecPropsLPCM, JsonSerializerOptions jsonSerializerOptions)
        {
            // WriteProperties writes no braces of its own, so the object start and end are written
            // around it here.
            writer.WriteStartObject();

            WriteProperties(writer, pathTrackCodecPropsLPCM, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsLPCM"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsLPCM"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsLPCM pathTrackCodecPropsLPCM, JsonSerializerOptions jsonSerializerOptions)
        {
            // Keys are written in a fixed order and only when set; a property assigned null
            // through its setter is set but empty, and reading its Value throws
            // InvalidOperationException.
            if (pathTrackCodecPropsLPCM.BitDepthOption.IsSet)
                writer.WriteNumber("bitDepth", pathTrackCodecPropsLPCM.BitDepthOption.Value!.Value);

            if (pathTrackCodecPropsLPCM.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", pathTrackCodecPropsLPCM.ChannelCountOption.Value!.Value);

            if (pathTrackCodecPropsLPCM.SampleRateOption.IsSet)
                writer.WriteNumber("sampleRate", pathTrackCodecPropsLPCM.SampleRateOption.Value!.Value);
        }
    }
}
