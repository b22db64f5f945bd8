/*
 * Reads a JSON object into an RTMPConnList, collecting itemCount, items and pageCount into Options
 * and building the list only after the closing token. It uses the same depth-based walk as the
 * RTMPConn reader. The items array, however, is handed to JsonSerializer, so each element goes
 * through whatever converter the supplied options resolve for RTMPConn.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    public partial class RTMPConnListJsonConverter : JsonConverter<RTMPConnList>
    {
        /// <summary>
        /// Deserializes json to <see cref="RTMPConnList"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override RTMPConnList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // This is the reference depth for both the end check and the key check; deeper keys
            // never match here.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> itemCount = default;
            Option<List<RTMPConn>> items = default;
            Option<long?> pageCount = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only keys exactly one level below the opening token are handled. Unknown keys
                // with object or array values are read through by the loop and ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetInt64 throws on a non-number token or on a value outside the long
                            // range.
                            itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Deserialize consumes the whole array and leaves the reader on its
                            // closing ']', so the loop resumes at the next key. An empty array []
                            // gives an empty list that still counts as set.
                            items = new Option<List<RTMPConn>>(JsonSerializer.Deserialize<List<RTMPConn>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pageCount":
                            // This is the same null handling as above, written the other way
                            // round: a null pageCount leaves the Option at default.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pageCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // Each set Option must carry a non-null value, otherwise ArgumentNullException names
            // the field.
            if (itemCount.IsSet)
                if (!itemCount.Value.HasValue)
                    throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class RTMPConnList.");
            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class RTMPConnList.");
            if (pageCount.IsSet)
                if (!pageCount.Value.HasValue)
                    throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class RTMPConnList.");

            // Absent keys stay unset, so writing the list back omits them.
            return new RTMPConnList(itemCount, items, pageCount);
        }
    }
}
