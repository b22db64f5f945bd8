#nullable enable

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// HLSMuxerList
    /// </summary>
    public class HLSMuxerList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HLSMuxerList" /> class.
        /// </summary>
        /// <param name="itemCount">Number of items.</param>
        /// <param name="items">List of items.</param>
        /// <param name="pageCount">Total number of pages.</param>
        [JsonConstructor]
        public HLSMuxerList(Option<long?> itemCount = default, Option<List<HLSMuxer>?> items = default, Option<long?> pageCount = default)
        {
            // A default Option means the property is absent from the JSON, not that it is empty or
            // zero.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Number of items
        /// </summary>
        /// <value>Number of items</value>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<HLSMuxer>?> ItemsOption { get; private set; }

        /// <summary>
        /// List of items
        /// </summary>
        /// <value>List of items</value>
        [JsonPropertyName("items")]
        public List<HLSMuxer>? Items { get { return this.ItemsOption; } set { this.ItemsOption = new Option<List<HLSMuxer>?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Total number of pages
        /// </summary>
        /// <value>Total number of pages</value>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Items is a List, whose ToString gives its type name, so the muxers it holds are not
            // printed.
            StringBuilder sb = new StringBuilder();
            sb.Append("class HLSMuxerList {\n");
            sb.Append("  ItemCount: ").Append(ItemCount).Append("\n");
            sb.Append("  Items: ").Append(Items).Append("\n");
            sb.Append("  PageCount: ").Append(PageCount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Always valid; nothing bounds the counts or compares them with the list.
            yield break;
        }
    }

    /// <summary>
    /// A Custom JsonConverter for the <see cref="HLSMuxerList" /> class
    /// </summary>
    public class HLSMuxerListJsonConverter : JsonConverter<HLSMuxerList>
    {
        /// <summary>
        /// Deserializes json to <see cref="HLSMuxerList" />
        /// </summary>
        public override HLSMuxerList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Same depth rule as the HLSMuxer converter: properties of the nested muxer objects
            // sit deeper and are never matched here.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.PropertyName)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<long?> itemCount = default;
            Option<List<HLSMuxer>?> items = default;
            Option<long?> pageCount = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.PropertyName && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances to the value; for items this is the StartArray token that the
                    // serializer call below expects.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // JSON null leaves the count unset; GetInt64 throws on non-numeric or
                            // out-of-range values.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            // JsonSerializer.Deserialize consumes the whole array and leaves the
                            // reader on its EndArray, so the loop's next Read moves on to the
                            // following property. The same options are passed so registered
                            // converters apply to each element.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Option<List<HLSMuxer>?>(JsonSerializer.Deserialize<List<HLSMuxer>>(ref utf8JsonReader, jsonSerializerOptions)!);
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

            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class HLSMuxerList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class HLSMuxerList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class HLSMuxerList.");

            // ItemCount and PageCount are kept as sent; nothing checks them against the number of
            // entries in Items.
            return new HLSMuxerList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="HLSMuxerList" />
        /// </summary>
        public override void Write(Utf8JsonWriter writer, HLSMuxerList hLSMuxerList, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, hLSMuxerList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="HLSMuxerList" />
        /// </summary>
        public void WriteProperties(Utf8JsonWriter writer, HLSMuxerList hLSMuxerList, JsonSerializerOptions jsonSerializerOptions)
        {
            // Only Items is checked for null. Numeric properties set to null throw
            // InvalidOperationException at Value!.Value below instead.
            if (hLSMuxerList.ItemsOption.IsSet && hLSMuxerList.Items == null)
                throw new ArgumentNullException(nameof(hLSMuxerList.Items), "Property is required for class HLSMuxerList.");

            if (hLSMuxerList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", hLSMuxerList.ItemCountOption.Value!.Value);

            if (hLSMuxerList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                // Elements go through the serializer with the caller's options, so each HLSMuxer
                // is written by whatever converter those options resolve.
                JsonSerializer.Serialize(writer, hLSMuxerList.Items, jsonSerializerOptions);
            }
            if (hLSMuxerList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", hLSMuxerList.PageCountOption.Value!.Value);
        }
    }
}
