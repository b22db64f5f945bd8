using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines HLSVariant
    /// </summary>
    public enum HLSVariant
    {
        /// <summary>
        /// Enum Mpegts for value: mpegts
        /// </summary>
        Mpegts = 1,
        /// <summary>
        /// Enum Fmp4 for value: fmp4
        /// </summary>
        Fmp4 = 2,
        /// <summary>
        /// Enum LowLatency for value: lowLatency
        /// </summary>
        LowLatency = 3
    }
    /// <summary>
    /// Converts <see cref="HLSVariant"/> to and from the JSON value
    /// </summary>
    public static class HLSVariantValueConverter
    {
        /// <summary>
        /// Parses a given value to <see cref="HLSVariant"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of HLSVariant</returns>
        public static HLSVariant FromString(string value)
        {
            // string.Equals compares ordinally and is case-sensitive, so "FMP4" or "lowlatency" do
            // not match. A null value throws NullReferenceException.
            if (value.Equals("mpegts"))
                return HLSVariant.Mpegts;

            if (value.Equals("fmp4"))
                return HLSVariant.Fmp4;

            if (value.Equals("lowLatency"))
                return HLSVariant.LowLatency;

            // Unknown names raise NotImplementedException rather than a JSON error.
            // FromStringOrDefault is the non-throwing form.
            throw new NotImplementedException($"Could not convert value to type HLSVariant: '{value}'");
        }

        /// <summary>
        /// Parses a given value to <see cref="HLSVariant"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of HLSVariant</returns>
        public static HLSVariant? FromStringOrDefault(string value)
        {
            if (value.Equals("mpegts"))
                return HLSVariant.Mpegts;

            if (value.Equals("fmp4"))
                return HLSVariant.Fmp4;

            if (value.Equals("lowLatency"))
                return HLSVariant.LowLatency;

            // Null here means "not a known name", and the JSON converters turn that into a
            // JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="HLSVariant"/> to the json value
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The <see cref="string"/> json value.</returns>
        public static string ToJsonValue(HLSVariant value)
        {
            // Members are numbered from 1, so default(HLSVariant), which is 0, and any other
            // unnamed number fall through to the exception below.
            if (value == HLSVariant.Mpegts)
                return "mpegts";

            if (value == HLSVariant.Fmp4)
                return "fmp4";

            if (value == HLSVariant.LowLatency)
                return "lowLatency";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="HLSVariant"/>
    /// </summary>
    public class HLSVariantJsonConverter : JsonConverter<HLSVariant>
    {
        /// <summary>
        /// Returns a HLSVariant from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override HLSVariant Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException when the token is neither a string nor
            // null, for example a number.
            string rawValue = reader.GetString();
            // A JSON null and an unknown name both end in the JsonException below, so this
            // converter never returns a fallback value.
            HLSVariant? result = rawValue == null ? null : HLSVariantValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return (HLSVariant)result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the HLSVariant to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="hLSVariant"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, HLSVariant hLSVariant, JsonSerializerOptions options)
        {
            writer.WriteStringValue(HLSVariantValueConverter.ToJsonValue(hLSVariant));
        }
    }


    /// <summary>
    /// A Json converter for type <see cref="HLSVariant"/>
    /// </summary>
    public class HLSVariantNullableJsonConverter : JsonConverter<HLSVariant?>
    {
        /// <summary>
        /// Returns a HLSVariant from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override HLSVariant? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Even this nullable converter throws on a null string when one reaches it; it never
            // returns null.
            string rawValue = reader.GetString();
            HLSVariant? result = rawValue == null ? null : HLSVariantValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the HLSVariant to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="hLSVariant"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, HLSVariant? hLSVariant, JsonSerializerOptions options)
        {
            // A missing value is written as JSON null. A value outside the named members throws
            // from ToJsonValue.
            if (hLSVariant.HasValue)
                writer.WriteStringValue(HLSVariantValueConverter.ToJsonValue(hLSVariant.Value));
            else
                writer.WriteNullValue();
        }
    }
}
