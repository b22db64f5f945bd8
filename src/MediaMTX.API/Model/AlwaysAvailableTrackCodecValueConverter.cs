using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="AlwaysAvailableTrackCodec"/> values.
    /// </summary>
    public static class AlwaysAvailableTrackCodecValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="AlwaysAvailableTrackCodec"/>.
        /// </summary>
        /// <param name="value"><see cref="AlwaysAvailableTrackCodec"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="AlwaysAvailableTrackCodec"/> could not be found.</exception>
        /// <returns>A <see cref="AlwaysAvailableTrackCodec"/>.</returns>
        public static AlwaysAvailableTrackCodec FromString(string value)
        {
            // Comparisons are exact and case-sensitive, so "h264" does not match. A null value
            // throws NullReferenceException here before any comparison.
            if (value.Equals("AV1"))
                return AlwaysAvailableTrackCodec.AV1;

            if (value.Equals("VP9"))
                return AlwaysAvailableTrackCodec.VP9;

            if (value.Equals("H265"))
                return AlwaysAvailableTrackCodec.H265;

            if (value.Equals("H264"))
                return AlwaysAvailableTrackCodec.H264;

            if (value.Equals("MPEG4Audio"))
                return AlwaysAvailableTrackCodec.MPEG4Audio;

            if (value.Equals("Opus"))
                return AlwaysAvailableTrackCodec.Opus;

            if (value.Equals("G711"))
                return AlwaysAvailableTrackCodec.G711;

            if (value.Equals("LPCM"))
                return AlwaysAvailableTrackCodec.LPCM;

            // Unknown strings throw NotImplementedException, not ArgumentException or
            // JsonException, so callers catching those will miss it.
            throw new NotImplementedException($"Could not convert value to type AlwaysAvailableTrackCodec: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="AlwaysAvailableTrackCodec"/>?.
        /// </summary>
        /// <param name="value"><see cref="AlwaysAvailableTrackCodec"/> as string.</param>
        /// <returns>A <see cref="AlwaysAvailableTrackCodec"/>?.</returns>
        public static AlwaysAvailableTrackCodec? FromStringOrDefault(string value)
        {
            // This must list the same strings as FromString; the only difference is that it
            // returns null instead of throwing. Keep both in step when codecs are added.
            if (value.Equals("AV1"))
                return AlwaysAvailableTrackCodec.AV1;

            if (value.Equals("VP9"))
                return AlwaysAvailableTrackCodec.VP9;

            if (value.Equals("H265"))
                return AlwaysAvailableTrackCodec.H265;

            if (value.Equals("H264"))
                return AlwaysAvailableTrackCodec.H264;

            if (value.Equals("MPEG4Audio"))
                return AlwaysAvailableTrackCodec.MPEG4Audio;

            if (value.Equals("Opus"))
                return AlwaysAvailableTrackCodec.Opus;

            if (value.Equals("G711"))
                return AlwaysAvailableTrackCodec.G711;

            if (value.Equals("LPCM"))
                return AlwaysAvailableTrackCodec.LPCM;

            return null;
        }

        /// <summary>
        /// Converts the <see cref="AlwaysAvailableTrackCodec"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="AlwaysAvailableTrackCodec"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(AlwaysAvailableTrackCodec value)
        {
            // This is the inverse of FromString. A new AlwaysAvailableTrackCodec member needs a
            // branch here and in both string parsers, or it cannot be written or read.
            if (value == AlwaysAvailableTrackCodec.AV1)
                return "AV1";

            if (value == AlwaysAvailableTrackCodec.VP9)
                return "VP9";

            if (value == AlwaysAvailableTrackCodec.H265)
                return "H265";

            if (value == AlwaysAvailableTrackCodec.H264)
                return "H264";

            if (value == AlwaysAvailableTrackCodec.MPEG4Audio)
                return "MPEG4Audio";

            if (value == AlwaysAvailableTrackCodec.Opus)
                return "Opus";

            if (value == AlwaysAvailableTrackCodec.G711)
                return "G711";

            if (value == AlwaysAvailableTrackCodec.LPCM)
                return "LPCM";

            // Reached for any enum value with no branch above, such as an integer cast to
            // AlwaysAvailableTrackCodec.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="AlwaysAvailableTrackCodec"/>
    /// </summary>
    public class AlwaysAvailableTrackCodecJsonConverter : JsonConverter<AlwaysAvailableTrackCodec>
    {
        /// <summary>
        /// Returns a <see cref="AlwaysAvailableTrackCodec"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AlwaysAvailableTrackCodec Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString returns null for a JSON null and throws InvalidOperationException for
            // numbers, booleans, objects or arrays.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : AlwaysAvailableTrackCodecValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            // Both a null token and an unrecognised string end here, so this converter never
            // yields a default codec.
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AlwaysAvailableTrackCodec"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="alwaysAvailableTrackCodec"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AlwaysAvailableTrackCodec alwaysAvailableTrackCodec, JsonSerializerOptions options)
        {
            writer.WriteStringValue(AlwaysAvailableTrackCodecValueConverter.ToJsonValue(alwaysAvailableTrackCodec));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="AlwaysAvailableTrackCodec"/>?
    /// </summary>
    public class AlwaysAvailableTrackCodecNullableJsonConverter : JsonConverter<AlwaysAvailableTrackCodec?>
    {
        /// <summary>
        /// Returns a <see cref="AlwaysAvailableTrackCodec"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AlwaysAvailableTrackCodec? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Should a JSON null reach this nullable Read, stringValue is null and the method
            // throws below; it never returns null itself.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : AlwaysAvailableTrackCodecValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AlwaysAvailableTrackCodec"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="alwaysAvailableTrackCodec"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AlwaysAvailableTrackCodec? alwaysAvailableTrackCodec, JsonSerializerOptions options)
        {
            // An empty nullable is written as JSON null; a value goes through the same mapping as
            // the non-nullable converter.
            if (alwaysAvailableTrackCodec.HasValue)
                writer.WriteStringValue(AlwaysAvailableTrackCodecValueConverter.ToJsonValue(alwaysAvailableTrackCodec.Value));
            else
                writer.WriteNullValue();
        }
    }
}
