/*
 * Holds one page of recordings, with item and page counts, and converts it to and from JSON. Each
 * JSON property has an Option-backed model property, so the converter can tell a property that was
 * never given from one that was. RecordingListJsonConverter.Read gathers itemCount, items and
 * pageCount from the top level of an object and passes them to the constructor; Write and
 * WriteProperties emit only the Options that report IsSet, with items handed to JsonSerializer so
 * each Recording goes through the options' converters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// RecordingList
    /// </summary>
    public partial class RecordingList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingList" /> class.
        /// </summary>
        /// <param name="itemCount">itemCount</param>
        /// <param name="items">items</param>
        /// <param name="pageCount">pageCount</param>
        [JsonConstructorAttribute]
        public RecordingList(Option<long?> itemCount = default, Option<List<Recording>> items = default, Option<long?> pageCount = default)
        {
            // The Options are stored as given, so a default argument stays unset and is left out
            // when written.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }

        /// <summary>
        /// Used to track the state of ItemCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets ItemCount
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Items
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<Recording>> ItemsOption { get; private set; }

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [JsonPropertyName("items")]
        public List<Recording> Items { get { return this.ItemsOption; } set { this.ItemsOption = new Option<List<Recording>>(value); } }

        /// <summary>
        /// Used to track the state of PageCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets PageCount
        /// </summary>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class RecordingList {\n");
            sb.Append("  ItemCount: ").Append(ItemCount).Append("\n");
            // StringBuilder.Append(object) uses List's own ToString, which gives the type name
            // rather than the recordings; a null list or a null count appends nothing after the
            // label.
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked: every instance validates with zero results.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RecordingList" />
    /// </summary>
    public class RecordingListJsonConverter : JsonConverter<RecordingList>
    {
        /// <summary>
        /// Deserializes json to <see cref="RecordingList" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override RecordingList Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The start token's depth, used both to find the end of this value and to accept only
            // properties one level below it.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must be on an object or array start; any other token, null included,
            // throws JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option stays at its default unless its property is read with a non-null value,
            // so absent and null properties both reach the constructor as defaults.
            Option<long?> itemCount = default;
            Option<List<Recording>> items = default;
            Option<long?> pageCount = default;

            while (utf8JsonReader.Read())
            {
                // Depth matching keeps the closing brace of a Recording inside items, which is
                // deeper, from ending the loop.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // With the start at depth 0, itemCount, items and pageCount are at depth 1 and are
                // read; names inside the recordings are at depth 3 and are ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // GetInt64 throws InvalidOperationException on a non-number and
                            // FormatException on a fraction or a value beyond the long range.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Option<List<Recording>>(JsonSerializer.Deserialize<List<Recording>>(ref utf8JsonReader, jsonSerializerOptions)!);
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

            // These checks pass only when a property appeared with a non-null value or was absent.
            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class RecordingList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class RecordingList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class RecordingList.");

            return new RecordingList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="RecordingList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordingList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RecordingList recordingList, JsonSerializerOptions jsonSerializerOptions)
        {
            // The object wrapper is written here, so WriteProperties can also add these properties
            // into an object that another writer has opened.
            writer.WriteStartObject();
            WriteProperties(writer, recordingList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="RecordingList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordingList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, RecordingList recordingList, JsonSerializerOptions jsonSerializerOptions)
        {
            // Only items is checked up front; a list set to null throws ArgumentNullException
            // before any property is written.
            if (recordingList.ItemsOption.IsSet && recordingList.Items == null)
                throw new ArgumentNullException(nameof(recordingList.Items), "Property is required for class RecordingList.");

            // A count set to null through its setter is set but empty, and Value!.Value then
            // throws InvalidOperationException after nothing or only earlier properties were
            // written.
            if (recordingList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", recordingList.ItemCountOption.Value!.Value);

            if (recordingList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                // Each Recording is written by the converter the options supply for that type,
                // such as RecordingJsonConverter if it is registered.
                JsonSerializer.Serialize(writer, recordingList.Items, jsonSerializerOptions);
            }

            if (recordingList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", recordingList.PageCountOption.Value!.Value);
        }
    }
}
