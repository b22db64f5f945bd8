/*
 * Converts PathTrackCodecPropsH265 to and from JSON, preserving whether each of height, level,
 * profile and width appeared. Read scans the tokens of a single object, takes the four known keys
 * found directly inside it and passes Option values to the constructor, so absent keys remain
 * unset rather than null. Write emits the object braces around WriteProperties, which writes only
 * the set options; for instance {"width":1280,"profile":"x"} reads into a model with Width and
 * Profile set and writes back with just those two keys.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model {
    /// <summary>
    /// A Json converter for type PathTrackCodecPropsH265
    /// </summary>
    public class PathTrackCodecPropsH265JsonConverter : JsonConverter<PathTrackCodecPropsH265>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecPropsH265"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecPropsH265 Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token decides both where reading stops, at the closing
            // token of equal depth, and which property names belong to this object, those one
            // level deeper.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything other than an object or array start is refused with JsonException before
            // reading further.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> height = default;
            Option<string> level = default;
            Option<string> profile = default;
            Option<long?> width = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Arrays are accepted, yet keys in their elements are two or more levels down, so
                // nothing matches the depth test and the result has no field set.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Keys inside the value of an unrecognised key are skipped by this depth test,
                // since the default case leaves that value for the loop to read token by token.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps from the name to its value; a key that appears twice keeps its last
                    // value.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "height":
                            // A JSON null leaves height unset as if absent; a string or other
                            // non-number, or a number too large for a long, makes GetInt64 throw.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            height = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "level":
                            // A JSON null makes GetString return null, stored as a set option with
                            // a null value and rejected once the loop ends.
                            level = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "profile":
                            profile = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "width":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            width = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (height.IsSet && height.Value == null)
                throw new ArgumentNullException(nameof(height), "Property is not nullable for class PathTrackCodecPropsH265.");

            // An explicit null level fails here, after the whole object has been consumed.
            if (level.IsSet && level.Value == null)
                throw new ArgumentNullException(nameof(level), "Property is not nullable for class PathTrackCodecPropsH265.");

            if (profile.IsSet && profile.Value == null)
                throw new ArgumentNullException(nameof(profile), "Property is not nullable for class PathTrackCodecPropsH265.");

            if (width.IsSet && width.Value == null)
                throw new ArgumentNullException(nameof(width), "Property is not nullable for class PathTrackCodecPropsH265.");

            return new PathTrackCodecPropsH265(height, level, profile, width);
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecPropsH265"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsH265"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecPropsH265 pathTrackCodecPropsH265, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, pathTrackCodecPropsH265, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecPropsH265"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecPropsH265"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecPropsH265 pathTrackCodecPropsH265, JsonSerializerOptions jsonSerializerOptions)
        {
            // Both string checks come before any key is written, so a set-but-null Level or
            // Profile raises ArgumentNullException without emitting properties.
            if (pathTrackCodecPropsH265.LevelOption.IsSet && pathTrackCodecPropsH265.Level == null)
                throw new ArgumentNullException(nameof(pathTrackCodecPropsH265.Level), "Property is required for class PathTrackCodecPropsH265.");

            if (pathTrackCodecPropsH265.ProfileOption.IsSet && pathTrackCodecPropsH265.Profile == null)
                throw new ArgumentNullException(nameof(pathTrackCodecPropsH265.Profile), "Property is required for class PathTrackCodecPropsH265.");

            // Each key is written only when its option is set, never as null; a Height assigned
            // null via its setter is set but empty, and reading its Value throws
            // InvalidOperationException.
            if (pathTrackCodecPropsH265.HeightOption.IsSet)
                writer.WriteNumber("height", pathTrackCodecPropsH265.HeightOption.Value!.Value);

            if (pathTrackCodecPropsH265.LevelOption.IsSet)
                writer.WriteString("level", pathTrackCodecPropsH265.Level);

            if (pathTrackCodecPropsH265.ProfileOption.IsSet)
                writer.WriteString("profile", pathTrackCodecPropsH265.Profile);

            if (pathTrackCodecPropsH265.WidthOption.IsSet)
                writer.WriteNumber("width", pathTrackCodecPropsH265.WidthOption.Value!.Value);
        }
    }
}
