/*
 * Maps SRTConn values to and from JSON objects for System.Text.Json. Read walks the tokens of one
 * object and matches each top-level key against a fixed, case-sensitive list. It stores each value
 * in a local Option that records whether the key appeared, then checks that every set option holds
 * a value and passes all the options positionally to the SRTConn constructor. Write opens an
 * object and hands off to WriteProperties, which first rejects set-but-null string properties and
 * then emits each set option in a fixed alphabetical order under literal camelCase names. The two
 * directions share no state and agree only through the key names and the Option wrappers on
 * SRTConn.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A JsonConverter for type `SRTConn`
    /// </summary>
    public class SRTConnJsonConverter : JsonConverter<SRTConn>
    {
        /// <summary>
        /// Deserializes json to <see cref="SRTConn"/>
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override SRTConn Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. This object's keys sit exactly one level deeper, and its
            // closing token returns to this depth, so the loop exits and the key test below both
            // compare against it. For a root object the start token is at depth 0 and its keys at
            // depth 1.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Any other starting token, such as a bare string, number or boolean, is rejected with
            // JsonException before anything is read. When Read is called through JsonSerializer, a
            // JSON null for a reference type is by default handled by the serializer without
            // calling Read.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Kept so the loop knows which closing token, EndObject or EndArray, ends the value
            // that began here.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // There is one local per JSON key. Each starts as default, which stands for a key that
            // was not seen, and its matching case replaces it with an Option built from the value
            // read. Counters use int or long and rates use double. That choice decides which
            // reader method parses the value and how large it may be.
            Option<int?> byteMSS = default;
            Option<int?> bytesAvailReceiveBuf = default;
            Option<int?> bytesAvailSendBuf = default;
            Option<int?> bytesReceiveBuf = default;
            // Byte totals are long so they can pass int.MaxValue (2,147,483,647). A connection
            // that has moved 3,000,000,000 bytes parses here, but the same number in an int key
            // such as packetsSent makes GetInt32 throw FormatException.
            Option<long?> bytesReceived = default;
            Option<long?> bytesReceivedBelated = default;
            Option<long?> bytesReceivedDrop = default;
            Option<long?> bytesReceivedLoss = default;
            Option<long?> bytesReceivedRetrans = default;
            Option<long?> bytesReceivedUndecrypt = default;
            Option<long?> bytesReceivedUnique = default;
            Option<long?> bytesRetrans = default;
            Option<int?> bytesSendBuf = default;
            Option<long?> bytesSendDrop = default;
            Option<long?> bytesSent = default;
            Option<long?> bytesSentUnique = default;
            // String keys are kept as non-nullable Option<string>. Unlike the numeric keys, a JSON
            // null for them is stored rather than skipped, and the checks after the loop then
            // reject it.
            Option<string> created = default;
            // Parsed from a JSON string; see the id case for which tokens it accepts.
            Option<Guid?> id = default;
            Option<double?> mbpsLinkCapacity = default;
            Option<double?> mbpsMaxBW = default;
            Option<double?> mbpsReceiveRate = default;
            Option<double?> mbpsSendRate = default;
            Option<double?> msRTT = default;
            Option<int?> msReceiveBuf = default;
            Option<int?> msReceiveTsbPdDelay = default;
            Option<int?> msSendBuf = default;
            Option<int?> msSendTsbPdDelay = default;
            Option<int?> outboundFramesDiscarded = default;
            Option<int?> packetsFlightSize = default;
            Option<int?> packetsFlowWindow = default;
            Option<int?> packetsReceiveBuf = default;
            Option<int?> packetsReceived = default;
            Option<int?> packetsReceivedACK = default;
            Option<int?> packetsReceivedAvgBelatedTime = default;
            Option<int?> packetsReceivedBelated = default;
            Option<int?> packetsReceivedDrop = default;
            Option<int?> packetsReceivedKM = default;
            Option<int?> packetsReceivedLoss = default;
            Option<double?> packetsReceivedLossRate = default;
            Option<int?> packetsReceivedNAK = default;
            Option<int?> packetsReceivedRetrans = default;
            Option<int?> packetsReceivedUndecrypt = default;
            Option<int?> packetsReceivedUnique = default;
            Option<int?> packetsReorderTolerance = default;
            Option<int?> packetsRetrans = default;
            Option<int?> packetsSendBuf = default;
            Option<int?> packetsSendDrop = default;
            Option<int?> packetsSendLoss = default;
            Option<double?> packetsSendLossRate = default;
            Option<int?> packetsSent = default;
            Option<int?> packetsSentACK = default;
            Option<int?> packetsSentKM = default;
            Option<int?> packetsSentNAK = default;
            Option<int?> packetsSentUnique = default;
            Option<string> path = default;
            Option<string> query = default;
            Option<string> remoteAddr = default;
            // Holds the enum value that SRTConnStateValueConverter produces from the raw text of
            // the state key.
            Option<SRTConnState?> state = default;
            Option<double?> usPacketsSendPeriod = default;
            Option<int?> usSndDuration = default;
            Option<string> user = default;

            // Reads tokens one at a time, including tokens inside nested values that no case
            // understands, until the closing token at the starting depth. Nothing is skipped in
            // bulk, so only the depth tests keep nested content from being mistaken for this
            // object's own keys.
            while (utf8JsonReader.Read())
            {
                // Ends at the EndObject that matches the opening brace. An inner closing brace,
                // for example from an ignored {"extra":{}} value, has depth 1 rather than 0 and
                // does not stop the loop. Breaking here leaves the reader on the closing token,
                // which is where System.Text.Json expects a converter's Read to finish; one more
                // Read would leave the reader past the value, and the serializer raises an error
                // in that case.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Same exit rule when the starting token was an array: only the EndArray at the
                // starting depth ends the loop.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only keys exactly one level below the start are handled. Key tokens met while
                // walking a nested value fail the depth test and are passed over, so
                // {"unknown":{"byteMSS":1}} does not set byteMSS.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // GetString on a PropertyName token returns the unescaped key text, so an
                    // escaped spelling of a name still reaches its case.
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the key to its value token, and every case below reads the value
                    // at this position. For an object or array value this is only the opening
                    // token, and the loop's later reads walk its contents.
                    utf8JsonReader.Read();

                    // Matching is an ordinal, case-sensitive string comparison, so "ByteMSS" or
                    // "bytemss" falls to the default case and is ignored. A repeated key
                    // overwrites the earlier value, except that a later null for a numeric key
                    // keeps the earlier number: {"byteMSS":5,"byteMSS":null} yields 5.
                    switch (propertyName)
                    {
                        case "byteMSS":
                            // Numeric keys share one pattern: a JSON null leaves the option unset,
                            // exactly as if the key were absent. On output such a key is then
                            // omitted rather than written as null.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetInt32 needs a JSON number that is a whole value within int range.
                            // A string such as "1500" makes it throw InvalidOperationException,
                            // and 1500.5 or 2147483648 makes it throw FormatException, which ends
                            // the whole read.
                            byteMSS = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "bytesAvailReceiveBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesAvailReceiveBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "bytesAvailSendBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesAvailSendBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "bytesReceiveBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceiveBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "bytesReceived":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetInt64 widens the accepted range to long, up to
                            // 9,223,372,036,854,775,807. Fractional values such as 10.5 still make
                            // it throw FormatException.
                            bytesReceived = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedBelated":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedBelated = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedDrop":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedDrop = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedLoss":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedLoss = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedRetrans":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedRetrans = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedUndecrypt":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedUndecrypt = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesReceivedUnique":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesReceivedUnique = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesRetrans":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesRetrans = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSendBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSendBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "bytesSendDrop":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSendDrop = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSent = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "bytesSentUnique":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            bytesSentUnique = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "created":
                            // There is no null test here. GetString returns null for a JSON null,
                            // and the null-forgiving operator only quiets the compiler, so the
                            // option is marked set with a null value and the created check after
                            // the loop turns that into ArgumentNullException. A number or boolean
                            // here makes GetString throw InvalidOperationException.
                            created = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "id":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetGuid needs a JSON string holding a parseable Guid and throws for
                            // any other token or for text that does not parse. A null is treated
                            // as absent, like the numeric keys.
                            id = new Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "mbpsLinkCapacity":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetDouble accepts both whole and fractional JSON numbers, so 12 and
                            // 12.5 both parse for this rate.
                            mbpsLinkCapacity = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "mbpsMaxBW":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            mbpsMaxBW = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "mbpsReceiveRate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            mbpsReceiveRate = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "mbpsSendRate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            mbpsSendRate = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "msRTT":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // msRTT is a double while msReceiveBuf, msSendBuf and the two delay
                            // keys are int. A round-trip time of 120.5 parses here, but the same
                            // number for msReceiveBuf makes GetInt32 throw FormatException.
                            msRTT = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "msReceiveBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            msReceiveBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "msReceiveTsbPdDelay":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            msReceiveTsbPdDelay = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "msSendBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            msSendBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "msSendTsbPdDelay":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            msSendTsbPdDelay = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "outboundFramesDiscarded":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            outboundFramesDiscarded = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsFlightSize":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsFlightSize = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsFlowWindow":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsFlowWindow = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceiveBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceiveBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceived":
                            // Packet counters are read as int, unlike the long byte counters, so a
                            // packet count above 2,147,483,647 makes GetInt32 throw
                            // FormatException.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceived = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedACK":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedACK = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedAvgBelatedTime":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedAvgBelatedTime = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedBelated":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedBelated = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedDrop":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedDrop = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedKM":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedKM = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedLoss":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedLoss = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedLossRate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // Loss rates are doubles, so a fractional value such as 0.25 parses;
                            // the same number in an int packet key would throw.
                            packetsReceivedLossRate = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "packetsReceivedNAK":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedNAK = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedRetrans":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedRetrans = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedUndecrypt":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedUndecrypt = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReceivedUnique":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReceivedUnique = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsReorderTolerance":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsReorderTolerance = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsRetrans":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsRetrans = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSendBuf":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSendBuf = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSendDrop":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSendDrop = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSendLoss":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSendLoss = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSendLossRate":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSendLossRate = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "packetsSent":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSent = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSentACK":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSentACK = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSentKM":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSentKM = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSentNAK":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSentNAK = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "packetsSentUnique":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            packetsSentUnique = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "path":
                            // Handled the same way as created. A JSON null becomes a set option
                            // holding null, which the check after the loop rejects, and a
                            // non-string token makes GetString throw.
                            path = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "query":
                            query = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "remoteAddr":
                            remoteAddr = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "state":
                            // GetString gives null for a JSON null and the raw text for a string.
                            // A non-string token such as a number makes it throw
                            // InvalidOperationException.
                            string? stateRawValue = utf8JsonReader.GetString();
                            if (stateRawValue == null)
                                continue;
                            // FromStringOrDefault maps the raw text to an SRTConnState. If it
                            // yields null, the option is still marked set, and the state check
                            // after the loop throws ArgumentNullException.
                            state = new Option<SRTConnState?>(SRTConnStateValueConverter.FromStringOrDefault(stateRawValue));
                            break;
                        case "usPacketsSendPeriod":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // usPacketsSendPeriod is read as a double, while usSndDuration below
                            // is read as an int, so only the first accepts fractional numbers.
                            usPacketsSendPeriod = new Option<double?>(utf8JsonReader.GetDouble());
                            break;
                        case "usSndDuration":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            usSndDuration = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "user":
                            user = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            // Keys outside the list are dropped. If their value is an object or
                            // array, the outer loop walks its tokens without acting on them, and
                            // the key test keeps any inner keys from matching.
                            break;
                    }
                }
            }

            // After the whole object is read, each option that was set must hold a value. A
            // failure here throws ArgumentNullException naming the local, not JsonException, so it
            // differs from the token and format errors raised by the reader methods above.
            if (byteMSS.IsSet)
                if (byteMSS.Value == null)
                    throw new ArgumentNullException(nameof(byteMSS), "Property is not nullable for class SRTConn.");

            if (bytesAvailReceiveBuf.IsSet)
                if (bytesAvailReceiveBuf.Value == null)
                    throw new ArgumentNullException(nameof(bytesAvailReceiveBuf), "Property is not nullable for class SRTConn.");

            if (bytesAvailSendBuf.IsSet)
                if (bytesAvailSendBuf.Value == null)
                    throw new ArgumentNullException(nameof(bytesAvailSendBuf), "Property is not nullable for class SRTConn.");

            if (bytesReceiveBuf.IsSet)
                if (bytesReceiveBuf.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceiveBuf), "Property is not nullable for class SRTConn.");

            if (bytesReceived.IsSet)
                if (bytesReceived.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceived), "Property is not nullable for class SRTConn.");

            if (bytesReceivedBelated.IsSet)
                if (bytesReceivedBelated.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedBelated), "Property is not nullable for class SRTConn.");

            if (bytesReceivedDrop.IsSet)
                if (bytesReceivedDrop.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedDrop), "Property is not nullable for class SRTConn.");

            if (bytesReceivedLoss.IsSet)
                if (bytesReceivedLoss.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedLoss), "Property is not nullable for class SRTConn.");

            if (bytesReceivedRetrans.IsSet)
                if (bytesReceivedRetrans.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedRetrans), "Property is not nullable for class SRTConn.");

            if (bytesReceivedUndecrypt.IsSet)
                if (bytesReceivedUndecrypt.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedUndecrypt), "Property is not nullable for class SRTConn.");

            if (bytesReceivedUnique.IsSet)
                if (bytesReceivedUnique.Value == null)
                    throw new ArgumentNullException(nameof(bytesReceivedUnique), "Property is not nullable for class SRTConn.");

            if (bytesRetrans.IsSet)
                if (bytesRetrans.Value == null)
                    throw new ArgumentNullException(nameof(bytesRetrans), "Property is not nullable for class SRTConn.");

            if (bytesSendBuf.IsSet)
                if (bytesSendBuf.Value == null)
                    throw new ArgumentNullException(nameof(bytesSendBuf), "Property is not nullable for class SRTConn.");

            if (bytesSendDrop.IsSet)
                if (bytesSendDrop.Value == null)
                    throw new ArgumentNullException(nameof(bytesSendDrop), "Property is not nullable for class SRTConn.");

            if (bytesSent.IsSet)
                if (bytesSent.Value == null)
                    throw new ArgumentNullException(nameof(bytesSent), "Property is not nullable for class SRTConn.");

            if (bytesSentUnique.IsSet)
                if (bytesSentUnique.Value == null)
                    throw new ArgumentNullException(nameof(bytesSentUnique), "Property is not nullable for class SRTConn.");

            // String options use a single combined test. This is where a JSON null for created,
            // stored without a null check in the loop, is finally rejected.
            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class SRTConn.");

            if (id.IsSet)
                if (id.Value == null)
                    throw new ArgumentNullException(nameof(id), "Property is not nullable for class SRTConn.");

            if (mbpsLinkCapacity.IsSet)
                if (mbpsLinkCapacity.Value == null)
                    throw new ArgumentNullException(nameof(mbpsLinkCapacity), "Property is not nullable for class SRTConn.");

            if (mbpsMaxBW.IsSet)
                if (mbpsMaxBW.Value == null)
                    throw new ArgumentNullException(nameof(mbpsMaxBW), "Property is not nullable for class SRTConn.");

            if (mbpsReceiveRate.IsSet)
                if (mbpsReceiveRate.Value == null)
                    throw new ArgumentNullException(nameof(mbpsReceiveRate), "Property is not nullable for class SRTConn.");

            if (mbpsSendRate.IsSet)
                if (mbpsSendRate.Value == null)
                    throw new ArgumentNullException(nameof(mbpsSendRate), "Property is not nullable for class SRTConn.");

            if (msRTT.IsSet)
                if (msRTT.Value == null)
                    throw new ArgumentNullException(nameof(msRTT), "Property is not nullable for class SRTConn.");

            if (msReceiveBuf.IsSet)
                if (msReceiveBuf.Value == null)
                    throw new ArgumentNullException(nameof(msReceiveBuf), "Property is not nullable for class SRTConn.");

            if (msReceiveTsbPdDelay.IsSet)
                if (msReceiveTsbPdDelay.Value == null)
                    throw new ArgumentNullException(nameof(msReceiveTsbPdDelay), "Property is not nullable for class SRTConn.");

            if (msSendBuf.IsSet)
                if (msSendBuf.Value == null)
                    throw new ArgumentNullException(nameof(msSendBuf), "Property is not nullable for class SRTConn.");

            if (msSendTsbPdDelay.IsSet)
                if (msSendTsbPdDelay.Value == null)
                    throw new ArgumentNullException(nameof(msSendTsbPdDelay), "Property is not nullable for class SRTConn.");

            if (outboundFramesDiscarded.IsSet)
                if (outboundFramesDiscarded.Value == null)
                    throw new ArgumentNullException(nameof(outboundFramesDiscarded), "Property is not nullable for class SRTConn.");

            if (packetsFlightSize.IsSet)
                if (packetsFlightSize.Value == null)
                    throw new ArgumentNullException(nameof(packetsFlightSize), "Property is not nullable for class SRTConn.");

            if (packetsFlowWindow.IsSet)
                if (packetsFlowWindow.Value == null)
                    throw new ArgumentNullException(nameof(packetsFlowWindow), "Property is not nullable for class SRTConn.");

            if (packetsReceiveBuf.IsSet)
                if (packetsReceiveBuf.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceiveBuf), "Property is not nullable for class SRTConn.");

            if (packetsReceived.IsSet)
                if (packetsReceived.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceived), "Property is not nullable for class SRTConn.");

            if (packetsReceivedACK.IsSet)
                if (packetsReceivedACK.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedACK), "Property is not nullable for class SRTConn.");

            if (packetsReceivedAvgBelatedTime.IsSet)
                if (packetsReceivedAvgBelatedTime.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedAvgBelatedTime), "Property is not nullable for class SRTConn.");

            if (packetsReceivedBelated.IsSet)
                if (packetsReceivedBelated.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedBelated), "Property is not nullable for class SRTConn.");

            if (packetsReceivedDrop.IsSet)
                if (packetsReceivedDrop.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedDrop), "Property is not nullable for class SRTConn.");

            if (packetsReceivedKM.IsSet)
                if (packetsReceivedKM.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedKM), "Property is not nullable for class SRTConn.");

            if (packetsReceivedLoss.IsSet)
                if (packetsReceivedLoss.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedLoss), "Property is not nullable for class SRTConn.");

            if (packetsReceivedLossRate.IsSet)
                if (packetsReceivedLossRate.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedLossRate), "Property is not nullable for class SRTConn.");

            if (packetsReceivedNAK.IsSet)
                if (packetsReceivedNAK.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedNAK), "Property is not nullable for class SRTConn.");

            if (packetsReceivedRetrans.IsSet)
                if (packetsReceivedRetrans.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedRetrans), "Property is not nullable for class SRTConn.");

            if (packetsReceivedUndecrypt.IsSet)
                if (packetsReceivedUndecrypt.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedUndecrypt), "Property is not nullable for class SRTConn.");

            if (packetsReceivedUnique.IsSet)
                if (packetsReceivedUnique.Value == null)
                    throw new ArgumentNullException(nameof(packetsReceivedUnique), "Property is not nullable for class SRTConn.");

            if (packetsReorderTolerance.IsSet)
                if (packetsReorderTolerance.Value == null)
                    throw new ArgumentNullException(nameof(packetsReorderTolerance), "Property is not nullable for class SRTConn.");

            if (packetsRetrans.IsSet)
                if (packetsRetrans.Value == null)
                    throw new ArgumentNullException(nameof(packetsRetrans), "Property is not nullable for class SRTConn.");

            if (packetsSendBuf.IsSet)
                if (packetsSendBuf.Value == null)
                    throw new ArgumentNullException(nameof(packetsSendBuf), "Property is not nullable for class SRTConn.");

            if (packetsSendDrop.IsSet)
                if (packetsSendDrop.Value == null)
                    throw new ArgumentNullException(nameof(packetsSendDrop), "Property is not nullable for class SRTConn.");

            if (packetsSendLoss.IsSet)
                if (packetsSendLoss.Value == null)
                    throw new ArgumentNullException(nameof(packetsSendLoss), "Property is not nullable for class SRTConn.");

            if (packetsSendLossRate.IsSet)
                if (packetsSendLossRate.Value == null)
                    throw new ArgumentNullException(nameof(packetsSendLossRate), "Property is not nullable for class SRTConn.");

            if (packetsSent.IsSet)
                if (packetsSent.Value == null)
                    throw new ArgumentNullException(nameof(packetsSent), "Property is not nullable for class SRTConn.");

            if (packetsSentACK.IsSet)
                if (packetsSentACK.Value == null)
                    throw new ArgumentNullException(nameof(packetsSentACK), "Property is not nullable for class SRTConn.");

            if (packetsSentKM.IsSet)
                if (packetsSentKM.Value == null)
                    throw new ArgumentNullException(nameof(packetsSentKM), "Property is not nullable for class SRTConn.");

            if (packetsSentNAK.IsSet)
                if (packetsSentNAK.Value == null)
                    throw new ArgumentNullException(nameof(packetsSentNAK), "Property is not nullable for class SRTConn.");

            if (packetsSentUnique.IsSet)
                if (packetsSentUnique.Value == null)
                    throw new ArgumentNullException(nameof(packetsSentUnique), "Property is not nullable for class SRTConn.");

            // path, query, remoteAddr and user follow the created rule: a key present with a JSON
            // null throws, and an absent key stays unset.
            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class SRTConn.");

            if (query.IsSet && query.Value == null)
                throw new ArgumentNullException(nameof(query), "Property is not nullable for class SRTConn.");

            if (remoteAddr.IsSet && remoteAddr.Value == null)
                throw new ArgumentNullException(nameof(remoteAddr), "Property is not nullable for class SRTConn.");

            // Catches a state whose text the value converter turned into null, since the loop
            // marks the option set before knowing the result.
            if (state.IsSet)
                if (state.Value == null)
                    throw new ArgumentNullException(nameof(state), "Property is not nullable for class SRTConn.");

            if (usPacketsSendPeriod.IsSet)
                if (usPacketsSendPeriod.Value == null)
                    throw new ArgumentNullException(nameof(usPacketsSendPeriod), "Property is not nullable for class SRTConn.");

            if (usSndDuration.IsSet)
                if (usSndDuration.Value == null)
                    throw new ArgumentNullException(nameof(usSndDuration), "Property is not nullable for class SRTConn.");

            if (user.IsSet && user.Value == null)
                throw new ArgumentNullException(nameof(user), "Property is not nullable for class SRTConn.");

            // Arguments are positional and must follow the SRTConn constructor's parameter order,
            // which here is alphabetical by JSON key. Many neighbours share a type, for example
            // bytesReceivedBelated and bytesReceivedDrop are both Option<long?>. Swapping two of
            // them would still compile and would quietly exchange the counters. Keys that never
            // appeared are passed as their default options.
            return new SRTConn(byteMSS, bytesAvailReceiveBuf, bytesAvailSendBuf, bytesReceiveBuf, bytesReceived, bytesReceivedBelated, bytesReceivedDrop, bytesReceivedLoss, bytesReceivedRetrans, bytesReceivedUndecrypt, bytesReceivedUnique, bytesRetrans, bytesSendBuf, bytesSendDrop, bytesSent, bytesSentUnique, created, id, mbpsLinkCapacity, mbpsMaxBW, mbpsReceiveRate, mbpsSendRate, msRTT, msReceiveBuf, msReceiveTsbPdDelay, msSendBuf, msSendTsbPdDelay, outboundFramesDiscarded, packetsFlightSize, packetsFlowWindow, packetsReceiveBuf, packetsReceived, packetsReceivedACK, packetsReceivedAvgBelatedTime, packetsReceivedBelated, packetsReceivedDrop, packetsReceivedKM, packetsReceivedLoss, packetsReceivedLossRate, packetsReceivedNAK, packetsReceivedRetrans, packetsReceivedUndecrypt, packetsReceivedUnique, packetsReorderTolerance, packetsRetrans, packetsSendBuf, packetsSendDrop, packetsSendLoss, packetsSendLossRate, packetsSent, packetsSentACK, packetsSentKM, packetsSentNAK, packetsSentUnique, path, query, remoteAddr, state, usPacketsSendPeriod, usSndDuration, user);
        }

        /// <summary>
        /// Serializes a <see cref="SRTConn"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="sRTConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, SRTConn sRTConn, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write owns the enclosing braces, while WriteProperties only emits members, so the
            // start and end calls must surround it.
            writer.WriteStartObject();

            // WriteProperties is public so other code can emit these members into an object it has
            // already opened. Called without an open object, Utf8JsonWriter rejects the property
            // writes with InvalidOperationException unless its validation is turned off.
            WriteProperties(writer, sRTConn, jsonSerializerOptions);
            // Reached only if no member write threw. An exception inside WriteProperties leaves
            // the object open in the writer's output.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of type <see cref="SRTConn"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="sRTConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, SRTConn sRTConn, JsonSerializerOptions jsonSerializerOptions)
        {
            // The string options are checked before any member is written, so a set-but-null
            // created, path, query, remoteAddr or user fails without emitting anything. Only a set
            // option with a null value throws; an unset one passes here and is omitted below.
            if (sRTConn.CreatedOption.IsSet && sRTConn.Created == null)
                throw new ArgumentNullException(nameof(sRTConn.Created), "Property is required for class SRTConn.");

            if (sRTConn.PathOption.IsSet && sRTConn.Path == null)
                throw new ArgumentNullException(nameof(sRTConn.Path), "Property is required for class SRTConn.");

            if (sRTConn.QueryOption.IsSet && sRTConn.Query == null)
                throw new ArgumentNullException(nameof(sRTConn.Query), "Property is required for class SRTConn.");

            if (sRTConn.RemoteAddrOption.IsSet && sRTConn.RemoteAddr == null)
                throw new ArgumentNullException(nameof(sRTConn.RemoteAddr), "Property is required for class SRTConn.");

            if (sRTConn.UserOption.IsSet && sRTConn.User == null)
                throw new ArgumentNullException(nameof(sRTConn.User), "Property is required for class SRTConn.");

            // A numeric member is written only when its option is set. Option.Value is an int?
            // here, and its Value property throws InvalidOperationException when it is empty; the
            // ! operators only silence nullable warnings. Such a failure happens partway through,
            // after earlier members have already gone to the writer.
            if (sRTConn.ByteMSSOption.IsSet)
                writer.WriteNumber("byteMSS", sRTConn.ByteMSSOption.Value!.Value!);

            // Members come out in the fixed order below, whatever order they were read in. Their
            // names are literal strings, so a naming policy in jsonSerializerOptions does not
            // rename them.
            if (sRTConn.BytesAvailReceiveBufOption.IsSet)
                writer.WriteNumber("bytesAvailReceiveBuf", sRTConn.BytesAvailReceiveBufOption.Value!.Value!);

            if (sRTConn.BytesAvailSendBufOption.IsSet)
                writer.WriteNumber("bytesAvailSendBuf", sRTConn.BytesAvailSendBufOption.Value!.Value!);

            // Because Read leaves a null numeric key unset, {"byteMSS":null,"bytesSent":10} read
            // and written back becomes {"bytesSent":10}. Keys that Read ignored are not written
            // either.
            if (sRTConn.BytesReceiveBufOption.IsSet)
                writer.WriteNumber("bytesReceiveBuf", sRTConn.BytesReceiveBufOption.Value!.Value!);

            // The long overload of WriteNumber is chosen for byte totals, so values beyond int
            // range, such as 3000000000, are written in full.
            if (sRTConn.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", sRTConn.BytesReceivedOption.Value!.Value!);

            if (sRTConn.BytesReceivedBelatedOption.IsSet)
                writer.WriteNumber("bytesReceivedBelated", sRTConn.BytesReceivedBelatedOption.Value!.Value!);

            if (sRTConn.BytesReceivedDropOption.IsSet)
                writer.WriteNumber("bytesReceivedDrop", sRTConn.BytesReceivedDropOption.Value!.Value!);

            if (sRTConn.BytesReceivedLossOption.IsSet)
                writer.WriteNumber("bytesReceivedLoss", sRTConn.BytesReceivedLossOption.Value!.Value!);

            if (sRTConn.BytesReceivedRetransOption.IsSet)
                writer.WriteNumber("bytesReceivedRetrans", sRTConn.BytesReceivedRetransOption.Value!.Value!);

            if (sRTConn.BytesReceivedUndecryptOption.IsSet)
                writer.WriteNumber("bytesReceivedUndecrypt", sRTConn.BytesReceivedUndecryptOption.Value!.Value!);

            if (sRTConn.BytesReceivedUniqueOption.IsSet)
                writer.WriteNumber("bytesReceivedUnique", sRTConn.BytesReceivedUniqueOption.Value!.Value!);

            if (sRTConn.BytesRetransOption.IsSet)
                writer.WriteNumber("bytesRetrans", sRTConn.BytesRetransOption.Value!.Value!);

            if (sRTConn.BytesSendBufOption.IsSet)
                writer.WriteNumber("bytesSendBuf", sRTConn.BytesSendBufOption.Value!.Value!);

            if (sRTConn.BytesSendDropOption.IsSet)
                writer.WriteNumber("bytesSendDrop", sRTConn.BytesSendDropOption.Value!.Value!);

            if (sRTConn.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", sRTConn.BytesSentOption.Value!.Value!);

            if (sRTConn.BytesSentUniqueOption.IsSet)
                writer.WriteNumber("bytesSentUnique", sRTConn.BytesSentUniqueOption.Value!.Value!);

            // Written from the Created property. The check at the top keeps a set option from
            // reaching this point with null, so no JSON null is emitted for created.
            if (sRTConn.CreatedOption.IsSet)
                writer.WriteString("created", sRTConn.Created);

            // WriteString with a Guid writes the standard hyphenated 36-character form inside
            // quotes, which GetGuid in Read accepts, so ids survive a round trip.
            if (sRTConn.IdOption.IsSet)
                writer.WriteString("id", sRTConn.IdOption!.Value!.Value!);

            // Double rates go through the double overload of WriteNumber. Utf8JsonWriter throws
            // ArgumentException for NaN or infinity because JSON has no literal for them, so such
            // a rate ends the write partway.
            if (sRTConn.MbpsLinkCapacityOption.IsSet)
                writer.WriteNumber("mbpsLinkCapacity", sRTConn.MbpsLinkCapacityOption.Value!.Value!);

            if (sRTConn.MbpsMaxBWOption.IsSet)
                writer.WriteNumber("mbpsMaxBW", sRTConn.MbpsMaxBWOption.Value!.Value!);

            if (sRTConn.MbpsReceiveRateOption.IsSet)
                writer.WriteNumber("mbpsReceiveRate", sRTConn.MbpsReceiveRateOption.Value!.Value!);

            if (sRTConn.MbpsSendRateOption.IsSet)
                writer.WriteNumber("mbpsSendRate", sRTConn.MbpsSendRateOption.Value!.Value!);

            if (sRTConn.MsRTTOption.IsSet)
                writer.WriteNumber("msRTT", sRTConn.MsRTTOption.Value!.Value!);

            if (sRTConn.MsReceiveBufOption.IsSet)
                writer.WriteNumber("msReceiveBuf", sRTConn.MsReceiveBufOption.Value!.Value!);

            if (sRTConn.MsReceiveTsbPdDelayOption.IsSet)
                writer.WriteNumber("msReceiveTsbPdDelay", sRTConn.MsReceiveTsbPdDelayOption.Value!.Value!);

            if (sRTConn.MsSendBufOption.IsSet)
                writer.WriteNumber("msSendBuf", sRTConn.MsSendBufOption.Value!.Value!);

            if (sRTConn.MsSendTsbPdDelayOption.IsSet)
                writer.WriteNumber("msSendTsbPdDelay", sRTConn.MsSendTsbPdDelayOption.Value!.Value!);

            if (sRTConn.OutboundFramesDiscardedOption.IsSet)
                writer.WriteNumber("outboundFramesDiscarded", sRTConn.OutboundFramesDiscardedOption.Value!.Value!);

            if (sRTConn.PacketsFlightSizeOption.IsSet)
                writer.WriteNumber("packetsFlightSize", sRTConn.PacketsFlightSizeOption.Value!.Value!);

            if (sRTConn.PacketsFlowWindowOption.IsSet)
                writer.WriteNumber("packetsFlowWindow", sRTConn.PacketsFlowWindowOption.Value!.Value!);

            if (sRTConn.PacketsReceiveBufOption.IsSet)
                writer.WriteNumber("packetsReceiveBuf", sRTConn.PacketsReceiveBufOption.Value!.Value!);

            if (sRTConn.PacketsReceivedOption.IsSet)
                writer.WriteNumber("packetsReceived", sRTConn.PacketsReceivedOption.Value!.Value!);

            if (sRTConn.PacketsReceivedACKOption.IsSet)
                writer.WriteNumber("packetsReceivedACK", sRTConn.PacketsReceivedACKOption.Value!.Value!);

            if (sRTConn.PacketsReceivedAvgBelatedTimeOption.IsSet)
                writer.WriteNumber("packetsReceivedAvgBelatedTime", sRTConn.PacketsReceivedAvgBelatedTimeOption.Value!.Value!);

            if (sRTConn.PacketsReceivedBelatedOption.IsSet)
                writer.WriteNumber("packetsReceivedBelated", sRTConn.PacketsReceivedBelatedOption.Value!.Value!);

            if (sRTConn.PacketsReceivedDropOption.IsSet)
                writer.WriteNumber("packetsReceivedDrop", sRTConn.PacketsReceivedDropOption.Value!.Value!);

            if (sRTConn.PacketsReceivedKMOption.IsSet)
                writer.WriteNumber("packetsReceivedKM", sRTConn.PacketsReceivedKMOption.Value!.Value!);

            if (sRTConn.PacketsReceivedLossOption.IsSet)
                writer.WriteNumber("packetsReceivedLoss", sRTConn.PacketsReceivedLossOption.Value!.Value!);

            if (sRTConn.PacketsReceivedLossRateOption.IsSet)
                writer.WriteNumber("packetsReceivedLossRate", sRTConn.PacketsReceivedLossRateOption.Value!.Value!);

            if (sRTConn.PacketsReceivedNAKOption.IsSet)
                writer.WriteNumber("packetsReceivedNAK", sRTConn.PacketsReceivedNAKOption.Value!.Value!);

            if (sRTConn.PacketsReceivedRetransOption.IsSet)
                writer.WriteNumber("packetsReceivedRetrans", sRTConn.PacketsReceivedRetransOption.Value!.Value!);

            if (sRTConn.PacketsReceivedUndecryptOption.IsSet)
                writer.WriteNumber("packetsReceivedUndecrypt", sRTConn.PacketsReceivedUndecryptOption.Value!.Value!);

            if (sRTConn.PacketsReceivedUniqueOption.IsSet)
                writer.WriteNumber("packetsReceivedUnique", sRTConn.PacketsReceivedUniqueOption.Value!.Value!);

            if (sRTConn.PacketsReorderToleranceOption.IsSet)
                writer.WriteNumber("packetsReorderTolerance", sRTConn.PacketsReorderToleranceOption.Value!.Value!);

            if (sRTConn.PacketsRetransOption.IsSet)
                writer.WriteNumber("packetsRetrans", sRTConn.PacketsRetransOption.Value!.Value!);

            if (sRTConn.PacketsSendBufOption.IsSet)
                writer.WriteNumber("packetsSendBuf", sRTConn.PacketsSendBufOption.Value!.Value!);

            if (sRTConn.PacketsSendDropOption.IsSet)
                writer.WriteNumber("packetsSendDrop", sRTConn.PacketsSendDropOption.Value!.Value!);

            if (sRTConn.PacketsSendLossOption.IsSet)
                writer.WriteNumber("packetsSendLoss", sRTConn.PacketsSendLossOption.Value!.Value!);

            if (sRTConn.PacketsSendLossRateOption.IsSet)
                writer.WriteNumber("packetsSendLossRate", sRTConn.PacketsSendLossRateOption.Value!.Value!);

            if (sRTConn.PacketsSentOption.IsSet)
                writer.WriteNumber("packetsSent", sRTConn.PacketsSentOption.Value!.Value!);

            if (sRTConn.PacketsSentACKOption.IsSet)
                writer.WriteNumber("packetsSentACK", sRTConn.PacketsSentACKOption.Value!.Value!);

            if (sRTConn.PacketsSentKMOption.IsSet)
                writer.WriteNumber("packetsSentKM", sRTConn.PacketsSentKMOption.Value!.Value!);

            if (sRTConn.PacketsSentNAKOption.IsSet)
                writer.WriteNumber("packetsSentNAK", sRTConn.PacketsSentNAKOption.Value!.Value!);

            if (sRTConn.PacketsSentUniqueOption.IsSet)
                writer.WriteNumber("packetsSentUnique", sRTConn.PacketsSentUniqueOption.Value!.Value!);

            // path, query and remoteAddr are written through their plain properties. The checks at
            // the top keep a set option from arriving here with null.
            if (sRTConn.PathOption.IsSet)
                writer.WriteString("path", sRTConn.Path);

            if (sRTConn.QueryOption.IsSet)
                writer.WriteString("query", sRTConn.Query);

            if (sRTConn.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", sRTConn.RemoteAddr);

            // state is written as text rather than as a number. It gets no up-front check like the
            // string members do.
            if (sRTConn.StateOption.IsSet)
            {
                // State!.Value! unwraps the nullable enum. A set option whose value is null throws
                // InvalidOperationException at this point, after all earlier members have been
                // written. ToJsonValue then turns the enum into the JSON string that is emitted.
                var stateRawValue = SRTConnStateValueConverter.ToJsonValue(sRTConn.State!.Value!);
                writer.WriteString("state", stateRawValue);
            }

            if (sRTConn.UsPacketsSendPeriodOption.IsSet)
                writer.WriteNumber("usPacketsSendPeriod", sRTConn.UsPacketsSendPeriodOption.Value!.Value!);

            if (sRTConn.UsSndDurationOption.IsSet)
                writer.WriteNumber("usSndDuration", sRTConn.UsSndDurationOption.Value!.Value!);

            // user is the last member. The writer is left inside the object so that Write can
            // close it.
            if (sRTConn.UserOption.IsSet)
                writer.WriteString("user", sRTConn.User);
        }
    }
}
