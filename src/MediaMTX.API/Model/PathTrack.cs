/*
 * Models one media track: its codec and its codec properties, each held in an Option so the model
 * records whether a value was given, not just what it is. PathTrackJsonConverter reads a JSON
 * object token by token, keeps only the "codec" and "codecProps" members of that object, and
 * passes both Options to the constructor. Writing does the reverse and emits only the members
 * whose Option is set. Assigning through the Codec or CodecProps setter always marks that member
 * as set, even when the value assigned is null.
 */
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;
using System;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// PathTrack
    /// </summary>
    public class PathTrack : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrack" /> class.
        /// </summary>
        /// <param name="codec">codec.</param>
        /// <param name="codecProps">codecProps.</param>
        [JsonConstructor]
        public PathTrack(Option<PathTrackCodec?> codec = default, Option<PathTrackCodecProps> codecProps = default)
        {
            // Storing the Options as given keeps the set/unset state that the converter found, so
            // a later write reproduces the same members.
            CodecOption = codec;
            CodecPropsOption = codecProps;
        }

        /// <summary>
        /// Used to track the state of Codec
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<PathTrackCodec?> CodecOption { get; private set; }

        /// <summary>
        /// Gets or Sets Codec
        /// </summary>
        [JsonPropertyName("codec")]
        public PathTrackCodec? Codec { get { return this.CodecOption; } set { this.CodecOption = new(value); } }

        /// <summary>
        /// Used to track the state of CodecProps
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<PathTrackCodecProps> CodecPropsOption { get; private set; }

        /// <summary>
        /// Gets or Sets CodecProps
        /// </summary>
        [JsonPropertyName("codecProps")]
        public PathTrackCodecProps CodecProps { get { return this.CodecPropsOption; } set { this.CodecPropsOption = new(value); } }
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Both members are appended even when unset, so an unset member and a null member
            // print the same way.
            var sb = new StringBuilder();
            sb.Append("class PathTrack {\n");
            sb.Append("  Codec: ").Append(Codec).Append("\n");
            sb.Append("  CodecProps: ").Append(CodecProps).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

          /// <summary>
          /// To validate all properties of the instance
          /// </summary>
          /// <param name="validationContext">Validation context</param>
          /// <returns>Validation Result</returns>
          System.Collections.Generic.IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(System.ComponentModel.DataAnnotations.ValidationContext validationContext)
          {
          // There are no validation rules, so every instance passes validation.
          yield break;
          }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathTrack" />
    /// </summary>
    public class PathTrackJsonConverter : JsonConverter<PathTrack>
    {
        /// <summary>
        /// Returns a PathTrack from the Json object
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override PathTrack Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // This is the depth of the opening token, and it is used to find this object's own
            // closing token and its direct members.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // An array start is also accepted here; the loop then ends at the matching end-array
            // token instead.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<PathTrackCodec?> codec = default;
            Option<PathTrackCodecProps> codecProps = default;

            // Each end test below needs the same depth as the opening token, because a nested
            // object or array closes at a deeper level and must not stop the loop.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Direct members sit one level deeper than the opening token. For example, with
                // the opening brace at depth 0, "codec" is read at depth 1, and any name inside
                // nested JSON (depth 2 or more) is skipped.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // This moves the reader from the property name to its value token.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "codec":
                            // A JSON null gives no string, so codec stays unset. An unknown name
                            // such as "XYZ" sets codec to null, which the check after the loop
                            // rejects.
                            if (utf8JsonReader.GetString() is string codecRawValue)
                                codec = new Option<PathTrackCodec?>(PathTrackCodecValueConverter.FromStringOrDefault(codecRawValue));
                            break;
                        case "codecProps":
                            // Deserialize leaves the reader on the last token of the nested
                            // object, so the loop does not walk back through its members.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                codecProps = new Option<PathTrackCodecProps>(JsonSerializer.Deserialize<PathTrackCodecProps>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        // For an unknown member, the loop then passes over its value tokens; the
                        // depth checks stop any nested names from matching.
                        default:
                            break;
                    }
                }
            }

            // This throws when a codec member was present but its name was not recognized.
            if (codec.IsSet && codec.Value == null)
                throw new ArgumentNullException(nameof(codec), "Property is not nullable for class PathTrack.");

            return new PathTrack(codec, codecProps);
        }

        /// <summary>
        /// Serializes a PathTrack
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrack"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(
            Utf8JsonWriter writer,
            PathTrack pathTrack,
            JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, pathTrack, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of PathTrack
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrack"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(
            Utf8JsonWriter writer,
            PathTrack pathTrack,
            JsonSerializerOptions jsonSerializerOptions)
        {
            if (pathTrack.CodecOption.IsSet)
            {
                // Codec.Value needs a set codec to be non-null; the reader ensures this, but a
                // caller assigning null through the setter does not.
                string? codecRawValue = PathTrackCodecValueConverter.ToJsonValue(pathTrack.Codec.Value);
                writer.WriteString("codec", codecRawValue);
            }

            if (pathTrack.CodecPropsOption.IsSet)
            {
                // A codecProps that was set to null is written as an explicit JSON null rather
                // than left out, so a reader can tell it apart from an absent member.
                if (pathTrack.CodecPropsOption.Value != null)
                {
                    writer.WritePropertyName("codecProps");
                    JsonSerializer.Serialize(writer, pathTrack.CodecProps, jsonSerializerOptions);
                }
                else
                    writer.WriteNull("codecProps");
            }
        }
    }
}
