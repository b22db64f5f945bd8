/*
 * Reads and writes AlwaysAvailableTrack JSON by hand, keeping track of which of its four
 * properties appeared. Read walks the tokens of one object, fills an Option for each known
 * property and hands all four to the constructor, so absent or null values stay unset. Write emits
 * only properties whose Option is set, through WriteProperties, which can also be called alone to
 * add these properties to an object the caller has already opened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using MediaMTX.API.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="AlwaysAvailableTrack" />
    /// </summary>
    public class AlwaysAvailableTrackJsonConverter : JsonConverter<AlwaysAvailableTrack>
    {
        /// <summary>
        /// Deserializes json to <see cref="AlwaysAvailableTrack" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AlwaysAvailableTrack Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token decides both which property names belong to this
            // object and which closing token ends it: for a top-level object the start is at depth
            // 0, its own property names at 1 and anything nested at 2 or deeper.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each stays default, with IsSet false, unless its property is read with a non-null
            // value, so the constructor can tell a missing property from a present one.
            Option<long?> channelCount = default;
            Option<AlwaysAvailableTrackCodec?> codec = default;
            Option<bool?> muLaw = default;
            Option<long?> sampleRate = default;

            while (utf8JsonReader.Read())
            {
                // Stopping on the matching end token leaves the reader positioned on it, as
                // System.Text.Json expects when a converter's Read returns.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Example: reading {"channelCount":2,"extra":{"sampleRate":8000}} from depth 0,
                // channelCount at depth 1 is taken, while the nested sampleRate at depth 2 and the
                // unknown name extra are passed over.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the name to its value token, which each case below reads in
                    // place.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "channelCount":
                            // A JSON null leaves the option unset; a non-number token, or a number
                            // that does not fit in a long, makes GetInt64 throw.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                channelCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "codec":
                            // GetString gives null for a JSON null, which leaves codec unset; any
                            // text goes through the codec converter, and if that yields null the
                            // option is still set, so the check after the loop throws.
                            string? codecRawValue = utf8JsonReader.GetString();
                            if (codecRawValue != null)
                                codec = new Option<AlwaysAvailableTrackCodec?>(AlwaysAvailableTrackCodecValueConverter.FromStringOrDefault(codecRawValue));
                            break;
                        case "muLaw":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                muLaw = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "sampleRate":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                sampleRate = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (channelCount.IsSet && channelCount.Value == null)
                throw new ArgumentNullException(nameof(channelCount), "Property is not nullable for class AlwaysAvailableTrack.");

            if (codec.IsSet && codec.Value == null)
                throw new ArgumentNullException(nameof(codec), "Property is not nullable for class AlwaysAvailableTrack.");

            if (muLaw.IsSet && muLaw.Value == null)
                throw new ArgumentNullException(nameof(muLaw), "Property is not nullable for class AlwaysAvailableTrack.");

            if (sampleRate.IsSet && sampleRate.Value == null)
                throw new ArgumentNullException(nameof(sampleRate), "Property is not nullable for class AlwaysAvailableTrack.");

            // Passing the Option values rather than plain values keeps each unset property unset
            // in the new object, so a later Write omits it.
            return new AlwaysAvailableTrack(channelCount, codec, muLaw, sampleRate);
        }

        /// <summary>
        /// Serializes a <see cref="AlwaysAvailableTrack" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="alwaysAvailableTrack"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, AlwaysAvailableTrack alwaysAvailableTrack, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, alwaysAvailableTrack, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="AlwaysAvailableTrack" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="alwaysAvailableTrack"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, AlwaysAvailableTrack alwaysAvailableTrack, JsonSerializerOptions jsonSerializerOptions)
        {
            // A set option must hold a value: Value!.Value on a null long? throws
            // InvalidOperationException, so a property assigned null through its setter cannot be
            // written.
            if (alwaysAvailableTrack.ChannelCountOption.IsSet)
                writer.WriteNumber("channelCount", alwaysAvailableTrack.ChannelCountOption.Value!.Value);

            if (alwaysAvailableTrack.CodecOption.IsSet)
            {
                // The enum is turned into its JSON text by the codec converter before being
                // written.
                string codecRawValue = AlwaysAvailableTrackCodecValueConverter.ToJsonValue(alwaysAvailableTrack.Codec!.Value);
                writer.WriteString("codec", codecRawValue);
            }

            if (alwaysAvailableTrack.MuLawOption.IsSet)
                writer.WriteBoolean("muLaw", alwaysAvailableTrack.MuLawOption.Value!.Value);

            if (alwaysAvailableTrack.SampleRateOption.IsSet)
                writer.WriteNumber("sampleRate", alwaysAvailableTrack.SampleRateOption.Value!.Value);
        }
    }
}
