/*
 * Reads a JSON object as one of nine codec property variants and wraps the match in
 * PathTrackCodecProps. Read first scans a copy of the reader. When the scan meets a direct
 * property, every variant is tried through ClientUtils.TryDeserialize, each on its own copy
 * positioned at the object's start. The real reader is then walked to the closing token so the
 * caller sees the whole value consumed. The first non-null result in a fixed order decides the
 * variant; if there is none, JsonException is thrown. Write wraps WriteProperties in an object's
 * braces.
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
    /// A Json converter for type <see cref="PathTrackCodecProps" />
    /// </summary>
    public class PathTrackCodecPropsJsonConverter : JsonConverter<PathTrackCodecProps>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathTrackCodecProps" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override PathTrackCodecProps Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token; both scanning loops use it to find the matching close
            // and the direct members.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted; any other token fails before any variant
            // is tried.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            PathTrackCodecPropsAV1? pathTrackCodecPropsAV1 = null;
            PathTrackCodecPropsVP9? pathTrackCodecPropsVP9 = null;
            PathTrackCodecPropsH265? pathTrackCodecPropsH265 = null;
            PathTrackCodecPropsH264? pathTrackCodecPropsH264 = null;
            PathTrackCodecPropsOpus? pathTrackCodecPropsOpus = null;
            PathTrackCodecPropsMPEG4Audio? pathTrackCodecPropsMPEG4Audio = null;
            PathTrackCodecPropsAC3? pathTrackCodecPropsAC3 = null;
            PathTrackCodecPropsG711? pathTrackCodecPropsG711 = null;
            PathTrackCodecPropsLPCM? pathTrackCodecPropsLPCM = null;

            // Utf8JsonReader is a struct, so this assignment makes an independent cursor. Scanning
            // it leaves the original on the start token, which the attempts below copy from.
            Utf8JsonReader utf8JsonReaderCopy = utf8JsonReader;

            while (utf8JsonReaderCopy.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReaderCopy.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReaderCopy.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReaderCopy.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReaderCopy.CurrentDepth)
                    break;

                // The attempts run once for each direct property, every time from the start of the
                // object, and each out variable is overwritten. Only the outputs of the last pass
                // are kept. For {} no pass runs and every variable stays null.
                if (utf8JsonReaderCopy.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReaderCopy.CurrentDepth - 1)
                {
                    // Each variant gets a fresh copy because an attempt advances the reader it is
                    // given; sharing one would start later attempts in the middle of the object.
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsAV1 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsAV1, jsonSerializerOptions, out pathTrackCodecPropsAV1);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsVP9 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsVP9, jsonSerializerOptions, out pathTrackCodecPropsVP9);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsH265 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsH265, jsonSerializerOptions, out pathTrackCodecPropsH265);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsH264 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsH264, jsonSerializerOptions, out pathTrackCodecPropsH264);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsOpus = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsOpus, jsonSerializerOptions, out pathTrackCodecPropsOpus);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsMPEG4Audio = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsMPEG4Audio, jsonSerializerOptions, out pathTrackCodecPropsMPEG4Audio);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsAC3 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsAC3, jsonSerializerOptions, out pathTrackCodecPropsAC3);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsG711 = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsG711, jsonSerializerOptions, out pathTrackCodecPropsG711);
                    Utf8JsonReader utf8JsonReaderPathTrackCodecPropsLPCM = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderPathTrackCodecPropsLPCM, jsonSerializerOptions, out pathTrackCodecPropsLPCM);
                }
            }

            // A converter must leave the reader on the last token of the value it read, or
            // System.Text.Json throws. This loop advances the real reader to the matching closing
            // token, mirroring the scan above.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // The name itself is discarded; Read steps onto its value, and any nested
                    // tokens are passed over by later iterations.
                    utf8JsonReader.GetString();
                    utf8JsonReader.Read();
                }
            }

            // The order of these checks sets the precedence. If, for example, both the AV1 and AC3
            // attempts produced objects, AV1 is returned, so reordering the checks changes which
            // variant a payload maps to.
            if (pathTrackCodecPropsAV1 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsAV1);

            if (pathTrackCodecPropsVP9 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsVP9);

            if (pathTrackCodecPropsH265 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsH265);

            if (pathTrackCodecPropsH264 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsH264);

            if (pathTrackCodecPropsOpus != null)
                return new PathTrackCodecProps(pathTrackCodecPropsOpus);

            if (pathTrackCodecPropsMPEG4Audio != null)
                return new PathTrackCodecProps(pathTrackCodecPropsMPEG4Audio);

            if (pathTrackCodecPropsAC3 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsAC3);

            if (pathTrackCodecPropsG711 != null)
                return new PathTrackCodecProps(pathTrackCodecPropsG711);

            if (pathTrackCodecPropsLPCM != null)
                return new PathTrackCodecProps(pathTrackCodecPropsLPCM);

            // Reached when every attempt left its variable null, which includes an object with no
            // properties.
            throw new JsonException();
        }

        /// <summary>
        /// Serializes a <see cref="PathTrackCodecProps" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecProps"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathTrackCodecProps pathTrackCodecProps, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces are written here and the members by WriteProperties, the same split the
            // per-codec converters use.
            writer.WriteStartObject();
            WriteProperties(writer, pathTrackCodecProps, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathTrackCodecProps" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathTrackCodecProps"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathTrackCodecProps pathTrackCodecProps, JsonSerializerOptions jsonSerializerOptions)
        {
        }
    }
}
