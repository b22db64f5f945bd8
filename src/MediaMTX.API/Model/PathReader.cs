using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// PathReader
    /// </summary>
    public class PathReader : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathReader" /> class.
        /// </summary>
        /// <param name="id"> (required)</param>
        /// <param name="type"> (required)</param>
        [JsonConstructor]
        public PathReader(Option<string> id = default, Option<PathReaderType?> type = default)
        {
            // Both arguments default to unset Options. An unset field is omitted when the
            // converter writes. Setting a property, even to null, marks it set.
            IdOption = id;
            TypeOption = type;
        }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get { return this.IdOption; } set { this.IdOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Id
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> IdOption { get; private set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonPropertyName("type")]
        public PathReaderType? Type { get { return this.TypeOption; } set { this.TypeOption = new Option<PathReaderType?>(value); } }

        /// <summary>
        /// Used to track the state of Type
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<PathReaderType?> TypeOption { get; private set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathReader {\n");
            // A null Id or Type appends nothing, so that line ends after the colon.
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are declared, so validating this type always passes.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathReader" />
    /// </summary>
    public class PathReaderJsonConverter : JsonConverter<PathReader>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathReader" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override PathReader Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth separates this object's own keys from deeper ones. Nested
            // property names and closing tokens are skipped by the depth tests.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must already be on the opening token.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<string> id = default;
            Option<PathReaderType?> type = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token for this key.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "id":
                            // A JSON null still sets the Option, holding null, and the check after
                            // the loop then throws ArgumentNullException. A number or other
                            // non-string token makes GetString throw InvalidOperationException.
                            id = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "type":
                            // Unlike id, a null type leaves the Option unset, so it reads as
                            // absent.
                            string? typeRawValue = utf8JsonReader.GetString();
                            if (typeRawValue != null)
                                type = new Option<PathReaderType?>(PathReaderTypeValueConverter.FromStringOrDefault(typeRawValue));
                            break;
                        // Unknown keys are ignored, along with any nested content they hold.
                        default:
                            break;
                    }
                }
            }

            // Unset fields pass. A set Option holding null throws.
            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class PathReader.");

            if (type.IsSet && type.Value == null)
                throw new ArgumentNullException(nameof(type), "Property is not nullable for class PathReader.");

            return new PathReader(id, type);
        }

        /// <summary>
        /// Serializes a <see cref="PathReader" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathReader"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathReader pathReader, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            // WriteProperties adds no braces, so the object must be opened and closed here.
            WriteProperties(writer, pathReader, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathReader" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathReader"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathReader pathReader, JsonSerializerOptions jsonSerializerOptions)
        {
            // This runs before any output, so a null Id set through the property writes nothing
            // before throwing.
            if (pathReader.IdOption.IsSet && pathReader.Id == null)
                throw new ArgumentNullException(nameof(pathReader.Id), "Property is required for class PathReader.");

            if (pathReader.IdOption.IsSet)
                writer.WriteString("id", pathReader.Id);

            // A Type set to null throws InvalidOperationException at Value.
            if (pathReader.TypeOption.IsSet)
            {
                var typeRawValue = PathReaderTypeValueConverter.ToJsonValue(pathReader.Type!.Value);
                writer.WriteString("type", typeRawValue);
            }
        }
    }
}
