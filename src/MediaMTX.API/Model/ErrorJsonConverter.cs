/*
 * Reads and writes Error as a JSON object with optional "error" text and "status" properties. Read
 * scans only the object's direct properties into Options, rejects any that are present but null,
 * and builds the Error from both. Write wraps WriteProperties in an object. WriteProperties emits
 * only the properties that are set, with "error" before "status", so a round trip keeps absent
 * properties absent.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="Error" />
    /// </summary>
    public class ErrorJsonConverter : JsonConverter<Error>
    {
        /// <summary>
        /// Deserializes json to <see cref="Error" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override Error Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. Direct property names are one level deeper, and the
            // matching close returns to this depth.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must be on the value's first token, and anything but an object or array
            // start is rejected.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<string> varError = default;
            Option<ErrorStatus?> status = default;

            while (utf8JsonReader.Read())
            {
                // Only the close at the starting depth ends the loop, so nested objects or arrays
                // inside unknown properties are read through.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Property names inside nested values fail this depth test and are ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves to the value. GetString throws if the value is neither a string nor
                    // null.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "error":
                            // A JSON null becomes a set Option holding null, which the check after
                            // the loop rejects.
                            varError = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "status":
                            // "error" maps to ErrorStatus.Error. Another string such as "fatal"
                            // sets status to null and throws below, while a JSON null leaves
                            // status unset.
                            string? statusRawValue = utf8JsonReader.GetString();
                            if (statusRawValue != null)
                                status = new Option<ErrorStatus?>(ErrorStatusValueConverter.FromStringOrDefault(statusRawValue));
                            break;
                        default:
                            break;
                    }
                }
            }

            // Present-but-null properties throw instead of reaching the constructor. Absent ones
            // stay unset.
            if (varError.IsSet && varError.Value == null)
                throw new ArgumentNullException(nameof(varError), "Property is not nullable for class Error.");

            if (status.IsSet && status.Value == null)
                throw new ArgumentNullException(nameof(status), "Property is not nullable for class Error.");

            return new Error(varError, status);
        }

        /// <summary>
        /// Serializes a <see cref="Error" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="error"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(
            Utf8JsonWriter writer,
            Error error,
            JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, error, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of type <see cref="Error" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="error"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(
            Utf8JsonWriter writer,
            Error error,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // A set but null VarError is refused before any property is written.
            if (error.VarErrorOption.IsSet && error.VarError == null)
                throw new ArgumentNullException(nameof(error.VarError), "Property is required for class Error.");

            if (error.VarErrorOption.IsSet)
                writer.WriteString("error", error.VarError);

            // Status is written only when set, turned back into its string form "error".
            if (error.StatusOption.IsSet)
            {
                string statusRawValue = ErrorStatusValueConverter.ToJsonValue(error.Status!.Value);
                writer.WriteString("status", statusRawValue);
            }
        }
    }
}
