using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines SRTConnState
    /// </summary>
    public enum SRTConnState
    {
        /// <summary>
        /// Enum Idle for value: idle
        /// </summary>
        Idle = 1,

        /// <summary>
        /// Enum Read for value: read
        /// </summary>
        Read = 2,

        /// <summary>
        /// Enum Publish for value: publish
        /// </summary>
        Publish = 3
    }

    /// <summary>
    /// Converts <see cref="SRTConnState"/> to and from the JSON value
    /// </summary>
    public static class SRTConnStateValueConverter
    {
        /// <summary>
        /// Converts the <see cref="SRTConnState"/> to the json value
        /// </summary>
        public static string ToJsonValue(SRTConnState value)
        {
            // Members start at 1, so default(SRTConnState), which is 0, matches no branch and
            // reaches the exception below.
            if (value == SRTConnState.Idle)
                return "idle";

            if (value == SRTConnState.Read)
                return "read";

            if (value == SRTConnState.Publish)
                return "publish";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }

        /// <summary>
        /// Converts the json value to the <see cref="SRTConnState"/>
        /// </summary>
        public static SRTConnState FromString(string value)
        {
            // value must be non-null. string.Equals here is ordinal and case-sensitive, so "Idle"
            // or "IDLE" is not recognised.
            if (value.Equals("idle"))
                return SRTConnState.Idle;

            if (value.Equals("read"))
                return SRTConnState.Read;

            if (value.Equals("publish"))
                return SRTConnState.Publish;

            throw new NotImplementedException($"Could not convert value to type SRTConnState: '{ value }'");
        }

        /// <summary>
        /// Converts the json value to the <see cref="SRTConnState"/> or null
        /// </summary>
        public static SRTConnState? FromStringOrDefault(string value)
        {
            // This matches the same way as FromString but returns null instead of throwing for an
            // unknown string.
            if (value.Equals("idle"))
                return SRTConnState.Idle;

            if (value.Equals("read"))
                return SRTConnState.Read;

            if (value.Equals("publish"))
                return SRTConnState.Publish;

            return null;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="SRTConnState"/>
    /// </summary>
    public class SRTConnStateJsonConverter : JsonConverter<SRTConnState>
    {
        /// <summary>
        /// Deserializes json to <see cref="SRTConnState"/>
        /// </summary>
        public override SRTConnState Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws if the token is neither a string nor null. A null token and an
            // unknown string both end in JsonException.
            var value = reader.GetString();
            var converted = value == null ? default(SRTConnState?) : SRTConnStateValueConverter.FromStringOrDefault(value);
            if (converted != null)
                return (SRTConnState)converted;

            throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="SRTConnState"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, SRTConnState sRTConnState, JsonSerializerOptions options)
        {
            writer.WriteStringValue(SRTConnStateValueConverter.ToJsonValue(sRTConnState));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="SRTConnState?"/>
    /// </summary>
    public class SRTConnStateNullableJsonConverter : JsonConverter<SRTConnState?>
    {
        /// <summary>
        /// Deserializes json to <see cref="SRTConnState?"/>
        /// </summary>
        public override SRTConnState? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var value = reader.GetString();
            // A null string does not become a null result; it raises JsonException just as an
            // unknown string does.
            var converted = value == null ? default(SRTConnState?) : SRTConnStateValueConverter.FromStringOrDefault(value);
            if (converted != null)
                return converted;

            throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="SRTConnState?"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, SRTConnState? sRTConnState, JsonSerializerOptions options)
        {
            // A missing value is written as a JSON null rather than omitted.
            if (sRTConnState.HasValue)
                writer.WriteStringValue(SRTConnStateValueConverter.ToJsonValue(sRTConnState.Value));
            else
                writer.WriteNullValue();
        }
    }
}
