using MediaMTX.API.Client;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// RTSPSession
    /// </summary>
    public class RTSPSession : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSPSession" /> class.
        /// </summary> 
        [JsonConstructorAttribute]
        public RTSPSession(Option<long?> bytesReceived = default, Option<long?> bytesSent = default, Option<List<Guid>> conns = default, Option<string> created = default, Option<Guid?> id = default, Option<long?> inboundBytes = default, Option<int?> inboundRTCPPackets = default, Option<int?> inboundRTCPPacketsInError = default, Option<int?> inboundRTPPackets = default, Option<int?> inboundRTPPacketsInError = default, Option<double?> inboundRTPPacketsJitter = default, Option<int?> inboundRTPPacketsLost = default, Option<long?> outboundBytes = default, Option<int?> outboundRTCPPackets = default, Option<int?> outboundRTPPackets = default, Option<int?> outboundRTPPacketsDiscarded = default, Option<int?> outboundRTPPacketsReportedLost = default, Option<string> path = default, Option<string> profile = default, Option<string> query = default, Option<string> remoteAddr = default, Option<int?> rtcpPacketsInError = default, Option<int?> rtcpPacketsReceived = default, Option<int?> rtcpPacketsSent = default, Option<int?> rtpPacketsInError = default, Option<double?> rtpPacketsJitter = default, Option<int?> rtpPacketsLost = default, Option<int?> rtpPacketsReceived = default, Option<int?> rtpPacketsSent = default, Option<RTSPSessionState?> state = default, Option<string> transport = default, Option<string> user = default)
        {
            // System.Text.Json binds each constructor parameter to the property whose JSON name
            // matches it, ignoring case. Renaming a parameter away from its property name stops
            // that value from being filled when the object is read from JSON.
            BytesReceivedOption = bytesReceived;
            // The parameters are in alphabetical order, not in the order the properties are
            // declared. Callers that pass arguments by position depend on that order, so adding or
            // moving a parameter shifts every argument after it.
            BytesSentOption = bytesSent;
            // Each argument is stored in its Option backing property exactly as received. A
            // parameter the caller leaves out keeps default(Option<T>) rather than going through
            // the public setter, which always builds a new Option from the value, null included.
            ConnsOption = conns;
            // Writing the backing properties directly means the deprecated counters, such as
            // BytesReceived and BytesSent, are set here without touching their [Obsolete]
            // accessors. That keeps this constructor free of obsolete-member warnings.
            CreatedOption = created;
            // The deprecated RTP/RTCP counters further down follow the same pattern: they are
            // assigned only through their Option properties, never through the [Obsolete]
            // wrappers.
            IdOption = id;
            InboundBytesOption = inboundBytes;
            InboundRTCPPacketsOption = inboundRTCPPackets;
            InboundRTCPPacketsInErrorOption = inboundRTCPPacketsInError;
            InboundRTPPacketsOption = inboundRTPPackets;
            InboundRTPPacketsInErrorOption = inboundRTPPacketsInError;
            InboundRTPPacketsJitterOption = inboundRTPPacketsJitter;
            InboundRTPPacketsLostOption = inboundRTPPacketsLost;
            OutboundBytesOption = outboundBytes;
            OutboundRTCPPacketsOption = outboundRTCPPackets;
            OutboundRTPPacketsOption = outboundRTPPackets;
            OutboundRTPPacketsDiscardedOption = outboundRTPPacketsDiscarded;
            OutboundRTPPacketsReportedLostOption = outboundRTPPacketsReportedLost;
            PathOption = path;
            ProfileOption = profile;
            QueryOption = query;
            RemoteAddrOption = remoteAddr;
            RtcpPacketsInErrorOption = rtcpPacketsInError;
            RtcpPacketsReceivedOption = rtcpPacketsReceived;
            RtcpPacketsSentOption = rtcpPacketsSent;
            RtpPacketsInErrorOption = rtpPacketsInError;
            RtpPacketsJitterOption = rtpPacketsJitter;
            RtpPacketsLostOption = rtpPacketsLost;
            RtpPacketsReceivedOption = rtpPacketsReceived;
            RtpPacketsSentOption = rtpPacketsSent;
            // State is assigned last to match its parameter position. Its property, however, is
            // declared first in the class, so declaration order is not a guide to argument order.
            StateOption = state;
            TransportOption = transport;
            UserOption = user;
        }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RTSPSessionState?> StateOption { get; private set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [JsonPropertyName("state")]
        public RTSPSessionState? State { get { return StateOption; } set { StateOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets BytesReceived
        /// </summary>
        [JsonPropertyName("bytesReceived")]
        [Obsolete]
        public long? BytesReceived { get { return BytesReceivedOption; } set { BytesReceivedOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets BytesSent
        /// </summary>
        [JsonPropertyName("bytesSent")]
        [Obsolete]
        public long? BytesSent { get { return BytesSentOption; } set { BytesSentOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<Guid>> ConnsOption { get; private set; }

        /// <summary>
        /// List of RTP connections.  **Deprecated**.
        /// </summary>
        /// <value>List of RTP connections.  **Deprecated**.</value>
        [JsonPropertyName("conns")]
        public List<Guid> Conns { get { return ConnsOption; } set { ConnsOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> CreatedOption { get; private set; }

        /// <summary>
        /// Gets or Sets Created
        /// </summary>
        [JsonPropertyName("created")]
        public string Created { get { return CreatedOption; } set { CreatedOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<Guid?> IdOption { get; private set; }

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonPropertyName("id")]
        public Guid? Id { get { return IdOption; } set { IdOption = new(value); } }

        /// <summary>
        /// The number of bytes received from the publisher.
        /// </summary>
        /// <value>The number of bytes received from the publisher.</value>
        /// <example>13843</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> InboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundBytes
        /// </summary>
        [JsonPropertyName("inboundBytes")]
        public long? InboundBytes { get { return InboundBytesOption; } set { InboundBytesOption = new(value); } }

        /// <summary>
        /// The number of RTCP packets received from the publisher.
        /// </summary>
        /// <value>The number of RTCP packets received from the publisher.</value>
        /// <example>11</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTCPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTCPPackets
        /// </summary>
        [JsonPropertyName("inboundRTCPPackets")]
        public int? InboundRTCPPackets { get { return InboundRTCPPacketsOption; } set { InboundRTCPPacketsOption = new(value); } }

        /// <summary>
        /// The number of RTCP packets in error received from the publisher.
        /// </summary>
        /// <value>The number of RTCP packets in error received from the publisher.</value>
        /// <example>0</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTCPPacketsInErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTCPPacketsInError
        /// </summary>
        [JsonPropertyName("inboundRTCPPacketsInError")]
        public int? InboundRTCPPacketsInError { get { return InboundRTCPPacketsInErrorOption; } set { InboundRTCPPacketsInErrorOption = new(value); } }

        /// <summary>
        /// The number of RTP packets received from the publisher.
        /// </summary>
        /// <value>The number of RTP packets received from the publisher.</value>
        /// <example>8503</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPackets
        /// </summary>
        [JsonPropertyName("inboundRTPPackets")]
        public int? InboundRTPPackets { get { return InboundRTPPacketsOption; } set { InboundRTPPacketsOption = new(value); } }

        /// <summary>
        /// The number of RTP packets in error received from the publisher.
        /// </summary>
        /// <value>The number of RTP packets in error received from the publisher.</value>
        /// <example>2</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTPPacketsInErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPacketsInError
        /// </summary>
        [JsonPropertyName("inboundRTPPacketsInError")]
        public int? InboundRTPPacketsInError { get { return InboundRTPPacketsInErrorOption; } set { InboundRTPPacketsInErrorOption = new(value); } }

        /// <summary>
        /// Packet jitter received from the publisher, in the RTP timebase.  This is an exponentially-weighted moving average (EWMA), computed by: ``` previousJitter + (abs(previousTransit - transit) - previousJitter) / 16   ``` Where transit is: ``` transit = receivedTimestamp - previousReceivedTimestamp  previousTransit = transit   ```
        /// </summary>
        /// <value>Packet jitter received from the publisher, in the RTP timebase.  This is an exponentially-weighted moving average (EWMA), computed by: ``` previousJitter + (abs(previousTransit - transit) - previousJitter) / 16   ``` Where transit is: ``` transit = receivedTimestamp - previousReceivedTimestamp  previousTransit = transit   ```</value>
        /// <example>3.4801206779479875E-306</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> InboundRTPPacketsJitterOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPacketsJitter
        /// </summary>
        [JsonPropertyName("inboundRTPPacketsJitter")]
        public double? InboundRTPPacketsJitter { get { return InboundRTPPacketsJitterOption; } set { InboundRTPPacketsJitterOption = new(value); } }

        /// <summary>
        /// Number of lost RTP packets received from the publisher.
        /// </summary>
        /// <value>Number of lost RTP packets received from the publisher.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundRTPPacketsLostOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundRTPPacketsLost
        /// </summary>
        [JsonPropertyName("inboundRTPPacketsLost")]
        public int? InboundRTPPacketsLost { get { return InboundRTPPacketsLostOption; } set { InboundRTPPacketsLostOption = new(value); } }

        /// <summary>
        /// The number of bytes sent to the reader.
        /// </summary>
        /// <value>The number of bytes sent to the reader.</value>
        /// <example>13843</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundBytes
        /// </summary>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return OutboundBytesOption; } set { OutboundBytesOption = new(value); } }

        /// <summary>
        /// The number of outgoing RTCP packets received from the reader.
        /// </summary>
        /// <value>The number of outgoing RTCP packets received from the reader.</value>
        /// <example>11</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTCPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTCPPackets
        /// </summary>
        [JsonPropertyName("outboundRTCPPackets")]
        public int? OutboundRTCPPackets { get { return OutboundRTCPPacketsOption; } set { OutboundRTCPPacketsOption = new(value); } }

        /// <summary>
        /// The number of outgoing RTP packets received from the reader.
        /// </summary>
        /// <value>The number of outgoing RTP packets received from the reader.</value>
        /// <example>8831</example>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTPPacketsOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTPPackets
        /// </summary>
        [JsonPropertyName("outboundRTPPackets")]
        public int? OutboundRTPPackets { get { return OutboundRTPPacketsOption; } set { OutboundRTPPacketsOption = new(value); } }

        /// <summary>
        /// Number of discarded RTP packets sent to the reader.
        /// </summary>
        /// <value>Number of discarded RTP packets sent to the reader.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTPPacketsDiscardedOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTPPacketsDiscarded
        /// </summary>
        [JsonPropertyName("outboundRTPPacketsDiscarded")]
        public int? OutboundRTPPacketsDiscarded { get { return OutboundRTPPacketsDiscardedOption; } set { OutboundRTPPacketsDiscardedOption = new(value); } }

        /// <summary>
        /// Number of RTP packets sent to the reader reported by as lost.
        /// </summary>
        /// <value>Number of RTP packets sent to the reader reported by as lost.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> OutboundRTPPacketsReportedLostOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundRTPPacketsReportedLost
        /// </summary>
        [JsonPropertyName("outboundRTPPacketsReportedLost")]
        public int? OutboundRTPPacketsReportedLost { get { return OutboundRTPPacketsReportedLostOption; } set { OutboundRTPPacketsReportedLostOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PathOption { get; private set; }

        /// <summary>
        /// The name of the path.
        /// </summary>
        /// <value>The name of the path.</value>
        [JsonPropertyName("path")]
        public string Path { get { return PathOption; } set { PathOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ProfileOption { get; private set; }

        /// <summary>
        /// Gets or Sets Profile
        /// </summary>
        [JsonPropertyName("profile")]
        public string Profile { get { return ProfileOption; } set { ProfileOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> QueryOption { get; private set; }

        /// <summary>
        /// The query of the request.
        /// </summary>
        /// <value>The query of the request.</value>
        [JsonPropertyName("query")]
        public string Query { get { return QueryOption; } set { QueryOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RemoteAddrOption { get; private set; }

        /// <summary>
        /// The remote address of the reader or publisher.
        /// </summary>
        /// <value>The remote address of the reader or publisher.</value>
        [JsonPropertyName("remoteAddr")]
        public string RemoteAddr { get { return RemoteAddrOption; } set { RemoteAddrOption = new(value); } }

        /// <summary>
        /// The number of RTCP packets in error received from the reader.  **Deprecated, always 0**.
        /// </summary>
        /// <value>The number of RTCP packets in error received from the reader.  **Deprecated, always 0**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtcpPacketsInErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtcpPacketsInError
        /// </summary>
        [JsonPropertyName("rtcpPacketsInError")]
        [Obsolete]
        public int? RtcpPacketsInError { get { return RtcpPacketsInErrorOption; } set { RtcpPacketsInErrorOption = new(value); } }

        /// <summary>
        /// The number of RTCP packets received from the reader.  **Deprecated, use inboundRTCPPackets**.
        /// </summary>
        /// <value>The number of RTCP packets received from the reader.  **Deprecated, use inboundRTCPPackets**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtcpPacketsReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtcpPacketsReceived
        /// </summary>
        [JsonPropertyName("rtcpPacketsReceived")]
        [Obsolete]
        public int? RtcpPacketsReceived { get { return RtcpPacketsReceivedOption; } set { RtcpPacketsReceivedOption = new(value); } }

        /// <summary>
        /// The number of RTCP packets sent to the reader.  **Deprecated, use outboundRTCPPackets**.
        /// </summary>
        /// <value>The number of RTCP packets sent to the reader.  **Deprecated, use outboundRTCPPackets**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtcpPacketsSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtcpPacketsSent
        /// </summary>
        [JsonPropertyName("rtcpPacketsSent")]
        [Obsolete]
        public int? RtcpPacketsSent { get { return RtcpPacketsSentOption; } set { RtcpPacketsSentOption = new(value); } }

        /// <summary>
        /// The number of RTP packets in error received from the reader.  **Deprecated, always 0**.
        /// </summary>
        /// <value>The number of RTP packets in error received from the reader.  **Deprecated, always 0**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsInErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsInError
        /// </summary>
        [JsonPropertyName("rtpPacketsInError")]
        [Obsolete]
        public int? RtpPacketsInError { get { return RtpPacketsInErrorOption; } set { RtpPacketsInErrorOption = new(value); } }

        /// <summary>
        /// Packet jitter received from the reader, computed as above.  **Deprecated, always 0**.
        /// </summary>
        /// <value>Packet jitter received from the reader, computed as above.  **Deprecated, always 0**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RtpPacketsJitterOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsJitter
        /// </summary>
        [JsonPropertyName("rtpPacketsJitter")]
        [Obsolete]
        public double? RtpPacketsJitter { get { return RtpPacketsJitterOption; } set { RtpPacketsJitterOption = new(value); } }

        /// <summary>
        /// Number of lost RTP packets  received from the reader.  **Deprecated, always 0**.
        /// </summary>
        /// <value>Number of lost RTP packets  received from the reader.  **Deprecated, always 0**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsLostOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsLost
        /// </summary>
        [JsonPropertyName("rtpPacketsLost")]
        [Obsolete]
        public int? RtpPacketsLost { get { return RtpPacketsLostOption; } set { RtpPacketsLostOption = new(value); } }

        /// <summary>
        /// The number of RTP packets received from the reader.  **Deprecated, use outboundRTPPackets**.
        /// </summary>
        /// <value>The number of RTP packets received from the reader.  **Deprecated, use outboundRTPPackets**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsReceived
        /// </summary>
        [JsonPropertyName("rtpPacketsReceived")]
        [Obsolete]
        public int? RtpPacketsReceived { get { return RtpPacketsReceivedOption; } set { RtpPacketsReceivedOption = new(value); } }

        /// <summary>
        /// The number of RTP packets sent to the reader.  **Deprecated, use outboundRTPPackets**.
        /// </summary>
        /// <value>The number of RTP packets sent to the reader.  **Deprecated, use outboundRTPPackets**.</value>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpPacketsSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets RtpPacketsSent
        /// </summary>
        [JsonPropertyName("rtpPacketsSent")]
        [Obsolete]
        public int? RtpPacketsSent { get { return RtpPacketsSentOption; } set { RtpPacketsSentOption = new(value); } }
        
        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> TransportOption { get; private set; }

        /// <summary>
        /// Gets or Sets Transport
        /// </summary>
        [JsonPropertyName("transport")]
        public string Transport { get { return TransportOption; } set { TransportOption = new(value); } }

        /// <summary>
        /// Gets or Sets OptionalProperties
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UserOption { get; private set; }

        /// <summary>
        /// Username used to publish. Can be empty.
        /// </summary>
        /// <value>Username used to publish. Can be empty.</value>
        [JsonPropertyName("user")]
        public string User { get { return UserOption; } set { UserOption = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // This builds a fixed multi-line dump with one "Name: value" line per property. The
            // labels follow the alphabetical constructor order, not the declaration order. Every
            // line ends in "\n" rather than Environment.NewLine, so the output uses the same line
            // break on every platform.
            StringBuilder sb = new StringBuilder();
            sb.Append("class RTSPSession {\n");
            // The obsolete properties are read here through their [Obsolete] getters, so each of
            // these lines raises an obsolete-member warning when compiled. Removing one of these
            // properties means removing its line here as well.
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            // Append(object) calls List<Guid>.ToString(), which returns the list's type name. The
            // Guid entries themselves are not written out. A null list writes nothing after the
            // label.
            sb.Append("  Conns: ").Append(Conns).Append("\n");
            // Null values, whether reference types or empty nullables, append nothing. An unset
            // field and one explicitly set to null therefore look the same here: just the label
            // followed by a line break.
            sb.Append("  Created: ").Append(Created).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  InboundBytes: ").Append(InboundBytes).Append("\n");
            sb.Append("  InboundRTCPPackets: ").Append(InboundRTCPPackets).Append("\n");
            sb.Append("  InboundRTCPPacketsInError: ").Append(InboundRTCPPacketsInError).Append("\n");
            sb.Append("  InboundRTPPackets: ").Append(InboundRTPPackets).Append("\n");
            sb.Append("  InboundRTPPacketsInError: ").Append(InboundRTPPacketsInError).Append("\n");
            // The jitter is a double, formatted with the current culture. Under a culture that
            // uses a comma as the decimal separator, a value of 3.5 prints as "3,5", so this text
            // is not suitable for parsing back.
            sb.Append("  InboundRTPPacketsJitter: ").Append(InboundRTPPacketsJitter).Append("\n");
            sb.Append("  InboundRTPPacketsLost: ").Append(InboundRTPPacketsLost).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  OutboundRTCPPackets: ").Append(OutboundRTCPPackets).Append("\n");
            sb.Append("  OutboundRTPPackets: ").Append(OutboundRTPPackets).Append("\n");
            sb.Append("  OutboundRTPPacketsDiscarded: ").Append(OutboundRTPPacketsDiscarded).Append("\n");
            sb.Append("  OutboundRTPPacketsReportedLost: ").Append(OutboundRTPPacketsReportedLost).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
            sb.Append("  Profile: ").Append(Profile).Append("\n");
            sb.Append("  Query: ").Append(Query).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            sb.Append("  RtcpPacketsInError: ").Append(RtcpPacketsInError).Append("\n");
            sb.Append("  RtcpPacketsReceived: ").Append(RtcpPacketsReceived).Append("\n");
            sb.Append("  RtcpPacketsSent: ").Append(RtcpPacketsSent).Append("\n");
            sb.Append("  RtpPacketsInError: ").Append(RtpPacketsInError).Append("\n");
            // This deprecated jitter value goes through the same culture-dependent formatting as
            // the inbound jitter above.
            sb.Append("  RtpPacketsJitter: ").Append(RtpPacketsJitter).Append("\n");
            sb.Append("  RtpPacketsLost: ").Append(RtpPacketsLost).Append("\n");
            sb.Append("  RtpPacketsReceived: ").Append(RtpPacketsReceived).Append("\n");
            sb.Append("  RtpPacketsSent: ").Append(RtpPacketsSent).Append("\n");
            // State is a nullable value appended as an object, so it prints as that value's
            // ToString() text. When it is null, nothing follows the label.
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  Transport: ").Append(Transport).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
            // The closing brace line also ends in "\n", so the whole string always ends with a
            // line break.
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the object presented as a validation context.
        /// </summary>
        /// <param name="validationContext"></param>
        /// <returns>Validation Context.</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rules are checked. Validation always succeeds, whether properties are null,
            // unset, negative, or entirely empty, so counters and strings reach callers unchecked.
            yield break;
        }
    }
}
