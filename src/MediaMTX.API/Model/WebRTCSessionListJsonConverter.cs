/*
 * Converts WebRTCSessionList to and from JSON by walking tokens directly. Read scans until the
 * token that closes the starting object or array, collects the three known top-level properties
 * into Option values and passes them to the WebRTCSessionList constructor. Write opens an object
 * and delegates to WriteProperties, which emits only properties whose Option is set, so an absent
 * value stays absent rather than becoming null. The session items themselves are handled by the
 * serializer with the caller's options.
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
    /// A Json converter for type <see cref="WebRTCSessionList" />
    /// </summary>
    public class WebRTCSessionListJsonConverter : JsonConverter<WebRTCSessionList>
    {
        /// <summary>
        /// Deserializes json to <see cref="WebRTCSessionList" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override WebRTCSessionList Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // This is the depth of the opening token, and the matching closing token returns to
            // the same depth. Top-level properties sit one level deeper: for an object at depth 0,
            // "itemCount" is read at depth 1, while a property inside a nested object is at depth
            // 2 or more and is ignored.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> itemCount = default;
            Option<List<WebRTCSession>> items = default;
            Option<long?> pageCount = default;

            // Tokens of unknown or nested values are read one at a time and fail the depth checks,
            // so unrecognised properties are skipped without an explicit Skip call.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name to its value token.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // A JSON null leaves the Option unset, so the property is treated as
                            // absent rather than rejected.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Option<List<WebRTCSession>>(JsonSerializer.Deserialize<List<WebRTCSession>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pageCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pageCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // Only a set Option that holds null is rejected; unset ones pass through to the
            // constructor as they are.
            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class WebRTCSessionList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class WebRTCSessionList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class WebRTCSessionList.");

            return new WebRTCSessionList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="WebRTCSessionList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="webRTCSessionList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, WebRTCSessionList webRTCSessionList, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, webRTCSessionList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="WebRTCSessionList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="webRTCSessionList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, WebRTCSessionList webRTCSessionList, JsonSerializerOptions jsonSerializerOptions)
        {
            // This check runs before any property is written, so a failure here produces no
            // partial property output from this method.
            if (webRTCSessionList.ItemsOption.IsSet && webRTCSessionList.Items == null)
                throw new ArgumentNullException(nameof(webRTCSessionList.Items), "Property is required for class WebRTCSessionList.");

            // An unset count is omitted entirely, and a set count is written as a plain JSON
            // number.
            if (webRTCSessionList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", webRTCSessionList.ItemCountOption.Value!.Value);

            if (webRTCSessionList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                JsonSerializer.Serialize(writer, webRTCSessionList.Items, jsonSerializerOptions);
            }

            if (webRTCSessionList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", webRTCSessionList.PageCountOption.Value!.Value);
        }
    }
}
