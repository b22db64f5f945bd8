using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="RecordFormat"/> values.
    /// </summary>
    public static class RecordFormatValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="RecordFormat"/>.
        /// </summary>
        /// <param name="value"><see cref="RecordFormat"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="RecordFormat"/> could not be found.</exception>
        /// <returns>A <see cref="RecordFormat"/>.</returns>
        public static RecordFormat FromString(string value)
        {
            // The comparison is ordinal and case-sensitive, so "FMP4" or " fmp4" does not match,
            // and a null value throws NullReferenceException before any match is tried.
            if (value.Equals("fmp4"))
                return RecordFormat.Fmp4;

            if (value.Equals("mpegts"))
                return RecordFormat.Mpegts;

            // Text that matches neither format ends in NotImplementedException, not
            // ArgumentException; callers that want a soft failure use FromStringOrDefault.
            throw new NotImplementedException($"Could not convert value to type RecordFormat: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="RecordFormat"/>?.
        /// </summary>
        /// <param name="value"><see cref="RecordFormat"/> as string.</param>
        /// <returns>A <see cref="RecordFormat"/>?.</returns>
        public static RecordFormat? FromStringOrDefault(string value)
        {
            if (value.Equals("fmp4"))
                return RecordFormat.Fmp4;

            if (value.Equals("mpegts"))
                return RecordFormat.Mpegts;

            // Returning null instead of throwing lets the JSON converters turn every unknown value
            // into a JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="RecordFormat"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="RecordFormat"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(RecordFormat value)
        {
            if (value == RecordFormat.Fmp4)
                return "fmp4";

            if (value == RecordFormat.Mpegts)
                return "mpegts";

            // Only the two named members map; a RecordFormat cast from any other integer throws
            // here.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RecordFormat"/>
    /// </summary>
    public class RecordFormatJsonConverter : JsonConverter<RecordFormat>
    {
        /// <summary>
        /// Returns a <see cref="RecordFormat"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RecordFormat Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException when the current token is neither a
            // string nor null.
            var stringValue = reader.GetString();

            // The null check keeps FromStringOrDefault from ever receiving null, since its Equals
            // call would throw.
            var result = stringValue == null ? null : RecordFormatValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            // A JSON null and an unrecognised string both end here.
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RecordFormat"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordFormat"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RecordFormat recordFormat, JsonSerializerOptions options)
        {
            writer.WriteStringValue(RecordFormatValueConverter.ToJsonValue(recordFormat));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RecordFormat"/>?
    /// </summary>
    public class RecordFormatNullableJsonConverter : JsonConverter<RecordFormat?>
    {
        /// <summary>
        /// Returns a <see cref="RecordFormat"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RecordFormat? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : RecordFormatValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            // Even in the nullable converter, a null token that reaches Read throws rather than
            // returning null.
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RecordFormat"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordFormat"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RecordFormat? recordFormat, JsonSerializerOptions options)
        {
            // A missing value is written as JSON null, which Read above does not turn back into
            // null.
            if (recordFormat.HasValue)
                writer.WriteStringValue(RecordFormatValueConverter.ToJsonValue(recordFormat.Value));
            else
                writer.WriteNullValue();
        }
    }
}
