using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathSourceType" />
    /// </summary>
    public class PathSourceTypeJsonConverter : JsonConverter<PathSourceType>
    {
        /// <summary>
        /// Returns a <see cref="PathSourceType" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <exception cref="JsonException"></exception>
        /// <returns></returns>
        public override PathSourceType Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null and an unrecognised string both fail this pattern match and end in
            // JsonException. A token that is neither a string nor null makes GetString throw
            // InvalidOperationException first.
            if (reader.GetString() is string rawValue && PathSourceTypeValueConverter.FromStringOrDefault(rawValue) is PathSourceType value)
                return value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="PathSourceType" /> to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathSourceType"></param>
        /// <param name="options"></param>
        /// <exception cref="NotImplementedException"></exception>
        /// <returns></returns>
        public override void Write(Utf8JsonWriter writer, PathSourceType pathSourceType, JsonSerializerOptions options)
        {
            // The written text comes entirely from PathSourceTypeValueConverter, so that table
            // decides the wire format.
            writer.WriteStringValue(PathSourceTypeValueConverter.ToJsonValue(pathSourceType));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathSourceType" />
    /// </summary>
    public class PathSourceTypeNullableJsonConverter : JsonConverter<PathSourceType?>
    {
        /// <summary>
        /// Returns a <see cref="PathSourceType" /> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <exception cref="JsonException"></exception>
        /// <returns></returns>
        public override PathSourceType? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Null is never returned, even for a JSON null. The nullable type only matters in
            // Write, where a missing value becomes a JSON null.
            if (reader.GetString() is string rawValue && PathSourceTypeValueConverter.FromStringOrDefault(rawValue) is PathSourceType value)
                return value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="PathSourceType" /> to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathSourceType"></param>
        /// <param name="options"></param>
        /// <exception cref="NotImplementedException"></exception>
        /// <returns></returns>
        public override void Write(Utf8JsonWriter writer, PathSourceType? pathSourceType, JsonSerializerOptions options)
        {
            if (pathSourceType.HasValue)
                writer.WriteStringValue(PathSourceTypeValueConverter.ToJsonValue(pathSourceType.Value));
            else
                writer.WriteNullValue();
        }
    }
}
