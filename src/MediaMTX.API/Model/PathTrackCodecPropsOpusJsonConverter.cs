/*
 * Reads and writes PathTrackCodecPropsOpus as JSON. Read scans the object the reader starts on and
 * keeps only a top-level channelCount number, which it passes to the model's constructor. Write
 * wraps WriteProperties in an object, and the property is emitted only when its Option reports
 * IsSet.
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
    /// A Json converter for type <see cref="PathTrackCodecPropsOpus" />
    /// </summary>
    public class PathTrackCodecPropsOpusJsonConverter : JsonConverter<PathTrackCodecPropsOpus>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsOpus" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsOpus Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the start token; it is used to find the matching end token and to pick
            // out properties one level below it.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything other than an object or array start, including a bare null, throws
            // JsonException before any token is consumed.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> channelCount = default;

            while (utf8JsonReader.Read())
            {
                // Ends at the end token at the starting depth; a nested EndObject, one level
                // deeper, is skipped over.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // With the start at depth 0, "channelCount" directly in the object is at depth 1
                // and matches, while the same name inside a nested object is at depth 2 and does
                // not.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances to the value. An unmatched property's object or array value is then
                    // walked by the loop itself, since its inner names are too deep to match.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "channelCount":
                            // A null value keeps the default Option. A non-number token makes
                            // GetInt64 throw InvalidOperationException, and a value that does not
                            // fit a long throws FormatException.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                channelCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class PathTrackCodecPropsOpus.");

            return new PathTrackCodecPropsOpus(channelCount);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsOpus" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsOpus"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsOpus pathTrackCodecPropsOpus, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsOpus, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsOpus" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsOpus"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsOpus pathTrackCodecPropsOpus, JsonSerializerOptions jsonSerializerOptions)
        {
            // If ChannelCount was set to null through the model's setter, the Option is set with
            // no value and Value!.Value throws InvalidOperationException.
            if (pathTrackCodecPropsOpus.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", pathTrackCodecPropsOpus.ChannelCountOption.Value!.Value);
        }
    }
}
