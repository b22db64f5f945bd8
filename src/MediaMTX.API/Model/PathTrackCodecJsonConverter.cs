using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathTrackCodec" />
    /// </summary>
    public class PathTrackCodecJsonConverter : JsonConverter<PathTrackCodec>
    {
        /// <summary>
        /// Returns a <see cref="PathTrackCodec" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <exception cref="JsonException"></exception>
        /// <returns></returns>
        public override PathTrackCodec Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // The JsonConverter attribute on PathTrackCodec routes the type through this
            // converter. Lookup is exact and case-sensitive, so "h264" throws JsonException while
            // "H264" succeeds.
            if (reader.GetString() is string rawValue && PathTrackCodecValueConverter.FromStringOrDefault(rawValue) is PathTrackCodec value)
                return value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="PathTrackCodec" /> to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodec"></param>
        /// <param name="options"></param>
        /// <exception cref="NotImplementedException"></exception>
        /// <returns></returns>
        public override void Write(Utf8JsonWriter writer, PathTrackCodec pathTrackCodec, JsonSerializerOptions options)
        {
            // default(PathTrackCodec) is AV1 (value 0), so an unset codec is written as "AV1"
            // instead of failing.
            writer.WriteStringValue(PathTrackCodecValueConverter.ToJsonValue(pathTrackCodec));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathTrackCodec" />
    /// </summary>
    public class PathTrackCodecNullableJsonConverter : JsonConverter<PathTrackCodec?>
    {
        /// <summary>
        /// Returns a <see cref="PathTrackCodec" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <exception cref="JsonException"></exception>
        /// <returns></returns>
        public override PathTrackCodec? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null or an unknown codec name throws JsonException. This method never returns
            // null.
            if (reader.GetString() is string rawValue && PathTrackCodecValueConverter.FromStringOrDefault(rawValue) is PathTrackCodec value)
                return value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="PathTrackCodec" /> to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodec"></param>
        /// <param name="options"></param>
        /// <exception cref="NotImplementedException"></exception>
        /// <returns></returns>
        public override void Write(Utf8JsonWriter writer, PathTrackCodec? pathTrackCodec, JsonSerializerOptions options)
        {
            // Only a present value goes through the string table; a missing one is written as a
            // JSON null literal.
            if (pathTrackCodec.HasValue)
                writer.WriteStringValue(PathTrackCodecValueConverter.ToJsonValue(pathTrackCodec.Value));
            else
                writer.WriteNullValue();
        }
    }
}
