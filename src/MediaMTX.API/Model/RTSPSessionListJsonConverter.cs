/*
 * Converts RTSPSessionList to and from JSON with System.Text.Json. Read walks the tokens of one
 * object and collects the top-level itemCount, items and pageCount values into Option wrappers, so
 * an absent property stays distinct from a present one. It then builds the list from those
 * wrappers. Write opens and closes the object, and WriteProperties emits only the properties whose
 * Option is set. The session array is handed to the serializer so that converters in the options
 * handle each element.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RTSPSessionList" />
    /// </summary>
    public class RTSPSessionListJsonConverter : JsonConverter<RTSPSessionList>
    {
        /// <summary>
        /// The method called to read and parse a JSON into an instance of type RTSPSessionList
        /// </summary>
        /// <param name="utf8JsonReader"><see cref="Utf8JsonReader" /></param>
        /// <param name="typeToConvert">The <see cref="Type" /> to convert</param>
        /// <param name="jsonSerializerOptions"><see cref="JsonSerializerOptions" /></param>
        /// <returns><see cref="RTSPSessionList" /></returns>
        public override RTSPSessionList Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // The loop stops only at the closing token at this same depth. Property names count
            // only one level deeper, so names inside nested session objects are never taken for
            // list properties.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // An array is accepted too. Its elements' property names sit at least two levels
            // deeper, so none of them match, and an array yields a list with no Option set.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> itemCount = default;
            Option<List<RTSPSession>> items = default;
            Option<long?> pageCount = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Unknown properties are not skipped. If their value is an object or array, the
                // loop simply reads through its tokens, and the depth checks ignore any names
                // inside.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // This advances from the name to its value token, which the switch then reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // A JSON null leaves the Option unset, the same as an absent property,
                            // so "itemCount": null and a missing itemCount produce equal results.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;

                            // GetInt64 throws if the token is not a number or does not fit in a
                            // long, such as 1.5 or a quoted "3".
                            itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;

                            // Deserialize consumes the whole array up to its closing bracket. The
                            // next loop iteration therefore resumes after items, not inside it.
                            items = new Option<List<RTSPSession>>(JsonSerializer.Deserialize<List<RTSPSession>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pageCount":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;

                            pageCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class RTSPSessionList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class RTSPSessionList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class RTSPSessionList.");

            return new RTSPSessionList(itemCount, items, pageCount);
        }

        /// <summary>
        /// The method called to write the object to a JSON string
        /// </summary>
        /// <param name="writer"><see cref="Utf8JsonWriter" /></param>
        /// <param name="rTSPSessionList"><see cref="RTSPSessionList" /></param>
        /// <param name="jsonSerializerOptions"><see cref="JsonSerializerOptions" /></param>
        public override void Write(
            Utf8JsonWriter writer,
            RTSPSessionList rTSPSessionList,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // WriteProperties writes no braces of its own, so this method must supply the
            // surrounding object.
            writer.WriteStartObject();

            WriteProperties(writer, rTSPSessionList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="RTSPSessionList" />
        /// </summary>
        /// <param name="writer"><see cref="Utf8JsonWriter" /></param>
        /// <param name="rTSPSessionList">The <see cref="RTSPSessionList" /> instance to be serialized</param>
        /// <param name="jsonSerializerOptions">An instance of <see cref="JsonSerializerOptions" /></param>
        public void WriteProperties(Utf8JsonWriter writer, RTSPSessionList rTSPSessionList, JsonSerializerOptions jsonSerializerOptions)
        {
            // A set Option holding a null list is rejected before anything is written, so no
            // partial object reaches the writer for this case.
            if (rTSPSessionList.ItemsOption.IsSet && rTSPSessionList.Items == null)
                throw new ArgumentNullException(nameof(rTSPSessionList.Items), "Property is required for class RTSPSessionList.");

            // Only set Options are written. A property that Read found absent or null is therefore
            // omitted on the way back out rather than written as null.
            if (rTSPSessionList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", rTSPSessionList.ItemCountOption.Value!.Value);

            if (rTSPSessionList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                JsonSerializer.Serialize(writer, rTSPSessionList.Items, jsonSerializerOptions);
            }
            if (rTSPSessionList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", rTSPSessionList.PageCountOption.Value!.Value);
        }
    }
}
