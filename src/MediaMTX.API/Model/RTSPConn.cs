/*
 * Models one RTSP connection entry and converts it to and from JSON. It also records which fields
 * were actually present. Each property is backed by a Client.Option wrapper: the JSON constructor
 * stores the wrappers it is given, and every public setter replaces the wrapper with a new set
 * one. RTSPConnJsonConverter.Read scans the top-level keys of one object into local wrappers,
 * rejects string fields that arrive as JSON null, and passes the wrappers to the constructor.
 * Write emits only the fields whose wrapper is set, so a field that was absent when read stays
 * absent instead of becoming null.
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
    public partial class RTSPConn : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSPConn" /> class.
        /// </summary>
        /// <param name="bytesReceived"></param>
        /// <param name="bytesSent"></param>
        /// <param name="created"></param>
        /// <param name="id"></param>
        /// <param name="inboundBytes"></param>
        /// <param name="outboundBytes"></param>
        /// <param name="remoteAddr"></param>
        /// <param name="session"></param>
        /// <param name="tunnel">The tunnel/transport the connection uses. (optional)</param>
        [JsonConstructorAttribute]
        public RTSPConn(Client.Option<long?> bytesReceived = default, Client.Option<long?> bytesSent = default, Client.Option<string> created = default, Client.Option<Guid?> id = default, Client.Option<long?> inboundBytes = default, Client.Option<long?> outboundBytes = default, Client.Option<string> remoteAddr = default, Client.Option<Guid?> session = default, Client.Option<string> tunnel = default)
        {
            // Stores the wrappers as given; a property left at its default keeps that default, and
            // Write later treats it as not present.
            BytesReceivedOption = bytesReceived;
            BytesSentOption = bytesSent;
            CreatedOption = created;
            IdOption = id;
            InboundBytesOption = inboundBytes;
            OutboundBytesOption = outboundBytes;
            RemoteAddrOption = remoteAddr;
            SessionOption = session;
            TunnelOption = tunnel;
        }

        /// <summary>
        /// Used to track the state of BytesReceived
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> BytesReceivedOption { get; private set; }

        /// <summary>
        ///
        /// </summary>
        /// <value></value>
        [JsonPropertyName("bytesReceived")]
        [Obsolete]
        public long? BytesReceived { get { return this.BytesReceivedOption; } set { this.BytesReceivedOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesSent
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        ///
        /// </summary>
        /// <value></value>
        [JsonPropertyName("bytesSent")]
        [Obsolete]
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Created
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<string> CreatedOption { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        /// <value></value>
        [JsonPropertyName("created")]
        public string Created { get { return this.CreatedOption; } set { this.CreatedOption = new Client.Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Id
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<Guid?> IdOption { get; private set; }

        /// <summary>
        ///
        /// </summary>
        /// <value></value>
        [JsonPropertyName("id")]
        public Guid? Id { get { return this.IdOption; } set { this.IdOption = new Client.Option<Guid?>(value); } }

        /// <summary>
        /// Used to track the state of InboundBytes
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> InboundBytesOption { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        /// <value></value>
        [JsonPropertyName("inboundBytes")]
        public long? InboundBytes { get { return this.InboundBytesOption; } set { this.InboundBytesOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of OutboundBytes
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        /// <value></value>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new Client.Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of RemoteAddr
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<string> RemoteAddrOption { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        /// <value></value>
        [JsonPropertyName("remoteAddr")]
        public string RemoteAddr { get { return this.RemoteAddrOption; } set { this.RemoteAddrOption = new Client.Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Session
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<Guid?> SessionOption { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        /// <value></value>
        [JsonPropertyName("session")]
        public Guid? Session { get { return this.SessionOption; } set { this.SessionOption = new Client.Option<Guid?>(value); } }

        /// <summary>
        /// Used to track the state of Tunnel
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Client.Option<string> TunnelOption { get; private set; }

        /// <summary>
        /// The tunnel/transport the connection uses.
        /// </summary>
        /// <value>The tunnel/transport the connection uses.</value>
        [JsonPropertyName("tunnel")]
        public string Tunnel { get { return this.TunnelOption; } set { this.TunnelOption = new Client.Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Lists each property on its own line; a null value appends nothing, so an absent
            // field shows as an empty value after its label.
            var sb = new StringBuilder();
            sb.Append("class RTSPConn {\n");
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  Created: ").Append(Created).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  InboundBytes: ").Append(InboundBytes).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            sb.Append("  Session: ").Append(Session).Append("\n");
            sb.Append("  Tunnel: ").Append(Tunnel).Append("\n");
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
            // No rules are checked, so validating this object always produces an empty result.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="RTSPConn" />
    /// </summary>
    public class RTSPConnJsonConverter : JsonConverter<RTSPConn>
    {
        /// <summary>
        /// Deserializes json to <see cref="RTSPConn" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override RTSPConn Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token; the loop uses it to find the matching closing token and
            // to accept only keys that sit directly inside this object.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted; any other token, including a bare JSON
            // null, raises JsonException before anything is read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Kept so the loop knows which kind of closing token ends this value.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each local stays at its default unless its key appears; numeric and Guid keys whose
            // value is JSON null also leave it at the default, so they end up looking like missing
            // keys.
            Client.Option<long?> bytesReceived = default;
            Client.Option<long?> bytesSent = default;
            Client.Option<string> created = default;
            Client.Option<Guid?> id = default;
            Client.Option<long?> inboundBytes = default;
            Client.Option<long?> outboundBytes = default;
            Client.Option<string> remoteAddr = default;
            Client.Option<Guid?> session = default;
            Client.Option<string> tunnel = default;

            // Reads tokens until the closing token at the starting depth; tokens inside nested
            // values under any key fail the depth test below and are passed over one by one.
            while (utf8JsonReader.Read())
            {
                // Ends the scan on the EndObject that matches the opening one; the depth test
                // stops an inner object's closing brace from ending it early.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Same rule for an array start; keys inside its elements sit two levels deeper and
                // are never collected, so an array input yields an instance with every field
                // unset.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Handles only property names exactly one level below the start, that is, keys of
                // this object itself.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token, so the cases below read the value that belongs
                    // to the key.
                    utf8JsonReader.Read();

                    // Keys are compared case-sensitively. Unknown keys fall to default; their
                    // values are not skipped here but are read through by the outer loop.
                    switch (propertyName)
                    {
                        case "bytesReceived":
                            // GetInt64 throws if the token is not a number that fits in a long,
                            // for example the string "5" or the fraction 1.5.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                bytesReceived = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                bytesSent = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "created":
                            // String fields are wrapped even when the token is JSON null, because
                            // GetString returns null for it; the checks after the loop then reject
                            // that case.
                            created = new Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "id":
                            // GetGuid expects a string token in a GUID format and throws
                            // FormatException otherwise; JSON null leaves id unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                id = new Client.Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "inboundBytes":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                inboundBytes = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                outboundBytes = new Client.Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "remoteAddr":
                            remoteAddr = new Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "session":
                            // Session follows the same pattern as id, and no check after the loop
                            // looks at it.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                session = new Client.Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "tunnel":
                            tunnel = new Client.Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            break;
                    }
                }
            }

            // For the numeric and Guid fields a JSON null never sets the wrapper, so input such as
            // {"bytesSent":null} passes this check with bytesSent left unset.
            if (bytesReceived.IsSet)
                if (bytesReceived.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceived), "Property is not nullable for class RTSPConn.");

            if (bytesSent.IsSet)
                if (bytesSent.Value == null)
                    throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class RTSPConn.");

            // A string field sent as JSON null fails here: {"created":null} sets created with a
            // null value and throws ArgumentNullException naming created.
            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class RTSPConn.");

            if (id.IsSet)
                if (id.Value == null)
                    throw new ArgumentNullException(nameof(id), "Property is not nullable for class RTSPConn.");

            if (inboundBytes.IsSet)
                if (inboundBytes.Value == null)
                    throw new ArgumentNullException(nameof(inboundBytes), "Property is not nullable for class RTSPConn.");

            if (outboundBytes.IsSet)
                if (outboundBytes.Value == null)
                    throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class RTSPConn.");

            if (remoteAddr.IsSet && remoteAddr.Value == null)
                throw new ArgumentNullException(nameof(remoteAddr), "Property is not nullable for class RTSPConn.");

            if (tunnel.IsSet && tunnel.Value == null)
                throw new ArgumentNullException(nameof(tunnel), "Property is not nullable for class RTSPConn.");

            // Unset wrappers pass through unchanged, which keeps the absent-versus-present
            // distinction for Write.
            return new RTSPConn(bytesReceived, bytesSent, created, id, inboundBytes, outboundBytes, remoteAddr, session, tunnel);
        }

        /// <summary>
        /// Serializes a <see cref="RTSPConn" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RTSPConn rTSPConn, JsonSerializerOptions jsonSerializerOptions)
        {
            // Opens the object here; WriteProperties writes only the members, so it can also add
            // them to an object opened elsewhere.
            writer.WriteStartObject();

            WriteProperties(writer, rTSPConn, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="RTSPConn" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTSPConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, RTSPConn rTSPConn, JsonSerializerOptions jsonSerializerOptions)
        {
            // These string checks run before any property is written. A set-but-null Created,
            // RemoteAddr or Tunnel throws without emitting a property, although the start token is
            // already written.
            if (rTSPConn.CreatedOption.IsSet && rTSPConn.Created == null)
                throw new ArgumentNullException(nameof(rTSPConn.Created), "Property is required for class RTSPConn.");

            if (rTSPConn.RemoteAddrOption.IsSet && rTSPConn.RemoteAddr == null)
                throw new ArgumentNullException(nameof(rTSPConn.RemoteAddr), "Property is required for class RTSPConn.");

            if (rTSPConn.TunnelOption.IsSet && rTSPConn.Tunnel == null)
                throw new ArgumentNullException(nameof(rTSPConn.Tunnel), "Property is required for class RTSPConn.");

            // Numeric and Guid fields assume a set wrapper holds a value; Value!.Value on a null
            // would throw InvalidOperationException rather than write null.
            if (rTSPConn.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", rTSPConn.BytesReceivedOption.Value!.Value);

            if (rTSPConn.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", rTSPConn.BytesSentOption.Value!.Value);

            if (rTSPConn.CreatedOption.IsSet)
                writer.WriteString("created", rTSPConn.Created);

            // The Guid goes through the Guid overload of WriteString, producing a string token of
            // the kind GetGuid reads back.
            if (rTSPConn.IdOption.IsSet)
                writer.WriteString("id", rTSPConn.IdOption.Value!.Value);

            if (rTSPConn.InboundBytesOption.IsSet)
                writer.WriteNumber("inboundBytes", rTSPConn.InboundBytesOption.Value!.Value);

            if (rTSPConn.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", rTSPConn.OutboundBytesOption.Value!.Value);

            if (rTSPConn.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", rTSPConn.RemoteAddr);

            // Session is the one field that writes an explicit null when its wrapper is set with
            // no value, for example after the Session setter is given null.
            if (rTSPConn.SessionOption.IsSet)
            {
                if (rTSPConn.SessionOption.Value != null)
                    writer.WriteString("session", rTSPConn.SessionOption.Value.Value);
                else
                    writer.WriteNull("session");
            }

            // Unset fields write nothing, and output order is fixed here rather than by the input:
            // bytesReceived first, tunnel last.
            if (rTSPConn.TunnelOption.IsSet)
                writer.WriteString("tunnel", rTSPConn.Tunnel);
        }
    }
}
