/*
 * Converts RTSPRangeType values to and from their JSON strings and connects that mapping to
 * System.Text.Json through two converters, one for the plain enum and one for its nullable form.
 * Both Read methods go through FromStringOrDefault and both Write methods through ToJsonValue. The
 * string tables in these methods must stay in step, or a value that is written cannot be read
 * back.
 */
using System;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    public static class RTSPRangeTypeValueConverter
    {

        /// <summary>
        /// Matching uses string.Equals(string), which is ordinal and case-sensitive. So "NPT" falls
        /// through and throws, and a null argument throws NullReferenceException.
        /// </summary>
        public static RTSPRangeType FromString(string value)
        {
            if (value.Equals(@""))
                return RTSPRangeType.Empty;

            if (value.Equals(@"clock"))
                return RTSPRangeType.Clock;

            if (value.Equals(@"npt"))
                return RTSPRangeType.Npt;

            if (value.Equals(@"smpte"))
                return RTSPRangeType.Smpte;

            throw new NotImplementedException($"Could not convert value to type RTSPRangeType: '{value}'");
        }

        /// <summary>
        /// Uses the same table as FromString but returns null for unknown text. This lets the
        /// converters raise JsonException instead of NotImplementedException.
        /// </summary>
        public static RTSPRangeType? FromStringOrDefault(string value)
        {
            if (value.Equals(@""))
                return RTSPRangeType.Empty;

            if (value.Equals(@"clock"))
                return RTSPRangeType.Clock;

            if (value.Equals(@"npt"))
                return RTSPRangeType.Npt;

            if (value.Equals(@"smpte"))
                return RTSPRangeType.Smpte;

            return null;
        }

        /// <summary>
        /// Any enum value outside the four mapped members, such as (RTSPRangeType)99, reaches the
        /// throw.
        /// </summary>
        public static string ToJsonValue(RTSPRangeType value)
        {
            if (value == RTSPRangeType.Empty)
                return @"";

            if (value == RTSPRangeType.Clock)
                return @"clock";

            if (value == RTSPRangeType.Npt)
                return @"npt";

            if (value == RTSPRangeType.Smpte)
                return @"smpte";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }


        public class RTSPRangeTypeJsonConverter : JsonConverter<RTSPRangeType>
    {
        public override RTSPRangeType Read(ref System.Text.Json.Utf8JsonReader reader, Type typeToConvert, System.Text.Json.JsonSerializerOptions options)
        {
            var value = reader.GetString();
            // GetString returns null for a JSON null token, so null is rejected here along with
            // unknown text.
            RTSPRangeType? result = value == null ? default(RTSPRangeType?) : RTSPRangeTypeValueConverter.FromStringOrDefault(value);

            if (result == null)
                throw new System.Text.Json.JsonException();

            return result.Value;
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, RTSPRangeType rTSPRangeType, System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStringValue(RTSPRangeTypeValueConverter.ToJsonValue(rTSPRangeType));
        }
    }

        public class RTSPRangeTypeNullableJsonConverter : JsonConverter<RTSPRangeType?>
    {
        /// <summary>
        /// Even though the result type is nullable, a null token or unknown text still ends in
        /// JsonException, not a null result.
        /// </summary>
        public override RTSPRangeType? Read(ref System.Text.Json.Utf8JsonReader reader, Type typeToConvert, System.Text.Json.JsonSerializerOptions options)
        {
            var value = reader.GetString();
            RTSPRangeType? result = value == null ? default(RTSPRangeType?) : RTSPRangeTypeValueConverter.FromStringOrDefault(value);

            if (result == null)
                throw new System.Text.Json.JsonException();

            return result.Value;
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, RTSPRangeType? rTSPRangeType, System.Text.Json.JsonSerializerOptions options)
        {
            // A missing value is written as JSON null, which stays distinct from the empty string
            // written for Empty.
            if (rTSPRangeType.HasValue)
                writer.WriteStringValue(RTSPRangeTypeValueConverter.ToJsonValue(rTSPRangeType.Value));
            else
                writer.WriteNullValue();
        }
    }
}
