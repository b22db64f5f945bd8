/*
 * Maps PathTrackCodecPropsVP9 to and from JSON. Read collects a single top-level profile number
 * from the object under the reader and builds the model from it. Write emits an object whose only
 * possible member is profile, written only when the model's ProfileOption reports IsSet.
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
    /// A Json converter for type <see cref="PathTrackCodecPropsVP9" />
    /// </summary>
    public class PathTrackCodecPropsVP9JsonConverter : JsonConverter<PathTrackCodecPropsVP9>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsVP9" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsVP9 Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The start token's depth, which marks the end of this value and the level that direct
            // properties sit one below.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The converter must be entered on an object or array start; other tokens throw
            // JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Stays at its default unless a non-null profile is read, so an absent or null profile
            // reaches the constructor as the default Option.
            Option<long?> profile = default;

            while (utf8JsonReader.Read())
            {
                // Matching the depth means the closing brace of a nested object cannot end the
                // loop before the outer one closes.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only direct children are read: for {"profile":0,"x":{"profile":2}} at depth 0
                // the result is 0, because the inner name is at depth 2.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "profile":
                            // GetInt64 throws InvalidOperationException if the value is not a
                            // number and FormatException if it is fractional or beyond the long
                            // range.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                profile = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (profile.IsSet && profile.Value == null)
                throw new ArgumentNullException(nameof(profile), "Property is not nullable for class PathTrackCodecPropsVP9.");

            return new PathTrackCodecPropsVP9(profile);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsVP9" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsVP9"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsVP9 pathTrackCodecPropsVP9, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsVP9, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsVP9" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsVP9"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsVP9 pathTrackCodecPropsVP9, JsonSerializerOptions jsonSerializerOptions)
        {
            // A profile set to null through the model's setter leaves the Option set but empty,
            // and Value!.Value then throws InvalidOperationException.
            if (pathTrackCodecPropsVP9.ProfileOption.IsSet)
                writer.WriteNumber("profile", pathTrackCodecPropsVP9.ProfileOption.Value!.Value);
        }
    }
}
