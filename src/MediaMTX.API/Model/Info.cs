/*
 * Carries two strings, started and version, and converts them to and from JSON objects. Each
 * property sits on an Option: the constructor stores the given Options as they are, getters read
 * through them, and setters wrap any new value, null included, in a new Option. The converter
 * reads the keys "started" and "version", the latter landing in VarVersion, and rejects either key
 * given as JSON null. On writing, it emits only the set properties, started before version.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Info
    /// </summary>
    public partial class Info : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Info" /> class.
        /// </summary>
        /// <param name="started">started</param>
        /// <param name="varVersion">varVersion</param>
        [JsonConstructorAttribute]
        public Info(Option<string> started = default, Option<string> varVersion = default)
        {
            // No null checks here; nulls are caught by the converter when reading and when
            // writing.
            StartedOption = started;
            VarVersionOption = varVersion;
        }

        /// <summary>
        /// Used to track the state of Started
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> StartedOption { get; private set; }

        /// <summary>
        /// Gets or Sets Started
        /// </summary>
        [JsonPropertyName("started")]
        public string Started { get { return this.StartedOption; } set { this.StartedOption = new(value); } }
    
        /// <summary>
        /// Used to track the state of VarVersion
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> VarVersionOption { get; private set; }

        /// <summary>
        /// Gets or Sets VarVersion
        /// </summary>
        [JsonPropertyName("version")]
        public string VarVersion { get { return this.VarVersionOption; } set { this.VarVersionOption = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class Info {\n");
            // A null Started appends nothing, leaving the label followed directly by the newline.
            sb.Append("  Started: ").Append(Started).Append("\n");
            sb.Append("  VarVersion: ").Append(VarVersion).Append("\n");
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
            // No rules are defined, so validation always succeeds with an empty result.
            yield break;
        }
    }
    #region JsonConverters

    /// <summary>
    /// A Json converter for type <see cref="Info" />
    /// </summary>
    public class InfoJsonConverter : JsonConverter<Info>
    {
        /// <summary>
        /// Deserializes json to <see cref="Info" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override Info Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The opening token's depth identifies both the matching closing token and the level,
            // one deeper, at which direct keys appear.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Scalars and null at the start throw JsonException; an array start is accepted but
            // yields an Info with both fields at default, since an array holds no keys.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<string> started = default;
            Option<string> varVersion = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // The depth test ignores keys of objects nested under an unknown key, so
                // {"x":{"version":"a"}} leaves VarVersion at default.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Steps from the key to its value; for a nested object or array only its
                    // opening token is consumed here and the loop skips the rest.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "started":
                            // GetString yields null for JSON null, which is stored as a set Option
                            // and rejected below; a number or boolean value throws
                            // InvalidOperationException.
                            started = new Option<string>(utf8JsonReader.GetString());
                            break;
                        // The JSON key "version" maps to the local and property named VarVersion,
                        // and the same key is used again in WriteProperties.
                        case "version":
                            varVersion = new Option<string>(utf8JsonReader.GetString());
                            break;
                        default:
                            break;
                    }
                }
            }

            // A key given as JSON null fails here with ArgumentNullException naming the local, so
            // {"started":null} returns no Info.
            if (started.IsSet && started.Value == null)
                throw new ArgumentNullException(nameof(started), "Property is not nullable for class Info.");
            
            if (varVersion.IsSet && varVersion.Value == null)
                throw new ArgumentNullException(nameof(varVersion), "Property is not nullable for class Info.");
        
            return new Info(started, varVersion);
        }

        /// <summary>
        /// Serializes a <see cref="Info" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="info"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, Info info, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write frames the object and WriteProperties fills in the pairs between the braces.
            writer.WriteStartObject();

            WriteProperties(writer, info, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes a <see cref="Info" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="info"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, Info info, JsonSerializerOptions jsonSerializerOptions)
        {
            // Both null checks run before either property is written, so a set null string throws
            // before any property is written.
            if (info.StartedOption.IsSet && info.Started == null)
                throw new ArgumentNullException(nameof(info.Started), "Property is required for class Info.");
            
            if (info.VarVersionOption.IsSet && info.VarVersion == null)
                throw new ArgumentNullException(nameof(info.VarVersion), "Property is required for class Info.");
            
            // Output order is fixed: an Info read from {"version":"v","started":"s"} writes back
            // {"started":"s","version":"v"}, and an unset property is left out rather than written
            // as null.
            if (info.StartedOption.IsSet)
                writer.WriteString("started", info.Started);

            if (info.VarVersionOption.IsSet)
                writer.WriteString("version", info.VarVersion);
        }
    }
    #endregion
}
