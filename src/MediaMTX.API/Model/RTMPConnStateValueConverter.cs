using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="RTMPConnState"/> values.
    /// </summary>
    public static class RTMPConnStateValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="RTMPConnState"/>.
        /// </summary>
        /// <param name="value"><see cref="RTMPConnState"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="RTMPConnState"/> could not be found.</exception>
        /// <returns>A <see cref="RTMPConnState"/>.</returns>
        public static RTMPConnState FromString(string value)
        {
            // string.Equals here is ordinal and case-sensitive, so "Idle" or " idle" falls through
            // to the exception. A null value throws NullReferenceException before any comparison
            // is made.
            if (value.Equals("idle"))
                return RTMPConnState.Idle;

            if (value.Equals("read"))
                return RTMPConnState.Read;

            if (value.Equals("publish"))
                return RTMPConnState.Publish;

            // Any string other than the three lowercase wire values ends here. FromStringOrDefault
            // gives null for those strings instead.
            throw new NotImplementedException($"Could not convert value to type RTMPConnState: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="RTMPConnState"/>?.
        /// </summary>
        /// <param name="value"><see cref="RTMPConnState"/> as string.</param>
        /// <returns>A <see cref="RTMPConnState"/>?.</returns>
        public static RTMPConnState? FromStringOrDefault(string value)
        {
            // This makes the same case-sensitive matches as FromString, but an unknown string
            // returns null rather than throwing. The value itself still must not be null.
            if (value.Equals("idle"))
                return RTMPConnState.Idle;

            if (value.Equals("read"))
                return RTMPConnState.Read;

            if (value.Equals("publish"))
                return RTMPConnState.Publish;

            return null;
        }

        /// <summary>
        /// Converts the <see cref="RTMPConnState"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="RTMPConnState"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(RTMPConnState value)
        {
            // Each member maps back to the exact lowercase string the parsers accept, so a value
            // survives a write followed by a read unchanged.
            if (value == RTMPConnState.Idle)
                return "idle";

            if (value == RTMPConnState.Read)
                return "read";

            if (value == RTMPConnState.Publish)
                return "publish";

            // Reached by any value outside the three members, for example an integer cast to
            // RTMPConnState.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTMPConnState"/>
    /// </summary>
    public class RTMPConnStateJsonConverter : JsonConverter<RTMPConnState>
    {
        /// <summary>
        /// Returns a <see cref="RTMPConnState"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RTMPConnState Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString returns null for a JSON null token and throws InvalidOperationException
            // for numbers, booleans, objects or arrays.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : RTMPConnStateValueConverter.FromStringOrDefault(stringValue);

            // A JSON null and an unrecognized string both end in the JsonException below.
            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RTMPConnState"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConnState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTMPConnState rTMPConnState, JsonSerializerOptions options)
        {
            writer.WriteStringValue(RTMPConnStateValueConverter.ToJsonValue(rTMPConnState));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTMPConnState"/>?
    /// </summary>
    public class RTMPConnStateNullableJsonConverter : JsonConverter<RTMPConnState?>
    {
        /// <summary>
        /// Returns a <see cref="RTMPConnState"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RTMPConnState? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : RTMPConnStateValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RTMPConnState"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConnState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTMPConnState? rTMPConnState, JsonSerializerOptions options)
        {
            // An empty nullable is written as JSON null and is never passed to ToJsonValue.
            if (rTMPConnState.HasValue)
                writer.WriteStringValue(RTMPConnStateValueConverter.ToJsonValue(rTMPConnState.Value));
            else
                writer.WriteNullValue();
        }
    }
}
