using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="OK" />
    /// </summary>
    public class OKJsonConverter : JsonConverter<OK>
    {
        /// <summary>
        /// Deserializes json to <see cref="OK" />
        /// </summary>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override OK Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth lets the loop stop at this object's own closing token, not at the
            // end of a nested object or array.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array may start here. Any other token, JSON null included, fails
            // with JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<OKStatus?> status = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names one level below the start are read. Names inside nested values are
                // passed over as the loop walks through them.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Moves from the property name onto its value, which the switch then reads.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "status":
                            // GetString returns null for a JSON null token, which leaves status
                            // unset. It throws for a non-string token such as a number.
                            string statusRawValue = utf8JsonReader.GetString();
                            if (statusRawValue != null)
                                status = new Option<OKStatus?>(OKStatusValueConverter.FromStringOrDefault(statusRawValue));
                            break;
                        default:
                            break;
                    }
                }
            }

            // Only an unrecognised status string reaches this state. An absent or null status
            // stays unset and passes.
            if (status.IsSet && status.Value == null)
                throw new ArgumentNullException(nameof(status), "Property is not nullable for class OK.");

            return new OK(status);
        }

        /// <summary>
        /// Serializes a <see cref="OK" />
        /// </summary>
        public override void Write(
            Utf8JsonWriter writer,
            OK oK,
            JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, oK, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of the <see cref="OK"/>
        /// </summary>
        /// <exception cref="NotImplementedException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, OK oK, JsonSerializerOptions jsonSerializerOptions)
        {
            // An unset status is left out of the output entirely rather than written as null.
            if (oK.StatusOption.IsSet)
            {
                string statusRawValue = OKStatusValueConverter.ToJsonValue(oK.Status.Value);
                writer.WriteString("status", statusRawValue);
            }
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="OKStatus" />
    /// </summary>
    public static class OKStatusValueConverter
    {
        /// <summary>
        /// Parses a string into a value of type <see cref="OKStatus"/>
        /// </summary>
        /// <returns><see cref="OKStatus"/></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static OKStatus FromString(string value) => value switch {
            "ok" => OKStatus.Ok,
            _ => throw new NotImplementedException($"Could not convert value to type OKStatus: '{value}'")
        };

        /// <summary>
        /// Parses a string into a value of type <see cref="OKStatus"/>?
        /// </summary>
        /// <returns><see cref="OKStatus"/>?</returns>
        public static OKStatus? FromStringOrDefault(string value) => value switch {
            "ok" => OKStatus.Ok,
            _ => null
        };

        /// <summary>
        /// Converts the <see cref="OKStatus"/> to the json value
        /// </summary>
        /// <returns>JSON value of <see cref="OKStatus"/></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(OKStatus value) => value switch { 
            OKStatus.Ok => "ok",
            _ => throw new NotImplementedException($"Value could not be handled: '{value}'")
        };
    }

    /// <summary>
    /// A Json converter for type <see cref="OKStatus" />
    /// </summary>
    public class OKStatusJsonConverter : JsonConverter<OKStatus>
    {
        /// <summary>
        /// Deserializes json to <see cref="OKStatus"/>
        /// </summary>
        /// <exception cref="JsonException"></exception>
        public override OKStatus Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var rawValue = reader.GetString();
            // A JSON null, or any string other than "ok", makes FromStringOrDefault return null,
            // and that is rejected here.
            return OKStatusValueConverter.FromStringOrDefault(rawValue) ?? throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="OKStatus"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, OKStatus oKStatus, JsonSerializerOptions options) => writer.WriteStringValue(OKStatusValueConverter.ToJsonValue(oKStatus));
    }

    /// <summary>
    /// A Json converter for type <see cref="Nullable{T}" />
    /// </summary>
    public class OKStatusNullableJsonConverter : JsonConverter<OKStatus?>
    {
        /// <summary>
        /// Deserializes json to <see cref="Nullable{OKStatus}"/>
        /// </summary>
        /// <exception cref="JsonException"></exception>
        public override OKStatus? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var rawValue = reader.GetString();
            // Despite the nullable result type, a JSON null or an unknown string throws
            // JsonException here instead of returning null.
            return OKStatusValueConverter.FromStringOrDefault(rawValue) ?? throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="Nullable{OKStatus}"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, OKStatus? oKStatus, JsonSerializerOptions options)
        {
            // A null value is written as JSON null. Read above throws on that token.
            if (oKStatus.HasValue)
                writer.WriteStringValue(OKStatusValueConverter.ToJsonValue(oKStatus.Value));
            else
                writer.WriteNullValue();
        }
    }
}
