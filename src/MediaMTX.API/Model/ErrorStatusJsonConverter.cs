using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines ErrorStatus
    /// </summary>
    public enum ErrorStatus
    {

        /// <summary>
        /// Enum Error for value: error
        /// </summary>
        Error
    }

    /// <summary>
    /// Converts <see cref="ErrorStatus"/> to and from JSON
    /// </summary>
    public static class ErrorStatusValueConverter
    {
        /// <summary>
        /// Parses the json value to the <see cref="ErrorStatus"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static ErrorStatus FromString(string value)
        {
            // Comparison is ordinal and case-sensitive, so "Error" or "ERROR" do not parse.
            if (value.Equals("error"))
                return ErrorStatus.Error;

            // Unknown input throws NotImplementedException, not JsonException. The converters
            // below use FromStringOrDefault and raise JsonException themselves.
            throw new NotImplementedException($"Could not convert value to type ErrorStatus: '{value}'");
        }

        /// <summary>
        /// Parses the json value to the <see cref="ErrorStatus"/>, or null if unknown
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ErrorStatus? FromStringOrDefault(string value)
        {
            if (value.Equals("error"))
                return ErrorStatus.Error;
            return null;
        }

        /// <summary>
        /// Converts the <see cref="ErrorStatus"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(ErrorStatus value)
        {
            // Error has no explicit value, so it is 0 and equals default(ErrorStatus). Unlike the
            // enums numbered from 1, an unassigned ErrorStatus still writes "error". A cast value
            // such as (ErrorStatus)1 reaches the throw.
            if (value == ErrorStatus.Error)
                return "error";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="ErrorStatus"/>
    /// </summary>
    public class ErrorStatusJsonConverter : JsonConverter<ErrorStatus>
    {
        /// <summary>
        /// Returns a <see cref="ErrorStatus"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override ErrorStatus Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // A JSON null or any string other than "error" throws JsonException. A non-string
            // token makes GetString throw InvalidOperationException first.
            return (value != null ? ErrorStatusValueConverter.FromStringOrDefault(value) : null) ?? throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="ErrorStatus"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="errorStatus"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, ErrorStatus errorStatus, JsonSerializerOptions options)
        {
            writer.WriteStringValue(ErrorStatusValueConverter.ToJsonValue(errorStatus));
        }
    }

    /// <summary>
    /// A Json converter for nullable type <see cref="ErrorStatus"/>
    /// </summary>
    public class ErrorStatusNullableJsonConverter : JsonConverter<ErrorStatus?>
    {
        /// <summary>
        /// Returns a <see cref="ErrorStatus"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override ErrorStatus? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // Reading never yields null: a JSON null that reaches this converter throws.
            ErrorStatus? result = value != null ? ErrorStatusValueConverter.FromStringOrDefault(value) : null;
            if (result != null)
                return result.Value;
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="ErrorStatus"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="errorStatus"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, ErrorStatus? errorStatus, JsonSerializerOptions options)
        {
            // Null is written as JSON null, which Read above rejects.
            if (errorStatus.HasValue)
                writer.WriteStringValue(ErrorStatusValueConverter.ToJsonValue(errorStatus.Value));
            else
                writer.WriteNullValue();
        }
    }
}
