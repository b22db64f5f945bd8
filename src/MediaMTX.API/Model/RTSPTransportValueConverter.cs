using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RTSPTransport"/>
    /// </summary>
    public static class RTSPTransportValueConverter
    {
        /// <summary>
        /// Converts type <see cref="string"/> to <see cref="RTSPTransport"/>
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The enum <see cref="RTSPTransport"/></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static RTSPTransport FromString(string value)
        {
            // Matching is ordinal and case-sensitive, and the accepted set is exactly these four
            // strings. A null value throws NullReferenceException.
            if (value.Equals("udp"))
                return RTSPTransport.Udp;
            if (value.Equals("multicast"))
                return RTSPTransport.Multicast;
            if (value.Equals("tcp"))
                return RTSPTransport.Tcp;
            if (value.Equals("automatic"))
                return RTSPTransport.Automatic;
            // Unknown text throws NotImplementedException rather than JsonException.
            throw new NotImplementedException($"Could not convert value to type RTSPTransport: '{value}'");
        }

        /// <summary>
        /// Converts type <see cref="string"/> to <see cref="RTSPTransport"/>
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The nullable enum <see cref="RTSPTransport"/></returns>
        public static RTSPTransport? FromStringOrDefault(string value)
        {
            if (value.Equals("udp"))
                return RTSPTransport.Udp;
            if (value.Equals("multicast"))
                return RTSPTransport.Multicast;
            if (value.Equals("tcp"))
                return RTSPTransport.Tcp;
            if (value.Equals("automatic"))
                return RTSPTransport.Automatic;
            // Returns null for unknown text so the converters can raise JsonException instead.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="RTSPTransport"/> to the json value
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The json value</returns>
        public static string ToJsonValue(RTSPTransport value)
        {
            if (value == RTSPTransport.Udp)
                return "udp";
            if (value == RTSPTransport.Multicast)
                return "multicast";
            if (value == RTSPTransport.Tcp)
                return "tcp";
            if (value == RTSPTransport.Automatic)
                return "automatic";
            // Reached by any value cast to the enum that is not one of the four named members.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPTransport" />
    /// </summary>
    public class RTSPTransportJsonConverter : JsonConverter<RTSPTransport>
    {
        /// <summary>
        /// Returns a <see cref="RTSPTransport" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override RTSPTransport Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException for non-string tokens. A null token
            // yields null and is rejected as JsonException.
            string? rawValue = reader.GetString();
            RTSPTransport? result = rawValue == null ? null : RTSPTransportValueConverter.FromStringOrDefault(rawValue);

            if (result == null)
                throw new JsonException();

            return result.Value;
        }

        /// <summary>
        /// Writes the <see cref="RTSPTransport"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPTransport"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPTransport rTSPTransport, JsonSerializerOptions options)
        {
            writer.WriteStringValue(RTSPTransportValueConverter.ToJsonValue(rTSPTransport));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPTransport" />
    /// </summary>
    public class RTSPTransportNullableJsonConverter : JsonConverter<RTSPTransport?>
    {
        /// <summary>
        /// Returns a <see cref="RTSPTransport" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override RTSPTransport? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // JSON null and unknown strings both throw here, so a null RTSPTransport? is never
            // produced by reading.
            string? rawValue = reader.GetString();
            RTSPTransport? result = rawValue == null ? null : RTSPTransportValueConverter.FromStringOrDefault(rawValue);

            if (result == null)
                throw new JsonException();

            return result.Value;
        }

        /// <summary>
        /// Writes the <see cref="RTSPTransport"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPTransport"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPTransport? rTSPTransport, JsonSerializerOptions options)
        {
            // Null is written as a JSON null literal, so the property is still emitted.
            if (rTSPTransport.HasValue)
                writer.WriteStringValue(RTSPTransportValueConverter.ToJsonValue(rTSPTransport.Value));
            else
                writer.WriteNullValue();
        }
    }
}
