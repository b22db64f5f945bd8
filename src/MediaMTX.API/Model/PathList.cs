/*
 * Maps a paged JSON list of Path entries, with its itemCount and pageCount totals, to and from the
 * PathList model. Each public property has an Option beside it that records whether the value was
 * supplied. PathListJsonConverter.Read gathers the known keys into Options and builds the model
 * from them. Write and WriteProperties turn the set Options back into JSON keys, skipping the
 * rest.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;
using MediaMTX.API.Model;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// PathList
    /// </summary>
    public class PathList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathList" /> class.
        /// </summary>
        /// <param name="itemCount"> (required)</param>
        /// <param name="items"> (required)</param>
        /// <param name="pageCount"> (required)</param>
        [JsonConstructor]
        public PathList(Option<long?> itemCount = default, Option<List<Path>> items = default, Option<long?> pageCount = default)
        {
            // Omitted arguments leave their Option at its default, which WriteProperties treats as
            // unset. Assigning a property later wraps the value in a new Option, the same form
            // Read builds for a key it found.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }

        /// <summary>
        /// Gets or Sets ItemCount
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of ItemCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [JsonPropertyName("items")]
        public List<Path> Items { get { return this.ItemsOption; } set { this.ItemsOption = new Option<List<Path>>(value); } }

        /// <summary>
        /// Used to track the state of Items
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<Path>> ItemsOption { get; private set; }

        /// <summary>
        /// Gets or Sets PageCount
        /// </summary>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of PageCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Meant for logs. Items shows the List's ToString, its type name rather than the Path
            // entries, and a null count prints as empty.
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathList {\n");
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
            // No rules are checked, so any PathList passes IValidatableObject validation.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathList" />
    /// </summary>
    public class PathListJsonConverter : JsonConverter<PathList>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathList" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override PathList Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Recorded so the loop can tell this object's keys (one level deeper) and its closing
            // token (same level) from tokens in nested values.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted as the first token; any other token type
            // raises JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Default Options mark keys not yet seen. A key whose value is JSON null leaves its
            // Option at the default, just like a missing key.
            Option<long?> itemCount = default;
            Option<List<Path>> items = default;
            Option<long?> pageCount = default;

            // Reads token by token until the end token at the starting depth. Everything under an
            // unknown key is passed over by the depth checks.
            while (utf8JsonReader.Read())
            {
                // Nested EndObject tokens are deeper than currentDepth and do not end the loop.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // When the value starts as an array, its element keys sit two levels deeper and
                // never match the check below, so the result has no property set.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // A name counts only if it is exactly one level below the start; with a start at
                // depth 3, keys at depth 4 are read and keys at depth 5 are ignored.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps onto the value token that the case below reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "itemCount":
                            // Numeric tokens only: GetInt64 throws for a string or bool token, and
                            // for a number outside the long range.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                itemCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "items":
                            // The serializer consumes the entire array, each element as Path with
                            // the same options, and stops on its closing bracket, so the loop
                            // continues with the next key.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                items = new Option<List<Path>>(JsonSerializer.Deserialize<List<Path>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pageCount":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                pageCount = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        // Keys other than the three are skipped without error.
                        default:
                            break;
                    }
                }
            }

            // Each check runs only for a set Option and stops construction when it holds no value.
            if (itemCount.IsSet && itemCount.Value == null)
                throw new ArgumentNullException(nameof(itemCount), "Property is not nullable for class PathList.");

            if (items.IsSet && items.Value == null)
                throw new ArgumentNullException(nameof(items), "Property is not nullable for class PathList.");

            if (pageCount.IsSet && pageCount.Value == null)
                throw new ArgumentNullException(nameof(pageCount), "Property is not nullable for class PathList.");

            // The Options are passed unchanged, keeping absent keys absent when the object is
            // written again.
            return new PathList(itemCount, items, pageCount);
        }

        /// <summary>
        /// Serializes a <see cref="PathList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathList pathList, JsonSerializerOptions jsonSerializerOptions)
        {
            // Writes the enclosing braces around WriteProperties, which can also be called on its
            // own to add these keys to an object that is already open.
            writer.WriteStartObject();

            WriteProperties(writer, pathList, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathList" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathList pathList, JsonSerializerOptions jsonSerializerOptions)
        {
            // A set but null Items fails here, before any key of this object is written.
            if (pathList.ItemsOption.IsSet && pathList.Items == null)
                throw new ArgumentNullException(nameof(pathList.Items), "Property is required for class PathList.");

            // Emits itemCount, items and pageCount in that order, each only when its Option is
            // set. A set count holding null makes Value!.Value throw InvalidOperationException.
            if (pathList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", pathList.ItemCountOption.Value!.Value);

            if (pathList.ItemsOption.IsSet)
            {
                writer.WritePropertyName("items");
                // Each Path is written by the serializer using the caller's options, so the
                // converters registered there decide its shape.
                JsonSerializer.Serialize(writer, pathList.Items, jsonSerializerOptions);
            }
            // Like itemCount, a set PageCountOption needs a number for Value!.Value to succeed.
            if (pathList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", pathList.PageCountOption.Value!.Value);
        }
    }
}
