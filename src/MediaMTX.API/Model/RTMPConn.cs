using System;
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
    /// RTMPConn
    /// </summary>
    public class RTMPConn : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTMPConn" /> class.
        /// </summary>
        [JsonConstructor]
        public RTMPConn(
            Option<long?> bytesReceived = default,
            Option<long?> bytesSent = default,
            Option<string> created = default,
            Option<Guid?> id = default,
            Option<long?> inboundBytes = default,
            Option<long?> outboundBytes = default,
            Option<int?> outboundFramesDiscarded = default,
            Option<string> path = default,
            Option<string> query = default,
            Option<string> remoteAddr = default,
            Option<RTMPConnState?> state = default,
            Option<string> user = default)
        {
            // Each Option is stored exactly as passed, with no unwrapping or checks, so an omitted
            // argument keeps its default Option. Later property setters replace an Option with
            // new(value), even when value is null.
            BytesReceivedOption = bytesReceived;
            BytesSentOption = bytesSent;
            CreatedOption = created;
            IdOption = id;
            // InboundBytes and OutboundBytes are stored separately from the obsolete BytesReceived
            // and BytesSent. Setting one of these properties never updates its counterpart.
            InboundBytesOption = inboundBytes;
            OutboundBytesOption = outboundBytes;
            OutboundFramesDiscardedOption = outboundFramesDiscarded;
            PathOption = path;
            QueryOption = query;
            RemoteAddrOption = remoteAddr;
            StateOption = state;
            UserOption = user;
        }
        
        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RTMPConnState?> StateOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="RTMPConnState"/>
        /// </summary>
        [JsonPropertyName("state")]
        public RTMPConnState? State { get { return this.StateOption; } set { this.StateOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="int?"/>
        /// </summary>
        [JsonPropertyName("bytesReceived")]
        [System.Obsolete]
        public long? BytesReceived { get { return this.BytesReceivedOption; } set { this.BytesReceivedOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="int?"/>
        /// </summary>
        [JsonPropertyName("bytesSent")]
        [System.Obsolete]
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> CreatedOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="string"/>
        /// </summary>
        [JsonPropertyName("created")]
        public string Created { get { return this.CreatedOption; } set { this.CreatedOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<Guid?> IdOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="Guid?"/>
        /// </summary>
        [JsonPropertyName("id")]
        public Guid? Id { get { return this.IdOption; } set { this.IdOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> InboundBytesOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="int?"/>
        /// </summary>
        [JsonPropertyName("inboundBytes")]
        public long? InboundBytes { get { return this.InboundBytesOption; } set { this.InboundBytesOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="int?"/>
        /// </summary>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundFramesDiscardedOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="int?"/>
        /// </summary>
        [JsonPropertyName("outboundFramesDiscarded")]
        public int? OutboundFramesDiscarded { get { return this.OutboundFramesDiscardedOption; } set { this.OutboundFramesDiscardedOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PathOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="string"/>
        /// </summary>
        [JsonPropertyName("path")]
        public string Path { get { return this.PathOption; } set { this.PathOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> QueryOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="string"/>
        /// </summary>
        [JsonPropertyName("query")]
        public string Query { get { return this.QueryOption; } set { this.QueryOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RemoteAddrOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="string"/>
        /// </summary>
        [JsonPropertyName("remoteAddr")]
        public string RemoteAddr { get { return this.RemoteAddrOption; } set { this.RemoteAddrOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UserOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="string"/>
        /// </summary>
        [JsonPropertyName("user")]
        public string User { get { return this.UserOption; } set { this.UserOption = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Appending null adds nothing to a StringBuilder, so an empty property leaves its
            // label alone on the line, for example "  Path: \n".
            StringBuilder sb = new StringBuilder();
            sb.Append("class RTMPConn {\n");
            // BytesReceived and BytesSent are marked Obsolete, so these reads raise compiler
            // warnings. Removing those properties also requires removing these two lines.
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  Created: ").Append(Created).Append("\n");
            // Id prints in the Guid's default hyphenated form. State, further down, prints the
            // enum member name, not any JSON value a converter would write.
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  InboundBytes: ").Append(InboundBytes).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  OutboundFramesDiscarded: ").Append(OutboundFramesDiscarded).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
            sb.Append("  Query: ").Append(Query).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
            // The text always ends with a newline after the closing brace, so concatenated dumps
            // stay line-separated.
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
            // No property is checked, so validation reports no errors for any instance, including
            // one with every Option left at its default.
            yield break;
        }
    }
}
