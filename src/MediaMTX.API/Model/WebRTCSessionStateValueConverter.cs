using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="WebRTCSessionState"/> values.
    /// </summary>
    public static class WebRTCSessionStateValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="WebRTCSessionState"/>.
        /// </summary>
        /// <param name="value"><see cref="WebRTCSessionState"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="WebRTCSessionState"/> could not be found.</exception>
        /// <returns>A <see cref="WebRTCSessionState"/>.</returns>
        public static WebRTCSessionState FromString(string value)
        {
            // Comparison is ordinal and case-sensitive, so "Read" or " read" is not matched. A
            // null value throws NullReferenceException here and never reaches the throw below.
            if (value.Equals("read"))
                return WebRTCSessionState.Read;

            if (value.Equals("publish"))
                return WebRTCSessionState.Publish;

            // Any other string ends here. Callers must catch NotImplementedException, not
            // ArgumentException or JsonException.
            throw new NotImplementedException($"Could not convert value to type WebRTCSessionState: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="WebRTCSessionState"/>?.
        /// </summary>
        /// <param name="value"><see cref="WebRTCSessionState"/> as string.</param>
        /// <returns>A <see cref="WebRTCSessionState"/>?.</returns>
        public static WebRTCSessionState? FromStringOrDefault(string value)
        {
            if (value.Equals("read"))
                return WebRTCSessionState.Read;

            if (value.Equals("publish"))
                return WebRTCSessionState.Publish;

            // An unknown string gives null instead of throwing. Both JSON converters rely on this
            // to report it as a JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="WebRTCSessionState"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="WebRTCSessionState"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(WebRTCSessionState value)
        {
            if (value == WebRTCSessionState.Read)
                return "read";

            if (value == WebRTCSessionState.Publish)
                return "publish";

            // Reached only by a value that equals neither named member, such as one cast from an
            // integer.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="WebRTCSessionState"/>
    /// </summary>
    public class WebRTCSessionStateJsonConverter : JsonConverter<WebRTCSessionState>
    {
        /// <summary>
        /// Returns a <see cref="WebRTCSessionState"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override WebRTCSessionState Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null token gives null here. A number or other non-string token makes
            // GetString throw InvalidOperationException before any check below.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : WebRTCSessionStateValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            // Null, unknown and differently cased strings all end here as a JsonException with no
            // message.
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="WebRTCSessionState"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="webRTCSessionState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, WebRTCSessionState webRTCSessionState, JsonSerializerOptions options)
        {
            writer.WriteStringValue(WebRTCSessionStateValueConverter.ToJsonValue(webRTCSessionState));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="WebRTCSessionState"/>?
    /// </summary>
    public class WebRTCSessionStateNullableJsonConverter : JsonConverter<WebRTCSessionState?>
    {
        /// <summary>
        /// Returns a <see cref="WebRTCSessionState"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override WebRTCSessionState? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var stringValue = reader.GetString();

            // Same logic as the non-nullable converter: a string that is not a known state throws
            // instead of becoming null.
            var result = stringValue == null ? null : WebRTCSessionStateValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="WebRTCSessionState"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="webRTCSessionState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, WebRTCSessionState? webRTCSessionState, JsonSerializerOptions options)
        {
            // An absent value is written as JSON null, never as a string.
            if (webRTCSessionState.HasValue)
                writer.WriteStringValue(WebRTCSessionStateValueConverter.ToJsonValue(webRTCSessionState.Value));
            else
                writer.WriteNullValue();
        }
    }
}
