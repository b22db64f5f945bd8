/*
 * Converts a Recording, a name plus a list of RecordingSegment, to and from JSON. Read picks out
 * the top-level name and segments, hands segments to JsonSerializer with the same options, and
 * passes both Options to the constructor. WriteProperties checks that neither set property holds
 * null before writing anything, then writes name as a string and segments through JsonSerializer.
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
    /// A Json converter for type <see cref="Recording" />
    /// </summary>
    public class RecordingJsonConverter : JsonConverter<Recording>
    {
        /// <summary>
        /// Deserializes json to <see cref="Recording" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override Recording Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Both Options remain at their default unless their properties appear; the constructor
            // receives them unchanged.
            Option<string> name = default;
            Option<List<RecordingSegment>> segments = default;

            while (utf8JsonReader.Read())
            {
                // The loop ends at the end token at the starting depth, so closing tokens inside
                // segments, which are deeper, do not stop it.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "name":
                            // No null check here: "name": null sets the Option with a null value,
                            // and the check after the loop then throws ArgumentNullException. A
                            // non-string token makes GetString throw InvalidOperationException.
                            name = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "segments":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                segments = new Option<List<RecordingSegment>>(JsonSerializer.Deserialize<List<RecordingSegment>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Only a name that was present with a null value gets here; an absent name is not an
            // error.
            if (name.IsSet && name.Value == null)
                throw new ArgumentNullException(nameof(name), "Property is not nullable for class Recording.");

            if (segments.IsSet && segments.Value == null)
                throw new ArgumentNullException(nameof(segments), "Property is not nullable for class Recording.");

            return new Recording(name, segments);
        }

        /// <summary>
        /// Serializes a <see cref="Recording" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recording"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, Recording recording, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, recording, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="Recording" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recording"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, Recording recording, JsonSerializerOptions jsonSerializerOptions)
        {
            // Both checks run before anything is written, so a null Name or Segments that was
            // assigned through a setter throws without leaving a partial property in the output.
            if (recording.NameOption.IsSet && recording.Name == null)
                throw new ArgumentNullException(nameof(recording.Name), "Property is required for class Recording.");

            if (recording.SegmentsOption.IsSet && recording.Segments == null)
                throw new ArgumentNullException(nameof(recording.Segments), "Property is required for class Recording.");

            if (recording.NameOption.IsSet)
                writer.WriteString("name", recording.Name);

            if (recording.SegmentsOption.IsSet)
            {
                writer.WritePropertyName("segments");
                // Each segment is written by whatever converter the options supply for
                // RecordingSegment.
                JsonSerializer.Serialize(writer, recording.Segments, jsonSerializerOptions);
            }
        }
    }
}
