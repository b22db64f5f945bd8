/*
 * Maps one HLS muxer JSON object to a typed model and back, using System.Text.Json. Each property
 * is stored in an Option wrapper that records whether a value was ever given, separately from the
 * value itself. HLSMuxerJsonConverter.Read fills local Options while it walks the object's tokens,
 * rejects string properties that arrive as explicit null, and then passes everything to the
 * constructor. Write and WriteProperties emit only the properties whose Option is set, so an
 * absent key read in stays absent when written out.
 */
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
    /// HLSMuxer
    /// </summary>
    public class HLSMuxer : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HLSMuxer" /> class.
        /// </summary>
        /// <param name="bytesSent">Bytes sent (deprecated).</param>
        /// <param name="created">Date-time of creation.</param>
        /// <param name="lastRequest">Date-time of last HTTP request.</param>
        /// <param name="outboundBytes">Outbound bytes.</param>
        /// <param name="outboundFramesDiscarded">Outbound frames discarded.</param>
        /// <param name="path">Path.</param>
        [JsonConstructor]
        public HLSMuxer(Option<long?> bytesSent = default, Option<string> created = default, Option<string> lastRequest = default, Option<long?> outboundBytes = default, Option<int?> outboundFramesDiscarded = default, Option<string> path = default)
        {
            // A parameter left at its default gives an unset Option, which WriteProperties leaves
            // out entirely. Assigning through a public setter marks the Option as set even when
            // the value is null.
            BytesSentOption = bytesSent;
            CreatedOption = created;
            LastRequestOption = lastRequest;
            OutboundBytesOption = outboundBytes;
            OutboundFramesDiscardedOption = outboundFramesDiscarded;
            PathOption = path;
        }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        /// Bytes sent (deprecated)
        /// </summary>
        /// <value>Bytes sent (deprecated)</value>
        [JsonPropertyName("bytesSent")]
        [Obsolete]
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> CreatedOption { get; private set; }

        /// <summary>
        /// Date-time of creation
        /// </summary>
        /// <value>Date-time of creation</value>
        [JsonPropertyName("created")]
        public string? Created { get { return this.CreatedOption; } set { this.CreatedOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> LastRequestOption { get; private set; }

        /// <summary>
        /// Date-time of last HTTP request
        /// </summary>
        /// <value>Date-time of last HTTP request</value>
        [JsonPropertyName("lastRequest")]
        public string? LastRequest { get { return this.LastRequestOption; } set { this.LastRequestOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Outbound bytes
        /// </summary>
        /// <value>Outbound bytes</value>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundFramesDiscardedOption { get; private set; }

        /// <summary>
        /// Outbound frames discarded
        /// </summary>
        /// <value>Outbound frames discarded</value>
        [JsonPropertyName("outboundFramesDiscarded")]
        public int? OutboundFramesDiscarded { get { return this.OutboundFramesDiscardedOption; } set { this.OutboundFramesDiscardedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> PathOption { get; private set; }

        /// <summary>
        /// Path
        /// </summary>
        /// <value>Path</value>
        [JsonPropertyName("path")]
        public string? Path { get { return this.PathOption; } set { this.PathOption = new Option<string?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null property adds nothing after its label, so an empty muxer prints lines such as
            // "  Path: " with no value.
            StringBuilder sb = new StringBuilder();
            sb.Append("class HLSMuxer {\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  Created: ").Append(Created).Append("\n");
            sb.Append("  LastRequest: ").Append(LastRequest).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  OutboundFramesDiscarded: ").Append(OutboundFramesDiscarded).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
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
            // Yields no results, so validation always passes for this type whatever its property
            // values are.
            yield break;
        }
    }

    /// <summary>
    /// A Custom JsonConverter for the <see cref="HLSMuxer" /> class
    /// </summary>
    public class HLSMuxerJsonConverter : JsonConverter<HLSMuxer>
    {
        /// <summary>
        /// Deserializes json to <see cref="HLSMuxer" />
        /// </summary>
        public override HLSMuxer Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The starting depth is what later identifies the EndObject that closes this object
            // and the property names that belong to it directly.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object start or a property name is accepted as the current token; an array,
            // a scalar or null throws JsonException before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.PropertyName)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Every field starts unset, so a key missing from the JSON stays unset in the result
            // and is omitted if the object is written again.
            Option<long?> bytesSent = default;
            Option<string?> created = default;
            Option<string?> lastRequest = default;
            Option<long?> outboundBytes = default;
            Option<int?> outboundFramesDiscarded = default;
            Option<string?> path = default;

            // Each Read consumes one token, and the loop ends when the closing EndObject is found
            // or the input runs out.
            while (utf8JsonReader.Read())
            {
                // An EndObject at the starting depth closes this object; EndObject tokens from
                // nested values sit deeper and do not stop the loop.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.PropertyName && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only property names exactly one level below the start are matched, so keys
                // inside nested objects or arrays are read past and dropped.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name to its value token, which the switch below then
                    // reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        // For numeric fields a JSON null is treated like a missing key: the Option
                        // stays unset rather than being set to null.
                        case "bytesSent":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                bytesSent = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        // GetString returns null for a JSON null, so "created": null sets the
                        // Option with a null value, and the check further down then throws.
                        case "created":
                            created = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "lastRequest":
                            lastRequest = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                outboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        // GetInt32 throws if the number has a fraction or does not fit in Int32,
                        // for example 3000000000, even though the JSON itself is valid.
                        case "outboundFramesDiscarded":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                outboundFramesDiscarded = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            path = new Option<string?>(utf8JsonReader.GetString()!);
                            break;
                        // Unknown keys are skipped; their value token was already consumed by the
                        // Read above, and any nested tokens fail the depth test.
                        default:
                            break;
                    }
                }
            }

            // Numeric Options are only ever set from non-null tokens, so these three numeric
            // checks cannot fire. The string checks turn an explicit JSON null into
            // ArgumentNullException.
            if (bytesSent.IsSet && bytesSent.Value == null)
                throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class HLSMuxer.");

            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class HLSMuxer.");

            if (lastRequest.IsSet && lastRequest.Value == null)
                throw new ArgumentNullException(nameof(lastRequest), "Property is not nullable for class HLSMuxer.");

            if (outboundBytes.IsSet && outboundBytes.Value == null)
                throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class HLSMuxer.");

            if (outboundFramesDiscarded.IsSet && outboundFramesDiscarded.Value == null)
                throw new ArgumentNullException(nameof(outboundFramesDiscarded), "Property is not nullable for class HLSMuxer.");

            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class HLSMuxer.");

            // The constructor receives the Options unchanged, so the set-or-unset state from the
            // JSON carries over into the model.
            return new HLSMuxer(bytesSent, created, lastRequest, outboundBytes, outboundFramesDiscarded, path);
        }

        /// <summary>
        /// Serializes a <see cref="HLSMuxer" />
        /// </summary>
        public override void Write(Utf8JsonWriter writer, HLSMuxer hLSMuxer, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write adds the enclosing braces; WriteProperties writes only the members, so another
            // converter can also call it to put these keys inside an object of its own.
            writer.WriteStartObject();
            WriteProperties(writer, hLSMuxer, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="HLSMuxer" />
        /// </summary>
        public void WriteProperties(Utf8JsonWriter writer, HLSMuxer hLSMuxer, JsonSerializerOptions jsonSerializerOptions)
        {
            // All three string checks run before any property is written, so a set-but-null string
            // throws before any of this muxer's keys are emitted.
            if (hLSMuxer.CreatedOption.IsSet && hLSMuxer.Created == null)
                throw new ArgumentNullException(nameof(hLSMuxer.Created), "Property is required for class HLSMuxer.");

            if (hLSMuxer.LastRequestOption.IsSet && hLSMuxer.LastRequest == null)
                throw new ArgumentNullException(nameof(hLSMuxer.LastRequest), "Property is required for class HLSMuxer.");

            if (hLSMuxer.PathOption.IsSet && hLSMuxer.Path == null)
                throw new ArgumentNullException(nameof(hLSMuxer.Path), "Property is required for class HLSMuxer.");

            // A set numeric Option is expected to carry a value, because .Value is read directly
            // with no fallback. For example, assigning BytesSent = null and then writing throws
            // from Nullable.Value.
            if (hLSMuxer.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", hLSMuxer.BytesSentOption.Value!.Value);

            // Reaching this point with the Option set means Created is non-null, because of the
            // check above.
            if (hLSMuxer.CreatedOption.IsSet)
                writer.WriteString("created", hLSMuxer.Created);

            if (hLSMuxer.LastRequestOption.IsSet)
                writer.WriteString("lastRequest", hLSMuxer.LastRequest);

            // Output order follows these statements, not the order of keys in any JSON that was
            // read: bytesSent, created, lastRequest, outboundBytes, outboundFramesDiscarded, path.
            if (hLSMuxer.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", hLSMuxer.OutboundBytesOption.Value!.Value);

            if (hLSMuxer.OutboundFramesDiscardedOption.IsSet)
                writer.WriteNumber("outboundFramesDiscarded", hLSMuxer.OutboundFramesDiscardedOption.Value!.Value);

            // An unset path produces no "path" key at all, rather than "path": null.
            if (hLSMuxer.PathOption.IsSet)
                writer.WriteString("path", hLSMuxer.Path);
        }
    }
}
