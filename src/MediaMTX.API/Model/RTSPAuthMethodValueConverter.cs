using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="RTSPAuthMethod"/> values.
    /// </summary>
    public static class RTSPAuthMethodValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="RTSPAuthMethod"/>.
        /// </summary>
        /// <param name="value"><see cref="RTSPAuthMethod"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="RTSPAuthMethod"/> could not be found.</exception>
        /// <returns>A <see cref="RTSPAuthMethod"/>.</returns>
        public static RTSPAuthMethod FromString(string value)
        {
            // The comparison is ordinal and case-sensitive, so only exactly "basic" or "digest"
            // match and "Basic" throws. Calling with null throws NullReferenceException.
            if (value.Equals("basic"))
                return RTSPAuthMethod.Basic;

            if (value.Equals("digest"))
                return RTSPAuthMethod.Digest;

            throw new NotImplementedException($"Could not convert value to type RTSPAuthMethod: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="RTSPAuthMethod"/>?.
        /// </summary>
        /// <param name="value"><see cref="RTSPAuthMethod"/> as string.</param>
        /// <returns>A <see cref="RTSPAuthMethod"/>?.</returns>
        public static RTSPAuthMethod? FromStringOrDefault(string value)
        {
            // Unknown strings return null here instead of throwing, but null input still throws
            // NullReferenceException.
            if (value.Equals("basic"))
                return RTSPAuthMethod.Basic;

            if (value.Equals("digest"))
                return RTSPAuthMethod.Digest;

            return null;
        }

        /// <summary>
        /// Converts the <see cref="RTSPAuthMethod"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="RTSPAuthMethod"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(RTSPAuthMethod value)
        {
            // Emits the same lowercase strings the parsers accept, so Write followed by Read gives
            // back the same member.
            if (value == RTSPAuthMethod.Basic)
                return "basic";

            if (value == RTSPAuthMethod.Digest)
                return "digest";

            // Any value outside Basic and Digest lands here, such as an integer cast to
            // RTSPAuthMethod.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPAuthMethod"/>
    /// </summary>
    public class RTSPAuthMethodJsonConverter : JsonConverter<RTSPAuthMethod>
    {
        /// <summary>
        /// Returns a <see cref="RTSPAuthMethod"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RTSPAuthMethod Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException unless the current token is a string or
            // null.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : RTSPAuthMethodValueConverter.FromStringOrDefault(stringValue);

            // A JSON null or a string with different casing, such as "Digest", fails here and
            // becomes a JsonException.
            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RTSPAuthMethod"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPAuthMethod"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPAuthMethod rTSPAuthMethod, JsonSerializerOptions options)
        {
            writer.WriteStringValue(RTSPAuthMethodValueConverter.ToJsonValue(rTSPAuthMethod));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPAuthMethod"/>?
    /// </summary>
    public class RTSPAuthMethodNullableJsonConverter : JsonConverter<RTSPAuthMethod?>
    {
        /// <summary>
        /// Returns a <see cref="RTSPAuthMethod"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RTSPAuthMethod? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : RTSPAuthMethodValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="RTSPAuthMethod"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPAuthMethod"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPAuthMethod? rTSPAuthMethod, JsonSerializerOptions options)
        {
            // An empty nullable becomes JSON null. Only a present value goes through ToJsonValue.
            if (rTSPAuthMethod.HasValue)
                writer.WriteStringValue(RTSPAuthMethodValueConverter.ToJsonValue(rTSPAuthMethod.Value));
            else
                writer.WriteNullValue();
        }
    }
}
