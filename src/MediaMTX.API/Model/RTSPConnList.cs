/*
 * Models one page of RTSP connection entries: the entries plus item and page counts. Each is held
 * in a Client.Option wrapper that records whether it was supplied. RTSPConnListJsonConverter.Read
 * collects the three top-level keys of one JSON object. It hands parsing of the items array to
 * JsonSerializer with the caller's options, so whichever RTSPConn converter those options resolve
 * reads each entry. Write mirrors this: it emits only set fields and serializes the list through
 * the same options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// 
    /// </summary>
    public partial class RTSPConnList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSPConnList" /> class.
        /// </summary>
        /// <param name="itemCount"></param>
        /// <param name="items"></param>
        /// <param name="pageCount"></param>
        [JsonConstructorAttribute]
        public RTSPConnList(Client.Option<long?> itemCount = default, Client.Option<List<RTSPConn>> items = default, Client.Option<long?> pageCount = default)
        {
            // Wrappers are stored as given; a default one means the field was not supplied, and
            // Write omits it.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }

        /// <summary>
        /// Used to track the state of ItemCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets ItemCount
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Items
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<List<RTSPConn>> ItemsOption { get; private set; }

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [JsonPropertyName("items")]
        public List<RTSPConn> Items { get { return this.ItemsOption; } set { this.ItemsOption = new Client.Option<List<RTSPConn>>(value); } }

        /// <summary>
        /// Used to track the state of PageCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets PageCount
        /// </summary>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Items is appended as an object, so the line shows the list's type name rather than
            // its entries; a null list appends nothing.
            var sb = new StringBuilder();
            sb.Append("class RTSPConnList {\n");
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
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked; validation always returns an empty result, whatever the counts
            // or list contents.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPConnList" />
    /// </summary>
    public class RTSPConnListJsonConverter : JsonConverter<RTSPConnList>
    {
        /// <summary>
        /// Deserializes json to <see cref="RTSPConnList" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override RTSPConnList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token, used to find the matching end token and to accept only
            // this object's own keys.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Anything other than an object or array start, such as JSON null, throws
            // JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each local stays at its default unless its key appears with a non-null value.
            Client.Option<long?> itemCount = default;
            Client.Option<List<RTSPConn>> items = default;
            Client.Option<long?> pageCount = default;

            // Scans until the closing token at the starting depth; tokens inside nested values
            // fail the depth test and are ignored.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only keys one level below the start are handled.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Advances to the value token for the key just read.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // GetInt64 throws if the value is not a number that fits in a long.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            // JsonSerializer.Deserialize consumes the whole array and leaves the
                            // reader on its EndArray. That token is one level deeper than the
                            // start, so the end checks above do not stop the outer loop there. A
                            // JSON null leaves items unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Client.Option<List<RTSPConn>>(JsonSerializer.Deserialize<List<RTSPConn>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        case "pageCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pageCount = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        default:
                            break;
                    }
                }
            }

            // For example, {"itemCount":null} leaves itemCount unset, so this check passes and the
            // result carries no item count.
            if (itemCount.IsSet)
                if (itemCount.Value == null)
                    throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class RTSPConnList.");

            // Throws ArgumentNullException if the items wrapper is set but holds a null list.
            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class RTSPConnList.");

            if (pageCount.IsSet)
                if (pageCount.Value == null)
                    throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class RTSPConnList.");

            // Example: {"pageCount":1,"items":[{},{}],"itemCount":2} sets all three wrappers and
            // yields a list of two entries, whatever order the keys came in.
            return new RTSPConnList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="RTSPConnList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPConnList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RTSPConnList rTSPConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            // Opens the object; WriteProperties emits just the members, so it can also fill an
            // object opened elsewhere.
            writer.WriteStartObject();

            WriteProperties(writer, rTSPConnList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="RTSPConnList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPConnList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, RTSPConnList rTSPConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            // Checked before any property is written: a set Items of null throws, although the
            // start token is already emitted.
            if (rTSPConnList.ItemsOption.IsSet && rTSPConnList.Items == null)
                throw new ArgumentNullException(nameof(rTSPConnList.Items), "Property is required for class RTSPConnList.");

            // Assumes a set count holds a value; a set null would make Nullable.Value throw.
            if (rTSPConnList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", rTSPConnList.ItemCountOption.Value!.Value);

            if (rTSPConnList.ItemsOption.IsSet)
            {
                // Writes the key, then lets JsonSerializer write the list with the same options,
                // so each entry goes through whichever RTSPConn converter those options resolve.
                writer.WritePropertyName("items");
                JsonSerializer.Serialize(writer, rTSPConnList.Items, jsonSerializerOptions);
            }
            // Unset fields are omitted, and output order is always itemCount, items, pageCount.
            if (rTSPConnList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", rTSPConnList.PageCountOption.Value!.Value);
        }
    }
}
