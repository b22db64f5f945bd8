using System.Linq;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// WebRTCSession
    /// </summary>
    public class WebRTCSession : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebRTCSession" /> class.
        /// </summary>
        /// <param name="bytesReceived">bytes received</param>
        /// <param name="bytesSent">bytes sent</param>
        /// <param name="created">created</param>
        /// <param name="id">id</param>
        /// <param name="inboundBytes">inboundBytes</param>
        /// <param name="inboundRTCPPackets">inboundRTCPPackets</param>
        /// <param name="inboundRTPPackets">inboundRTPPackets</param>
        /// <param name="inboundRTPPacketsJitter">inboundRTPPacketsJitter</param>
        /// <param name="inboundRTPPacketsLost">inboundRTPPacketsLost</param>
        /// <param name="localCandidate">local ICE candidate type (required if WebRTC reader)</param>
        /// <param name="outboundBytes">outboundBytes</param>
        /// <param name="outboundFramesDiscarded">outboundFramesDiscarded</param>
        /// <param name="outboundRTCPPackets">outboundRTCPPackets</param>
        /// <param name="outboundRTPPackets">outboundRTPPackets</param>
        /// <param name="path">path</param>
        /// <param name="peerConnectionEstablished">peerConnectionEstablished</param>
        /// <param name="query">query</param>
        /// <param name="remoteAddr">remoteAddr</param>
        /// <param name="remoteCandidate">remote ICE candidate type (required if WebRTC reader)</param>
        /// <param name="rtcpPacketsReceived">rtcpPacketsReceived</param>
        /// <param name="rtcpPacketsSent">rtcpPacketsSent</param>
        /// <param name="rtpPacketsJitter">rtpPacketsJitter</param>
        /// <param name="rtpPacketsLost">rtpPacketsLost</param>
        /// <param name="rtpPacketsReceived">rtpPacketsReceived</param>
        /// <param name="rtpPacketsSent">rtpPacketsSent</param>
        /// <param name="state">state</param>
        /// <param name="user">user</param>
        [JsonConstructorAttribute]
        public WebRTCSession(Option<long?> bytesReceived = default, Option<long?> bytesSent = default, Option<string> created = default, Option<Guid?> id = default, Option<long?> inboundBytes = default, Option<int?> inboundRTCPPackets = default, Option<int?> inboundRTPPackets = default, Option<double?> inboundRTPPacketsJitter = default, Option<int?> inboundRTPPacketsLost = default, Option<string> localCandidate = default, Option<long?> outboundBytes = default, Option<int?> outboundFramesDiscarded = default, Option<int?> outboundRTCPPackets = default, Option<int?> outboundRTPPackets = default, Option<string> path = default, Option<bool?> peerConnectionEstablished = default, Option<string> query = default, Option<string> remoteAddr = default, Option<string> remoteCandidate = default, Option<int?> rtcpPacketsReceived = default, Option<int?> rtcpPacketsSent = default, Option<double?> rtpPacketsJitter = default, Option<int?> rtpPacketsLost = default, Option<int?> rtpPacketsReceived = default, Option<int?> rtpPacketsSent = default, Option<WebRTCSessionState?> state = default, Option<string> user = default)
        {
            // Each constructor parameter is stored as an Option exactly as passed. A parameter
            // left at its default keeps that default Option, while the property setters always
            // wrap their value, null included. That keeps "never supplied" distinct from
            // "explicitly set to null" for anything that inspects the Option properties.
            BytesReceivedOption = bytesReceived;
            BytesSentOption = bytesSent;
            // Created is kept as the raw string it arrived as. No date parsing or format check
            // happens in this class.
            CreatedOption = created;
            IdOption = id;
            InboundBytesOption = inboundBytes;
            InboundRTCPPacketsOption = inboundRTCPPackets;
            InboundRTPPacketsOption = inboundRTPPackets;
            InboundRTPPacketsJitterOption = inboundRTPPacketsJitter;
            InboundRTPPacketsLostOption = inboundRTPPacketsLost;
            // LocalCandidate and RemoteCandidate are stored like every other field; nothing here
            // requires them, whatever kind of session this is.
            LocalCandidateOption = localCandidate;
            OutboundBytesOption = outboundBytes;
            OutboundFramesDiscardedOption = outboundFramesDiscarded;
            OutboundRTCPPacketsOption = outboundRTCPPackets;
            OutboundRTPPacketsOption = outboundRTPPackets;
            PathOption = path;
            PeerConnectionEstablishedOption = peerConnectionEstablished;
            QueryOption = query;
            RemoteAddrOption = remoteAddr;
            RemoteCandidateOption = remoteCandidate;
            RtcpPacketsReceivedOption = rtcpPacketsReceived;
            RtcpPacketsSentOption = rtcpPacketsSent;
            RtpPacketsJitterOption = rtpPacketsJitter;
            RtpPacketsLostOption = rtpPacketsLost;
            RtpPacketsReceivedOption = rtpPacketsReceived;
            RtpPacketsSentOption = rtpPacketsSent;
            // The assignments are independent of one another, so their order carries no meaning.
            // Each property only reads back its own Option.
            StateOption = state;
            UserOption = user;
        }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<WebRTCSessionState?> StateOption { get; private set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [JsonPropertyName("state")]
        public WebRTCSessionState? State { get { return this.StateOption; } set { this.StateOption = new Option<WebRTCSessionState?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedOption { get; private set; }

        /// <summary>
        /// bytes received
        /// </summary>
        /// <value>bytes received</value>
        [Obsolete]
        [JsonPropertyName("bytesReceived")]
        public long? BytesReceived { get { return this.BytesReceivedOption; } set { this.BytesReceivedOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        /// bytes sent
        /// </summary>
        /// <value>bytes sent</value>
        [Obsolete]
        [JsonPropertyName("bytesSent")]
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> CreatedOption { get; private set; }

        /// <summary>
        /// created
        /// </summary>
        /// <value>created</value>
        [JsonPropertyName("created")]
        public string Created { get { return this.CreatedOption; } set { this.CreatedOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<Guid?> IdOption { get; private set; }

        /// <summary>
        /// id
        /// </summary>
        /// <value>id</value>
        [JsonPropertyName("id")]
        public Guid? Id { get { return this.IdOption; } set { this.IdOption = new Option<Guid?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> InboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundBytes
        /// </summary>
        [JsonPropertyName("inboundBytes")]
        public long? InboundBytes { get { return this.InboundBytesOption; } set { this.InboundBytesOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTCPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTCPPackets
        /// </summary>
        [JsonPropertyName("inboundRTCPPackets")]
        public int? InboundRTCPPackets { get { return this.InboundRTCPPacketsOption; } set { this.InboundRTCPPacketsOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPackets
        /// </summary>
        [JsonPropertyName("inboundRTPPackets")]
        public int? InboundRTPPackets { get { return this.InboundRTPPacketsOption; } set { this.InboundRTPPacketsOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> InboundRTPPacketsJitterOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPacketsJitter
        /// </summary>
        [JsonPropertyName("inboundRTPPacketsJitter")]
        public double? InboundRTPPacketsJitter { get { return this.InboundRTPPacketsJitterOption; } set { this.InboundRTPPacketsJitterOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTPPacketsLostOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPacketsLost
        /// </summary>
        [JsonPropertyName("inboundRTPPacketsLost")]
        public int? InboundRTPPacketsLost { get { return this.InboundRTPPacketsLostOption; } set { this.InboundRTPPacketsLostOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> LocalCandidateOption { get; private set; }

        /// <summary>
        /// local ICE candidate type (required if WebRTC reader)
        /// </summary>
        /// <value>local ICE candidate type (required if WebRTC reader)</value>
        [JsonPropertyName("localCandidate")]
        public string LocalCandidate { get { return this.LocalCandidateOption; } set { this.LocalCandidateOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundBytes
        /// </summary>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundFramesDiscardedOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundFramesDiscarded
        /// </summary>
        [JsonPropertyName("outboundFramesDiscarded")]
        public int? OutboundFramesDiscarded { get { return this.OutboundFramesDiscardedOption; } set { this.OutboundFramesDiscardedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTCPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTCPPackets
        /// </summary>
        [JsonPropertyName("outboundRTCPPackets")]
        public int? OutboundRTCPPackets { get { return this.OutboundRTCPPacketsOption; } set { this.OutboundRTCPPacketsOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTPPackets
        /// </summary>
        [JsonPropertyName("outboundRTPPackets")]
        public int? OutboundRTPPackets { get { return this.OutboundRTPPacketsOption; } set { this.OutboundRTPPacketsOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PathOption { get; private set; }

        /// <summary>
        /// path
        /// </summary>
        /// <value>path</value>
        [JsonPropertyName("path")]
        public string Path { get { return this.PathOption; } set { this.PathOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> PeerConnectionEstablishedOption { get; private set; }

        /// <summary>
        /// Gets or Sets PeerConnectionEstablished
        /// </summary>
        [JsonPropertyName("peerConnectionEstablished")]
        public bool? PeerConnectionEstablished { get { return this.PeerConnectionEstablishedOption; } set { this.PeerConnectionEstablishedOption = new Option<bool?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> QueryOption { get; private set; }

        /// <summary>
        /// Gets or Sets Query
        /// </summary>
        [JsonPropertyName("query")]
        public string Query { get { return this.QueryOption; } set { this.QueryOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RemoteAddrOption { get; private set; }

        /// <summary>
        /// Gets or Sets RemoteAddr
        /// </summary>
        [JsonPropertyName("remoteAddr")]
        public string RemoteAddr { get { return this.RemoteAddrOption; } set { this.RemoteAddrOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RemoteCandidateOption { get; private set; }

        /// <summary>
        /// remote ICE candidate type (required if WebRTC reader)
        /// </summary>
        /// <value>remote ICE candidate type (required if WebRTC reader)</value>
        [JsonPropertyName("remoteCandidate")]
        public string RemoteCandidate { get { return this.RemoteCandidateOption; } set { this.RemoteCandidateOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtcpPacketsReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtcpPacketsReceived
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtcpPacketsReceived")]
        public int? RtcpPacketsReceived { get { return this.RtcpPacketsReceivedOption; } set { this.RtcpPacketsReceivedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtcpPacketsSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtcpPacketsSent
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtcpPacketsSent")]
        public int? RtcpPacketsSent { get { return this.RtcpPacketsSentOption; } set { this.RtcpPacketsSentOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RtpPacketsJitterOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsJitter
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtpPacketsJitter")]
        public double? RtpPacketsJitter { get { return this.RtpPacketsJitterOption; } set { this.RtpPacketsJitterOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsLostOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsLost
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtpPacketsLost")]
        public int? RtpPacketsLost { get { return this.RtpPacketsLostOption; } set { this.RtpPacketsLostOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsReceived
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtpPacketsReceived")]
        public int? RtpPacketsReceived { get { return this.RtpPacketsReceivedOption; } set { this.RtpPacketsReceivedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsSent
        /// </summary>
        [Obsolete]
        [JsonPropertyName("rtpPacketsSent")]
        public int? RtpPacketsSent { get { return this.RtpPacketsSentOption; } set { this.RtpPacketsSentOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state that this property was explicitly set
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UserOption { get; private set; }

        /// <summary>
        /// user
        /// </summary>
        /// <value>user</value>
        [JsonPropertyName("user")]
        public string User { get { return this.UserOption; } set { this.UserOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // The property getters read through the Option values. An unset field and a field
            // explicitly set to null both reach StringBuilder.Append as null, so both print as an
            // empty value after the label. ToString therefore cannot tell the two apart.
            StringBuilder sb = new StringBuilder();
            // Literal "\n" is used instead of Environment.NewLine, so the dump is byte-for-byte
            // the same on every platform. Code that splits or compares this text should expect
            // bare line feeds.
            sb.Append("class WebRTCSession {\n");
            // The obsolete counters are still listed here. Removing any of them from the class
            // means removing its line from this dump as well, or the build breaks.
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  Created: ").Append(Created).Append("\n");
            // A Guid value prints in its default hyphenated form, for example
            // 00000000-0000-0000-0000-000000000000 for Guid.Empty.
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  InboundBytes: ").Append(InboundBytes).Append("\n");
            sb.Append("  InboundRTCPPackets: ").Append(InboundRTCPPackets).Append("\n");
            sb.Append("  InboundRTPPackets: ").Append(InboundRTPPackets).Append("\n");
            // Jitter is a nullable double that gets boxed and formatted with the current culture.
            // A value of 1.5 prints as "1.5" or "1,5" depending on the thread culture, so the text
            // is not stable across machines.
            sb.Append("  InboundRTPPacketsJitter: ").Append(InboundRTPPacketsJitter).Append("\n");
            sb.Append("  InboundRTPPacketsLost: ").Append(InboundRTPPacketsLost).Append("\n");
            sb.Append("  LocalCandidate: ").Append(LocalCandidate).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  OutboundFramesDiscarded: ").Append(OutboundFramesDiscarded).Append("\n");
            sb.Append("  OutboundRTCPPackets: ").Append(OutboundRTCPPackets).Append("\n");
            sb.Append("  OutboundRTPPackets: ").Append(OutboundRTPPackets).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
            // A nullable bool prints as "True" or "False", or as nothing when unset or null.
            sb.Append("  PeerConnectionEstablished: ").Append(PeerConnectionEstablished).Append("\n");
            sb.Append("  Query: ").Append(Query).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            sb.Append("  RemoteCandidate: ").Append(RemoteCandidate).Append("\n");
            sb.Append("  RtcpPacketsReceived: ").Append(RtcpPacketsReceived).Append("\n");
            sb.Append("  RtcpPacketsSent: ").Append(RtcpPacketsSent).Append("\n");
            // This is the same culture-dependent double formatting as InboundRTPPacketsJitter.
            sb.Append("  RtpPacketsJitter: ").Append(RtpPacketsJitter).Append("\n");
            sb.Append("  RtpPacketsLost: ").Append(RtpPacketsLost).Append("\n");
            sb.Append("  RtpPacketsReceived: ").Append(RtpPacketsReceived).Append("\n");
            sb.Append("  RtpPacketsSent: ").Append(RtpPacketsSent).Append("\n");
            // State is printed near the end rather than in its declaration position. The dump
            // lists fields in alphabetical order, not in the order the properties are declared.
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
            // The output always ends with a newline after the closing brace, so concatenated dumps
            // stay on separate lines.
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
            // This check adds no rules, so every instance passes validation. Callers get an empty
            // sequence, never null. The "required if WebRTC reader" note on LocalCandidate and
            // RemoteCandidate is not enforced by this method.
            yield break;
        }
    }
}
