using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// SRTConn 
    /// </summary> 
    public class SRTConn : IValidatableObject
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="SRTConn" /> class.
        /// </summary>
        /// <param name="byteMSS">byteMSS</param>
        /// <param name="bytesAvailReceiveBuf">bytesAvailReceiveBuf</param>
        /// <param name="bytesAvailSendBuf">bytesAvailSendBuf</param>
        /// <param name="bytesReceiveBuf">bytesReceiveBuf</param>
        /// <param name="bytesReceived">bytesReceived</param>
        /// <param name="bytesReceivedBelated">bytesReceivedBelated</param>
        /// <param name="bytesReceivedDrop">bytesReceivedDrop</param>
        /// <param name="bytesReceivedLoss">bytesReceivedLoss</param>
        /// <param name="bytesReceivedRetrans">bytesReceivedRetrans</param>
        /// <param name="bytesReceivedUndecrypt">bytesReceivedUndecrypt</param>
        /// <param name="bytesReceivedUnique">bytesReceivedUnique</param>
        /// <param name="bytesRetrans">bytesRetrans</param>
        /// <param name="bytesSendBuf">bytesSendBuf</param>
        /// <param name="bytesSendDrop">bytesSendDrop</param>
        /// <param name="bytesSent">bytesSent</param>
        /// <param name="bytesSentUnique">bytesSentUnique</param>
        /// <param name="created">created</param>
        /// <param name="id">id</param>
        /// <param name="mbpsLinkCapacity">mbpsLinkCapacity</param>
        /// <param name="mbpsMaxBW">mbpsMaxBW</param>
        /// <param name="mbpsReceiveRate">mbpsReceiveRate</param>
        /// <param name="mbpsSendRate">mbpsSendRate</param>
        /// <param name="msRTT">msRTT</param>
        /// <param name="msReceiveBuf">msReceiveBuf</param>
        /// <param name="msReceiveTsbPdDelay">msReceiveTsbPdDelay</param>
        /// <param name="msSendBuf">msSendBuf</param>
        /// <param name="msSendTsbPdDelay">msSendTsbPdDelay</param>
        /// <param name="outboundFramesDiscarded">outboundFramesDiscarded</param>
        /// <param name="packetsFlightSize">packetsFlightSize</param>
        /// <param name="packetsFlowWindow">packetsFlowWindow</param>
        /// <param name="packetsReceiveBuf">packetsReceiveBuf</param>
        /// <param name="packetsReceived">packetsReceived</param>
        /// <param name="packetsReceivedACK">packetsReceivedACK</param>
        /// <param name="packetsReceivedAvgBelatedTime">packetsReceivedAvgBelatedTime</param>
        /// <param name="packetsReceivedBelated">packetsReceivedBelated</param>
        /// <param name="packetsReceivedDrop">packetsReceivedDrop</param>
        /// <param name="packetsReceivedKM">packetsReceivedKM</param>
        /// <param name="packetsReceivedLoss">packetsReceivedLoss</param>
        /// <param name="packetsReceivedLossRate">packetsReceivedLossRate</param>
        /// <param name="packetsReceivedNAK">packetsReceivedNAK</param>
        /// <param name="packetsReceivedRetrans">packetsReceivedRetrans</param>
        /// <param name="packetsReceivedUndecrypt">packetsReceivedUndecrypt</param>
        /// <param name="packetsReceivedUnique">packetsReceivedUnique</param>
        /// <param name="packetsReorderTolerance">packetsReorderTolerance</param>
        /// <param name="packetsRetrans">packetsRetrans</param>
        /// <param name="packetsSendBuf">packetsSendBuf</param>
        /// <param name="packetsSendDrop">packetsSendDrop</param>
        /// <param name="packetsSendLoss">packetsSendLoss</param>
        /// <param name="packetsSendLossRate">packetsSendLossRate</param>
        /// <param name="packetsSent">packetsSent</param>
        /// <param name="packetsSentACK">packetsSentACK</param>
        /// <param name="packetsSentKM">packetsSentKM</param>
        /// <param name="packetsSentNAK">packetsSentNAK</param>
        /// <param name="packetsSentUnique">packetsSentUnique</param>
        /// <param name="path">path</param>
        /// <param name="query">query</param>
        /// <param name="remoteAddr">remoteAddr</param>
        /// <param name="state">state</param>
        /// <param name="usPacketsSendPeriod">usPacketsSendPeriod</param>
        /// <param name="usSndDuration">usSndDuration</param>
        /// <param name="user">user</param>
        [JsonConstructorAttribute]
        public SRTConn(Option<int?> byteMSS = default, Option<int?> bytesAvailReceiveBuf = default, Option<int?> bytesAvailSendBuf = default, Option<int?> bytesReceiveBuf = default, Option<long?> bytesReceived = default, Option<long?> bytesReceivedBelated = default, Option<long?> bytesReceivedDrop = default, Option<long?> bytesReceivedLoss = default, Option<long?> bytesReceivedRetrans = default, Option<long?> bytesReceivedUndecrypt = default, Option<long?> bytesReceivedUnique = default, Option<long?> bytesRetrans = default, Option<int?> bytesSendBuf = default, Option<long?> bytesSendDrop = default, Option<long?> bytesSent = default, Option<long?> bytesSentUnique = default, Option<string> created = default, Option<Guid?> id = default, Option<double?> mbpsLinkCapacity = default, Option<double?> mbpsMaxBW = default, Option<double?> mbpsReceiveRate = default, Option<double?> mbpsSendRate = default, Option<double?> msRTT = default, Option<int?> msReceiveBuf = default, Option<int?> msReceiveTsbPdDelay = default, Option<int?> msSendBuf = default, Option<int?> msSendTsbPdDelay = default, Option<int?> outboundFramesDiscarded = default, Option<int?> packetsFlightSize = default, Option<int?> packetsFlowWindow = default, Option<int?> packetsReceiveBuf = default, Option<int?> packetsReceived = default, Option<int?> packetsReceivedACK = default, Option<int?> packetsReceivedAvgBelatedTime = default, Option<int?> packetsReceivedBelated = default, Option<int?> packetsReceivedDrop = default, Option<int?> packetsReceivedKM = default, Option<int?> packetsReceivedLoss = default, Option<double?> packetsReceivedLossRate = default, Option<int?> packetsReceivedNAK = default, Option<int?> packetsReceivedRetrans = default, Option<int?> packetsReceivedUndecrypt = default, Option<int?> packetsReceivedUnique = default, Option<int?> packetsReorderTolerance = default, Option<int?> packetsRetrans = default, Option<int?> packetsSendBuf = default, Option<int?> packetsSendDrop = default, Option<int?> packetsSendLoss = default, Option<double?> packetsSendLossRate = default, Option<int?> packetsSent = default, Option<int?> packetsSentACK = default, Option<int?> packetsSentKM = default, Option<int?> packetsSentNAK = default, Option<int?> packetsSentUnique = default, Option<string> path = default, Option<string> query = default, Option<string> remoteAddr = default, Option<SRTConnState?> state = default, Option<double?> usPacketsSendPeriod = default, Option<int?> usSndDuration = default, Option<string> user = default)
        {
            // Each argument is stored as given, with no range or null checks; an omitted one stays
            // default(Option<T>). The plain properties read through Option<T>'s implicit
            // conversion to T, and their setters always replace the stored Option with a newly
            // constructed one, even when the value is null.
            ByteMSSOption = byteMSS;
            // The assignments follow the alphabetical parameter list, not the declaration order of
            // the properties, where State comes first; the order is free because each line touches
            // only its own property.
            BytesAvailReceiveBufOption = bytesAvailReceiveBuf;
            BytesAvailSendBufOption = bytesAvailSendBuf;
            // BytesAvailReceiveBuf, BytesAvailSendBuf, BytesReceiveBuf and BytesSendBuf are int?,
            // while the other byte counts from BytesReceived on are long?; a figure above
            // 2,147,483,647 does not fit these four.
            BytesReceiveBufOption = bytesReceiveBuf;
            // The long? byte counts reach 9,223,372,036,854,775,807; copying one into an int needs
            // an explicit cast, which in an unchecked context wraps any value above 2,147,483,647.
            BytesReceivedOption = bytesReceived;
            BytesReceivedBelatedOption = bytesReceivedBelated;
            BytesReceivedDropOption = bytesReceivedDrop;
            BytesReceivedLossOption = bytesReceivedLoss;
            BytesReceivedRetransOption = bytesReceivedRetrans;
            BytesReceivedUndecryptOption = bytesReceivedUndecrypt;
            BytesReceivedUniqueOption = bytesReceivedUnique;
            BytesRetransOption = bytesRetrans;
            BytesSendBufOption = bytesSendBuf;
            BytesSendDropOption = bytesSendDrop;
            BytesSentOption = bytesSent;
            BytesSentUniqueOption = bytesSentUnique;
            // Created is kept as a raw string with no date parsing, so any text, including a
            // malformed timestamp, is carried through unchanged; parsing and culture choice are
            // left to the caller.
            CreatedOption = created;
            // Id is Guid?, so unlike Created, Path or User it can only hold a well-formed GUID or
            // nothing.
            IdOption = id;
            // The Mbps values are double?, so they can hold fractions as well as NaN or
            // infinities; ToString prints them with the current culture.
            MbpsLinkCapacityOption = mbpsLinkCapacity;
            MbpsMaxBWOption = mbpsMaxBW;
            MbpsReceiveRateOption = mbpsReceiveRate;
            MbpsSendRateOption = mbpsSendRate;
            // MsRTT is double? while the other ms fields are int?; comparing it with
            // MsReceiveTsbPdDelay promotes the int side to double.
            MsRTTOption = msRTT;
            // MsReceiveBuf, MsReceiveTsbPdDelay, MsSendBuf and MsSendTsbPdDelay are int?, so they
            // hold whole numbers only.
            MsReceiveBufOption = msReceiveBuf;
            MsReceiveTsbPdDelayOption = msReceiveTsbPdDelay;
            MsSendBufOption = msSendBuf;
            MsSendTsbPdDelayOption = msSendTsbPdDelay;
            OutboundFramesDiscardedOption = outboundFramesDiscarded;
            // All packet counts from here on are int?, unlike the long? byte counts, so their
            // range ends at 2,147,483,647.
            PacketsFlightSizeOption = packetsFlightSize;
            PacketsFlowWindowOption = packetsFlowWindow;
            PacketsReceiveBufOption = packetsReceiveBuf;
            PacketsReceivedOption = packetsReceived;
            PacketsReceivedACKOption = packetsReceivedACK;
            // PacketsReceivedAvgBelatedTime is int?, so it holds whole numbers only, while the two
            // loss rates are double?.
            PacketsReceivedAvgBelatedTimeOption = packetsReceivedAvgBelatedTime;
            PacketsReceivedBelatedOption = packetsReceivedBelated;
            PacketsReceivedDropOption = packetsReceivedDrop;
            PacketsReceivedKMOption = packetsReceivedKM;
            PacketsReceivedLossOption = packetsReceivedLoss;
            // The loss rates are double? next to int? counts; comparing a rate with a ratio of two
            // counts needs a cast before dividing, since 3 / 200 in int arithmetic is 0 while 3.0
            // / 200 is 0.015.
            PacketsReceivedLossRateOption = packetsReceivedLossRate;
            PacketsReceivedNAKOption = packetsReceivedNAK;
            PacketsReceivedRetransOption = packetsReceivedRetrans;
            PacketsReceivedUndecryptOption = packetsReceivedUndecrypt;
            PacketsReceivedUniqueOption = packetsReceivedUnique;
            PacketsReorderToleranceOption = packetsReorderTolerance;
            PacketsRetransOption = packetsRetrans;
            PacketsSendBufOption = packetsSendBuf;
            PacketsSendDropOption = packetsSendDrop;
            PacketsSendLossOption = packetsSendLoss;
            PacketsSendLossRateOption = packetsSendLossRate;
            PacketsSentOption = packetsSent;
            PacketsSentACKOption = packetsSentACK;
            PacketsSentKMOption = packetsSentKM;
            PacketsSentNAKOption = packetsSentNAK;
            PacketsSentUniqueOption = packetsSentUnique;
            // Path, Query and RemoteAddr are plain strings with no format checks; null, empty and
            // any other text are stored as given.
            PathOption = path;
            QueryOption = query;
            RemoteAddrOption = remoteAddr;
            // State is the nullable enum SRTConnState?; ToString prints the C# member name through
            // Enum.ToString, which need not match the JSON text.
            StateOption = state;
            // UsPacketsSendPeriod is double? but UsSndDuration is int?, so only the former keeps
            // fractions.
            UsPacketsSendPeriodOption = usPacketsSendPeriod;
            UsSndDurationOption = usSndDuration;
            // User is a plain string with no checks and is written verbatim by ToString.
            UserOption = user;
        }
        
        /// <summary>
        /// Used to track the state of State
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<SRTConnState?> StateOption { get; private set; }
        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [JsonPropertyName("state")]
        public SRTConnState? State { get { return this.StateOption; } set { this.StateOption = new Option<SRTConnState?>(value); } }

        /// <summary>
        /// Used to track the state of ByteMSS
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> ByteMSSOption { get; private set; }
        /// <summary>
        /// Gets or Sets ByteMSS
        /// </summary>
        [JsonPropertyName("byteMSS")]
        public int? ByteMSS { get { return this.ByteMSSOption; } set { this.ByteMSSOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of BytesAvailReceiveBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> BytesAvailReceiveBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesAvailReceiveBuf
        /// </summary>
        [JsonPropertyName("bytesAvailReceiveBuf")]
        public int? BytesAvailReceiveBuf { get { return this.BytesAvailReceiveBufOption; } set { this.BytesAvailReceiveBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of BytesAvailSendBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> BytesAvailSendBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesAvailSendBuf
        /// </summary>
        [JsonPropertyName("bytesAvailSendBuf")]
        public int? BytesAvailSendBuf { get { return this.BytesAvailSendBufOption; } set { this.BytesAvailSendBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceiveBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> BytesReceiveBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceiveBuf
        /// </summary>
        [JsonPropertyName("bytesReceiveBuf")]
        public int? BytesReceiveBuf { get { return this.BytesReceiveBufOption; } set { this.BytesReceiveBufOption = new Option<int?>(value); } }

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
        public long? BytesReceived { get { return this.BytesReceivedOption; } set { this.BytesReceivedOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedBelated
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedBelatedOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedBelated
        /// </summary>
        [JsonPropertyName("bytesReceivedBelated")]
        public long? BytesReceivedBelated { get { return this.BytesReceivedBelatedOption; } set { this.BytesReceivedBelatedOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedDrop
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedDropOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedDrop
        /// </summary>
        [JsonPropertyName("bytesReceivedDrop")]
        public long? BytesReceivedDrop { get { return this.BytesReceivedDropOption; } set { this.BytesReceivedDropOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedLoss
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedLossOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedLoss
        /// </summary>
        [JsonPropertyName("bytesReceivedLoss")]
        public long? BytesReceivedLoss { get { return this.BytesReceivedLossOption; } set { this.BytesReceivedLossOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedRetrans
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedRetransOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedRetrans
        /// </summary>
        [JsonPropertyName("bytesReceivedRetrans")]
        public long? BytesReceivedRetrans { get { return this.BytesReceivedRetransOption; } set { this.BytesReceivedRetransOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedUndecrypt
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedUndecryptOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedUndecrypt
        /// </summary>
        [JsonPropertyName("bytesReceivedUndecrypt")]
        public long? BytesReceivedUndecrypt { get { return this.BytesReceivedUndecryptOption; } set { this.BytesReceivedUndecryptOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesReceivedUnique
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesReceivedUniqueOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesReceivedUnique
        /// </summary>
        [JsonPropertyName("bytesReceivedUnique")]
        public long? BytesReceivedUnique { get { return this.BytesReceivedUniqueOption; } set { this.BytesReceivedUniqueOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesRetrans
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesRetransOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesRetrans
        /// </summary>
        [JsonPropertyName("bytesRetrans")]
        public long? BytesRetrans { get { return this.BytesRetransOption; } set { this.BytesRetransOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesSendBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> BytesSendBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesSendBuf
        /// </summary>
        [JsonPropertyName("bytesSendBuf")]
        public int? BytesSendBuf { get { return this.BytesSendBufOption; } set { this.BytesSendBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of BytesSendDrop
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSendDropOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesSendDrop
        /// </summary>
        [JsonPropertyName("bytesSendDrop")]
        public long? BytesSendDrop { get { return this.BytesSendDropOption; } set { this.BytesSendDropOption = new Option<long?>(value); } }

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
        public long? BytesSent { get { return this.BytesSentOption; } set { this.BytesSentOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of BytesSentUnique
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BytesSentUniqueOption { get; private set; }
        /// <summary>
        /// Gets or Sets BytesSentUnique
        /// </summary>
        [JsonPropertyName("bytesSentUnique")]
        public long? BytesSentUnique { get { return this.BytesSentUniqueOption; } set { this.BytesSentUniqueOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Created
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> CreatedOption { get; private set; }
        /// <summary>
        /// Gets or Sets Created
        /// </summary>
        [JsonPropertyName("created")]
        public string Created { get { return this.CreatedOption; } set { this.CreatedOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Id
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<Guid?> IdOption { get; private set; }
        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [JsonPropertyName("id")]
        public Guid? Id { get { return this.IdOption; } set { this.IdOption = new Option<Guid?>(value); } }

        /// <summary>
        /// Used to track the state of MbpsLinkCapacity
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> MbpsLinkCapacityOption { get; private set; }
        /// <summary>
        /// Gets or Sets MbpsLinkCapacity
        /// </summary>
        [JsonPropertyName("mbpsLinkCapacity")]
        public double? MbpsLinkCapacity { get { return this.MbpsLinkCapacityOption; } set { this.MbpsLinkCapacityOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of MbpsMaxBW
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> MbpsMaxBWOption { get; private set; }
        /// <summary>
        /// Gets or Sets MbpsMaxBW
        /// </summary>
        [JsonPropertyName("mbpsMaxBW")]
        public double? MbpsMaxBW { get { return this.MbpsMaxBWOption; } set { this.MbpsMaxBWOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of MbpsReceiveRate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> MbpsReceiveRateOption { get; private set; }
        /// <summary>
        /// Gets or Sets MbpsReceiveRate
        /// </summary>
        [JsonPropertyName("mbpsReceiveRate")]
        public double? MbpsReceiveRate { get { return this.MbpsReceiveRateOption; } set { this.MbpsReceiveRateOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of MbpsSendRate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> MbpsSendRateOption { get; private set; }
        /// <summary>
        /// Gets or Sets MbpsSendRate
        /// </summary>
        [JsonPropertyName("mbpsSendRate")]
        public double? MbpsSendRate { get { return this.MbpsSendRateOption; } set { this.MbpsSendRateOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of MsRTT
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> MsRTTOption { get; private set; }
        /// <summary>
        /// Gets or Sets MsRTT
        /// </summary>
        [JsonPropertyName("msRTT")]
        public double? MsRTT { get { return this.MsRTTOption; } set { this.MsRTTOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of MsReceiveBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> MsReceiveBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets MsReceiveBuf
        /// </summary>
        [JsonPropertyName("msReceiveBuf")]
        public int? MsReceiveBuf { get { return this.MsReceiveBufOption; } set { this.MsReceiveBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of MsReceiveTsbPdDelay
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> MsReceiveTsbPdDelayOption { get; private set; }
        /// <summary>
        /// Gets or Sets MsReceiveTsbPdDelay
        /// </summary>
        [JsonPropertyName("msReceiveTsbPdDelay")]
        public int? MsReceiveTsbPdDelay { get { return this.MsReceiveTsbPdDelayOption; } set { this.MsReceiveTsbPdDelayOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of MsSendBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> MsSendBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets MsSendBuf
        /// </summary>
        [JsonPropertyName("msSendBuf")]
        public int? MsSendBuf { get { return this.MsSendBufOption; } set { this.MsSendBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of MsSendTsbPdDelay
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> MsSendTsbPdDelayOption { get; private set; }
        /// <summary>
        /// Gets or Sets MsSendTsbPdDelay
        /// </summary>
        [JsonPropertyName("msSendTsbPdDelay")]
        public int? MsSendTsbPdDelay { get { return this.MsSendTsbPdDelayOption; } set { this.MsSendTsbPdDelayOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of OutboundFramesDiscarded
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
        /// Used to track the state of PacketsFlightSize
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsFlightSizeOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsFlightSize
        /// </summary>
        [JsonPropertyName("packetsFlightSize")]
        public int? PacketsFlightSize { get { return this.PacketsFlightSizeOption; } set { this.PacketsFlightSizeOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsFlowWindow
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsFlowWindowOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsFlowWindow
        /// </summary>
        [JsonPropertyName("packetsFlowWindow")]
        public int? PacketsFlowWindow { get { return this.PacketsFlowWindowOption; } set { this.PacketsFlowWindowOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceiveBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceiveBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceiveBuf
        /// </summary>
        [JsonPropertyName("packetsReceiveBuf")]
        public int? PacketsReceiveBuf { get { return this.PacketsReceiveBufOption; } set { this.PacketsReceiveBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceived
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceived
        /// </summary>
        [JsonPropertyName("packetsReceived")]
        public int? PacketsReceived { get { return this.PacketsReceivedOption; } set { this.PacketsReceivedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedACK
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedACKOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedACK
        /// </summary>
        [JsonPropertyName("packetsReceivedACK")]
        public int? PacketsReceivedACK { get { return this.PacketsReceivedACKOption; } set { this.PacketsReceivedACKOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedAvgBelatedTime
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedAvgBelatedTimeOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedAvgBelatedTime
        /// </summary>
        [JsonPropertyName("packetsReceivedAvgBelatedTime")]
        public int? PacketsReceivedAvgBelatedTime { get { return this.PacketsReceivedAvgBelatedTimeOption; } set { this.PacketsReceivedAvgBelatedTimeOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedBelated
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedBelatedOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedBelated
        /// </summary>
        [JsonPropertyName("packetsReceivedBelated")]
        public int? PacketsReceivedBelated { get { return this.PacketsReceivedBelatedOption; } set { this.PacketsReceivedBelatedOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedDrop
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedDropOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedDrop
        /// </summary>
        [JsonPropertyName("packetsReceivedDrop")]
        public int? PacketsReceivedDrop { get { return this.PacketsReceivedDropOption; } set { this.PacketsReceivedDropOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedKM
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedKMOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedKM
        /// </summary>
        [JsonPropertyName("packetsReceivedKM")]
        public int? PacketsReceivedKM { get { return this.PacketsReceivedKMOption; } set { this.PacketsReceivedKMOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedLoss
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedLossOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedLoss
        /// </summary>
        [JsonPropertyName("packetsReceivedLoss")]
        public int? PacketsReceivedLoss { get { return this.PacketsReceivedLossOption; } set { this.PacketsReceivedLossOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedLossRate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> PacketsReceivedLossRateOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedLossRate
        /// </summary>
        [JsonPropertyName("packetsReceivedLossRate")]
        public double? PacketsReceivedLossRate { get { return this.PacketsReceivedLossRateOption; } set { this.PacketsReceivedLossRateOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedNAK
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedNAKOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedNAK
        /// </summary>
        [JsonPropertyName("packetsReceivedNAK")]
        public int? PacketsReceivedNAK { get { return this.PacketsReceivedNAKOption; } set { this.PacketsReceivedNAKOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedRetrans
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedRetransOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedRetrans
        /// </summary>
        [JsonPropertyName("packetsReceivedRetrans")]
        public int? PacketsReceivedRetrans { get { return this.PacketsReceivedRetransOption; } set { this.PacketsReceivedRetransOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedUndecrypt
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedUndecryptOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedUndecrypt
        /// </summary>
        [JsonPropertyName("packetsReceivedUndecrypt")]
        public int? PacketsReceivedUndecrypt { get { return this.PacketsReceivedUndecryptOption; } set { this.PacketsReceivedUndecryptOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReceivedUnique
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReceivedUniqueOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReceivedUnique
        /// </summary>
        [JsonPropertyName("packetsReceivedUnique")]
        public int? PacketsReceivedUnique { get { return this.PacketsReceivedUniqueOption; } set { this.PacketsReceivedUniqueOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsReorderTolerance
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsReorderToleranceOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsReorderTolerance
        /// </summary>
        [JsonPropertyName("packetsReorderTolerance")]
        public int? PacketsReorderTolerance { get { return this.PacketsReorderToleranceOption; } set { this.PacketsReorderToleranceOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsRetrans
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsRetransOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsRetrans
        /// </summary>
        [JsonPropertyName("packetsRetrans")]
        public int? PacketsRetrans { get { return this.PacketsRetransOption; } set { this.PacketsRetransOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSendBuf
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSendBufOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSendBuf
        /// </summary>
        [JsonPropertyName("packetsSendBuf")]
        public int? PacketsSendBuf { get { return this.PacketsSendBufOption; } set { this.PacketsSendBufOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSendDrop
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSendDropOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSendDrop
        /// </summary>
        [JsonPropertyName("packetsSendDrop")]
        public int? PacketsSendDrop { get { return this.PacketsSendDropOption; } set { this.PacketsSendDropOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSendLoss
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSendLossOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSendLoss
        /// </summary>
        [JsonPropertyName("packetsSendLoss")]
        public int? PacketsSendLoss { get { return this.PacketsSendLossOption; } set { this.PacketsSendLossOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSendLossRate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> PacketsSendLossRateOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSendLossRate
        /// </summary>
        [JsonPropertyName("packetsSendLossRate")]
        public double? PacketsSendLossRate { get { return this.PacketsSendLossRateOption; } set { this.PacketsSendLossRateOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSent
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSentOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSent
        /// </summary>
        [JsonPropertyName("packetsSent")]
        public int? PacketsSent { get { return this.PacketsSentOption; } set { this.PacketsSentOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSentACK
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSentACKOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSentACK
        /// </summary>
        [JsonPropertyName("packetsSentACK")]
        public int? PacketsSentACK { get { return this.PacketsSentACKOption; } set { this.PacketsSentACKOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSentKM
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSentKMOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSentKM
        /// </summary>
        [JsonPropertyName("packetsSentKM")]
        public int? PacketsSentKM { get { return this.PacketsSentKMOption; } set { this.PacketsSentKMOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSentNAK
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSentNAKOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSentNAK
        /// </summary>
        [JsonPropertyName("packetsSentNAK")]
        public int? PacketsSentNAK { get { return this.PacketsSentNAKOption; } set { this.PacketsSentNAKOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of PacketsSentUnique
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> PacketsSentUniqueOption { get; private set; }
        /// <summary>
        /// Gets or Sets PacketsSentUnique
        /// </summary>
        [JsonPropertyName("packetsSentUnique")]
        public int? PacketsSentUnique { get { return this.PacketsSentUniqueOption; } set { this.PacketsSentUniqueOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of Path
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PathOption { get; private set; }
        /// <summary>
        /// Gets or Sets Path
        /// </summary>
        [JsonPropertyName("path")]
        public string Path { get { return this.PathOption; } set { this.PathOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Query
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
        /// Used to track the state of RemoteAddr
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
        /// Used to track the state of UsPacketsSendPeriod
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> UsPacketsSendPeriodOption { get; private set; }
        /// <summary>
        /// Gets or Sets UsPacketsSendPeriod
        /// </summary>
        [JsonPropertyName("usPacketsSendPeriod")]
        public double? UsPacketsSendPeriod { get { return this.UsPacketsSendPeriodOption; } set { this.UsPacketsSendPeriodOption = new Option<double?>(value); } }

        /// <summary>
        /// Used to track the state of UsSndDuration
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> UsSndDurationOption { get; private set; }
        /// <summary>
        /// Gets or Sets UsSndDuration
        /// </summary>
        [JsonPropertyName("usSndDuration")]
        public int? UsSndDuration { get { return this.UsSndDurationOption; } set { this.UsSndDurationOption = new Option<int?>(value); } }

        /// <summary>
        /// Used to track the state of User
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UserOption { get; private set; }
        /// <summary>
        /// Gets or Sets User
        /// </summary>
        [JsonPropertyName("user")]
        public string User { get { return this.UserOption; } set { this.UserOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each field gets one line "  Name: value\n"; the labels are the C# property names,
            // not the JSON keys, e.g. ByteMSS rather than byteMSS.
            StringBuilder sb = new StringBuilder();
            // Lines end in "\n" rather than Environment.NewLine, so the text is the same on every
            // platform.
            sb.Append("class SRTConn {\n");
            // A nullable value goes through Append(object); a null boxes to null and appends
            // nothing, so an unset ByteMSS prints "  ByteMSS: " with no value, and an omitted
            // field and an explicit null look identical.
            sb.Append("  ByteMSS: ").Append(ByteMSS).Append("\n");
            sb.Append("  BytesAvailReceiveBuf: ").Append(BytesAvailReceiveBuf).Append("\n");
            sb.Append("  BytesAvailSendBuf: ").Append(BytesAvailSendBuf).Append("\n");
            sb.Append("  BytesReceiveBuf: ").Append(BytesReceiveBuf).Append("\n");
            // long? values print in full with no digit grouping, e.g. 5000000000 as "5000000000".
            sb.Append("  BytesReceived: ").Append(BytesReceived).Append("\n");
            sb.Append("  BytesReceivedBelated: ").Append(BytesReceivedBelated).Append("\n");
            sb.Append("  BytesReceivedDrop: ").Append(BytesReceivedDrop).Append("\n");
            sb.Append("  BytesReceivedLoss: ").Append(BytesReceivedLoss).Append("\n");
            sb.Append("  BytesReceivedRetrans: ").Append(BytesReceivedRetrans).Append("\n");
            sb.Append("  BytesReceivedUndecrypt: ").Append(BytesReceivedUndecrypt).Append("\n");
            sb.Append("  BytesReceivedUnique: ").Append(BytesReceivedUnique).Append("\n");
            sb.Append("  BytesRetrans: ").Append(BytesRetrans).Append("\n");
            sb.Append("  BytesSendBuf: ").Append(BytesSendBuf).Append("\n");
            sb.Append("  BytesSendDrop: ").Append(BytesSendDrop).Append("\n");
            sb.Append("  BytesSent: ").Append(BytesSent).Append("\n");
            sb.Append("  BytesSentUnique: ").Append(BytesSentUnique).Append("\n");
            // Created is appended as the raw string; a value containing "\n" spills onto further
            // lines and breaks the one-field-per-line layout.
            sb.Append("  Created: ").Append(Created).Append("\n");
            // A Guid prints in its 36-character hyphenated lower-case form.
            sb.Append("  Id: ").Append(Id).Append("\n");
            // Doubles format with the current culture: 1.5 prints as "1.5" under en-US but "1,5"
            // under de-DE, so this output is not stable for parsing.
            sb.Append("  MbpsLinkCapacity: ").Append(MbpsLinkCapacity).Append("\n");
            sb.Append("  MbpsMaxBW: ").Append(MbpsMaxBW).Append("\n");
            sb.Append("  MbpsReceiveRate: ").Append(MbpsReceiveRate).Append("\n");
            sb.Append("  MbpsSendRate: ").Append(MbpsSendRate).Append("\n");
            sb.Append("  MsRTT: ").Append(MsRTT).Append("\n");
            sb.Append("  MsReceiveBuf: ").Append(MsReceiveBuf).Append("\n");
            sb.Append("  MsReceiveTsbPdDelay: ").Append(MsReceiveTsbPdDelay).Append("\n");
            sb.Append("  MsSendBuf: ").Append(MsSendBuf).Append("\n");
            sb.Append("  MsSendTsbPdDelay: ").Append(MsSendTsbPdDelay).Append("\n");
            sb.Append("  OutboundFramesDiscarded: ").Append(OutboundFramesDiscarded).Append("\n");
            sb.Append("  PacketsFlightSize: ").Append(PacketsFlightSize).Append("\n");
            sb.Append("  PacketsFlowWindow: ").Append(PacketsFlowWindow).Append("\n");
            sb.Append("  PacketsReceiveBuf: ").Append(PacketsReceiveBuf).Append("\n");
            sb.Append("  PacketsReceived: ").Append(PacketsReceived).Append("\n");
            sb.Append("  PacketsReceivedACK: ").Append(PacketsReceivedACK).Append("\n");
            sb.Append("  PacketsReceivedAvgBelatedTime: ").Append(PacketsReceivedAvgBelatedTime).Append("\n");
            sb.Append("  PacketsReceivedBelated: ").Append(PacketsReceivedBelated).Append("\n");
            sb.Append("  PacketsReceivedDrop: ").Append(PacketsReceivedDrop).Append("\n");
            sb.Append("  PacketsReceivedKM: ").Append(PacketsReceivedKM).Append("\n");
            sb.Append("  PacketsReceivedLoss: ").Append(PacketsReceivedLoss).Append("\n");
            // The loss rates follow the same culture rule, so 0.015 may appear as "0,015".
            sb.Append("  PacketsReceivedLossRate: ").Append(PacketsReceivedLossRate).Append("\n");
            sb.Append("  PacketsReceivedNAK: ").Append(PacketsReceivedNAK).Append("\n");
            sb.Append("  PacketsReceivedRetrans: ").Append(PacketsReceivedRetrans).Append("\n");
            sb.Append("  PacketsReceivedUndecrypt: ").Append(PacketsReceivedUndecrypt).Append("\n");
            sb.Append("  PacketsReceivedUnique: ").Append(PacketsReceivedUnique).Append("\n");
            sb.Append("  PacketsReorderTolerance: ").Append(PacketsReorderTolerance).Append("\n");
            sb.Append("  PacketsRetrans: ").Append(PacketsRetrans).Append("\n");
            sb.Append("  PacketsSendBuf: ").Append(PacketsSendBuf).Append("\n");
            sb.Append("  PacketsSendDrop: ").Append(PacketsSendDrop).Append("\n");
            sb.Append("  PacketsSendLoss: ").Append(PacketsSendLoss).Append("\n");
            sb.Append("  PacketsSendLossRate: ").Append(PacketsSendLossRate).Append("\n");
            sb.Append("  PacketsSent: ").Append(PacketsSent).Append("\n");
            sb.Append("  PacketsSentACK: ").Append(PacketsSentACK).Append("\n");
            sb.Append("  PacketsSentKM: ").Append(PacketsSentKM).Append("\n");
            sb.Append("  PacketsSentNAK: ").Append(PacketsSentNAK).Append("\n");
            sb.Append("  PacketsSentUnique: ").Append(PacketsSentUnique).Append("\n");
            // Path, Query, RemoteAddr and User are appended with no quoting or escaping; an empty
            // string and null both print as nothing after the colon.
            sb.Append("  Path: ").Append(Path).Append("\n");
            sb.Append("  Query: ").Append(Query).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            // State sits in its alphabetical position here although it is declared first; a
            // defined value prints its member name, and a value outside the enum prints as its
            // number.
            sb.Append("  State: ").Append(State).Append("\n");
            sb.Append("  UsPacketsSendPeriod: ").Append(UsPacketsSendPeriod).Append("\n");
            sb.Append("  UsSndDuration: ").Append(UsSndDuration).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
            // The closing line ends with "\n" too, so the result always ends in a newline.
            sb.Append("}\n");
            // Nothing is cached; each call rebuilds the whole string from the current values.
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No rule is checked and the sequence is always empty, so every instance, including
            // one with every field unset, passes validation; as an explicit interface member it is
            // reachable only through IValidatableObject.
            yield break;
        }
    }
}
