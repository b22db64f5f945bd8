/*
 * Holds a paged result made of an item count, a page count and a list of SRTConn entries, each
 * kept in an Option that records whether a value was supplied at all.
 * SRTConnListJsonConverter.Read walks one JSON object, fills those options only from its own
 * top-level properties, and passes them to the constructor. Write opens an object, lets
 * WriteProperties emit just the set fields in a fixed order, and closes it, so a field absent on
 * input stays absent on output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// SRTConnList
    /// </summary>
    public class SRTConnList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SRTConnList" /> class.
        /// </summary>
        /// <param name="itemCount">itemCount.</param>
        /// <param name="items">items.</param>
        /// <param name="pageCount">pageCount.</param>
        [JsonConstructor]
        public SRTConnList(Option<long?> itemCount = default, Option<List<SRTConn>> items = default, Option<long?> pageCount = default)
        {
            // Parameters left at their default stay unset, so new SRTConnList() serializes as an
            // empty object {}.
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
        /// The getter returns the bare value through the Option's conversion. The setter wraps the
        /// value in a new Option, which marks the field as set even when null is assigned.
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Items
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<SRTConn>> ItemsOption { get; private set; }

        [JsonPropertyName("items")]
        public List<SRTConn> Items { get { return this.ItemsOption; } set { this.ItemsOption = new Option<List<SRTConn>>(value); } }

        /// <summary>
        /// Used to track the state of PageCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null or unset field appends nothing after its label, so it shows as an empty value
            // rather than the word null.
            StringBuilder sb = new StringBuilder();
            sb.Append("class SRTConnList {\n");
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
            // No constraints are declared for this type, so validation always reports it valid.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type SRTConnList
    /// </summary>
    public class SRTConnListJsonConverter : JsonConverter<SRTConnList>
    {
        /// <summary>
        /// Deserializes json to <see cref="SRTConnList"/>
        /// </summary>
        public override SRTConnList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {            var currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted here; a bare number, string or null at
            // this position raises JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Remembered so the loop stops at the closing token that matches this start.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Default options count as not present; each becomes set only when its property
            // appears with a non-null value.
            Option<long?> itemCount = default;
            Option<List<SRTConn>> items = default;
            Option<long?> pageCount = default;

            while (utf8JsonReader.Read())
            {
                // A nested object inside an unknown property closes at a deeper level, so the
                // depth check keeps it from ending this loop early.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names one level below the start token belong to this object. If the reader
                // began on an array such as [{"itemCount":1}], the start is at depth 0 and the
                // inner names sit at depth 2, so nothing matches and every field stays unset.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name onto its value, which the cases below read.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // An explicit null leaves itemCount unset, so {"itemCount":null} ends
                            // up the same as omitting the key. GetInt64 throws when the token is
                            // not a number or does not fit in a long.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            // Deserialize consumes the whole array and leaves the reader on its
                            // closing bracket, so the outer loop resumes after it.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Option<List<SRTConn>>(JsonSerializer.Deserialize<List<SRTConn>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pageCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pageCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        // Unknown keys are ignored; the outer loop steps over their values token
                        // by token, and the depth check skips any names inside them.
                        default:
                            break;
                    }
                }
            }

            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class SRTConnList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class SRTConnList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class SRTConnList.");

            // The constructor receives the options themselves, so each field's set-or-unset state
            // carries into the model.
            return new SRTConnList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="SRTConnList"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, SRTConnList sRTConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces come from here; WriteProperties writes only the key-value pairs between
            // them.
            writer.WriteStartObject();

            WriteProperties(writer, sRTConnList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="SRTConnList"/>
        /// </summary>
        public void WriteProperties(Utf8JsonWriter writer, SRTConnList sRTConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            // This check runs before anything is emitted for the fields, so an Items assigned null
            // throws before itemCount reaches the writer.
            if (sRTConnList.ItemsOption.IsSet && sRTConnList.Items == null)
                throw new ArgumentNullException(nameof(sRTConnList.Items), "Property is required for class SRTConnList.");

            // Unset fields are left out entirely rather than written as null.
            if (sRTConnList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", sRTConnList.ItemCountOption.Value!.Value);

            if (sRTConnList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                JsonSerializer.Serialize(writer, sRTConnList.Items, jsonSerializerOptions);
            }
            // Fields always come out in the order itemCount, items, pageCount, whatever order they
            // were assigned in.
            if (sRTConnList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", sRTConnList.PageCountOption.Value!.Value);
        }
    }
}
