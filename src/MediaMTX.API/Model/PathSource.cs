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
    /// PathSource
    /// </summary>
    public class PathSource : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathSource" /> class.
        /// </summary>
        /// <param name="id"> (required)</param>
        /// <param name="type"> (required)</param>
        [JsonConstructor]
        public PathSource(Option<string> id = default, Option<PathSourceType?> type = default)
        {
            // Each argument defaults to an unset Option. Unset fields are left out of the JSON the
            // converter writes. Assigning through a property, null included, marks it set.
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
        public PathSourceType? Type { get { return this.TypeOption; } set { this.TypeOption = new Option<PathSourceType?>(value); } }

        /// <summary>
        /// Used to track the state of Type
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<PathSourceType?> TypeOption { get; private set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathSource {\n");
            // A null value appends nothing after its label.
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
            // Nothing is checked here, so validation always passes.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathSource" />
    /// </summary>
    public class PathSourceJsonConverter : JsonConverter<PathSource>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathSource" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override PathSource Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth limits matches to this object's own keys. Tokens inside nested
            // values sit deeper and fall through the depth tests.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Read has to start with the reader positioned on the opening token.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<string> id = default;
            Option<PathSourceType?> type = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances from the key to its value.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "id":
                            // A JSON null sets the Option with a null value, which the check after
                            // the loop rejects. A non-string token makes GetString throw
                            // InvalidOperationException.
                            id = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "type":
                            // A null type is not stored, so the Option stays unset instead of
                            // failing the check after the loop.
                            string? typeRawValue = utf8JsonReader.GetString();
                            if (typeRawValue != null)
                                type = new Option<PathSourceType?>(PathSourceTypeValueConverter.FromStringOrDefault(typeRawValue));
                            break;
                        // Unrecognised keys are skipped together with any nested content.
                        default:
                            break;
                    }
                }
            }

            // Only a set Option carrying null is rejected, and unset ones pass.
            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class PathSource.");

            if (type.IsSet && type.Value == null)
                throw new ArgumentNullException(nameof(type), "Property is not nullable for class PathSource.");

            return new PathSource(id, type);
        }

        /// <summary>
        /// Serializes a <see cref="PathSource" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathSource"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathSource pathSource, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            // Opening and closing braces are written here because WriteProperties writes none.
            WriteProperties(writer, pathSource, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathSource" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathSource"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathSource pathSource, JsonSerializerOptions jsonSerializerOptions)
        {
            // This is checked ahead of output, so a null Id set through the property throws before
            // anything is written.
            if (pathSource.IdOption.IsSet && pathSource.Id == null)
                throw new ArgumentNullException(nameof(pathSource.Id), "Property is required for class PathSource.");

            if (pathSource.IdOption.IsSet)
                writer.WriteString("id", pathSource.Id);

            // An unset Type is omitted. A Type set to null throws InvalidOperationException at
            // Value.
            if (pathSource.TypeOption.IsSet)
            {
                var typeRawValue = PathSourceTypeValueConverter.ToJsonValue(pathSource.Type!.Value);
                writer.WriteString("type", typeRawValue);
            }
        }
    }
}
