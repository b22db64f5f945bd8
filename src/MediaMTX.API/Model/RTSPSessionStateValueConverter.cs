using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RTSPSessionState"/>
    /// </summary>
    public static class RTSPSessionStateValueConverter
    {
        /// <summary>
        /// Converts type <see cref="string"/> to <see cref="RTSPSessionState"/>
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The enum <see cref="RTSPSessionState"/></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static RTSPSessionState FromString(string value)
        {
            // string.Equals is ordinal and case-sensitive, so "Idle" does not match. A null value
            // throws NullReferenceException.
            if (value.Equals("idle"))
                return RTSPSessionState.Idle;
            if (value.Equals("read"))
                return RTSPSessionState.Read;
            if (value.Equals("publish"))
                return RTSPSessionState.Publish;
            // Unknown text throws NotImplementedException, not JsonException. Callers that want a
            // soft failure use FromStringOrDefault.
            throw new NotImplementedException($"Could not convert value to type RTSPSessionState: '{value}'");
        }

        /// <summary>
        /// Converts type <see cref="string"/> to <see cref="RTSPSessionState"/>
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The nullable enum <see cref="RTSPSessionState"/></returns>
        public static RTSPSessionState? FromStringOrDefault(string value)
        {
            if (value.Equals("idle"))
                return RTSPSessionState.Idle;
            if (value.Equals("read"))
                return RTSPSessionState.Read;
            if (value.Equals("publish"))
                return RTSPSessionState.Publish;
            // Returns null instead of throwing, which lets the JSON converters report unknown text
            // as JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="RTSPSessionState"/> to the json value
        /// </summary>
        /// <param name="value">The value to be converted</param>
        /// <returns>The json value</returns>
        public static string ToJsonValue(RTSPSessionState value)
        {
            if (value == RTSPSessionState.Idle)
                return "idle";
            if (value == RTSPSessionState.Read)
                return "read";
            if (value == RTSPSessionState.Publish)
                return "publish";
            // Reached by any numeric value cast to the enum that is not one of the three named
            // members.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPSessionState" />
    /// </summary>
    public class RTSPSessionStateJsonConverter : JsonConverter<RTSPSessionState>
    {
        /// <summary>
        /// Returns a <see cref="RTSPSessionState" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override RTSPSessionState Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException when the token is neither a string nor
            // null. A null token gives null, which is rejected below.
            string? rawValue = reader.GetString();
            RTSPSessionState? result = rawValue == null ? null : RTSPSessionStateValueConverter.FromStringOrDefault(rawValue);

            if (result == null)
                throw new JsonException();

            return result.Value;
        }

        /// <summary>
        /// Writes the <see cref="RTSPSessionState"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPSessionState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPSessionState rTSPSessionState, JsonSerializerOptions options)
        {
            writer.WriteStringValue(RTSPSessionStateValueConverter.ToJsonValue(rTSPSessionState));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPSessionState" />
    /// </summary>
    public class RTSPSessionStateNullableJsonConverter : JsonConverter<RTSPSessionState?>
    {
        /// <summary>
        /// Returns a <see cref="RTSPSessionState" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override RTSPSessionState? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? rawValue = reader.GetString();
            // JSON null and unrecognised text both throw, so this Read never returns null despite
            // its nullable return type.
            RTSPSessionState? result = rawValue == null ? null : RTSPSessionStateValueConverter.FromStringOrDefault(rawValue);

            if (result == null)
                throw new JsonException();

            return result.Value;
        }

        /// <summary>
        /// Writes the <see cref="RTSPSessionState"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPSessionState"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, RTSPSessionState? rTSPSessionState, JsonSerializerOptions options)
        {
            // A missing value is written as JSON null, not omitted.
            if (rTSPSessionState.HasValue)
                writer.WriteStringValue(RTSPSessionStateValueConverter.ToJsonValue(rTSPSessionState.Value));
            else
                writer.WriteNullValue();
        }
    }
}
