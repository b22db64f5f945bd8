using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Path
    /// </summary>
    public class Path : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Path" />class.
        /// </summary>
        [JsonConstructorAttribute]
        public Path(Option<bool?> available = default, Option<string> availableTime = default, Option<long?> bytesReceived = default, Option<long?> bytesSent = default, Option<string> confName = default, Option<long?> inboundBytes = default, Option<int?> inboundFramesInError = default, Option<string> name = default, Option<bool?> online = default, Option<string> onlineTime = default, Option<long?> outboundBytes = default, Option<List<PathReader>> readers = default, Option<bool?> ready = default, Option<string> readyTime = default, Option<PathSource> source = default, Option<List<PathTrackCodec>> tracks = default, Option<List<PathTrack>> tracks2 = default)
        {
            // Each Option keeps "absent" apart from "present but null". PathJsonConverter leaves
            // out fields whose option is unset. A set option holding null is written as null or
            // rejected, depending on the field. Every property setter wraps its value in a new
            // Option, so assigning null through a setter still marks the field as present.
            AvailableOption = available;
            AvailableTimeOption = availableTime;
            BytesReceivedOption = bytesReceived;
            BytesSentOption = bytesSent;
            ConfNameOption = confName;
            InboundBytesOption = inboundBytes;
            InboundFramesInErrorOption = inboundFramesInError;
            NameOption = name;
            OnlineOption = online;
            OnlineTimeOption = onlineTime;
            OutboundBytesOption = outboundBytes;
            ReadersOption = readers;
            ReadyOption = ready;
            ReadyTimeOption = readyTime;
            SourceOption = source;
            TracksOption = tracks;
            Tracks2Option = tracks2;
        }

        /// <summary>
        /// Used to track the state of Available
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> AvailableOption { get; private set; }

        /// <summary>
        /// Gets or Sets Available
        /// </summary>
        [JsonPropertyName("available")]
        public bool? Available { get { return this.AvailableOption; } set { this.AvailableOption = new(value); } }

        /// <summary>
        /// Used to track the state of AvailableTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> AvailableTimeOption { get; private set; }

        /// <summary>
        /// Gets or Sets AvailableTime
        /// </summary>
        [JsonPropertyName("availableTime")]
        public string AvailableTime { get { return this.AvailableTimeOption; } set { this.AvailableTimeOption = new(value); } }

        /// <summary>
        /// Used to track the state of BytesReceived
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedOption { get; private set; }

        /// <summary>
        /// Gets or Sets BytesReceived
        /// </summary>
        [JsonPropertyName("bytesReceived")]
        [Obsolete]
        public long? BytesReceived { get { return this.BytesReceivedOption; } set { this.BytesReceivedOption = new(value); } }

        /// <summary>
        /// Used to track the state of BytesSent
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentOption { get; private set; }

        /// <summary>
        /// Gets or Sets BytesSent
        /// </summary>
        [JsonPropertyName("bytesSent")]
        [Obsolete]
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new(value); } }

        /// <summary>
        /// Used to track the state of ConfName
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ConfNameOption { get; private set; }

        /// <summary>
        /// Gets or Sets ConfName
        /// </summary>
        [JsonPropertyName("confName")]
        public string ConfName { get { return this.ConfNameOption; } set { this.ConfNameOption = new(value); } }

        /// <summary>
        /// Used to track the state of InboundBytes
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> InboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundBytes
        /// </summary>
        [JsonPropertyName("inboundBytes")]
        public long? InboundBytes { get { return this.InboundBytesOption; } set { this.InboundBytesOption = new(value); } }

        /// <summary>
        /// Used to track the state of InboundFramesInError
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> InboundFramesInErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets InboundFramesInError
        /// </summary>
        [JsonPropertyName("inboundFramesInError")]
        public int? InboundFramesInError { get { return this.InboundFramesInErrorOption; } set { this.InboundFramesInErrorOption = new(value); } }

        /// <summary>
        /// Used to track the state of Name
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> NameOption { get; private set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [JsonPropertyName("name")]
        public string Name { get { return this.NameOption; } set { this.NameOption = new(value); } }

        /// <summary>
        /// Used to track the state of Online
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> OnlineOption { get; private set; }

        /// <summary>
        /// Gets or Sets Online
        /// </summary>
        [JsonPropertyName("online")]
        public bool? Online { get { return this.OnlineOption; } set { this.OnlineOption = new(value); } }

        /// <summary>
        /// Used to track the state of OnlineTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> OnlineTimeOption { get; private set; }

        /// <summary>
        /// Gets or Sets OnlineTime
        /// </summary>
        [JsonPropertyName("onlineTime")]
        public string OnlineTime { get { return this.OnlineTimeOption; } set { this.OnlineTimeOption = new(value); } }

        /// <summary>
        /// Used to track the state of OutboundBytes
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Gets or Sets OutboundBytes
        /// </summary>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new(value); } }

        /// <summary>
        /// Used to track the state of Readers
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<PathReader>> ReadersOption { get; private set; }

        /// <summary>
        /// Gets or Sets Readers
        /// </summary>
        [JsonPropertyName("readers")]
        public List<PathReader> Readers { get { return this.ReadersOption; } set { this.ReadersOption = new(value); } }

        /// <summary>
        /// Used to track the state of Ready
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> ReadyOption { get; private set; }

        /// <summary>
        /// Gets or Sets Ready
        /// </summary>
        [JsonPropertyName("ready")]
        [Obsolete]
        public bool? Ready { get { return this.ReadyOption; } set { this.ReadyOption = new(value); } }

        /// <summary>
        /// Used to track the state of ReadyTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ReadyTimeOption { get; private set; }

        /// <summary>
        /// Gets or Sets ReadyTime
        /// </summary>
        [JsonPropertyName("readyTime")]
        [Obsolete]
        public string ReadyTime { get { return this.ReadyTimeOption; } set { this.ReadyTimeOption = new(value); } }

        /// <summary>
        /// Used to track the state of Source
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<PathSource> SourceOption { get; private set; }

        /// <summary>
        /// Gets or Sets Source
        /// </summary>
        [JsonPropertyName("source")]
        public PathSource Source { get { return this.SourceOption; } set { this.SourceOption = new(value); } }

        /// <summary>
        /// Used to track the state of Tracks
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<PathTrackCodec>> TracksOption { get; private set; }

        /// <summary>
        /// Gets or Sets Tracks
        /// </summary>
        [JsonPropertyName("tracks")]
        [Obsolete]
        public List<PathTrackCodec> Tracks { get { return this.TracksOption; } set { this.TracksOption = new(value); } }

        /// <summary>
        /// Used to track the state of Tracks2
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<PathTrack>> Tracks2Option { get; private set; }

        /// <summary>
        /// Gets or Sets Tracks2
        /// </summary>
        [JsonPropertyName("tracks2")]
        public List<PathTrack> Tracks2 { get { return this.Tracks2Option; } set { this.Tracks2Option = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // A null value appends nothing, so its label is followed by an empty line.
            StringBuilder sb = new StringBuilder();
            sb.Append("class Path {\n");
            sb.Append("  Available: ").Append(Available).Append("\n");
            sb.Append("  AvailableTime: ").Append(AvailableTime).Append("\n");
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  ConfName: ").Append(ConfName).Append("\n");
            sb.Append("  InboundBytes: ").Append(InboundBytes).Append("\n");
            sb.Append("  InboundFramesInError: ").Append(InboundFramesInError).Append("\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  Online: ").Append(Online).Append("\n");
            sb.Append("  OnlineTime: ").Append(OnlineTime).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            // List properties append the list's type name, not its elements.
            sb.Append("  Readers: ").Append(Readers).Append("\n");
            sb.Append("  Ready: ").Append(Ready).Append("\n");
            sb.Append("  ReadyTime: ").Append(ReadyTime).Append("\n");
            sb.Append("  Source: ").Append(Source).Append("\n");
            sb.Append("  Tracks: ").Append(Tracks).Append("\n");
            sb.Append("  Tracks2: ").Append(Tracks2).Append("\n");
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
            // No property carries a constraint here, so validation always succeeds with no
            // results.
            yield break;
        }
    }
}
