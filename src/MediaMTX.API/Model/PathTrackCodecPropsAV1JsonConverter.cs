/*
 * Converts between JSON and PathTrackCodecPropsAV1, whose five fields height, level, profile, tier
 * and width are all 64-bit integers. Read scans one object, picks out those names only when they
 * are direct children, and wraps each non-null number in an Option so the model can tell a missing
 * field from a present one. Write emits the braces and delegates to WriteProperties, which writes
 * set fields in a fixed order and leaves unset ones out. Unknown keys in the input are skipped
 * without error.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;
using MediaMTX.API.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathTrackCodecPropsAV1" />
    /// </summary>
    public class PathTrackCodecPropsAV1JsonConverter : JsonConverter<PathTrackCodecPropsAV1>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsAV1" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsAV1 Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token; the loop compares against it to find this object's own
            // end and its direct members.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything other than an object or array start is rejected up front with
            // JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // default leaves each Option unset, which is how a field missing from the JSON stays
            // distinguishable from one that was read.
            Option<long?> height = default;
            Option<long?> level = default;
            Option<long?> profile = default;
            Option<long?> tier = default;
            Option<long?> width = default;

            // Each Read moves one token; the loop ends at the matching closing token or when input
            // runs out.
            while (utf8JsonReader.Read())
            {
                // Nested objects close at a greater depth, so only the closing brace at the
                // starting depth stops the scan.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // A name counts only one level below the start. For input that began with an
                // array, its items are values and no name matches, giving an instance with nothing
                // set.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps from the name onto its value so the switch can read it.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "height":
                            // A JSON null keeps the Option unset. GetInt64 throws for a
                            // non-numeric token or a number outside the long range, such as a
                            // fraction.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                height = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "level":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                level = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "profile":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                profile = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "tier":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                tier = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "width":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                width = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // Each set Option must carry a value, since WriteProperties reads it through
            // Value.Value.
            if (height.IsSet && height.Value == null)
                throw new ArgumentNullException(nameof(height), "Property is not nullable for class PathTrackCodecPropsAV1.");

            if (level.IsSet && level.Value == null)
                throw new ArgumentNullException(nameof(level), "Property is not nullable for class PathTrackCodecPropsAV1.");

            if (profile.IsSet && profile.Value == null)
                throw new ArgumentNullException(nameof(profile), "Property is not nullable for class PathTrackCodecPropsAV1.");

            if (tier.IsSet && tier.Value == null)
                throw new ArgumentNullException(nameof(tier), "Property is not nullable for class PathTrackCodecPropsAV1.");

            if (width.IsSet && width.Value == null)
                throw new ArgumentNullException(nameof(width), "Property is not nullable for class PathTrackCodecPropsAV1.");

            // Every Option is passed on as is, so unset fields stay unset in the model and are
            // skipped again on write.
            return new PathTrackCodecPropsAV1(height, level, profile, tier, width);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsAV1" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsAV1"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsAV1 pathTrackCodecPropsAV1, JsonSerializerOptions jsonSerializerOptions)
        {
            // Braces come from here; WriteProperties writes members only, so it can also add them
            // to an object a caller already opened.
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecPropsAV1, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsAV1" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsAV1"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsAV1 pathTrackCodecPropsAV1, JsonSerializerOptions jsonSerializerOptions)
        {
            // Output order is fixed: input {"width":1920,"height":1080} is written with height
            // first, then width. A set Option holding null makes the inner .Value throw
            // InvalidOperationException.
            if (pathTrackCodecPropsAV1.HeightOption.IsSet)
                writer.WriteNumber("height", pathTrackCodecPropsAV1.HeightOption.Value.Value);

            if (pathTrackCodecPropsAV1.LevelOption.IsSet)
                writer.WriteNumber("level", pathTrackCodecPropsAV1.LevelOption.Value.Value);

            if (pathTrackCodecPropsAV1.ProfileOption.IsSet)
                writer.WriteNumber("profile", pathTrackCodecPropsAV1.ProfileOption.Value.Value);

            if (pathTrackCodecPropsAV1.TierOption.IsSet)
                writer.WriteNumber("tier", pathTrackCodecPropsAV1.TierOption.Value.Value);

            if (pathTrackCodecPropsAV1.WidthOption.IsSet)
                writer.WriteNumber("width", pathTrackCodecPropsAV1.WidthOption.Value.Value);
        }
    }
}
