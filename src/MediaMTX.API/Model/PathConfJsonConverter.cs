/*
 * Converts PathConf values to and from JSON with System.Text.Json. Read walks the tokens of one
 * object and copies each recognised key into a local Option that starts unset. After the loop it
 * rejects keys that may not be null but were given as null, then passes all locals in a fixed
 * order to the PathConf constructor. Write opens an object, lets WriteProperties emit the set
 * options, and closes the object. WriteProperties first rejects set-but-null values for the
 * reference-typed keys it guards, then writes keys in the order the switch lists them, so the read
 * and write halves mirror each other.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="PathConf" />
    /// </summary>
    public class PathConfJsonConverter : JsonConverter<PathConf>
    {
        /// <summary>
        /// Deserializes json to <see cref="PathConf" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override PathConf Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. Property names that belong to this object sit exactly
            // one level deeper, and the matching closing token returns to this depth. Because
            // every test below is relative to this value, the converter behaves the same whether
            // PathConf is the root value at depth 0 or nested inside another object, for example
            // at depth 2.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or an array may start the value; a string, number, boolean or null
            // token here throws JsonException before any option is touched. An array passes this
            // test, but its elements sit one level deeper than a property name would. For input
            // [{"name":"a"}] the name token is at depth 2 against a start depth of 0, so no key
            // matches and every option stays unset.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject &&
                utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            // Kept so that the loop stops only on a closing token of the same kind as the opening
            // one, and only at the same depth; a nested ] or } inside an ignored value sits deeper
            // and is passed over.
            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each local starts as default(Option<T>) and is replaced only when its key is read
            // and accepted, so IsSet lets the checks below and the constructor tell present keys
            // from absent ones. The nullable value types (bool?, long?, int?, double?, enum?) let
            // an Option carry a value or null, while string and list locals carry null through the
            // reference itself.
            Option<bool?> alwaysAvailable = default;
            Option<string> alwaysAvailableFile = default;
            Option<List<AlwaysAvailableTrack>> alwaysAvailableTracks = default;
            Option<bool?> disablePublisherOverride = default;
            Option<string> fallback = default;
            // maxReaders is the only count read as a 64-bit integer; the other integer keys use
            // int. A value such as 3000000000 fits here, but the same number given to an int key
            // makes GetInt32 throw FormatException.
            Option<long?> maxReaders = default;
            Option<int?> mpegtsUDPReadBufferSize = default;
            Option<string> name = default;
            Option<bool?> overridePublisher = default;
            Option<bool?> playback = default;
            Option<List<string>> publishIPs = default;
            Option<string> publishPass = default;
            Option<string> publishUser = default;
            Option<List<string>> readIPs = default;
            Option<string> readPass = default;
            Option<string> readUser = default;
            Option<bool?> record = default;
            Option<string> recordDeleteAfter = default;
            // The four enum-typed locals (recordFormat, rtspRangeType, rtspTransport,
            // sourceProtocol) are read from JSON strings and mapped through a value converter, not
            // read as numbers, so {"recordFormat":1} makes GetString throw
            // InvalidOperationException.
            Option<RecordFormat?> recordFormat = default;
            Option<string> recordMaxPartSize = default;
            Option<string> recordPartDuration = default;
            Option<string> recordPath = default;
            Option<string> recordSegmentDuration = default;
            Option<string> rpiCameraAWB = default;
            // List locals are filled by handing the reader to JsonSerializer, so element
            // conversion for them follows the options passed into Read, unlike the scalar keys,
            // which call the reader's Get methods directly and ignore those options.
            Option<List<double>> rpiCameraAWBGains = default;
            Option<string> rpiCameraAfMode = default;
            Option<string> rpiCameraAfRange = default;
            Option<string> rpiCameraAfSpeed = default;
            Option<string> rpiCameraAfWindow = default;
            Option<int?> rpiCameraBitrate = default;
            Option<double?> rpiCameraBrightness = default;
            Option<int?> rpiCameraCamID = default;
            Option<string> rpiCameraCodec = default;
            Option<double?> rpiCameraContrast = default;
            Option<string> rpiCameraDenoise = default;
            Option<double?> rpiCameraEV = default;
            Option<string> rpiCameraExposure = default;
            Option<double?> rpiCameraFPS = default;
            Option<int?> rpiCameraFlickerPeriod = default;
            Option<double?> rpiCameraGain = default;
            Option<bool?> rpiCameraHDR = default;
            Option<bool?> rpiCameraHFlip = default;
            Option<string> rpiCameraHardwareH264Level = default;
            Option<string> rpiCameraHardwareH264Profile = default;
            Option<int?> rpiCameraHeight = default;
            Option<int?> rpiCameraIDRPeriod = default;
            Option<int?> rpiCameraJPEGQuality = default;
            Option<double?> rpiCameraLensPosition = default;
            Option<string> rpiCameraLevel = default;
            Option<int?> rpiCameraMJPEGQuality = default;
            Option<string> rpiCameraMetering = default;
            Option<string> rpiCameraMode = default;
            Option<string> rpiCameraProfile = default;
            Option<string> rpiCameraROI = default;
            Option<double?> rpiCameraSaturation = default;
            Option<bool?> rpiCameraSecondary = default;
            Option<double?> rpiCameraSharpness = default;
            Option<int?> rpiCameraShutter = default;
            Option<string> rpiCameraSoftwareH264Level = default;
            Option<string> rpiCameraSoftwareH264Profile = default;
            Option<string> rpiCameraTextOverlay = default;
            Option<bool?> rpiCameraTextOverlayEnable = default;
            Option<string> rpiCameraTuningFile = default;
            Option<bool?> rpiCameraVFlip = default;
            Option<int?> rpiCameraWidth = default;
            Option<string> rtpSDP = default;
            Option<int?> rtpUDPReadBufferSize = default;
            Option<bool?> rtspAnyPort = default;
            Option<bool?> rtspDemuxMpegts = default;
            Option<string> rtspRangeStart = default;
            Option<RTSPRangeType?> rtspRangeType = default;
            Option<RTSPTransport?> rtspTransport = default;
            Option<int?> rtspUDPReadBufferSize = default;
            Option<List<int>> rtspUDPSourcePortRange = default;
            Option<string> runOnDemand = default;
            Option<string> runOnDemandCloseAfter = default;
            Option<bool?> runOnDemandRestart = default;
            Option<string> runOnDemandStartTimeout = default;
            Option<string> runOnInit = default;
            Option<bool?> runOnInitRestart = default;
            Option<string> runOnNotReady = default;
            Option<string> runOnRead = default;
            Option<bool?> runOnReadRestart = default;
            Option<string> runOnReady = default;
            Option<bool?> runOnReadyRestart = default;
            Option<string> runOnRecordSegmentComplete = default;
            Option<string> runOnRecordSegmentCreate = default;
            Option<string> runOnUnDemand = default;
            Option<string> runOnUnread = default;
            Option<string> source = default;
            Option<bool?> sourceAnyPortEnable = default;
            Option<string> sourceFingerprint = default;
            Option<bool?> sourceOnDemand = default;
            Option<string> sourceOnDemandCloseAfter = default;
            Option<string> sourceOnDemandStartTimeout = default;
            // sourceProtocol uses the same RTSPTransport enum and the same value converter as
            // rtspTransport. Only the JSON key differs, and so does its null handling:
            // sourceProtocol has no not-null check after the loop.
            Option<RTSPTransport?> sourceProtocol = default;
            Option<string> sourceRedirect = default;
            Option<string> srtPublishPassphrase = default;
            Option<string> srtReadPassphrase = default;
            Option<bool?> useAbsoluteTimestamp = default;
            Option<string> whepBearerToken = default;
            Option<string> whepHandshakeTimeout = default;
            Option<string> whepSTUNGatherTimeout = default;
            Option<string> whepTrackGatherTimeout = default;

            // Each Read advances one token. The loop ends on this object's closing token at the
            // starting depth, or when the reader has no more tokens, in which case the object is
            // built from the keys seen so far.
            while (utf8JsonReader.Read())
            {
                // The depth test stops a nested } from ending the loop early. For
                // {"extra":{"a":1}} with the root at depth 0, the inner } is at depth 1 and is
                // skipped, while the final } is at depth 0 and breaks.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject &&
                    currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // The same rule applies when the value started as an array: only the ] at the
                // starting depth ends the loop, and a ] that closes a nested array is ignored.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray &&
                    currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only names that are direct children of this object are matched. In the example
                // above, "a" sits at depth 2 and 0 == 2 - 1 is false, so it is ignored. This is
                // how an unrecognised nested object or array is walked token by token and dropped
                // without a Skip call.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    // The switch below compares names exactly and case-sensitively. "Name" or
                    // "NAME" falls to the default branch and is dropped, and
                    // PropertyNameCaseInsensitive in the options has no effect here.
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token, which every case reads from. For scalar values,
                    // the next Read at the top of the loop steps past it. For lists,
                    // JsonSerializer leaves the reader on the closing ], so the loop resumes at
                    // the token after the list.
                    utf8JsonReader.Read();

                    // A key that appears twice is assigned twice, so the later value wins. For
                    // null-guarded keys, a later null is ignored instead:
                    // {"record":true,"record":null} leaves record set to true.
                    switch (propertyName)
                    {
                        case "alwaysAvailable":
                            // A JSON null leaves alwaysAvailable unset, so null and a missing key
                            // read the same. GetBoolean accepts only the literal tokens true and
                            // false; "true" as a string or 1 makes it throw
                            // InvalidOperationException.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                alwaysAvailable = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "alwaysAvailableFile":
                            // GetString returns null for a JSON null, so
                            // {"alwaysAvailableFile":null} produces a set Option holding null,
                            // which the check after the loop turns into ArgumentNullException. A
                            // number or boolean token makes GetString throw
                            // InvalidOperationException instead.
                            alwaysAvailableFile = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "alwaysAvailableTracks":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                alwaysAvailableTracks = new Option<List<AlwaysAvailableTrack>>(JsonSerializer.Deserialize<List<AlwaysAvailableTrack>>(ref utf8JsonReader, jsonSerializerOptions)!);

                            break;
                        case "disablePublisherOverride":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                disablePublisherOverride = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "fallback":
                            // fallback may hold null. A JSON null yields a set Option with a null
                            // value, and no check below rejects it, which matches Write emitting
                            // "fallback": null in that case.
                            fallback = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "maxReaders":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                maxReaders = new Option<long?>(utf8JsonReader.GetInt64());

                            break;
                        case "mpegtsUDPReadBufferSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                mpegtsUDPReadBufferSize = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "name":
                            // name goes through the not-null check below: {"name":null} ends in
                            // ArgumentNullException, while leaving name out keeps it unset and
                            // passes.
                            name = new Option<string>(utf8JsonReader.GetString());
                            break;
                        // overridePublisher is null-guarded here and also listed in the not-null
                        // checks. Write reads its value without a null branch, so a model built
                        // elsewhere must give it a value whenever it is set.
                        case "overridePublisher":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                overridePublisher = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        // playback is one of the boolean keys with no not-null check below, and
                        // Write can emit it as JSON null. Reading such a null back leaves playback
                        // unset.
                        case "playback":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                playback = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "publishIPs":
                            // Elements must be JSON strings or nulls. A number inside the array,
                            // as in ["a",1], makes the list deserialization throw JsonException. A
                            // null for the whole key leaves publishIPs unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                publishIPs = new Option<List<string>>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);

                            break;
                        case "publishPass":
                            // publishPass and publishUser keep a set null without complaint, since
                            // neither appears in the not-null checks, in step with Write emitting
                            // null for them.
                            publishPass = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "publishUser":
                            publishUser = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "readIPs":
                            // Handled like publishIPs: the guard turns a JSON null into an unset
                            // option, although Write emits "readIPs": null for a set-but-null
                            // list.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                readIPs = new Option<List<string>>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);

                            break;
                        case "readPass":
                            // readPass and readUser mirror publishPass and publishUser: a JSON
                            // null is stored as a set null, and no later check rejects it.
                            readPass = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "readUser":
                            readUser = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "record":
                            // A boolean token sets record, and a JSON null leaves it as if absent.
                            // GetBoolean does no conversion from strings or numbers.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                record = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "recordDeleteAfter":
                            // Kept as the raw JSON string with no parsing; whatever text the
                            // document holds reaches PathConf unchanged, and validating its
                            // content is left to whoever consumes the value.
                            recordDeleteAfter = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "recordFormat":
                            // The raw string is read first so that a JSON null can be detected:
                            // null leaves recordFormat unset. Any string, whether or not it is a
                            // recognised value, is passed to FromStringOrDefault and the result is
                            // wrapped.
                            string? recordFormatRawValue = utf8JsonReader.GetString();
                            if (recordFormatRawValue != null)
                                recordFormat = new Option<RecordFormat?>(RecordFormatValueConverter.FromStringOrDefault(recordFormatRawValue));

                            break;
                        case "recordMaxPartSize":
                            // The record string keys (recordMaxPartSize, recordPartDuration,
                            // recordPath, recordSegmentDuration) are stored as text, and each of
                            // them is in the not-null checks, so a JSON null for any of them ends
                            // in ArgumentNullException.
                            recordMaxPartSize = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "recordPartDuration":
                            recordPartDuration = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "recordPath":
                            recordPath = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "recordSegmentDuration":
                            recordSegmentDuration = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraAWB":
                            // rpiCameraAWB is a plain string. A JSON null becomes a set null that
                            // the check below rejects, and a number token makes GetString throw.
                            rpiCameraAWB = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraAWBGains":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraAWBGains = new Option<List<double>>(JsonSerializer.Deserialize<List<double>>(ref utf8JsonReader, jsonSerializerOptions)!);

                            break;
                        case "rpiCameraAfMode":
                            // The four rpiCameraAf string keys follow the same pattern. Each is
                            // stored as read and checked for null after the loop, so
                            // {"rpiCameraAfMode":null} throws ArgumentNullException.
                            rpiCameraAfMode = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraAfRange":
                            rpiCameraAfRange = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraAfSpeed":
                            rpiCameraAfSpeed = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraAfWindow":
                            rpiCameraAfWindow = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraBitrate":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraBitrate = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraBrightness":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraBrightness = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraCamID":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraCamID = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraCodec":
                            // rpiCameraCodec is text with the usual string rules: null becomes a
                            // set null that is rejected later, and non-string tokens throw in
                            // GetString.
                            rpiCameraCodec = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraContrast":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraContrast = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraDenoise":
                            rpiCameraDenoise = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraEV":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraEV = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraExposure":
                            rpiCameraExposure = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraFPS":
                            // A fractional rate such as 29.97 is kept as a double. An integer
                            // token such as 30 is read as 30.0.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraFPS = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraFlickerPeriod":
                            // rpiCameraFlickerPeriod is read as int with the same range limits as
                            // the other int keys; a JSON null leaves it unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraFlickerPeriod = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraGain":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraGain = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraHDR":
                            // rpiCameraHDR and rpiCameraHFlip are booleans that are null-guarded
                            // here and also listed in the not-null checks.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraHDR = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rpiCameraHFlip":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraHFlip = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rpiCameraHardwareH264Level":
                            // The H264 level and profile strings, hardware and software alike, are
                            // stored verbatim and all four are in the not-null checks.
                            rpiCameraHardwareH264Level = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraHardwareH264Profile":
                            rpiCameraHardwareH264Profile = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraHeight":
                            // rpiCameraHeight, like rpiCameraWidth, is read as int. Negative
                            // numbers are not rejected at this point.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraHeight = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraIDRPeriod":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraIDRPeriod = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraJPEGQuality":
                            // rpiCameraJPEGQuality is absent from the not-null checks below, and
                            // Write has a null branch for it. The neighbouring
                            // rpiCameraMJPEGQuality is checked, and Write requires it to hold a
                            // value when set.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraJPEGQuality = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraLensPosition":
                            // rpiCameraLensPosition takes any JSON number as a double.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraLensPosition = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraLevel":
                            // One of the few string keys left out of the not-null checks, so
                            // {"rpiCameraLevel":null} reads as a set Option holding null.
                            rpiCameraLevel = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraMJPEGQuality":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraMJPEGQuality = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraMetering":
                            rpiCameraMetering = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraMode":
                            rpiCameraMode = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraProfile":
                            // rpiCameraProfile, like rpiCameraLevel, is not in the not-null
                            // checks; a JSON null is carried through as a set null.
                            rpiCameraProfile = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraROI":
                            // rpiCameraROI is kept as raw text and not split into numbers here. A
                            // JSON null fails the check after the loop.
                            rpiCameraROI = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraSaturation":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraSaturation = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraSecondary":
                            // rpiCameraSecondary is a null-guarded boolean. Only the literals true
                            // and false are accepted.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraSecondary = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rpiCameraSharpness":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraSharpness = new Option<double?>(utf8JsonReader.GetDouble());

                            break;
                        case "rpiCameraShutter":
                            // rpiCameraShutter is read as int, so a value over 2147483647 throws
                            // FormatException rather than being clamped.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraShutter = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rpiCameraSoftwareH264Level":
                            rpiCameraSoftwareH264Level = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraSoftwareH264Profile":
                            rpiCameraSoftwareH264Profile = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraTextOverlay":
                            // rpiCameraTextOverlay is stored as the raw string; its companion flag
                            // rpiCameraTextOverlayEnable is read separately as a boolean.
                            rpiCameraTextOverlay = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraTextOverlayEnable":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraTextOverlayEnable = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rpiCameraTuningFile":
                            // rpiCameraTuningFile is a string with the standard null rule: null is
                            // stored and then rejected by the check after the loop.
                            rpiCameraTuningFile = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rpiCameraVFlip":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraVFlip = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rpiCameraWidth":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rpiCameraWidth = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rtpSDP":
                            // rtpSDP is held as one string, so any line breaks inside the JSON
                            // string are kept as they were decoded.
                            rtpSDP = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rtpUDPReadBufferSize":
                            // rtpUDPReadBufferSize is an int that is not in the not-null checks,
                            // and Write can emit it as null. A JSON null read here leaves it
                            // unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rtpUDPReadBufferSize = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rtspAnyPort":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rtspAnyPort = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rtspDemuxMpegts":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rtspDemuxMpegts = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "rtspRangeStart":
                            // rtspRangeStart is stored as text and is in the not-null checks.
                            rtspRangeStart = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "rtspRangeType":
                            // As with recordFormat, a JSON null leaves rtspRangeType unset, while
                            // any string goes through
                            // RTSPRangeTypeValueConverter.FromStringOrDefault.
                            string? rtspRangeTypeRawValue = utf8JsonReader.GetString();
                            if (rtspRangeTypeRawValue != null)
                                rtspRangeType = new Option<RTSPRangeType?>(RTSPRangeTypeValueConverter.FromStringOrDefault(rtspRangeTypeRawValue));

                            break;
                        case "rtspTransport":
                            // rtspTransport uses RTSPTransportValueConverter. If the converted
                            // value is empty, the not-null check below throws.
                            string? rtspTransportRawValue = utf8JsonReader.GetString();
                            if (rtspTransportRawValue != null)
                                rtspTransport = new Option<RTSPTransport?>(RTSPTransportValueConverter.FromStringOrDefault(rtspTransportRawValue));

                            break;
                        case "rtspUDPReadBufferSize":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rtspUDPReadBufferSize = new Option<int?>(utf8JsonReader.GetInt32());

                            break;
                        case "rtspUDPSourcePortRange":
                            // Elements must be JSON numbers that fit in int. The list length is
                            // not checked here, so [] and [1,2,3] both deserialize.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                rtspUDPSourcePortRange = new Option<List<int>>(JsonSerializer.Deserialize<List<int>>(ref utf8JsonReader, jsonSerializerOptions)!);

                            break;
                        case "runOnDemand":
                            // runOnDemand and the other runOn string keys are kept as text, and
                            // each runOn key, string or boolean, is in the not-null checks.
                            runOnDemand = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnDemandCloseAfter":
                            runOnDemandCloseAfter = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnDemandRestart":
                            // runOnDemandRestart is a null-guarded boolean, like the other runOn
                            // restart flags.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                runOnDemandRestart = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "runOnDemandStartTimeout":
                            runOnDemandStartTimeout = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnInit":
                            // runOnInit is stored as read. Its companion runOnInitRestart is a
                            // separate boolean key.
                            runOnInit = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnInitRestart":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                runOnInitRestart = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "runOnNotReady":
                            runOnNotReady = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnRead":
                            runOnRead = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnReadRestart":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                runOnReadRestart = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "runOnReady":
                            runOnReady = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnReadyRestart":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                runOnReadyRestart = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "runOnRecordSegmentComplete":
                            runOnRecordSegmentComplete = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnRecordSegmentCreate":
                            runOnRecordSegmentCreate = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnUnDemand":
                            runOnUnDemand = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "runOnUnread":
                            runOnUnread = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "source":
                            // source is a plain string. A JSON null becomes a set null, which the
                            // check after the loop rejects.
                            source = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "sourceAnyPortEnable":
                            // sourceAnyPortEnable is left out of the not-null checks, and Write
                            // can emit it as null. A JSON null read here leaves it unset.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                sourceAnyPortEnable = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "sourceFingerprint":
                            // sourceFingerprint is kept as raw text. No format is checked here.
                            sourceFingerprint = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "sourceOnDemand":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                sourceOnDemand = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "sourceOnDemandCloseAfter":
                            sourceOnDemandCloseAfter = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "sourceOnDemandStartTimeout":
                            sourceOnDemandStartTimeout = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "sourceProtocol":
                            // A JSON null leaves sourceProtocol unset. A string is converted with
                            // the same RTSPTransport converter used for rtspTransport.
                            string? sourceProtocolRawValue = utf8JsonReader.GetString();
                            if (sourceProtocolRawValue != null)
                                sourceProtocol = new Option<RTSPTransport?>(RTSPTransportValueConverter.FromStringOrDefault(sourceProtocolRawValue));

                            break;
                        case "sourceRedirect":
                            sourceRedirect = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "srtPublishPassphrase":
                            // srtPublishPassphrase and srtReadPassphrase are stored as given and
                            // are in the not-null checks.
                            srtPublishPassphrase = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "srtReadPassphrase":
                            srtReadPassphrase = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "useAbsoluteTimestamp":
                            // useAbsoluteTimestamp is a null-guarded boolean and is in the
                            // not-null checks.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                useAbsoluteTimestamp = new Option<bool?>(utf8JsonReader.GetBoolean());

                            break;
                        case "whepBearerToken":
                            // The four whep string keys are stored verbatim, and each of them is
                            // in the not-null checks.
                            whepBearerToken = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "whepHandshakeTimeout":
                            whepHandshakeTimeout = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "whepSTUNGatherTimeout":
                            whepSTUNGatherTimeout = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "whepTrackGatherTimeout":
                            whepTrackGatherTimeout = new Option<string>(utf8JsonReader.GetString());
                            break;
                        // Unrecognised keys land here without their value being read. A scalar
                        // value is passed over by the next Read, and the tokens of an object or
                        // array value are walked by the loop and ignored by the depth test.
                        default:
                            break;
                    }
                }
            }
            
            // After the loop, keys declared non-nullable are checked: a set Option holding null
            // throws ArgumentNullException naming the camelCase local. Unset options are not
            // tested, so {} passes every check. This is an ArgumentNullException, not a
            // JsonException, so a handler that catches only JsonException does not see it.
            if (alwaysAvailable.IsSet)
                if (!alwaysAvailable.Value.HasValue)
                    throw new ArgumentNullException(nameof(alwaysAvailable), "Property is not nullable for class PathConf.");
            
            // For reference types the test is on the value inside the Option.
            // {"alwaysAvailableFile":null} reaches this point as set-with-null and throws, while a
            // missing key skips the test.
            if (alwaysAvailableFile.IsSet)
                if (alwaysAvailableFile.Value == null)
                    throw new ArgumentNullException(nameof(alwaysAvailableFile), "Property is not nullable for class PathConf.");
            
            // For alwaysAvailableTracks, a JSON null never becomes a set Option, so
            // {"alwaysAvailableTracks":null} passes here, with the key treated as absent.
            if (alwaysAvailableTracks.IsSet)
                if (alwaysAvailableTracks.Value == null)
                    throw new ArgumentNullException(nameof(alwaysAvailableTracks), "Property is not nullable for class PathConf.");
            
            // Value-typed keys are tested with HasValue on the nullable inside the Option, rather
            // than with a null comparison on the Option's value.
            if (maxReaders.IsSet)
                if (!maxReaders.Value.HasValue)
                    throw new ArgumentNullException(nameof(maxReaders), "Property is not nullable for class PathConf.");
            
            // name is rejected only when it is present and null. An empty string "" is non-null
            // and passes.
            if (name.IsSet)
                if (name.Value == null)
                    throw new ArgumentNullException(nameof(name), "Property is not nullable for class PathConf.");
            
            if (overridePublisher.IsSet)
                if (!overridePublisher.Value.HasValue)
                    throw new ArgumentNullException(nameof(overridePublisher), "Property is not nullable for class PathConf.");
            
            // record, overridePublisher and alwaysAvailable are the top-level booleans that are
            // checked. disablePublisherOverride and playback are skipped and may be null.
            if (record.IsSet)
                if (!record.Value.HasValue)
                    throw new ArgumentNullException(nameof(record), "Property is not nullable for class PathConf.");
            
            if (recordDeleteAfter.IsSet)
                if (recordDeleteAfter.Value == null)
                    throw new ArgumentNullException(nameof(recordDeleteAfter), "Property is not nullable for class PathConf.");
            
            // recordFormat can reach this point set but empty only if FromStringOrDefault returned
            // null for a non-null string.
            if (recordFormat.IsSet)
                if (!recordFormat.Value.HasValue)
                    throw new ArgumentNullException(nameof(recordFormat), "Property is not nullable for class PathConf.");
            
            if (recordMaxPartSize.IsSet)
                if (recordMaxPartSize.Value == null)
                    throw new ArgumentNullException(nameof(recordMaxPartSize), "Property is not nullable for class PathConf.");
            
            if (recordPartDuration.IsSet)
                if (recordPartDuration.Value == null)
                    throw new ArgumentNullException(nameof(recordPartDuration), "Property is not nullable for class PathConf.");
            
            if (recordPath.IsSet)
                if (recordPath.Value == null)
                    throw new ArgumentNullException(nameof(recordPath), "Property is not nullable for class PathConf.");
            
            if (recordSegmentDuration.IsSet)
                if (recordSegmentDuration.Value == null)
                    throw new ArgumentNullException(nameof(recordSegmentDuration), "Property is not nullable for class PathConf.");
            
            // The rpiCamera keys are checked in the same order as their switch cases. The three
            // missing from this run, rpiCameraJPEGQuality, rpiCameraLevel and rpiCameraProfile,
            // are the ones allowed to be null.
            if (rpiCameraAWB.IsSet)
                if (rpiCameraAWB.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAWB), "Property is not nullable for class PathConf.");
            
            if (rpiCameraAWBGains.IsSet)
                if (rpiCameraAWBGains.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAWBGains), "Property is not nullable for class PathConf.");
            
            if (rpiCameraAfMode.IsSet)
                if (rpiCameraAfMode.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAfMode), "Property is not nullable for class PathConf.");
            
            if (rpiCameraAfRange.IsSet)
                if (rpiCameraAfRange.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAfRange), "Property is not nullable for class PathConf.");
            
            if (rpiCameraAfSpeed.IsSet)
                if (rpiCameraAfSpeed.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAfSpeed), "Property is not nullable for class PathConf.");
            
            if (rpiCameraAfWindow.IsSet)
                if (rpiCameraAfWindow.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraAfWindow), "Property is not nullable for class PathConf.");
            
            if (rpiCameraBitrate.IsSet)
                if (!rpiCameraBitrate.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraBitrate), "Property is not nullable for class PathConf.");
            
            if (rpiCameraBrightness.IsSet)
                if (!rpiCameraBrightness.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraBrightness), "Property is not nullable for class PathConf.");
            
            if (rpiCameraCamID.IsSet)
                if (!rpiCameraCamID.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraCamID), "Property is not nullable for class PathConf.");
            
            if (rpiCameraCodec.IsSet)
                if (rpiCameraCodec.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraCodec), "Property is not nullable for class PathConf.");
            
            if (rpiCameraContrast.IsSet)
                if (!rpiCameraContrast.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraContrast), "Property is not nullable for class PathConf.");
            
            if (rpiCameraDenoise.IsSet)
                if (rpiCameraDenoise.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraDenoise), "Property is not nullable for class PathConf.");
            
            if (rpiCameraEV.IsSet)
                if (!rpiCameraEV.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraEV), "Property is not nullable for class PathConf.");
            
            if (rpiCameraExposure.IsSet)
                if (rpiCameraExposure.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraExposure), "Property is not nullable for class PathConf.");
            
            if (rpiCameraFPS.IsSet)
                if (!rpiCameraFPS.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraFPS), "Property is not nullable for class PathConf.");
            
            if (rpiCameraFlickerPeriod.IsSet)
                if (!rpiCameraFlickerPeriod.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraFlickerPeriod), "Property is not nullable for class PathConf.");
            
            if (rpiCameraGain.IsSet)
                if (!rpiCameraGain.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraGain), "Property is not nullable for class PathConf.");
            
            if (rpiCameraHDR.IsSet)
                if (!rpiCameraHDR.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraHDR), "Property is not nullable for class PathConf.");
            
            if (rpiCameraHFlip.IsSet)
                if (!rpiCameraHFlip.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraHFlip), "Property is not nullable for class PathConf.");
            
            if (rpiCameraHardwareH264Level.IsSet)
                if (rpiCameraHardwareH264Level.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraHardwareH264Level), "Property is not nullable for class PathConf.");
            
            if (rpiCameraHardwareH264Profile.IsSet)
                if (rpiCameraHardwareH264Profile.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraHardwareH264Profile), "Property is not nullable for class PathConf.");
            
            if (rpiCameraHeight.IsSet)
                if (!rpiCameraHeight.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraHeight), "Property is not nullable for class PathConf.");
            
            if (rpiCameraIDRPeriod.IsSet)
                if (!rpiCameraIDRPeriod.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraIDRPeriod), "Property is not nullable for class PathConf.");
            
            if (rpiCameraLensPosition.IsSet)
                if (!rpiCameraLensPosition.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraLensPosition), "Property is not nullable for class PathConf.");
            
            if (rpiCameraMJPEGQuality.IsSet)
                if (!rpiCameraMJPEGQuality.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraMJPEGQuality), "Property is not nullable for class PathConf.");
            
            if (rpiCameraMetering.IsSet)
                if (rpiCameraMetering.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraMetering), "Property is not nullable for class PathConf.");
            
            if (rpiCameraMode.IsSet)
                if (rpiCameraMode.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraMode), "Property is not nullable for class PathConf.");
            
            if (rpiCameraROI.IsSet)
                if (rpiCameraROI.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraROI), "Property is not nullable for class PathConf.");
            
            if (rpiCameraSaturation.IsSet)
                if (!rpiCameraSaturation.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraSaturation), "Property is not nullable for class PathConf.");
            
            if (rpiCameraSecondary.IsSet)
                if (!rpiCameraSecondary.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraSecondary), "Property is not nullable for class PathConf.");
            
            if (rpiCameraSharpness.IsSet)
                if (!rpiCameraSharpness.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraSharpness), "Property is not nullable for class PathConf.");
            
            if (rpiCameraShutter.IsSet)
                if (!rpiCameraShutter.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraShutter), "Property is not nullable for class PathConf.");
            
            if (rpiCameraSoftwareH264Level.IsSet)
                if (rpiCameraSoftwareH264Level.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraSoftwareH264Level), "Property is not nullable for class PathConf.");
            
            if (rpiCameraSoftwareH264Profile.IsSet)
                if (rpiCameraSoftwareH264Profile.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraSoftwareH264Profile), "Property is not nullable for class PathConf.");
            
            if (rpiCameraTextOverlay.IsSet)
                if (rpiCameraTextOverlay.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraTextOverlay), "Property is not nullable for class PathConf.");
            
            if (rpiCameraTextOverlayEnable.IsSet)
                if (!rpiCameraTextOverlayEnable.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraTextOverlayEnable), "Property is not nullable for class PathConf.");
            
            if (rpiCameraTuningFile.IsSet)
                if (rpiCameraTuningFile.Value == null)
                    throw new ArgumentNullException(nameof(rpiCameraTuningFile), "Property is not nullable for class PathConf.");
            
            if (rpiCameraVFlip.IsSet)
                if (!rpiCameraVFlip.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraVFlip), "Property is not nullable for class PathConf.");
            
            if (rpiCameraWidth.IsSet)
                if (!rpiCameraWidth.Value.HasValue)
                    throw new ArgumentNullException(nameof(rpiCameraWidth), "Property is not nullable for class PathConf.");
            
            // In the rtp and rtsp group, rtpUDPReadBufferSize and rtspUDPReadBufferSize are left
            // out, matching the null branches Write has for them.
            if (rtpSDP.IsSet)
                if (rtpSDP.Value == null)
                    throw new ArgumentNullException(nameof(rtpSDP), "Property is not nullable for class PathConf.");
            
            if (rtspAnyPort.IsSet)
                if (!rtspAnyPort.Value.HasValue)
                    throw new ArgumentNullException(nameof(rtspAnyPort), "Property is not nullable for class PathConf.");
            
            if (rtspDemuxMpegts.IsSet)
                if (!rtspDemuxMpegts.Value.HasValue)
                    throw new ArgumentNullException(nameof(rtspDemuxMpegts), "Property is not nullable for class PathConf.");
            
            if (rtspRangeStart.IsSet)
                if (rtspRangeStart.Value == null)
                    throw new ArgumentNullException(nameof(rtspRangeStart), "Property is not nullable for class PathConf.");
            
            if (rtspRangeType.IsSet)
                if (!rtspRangeType.Value.HasValue)
                    throw new ArgumentNullException(nameof(rtspRangeType), "Property is not nullable for class PathConf.");
            
            if (rtspTransport.IsSet)
                if (!rtspTransport.Value.HasValue)
                    throw new ArgumentNullException(nameof(rtspTransport), "Property is not nullable for class PathConf.");
            
            if (rtspUDPSourcePortRange.IsSet)
                if (rtspUDPSourcePortRange.Value == null)
                    throw new ArgumentNullException(nameof(rtspUDPSourcePortRange), "Property is not nullable for class PathConf.");
            
            // Every runOn key is checked in this run, so a null for any of them, whether string or
            // flag, ends in ArgumentNullException.
            if (runOnDemand.IsSet)
                if (runOnDemand.Value == null)
                    throw new ArgumentNullException(nameof(runOnDemand), "Property is not nullable for class PathConf.");
            
            if (runOnDemandCloseAfter.IsSet)
                if (runOnDemandCloseAfter.Value == null)
                    throw new ArgumentNullException(nameof(runOnDemandCloseAfter), "Property is not nullable for class PathConf.");
            
            if (runOnDemandRestart.IsSet)
                if (!runOnDemandRestart.Value.HasValue)
                    throw new ArgumentNullException(nameof(runOnDemandRestart), "Property is not nullable for class PathConf.");
            
            if (runOnDemandStartTimeout.IsSet)
                if (runOnDemandStartTimeout.Value == null)
                    throw new ArgumentNullException(nameof(runOnDemandStartTimeout), "Property is not nullable for class PathConf.");
            
            if (runOnInit.IsSet)
                if (runOnInit.Value == null)
                    throw new ArgumentNullException(nameof(runOnInit), "Property is not nullable for class PathConf.");
            
            if (runOnInitRestart.IsSet)
                if (!runOnInitRestart.Value.HasValue)
                    throw new ArgumentNullException(nameof(runOnInitRestart), "Property is not nullable for class PathConf.");
            
            if (runOnNotReady.IsSet)
                if (runOnNotReady.Value == null)
                    throw new ArgumentNullException(nameof(runOnNotReady), "Property is not nullable for class PathConf.");
            
            if (runOnRead.IsSet)
                if (runOnRead.Value == null)
                    throw new ArgumentNullException(nameof(runOnRead), "Property is not nullable for class PathConf.");
            
            if (runOnReadRestart.IsSet)
                if (!runOnReadRestart.Value.HasValue)
                    throw new ArgumentNullException(nameof(runOnReadRestart), "Property is not nullable for class PathConf.");
            
            if (runOnReady.IsSet)
                if (runOnReady.Value == null)
                    throw new ArgumentNullException(nameof(runOnReady), "Property is not nullable for class PathConf.");
            
            if (runOnReadyRestart.IsSet)
                if (!runOnReadyRestart.Value.HasValue)
                    throw new ArgumentNullException(nameof(runOnReadyRestart), "Property is not nullable for class PathConf.");
            
            if (runOnRecordSegmentComplete.IsSet)
                if (runOnRecordSegmentComplete.Value == null)
                    throw new ArgumentNullException(nameof(runOnRecordSegmentComplete), "Property is not nullable for class PathConf.");
            
            if (runOnRecordSegmentCreate.IsSet)
                if (runOnRecordSegmentCreate.Value == null)
                    throw new ArgumentNullException(nameof(runOnRecordSegmentCreate), "Property is not nullable for class PathConf.");
            
            if (runOnUnDemand.IsSet)
                if (runOnUnDemand.Value == null)
                    throw new ArgumentNullException(nameof(runOnUnDemand), "Property is not nullable for class PathConf.");
            
            if (runOnUnread.IsSet)
                if (runOnUnread.Value == null)
                    throw new ArgumentNullException(nameof(runOnUnread), "Property is not nullable for class PathConf.");
            
            // Among the source keys, sourceAnyPortEnable and sourceProtocol are not checked. The
            // other six source keys are.
            if (source.IsSet)
                if (source.Value == null)
                    throw new ArgumentNullException(nameof(source), "Property is not nullable for class PathConf.");
            
            if (sourceFingerprint.IsSet)
                if (sourceFingerprint.Value == null)
                    throw new ArgumentNullException(nameof(sourceFingerprint), "Property is not nullable for class PathConf.");
            
            if (sourceOnDemand.IsSet)
                if (!sourceOnDemand.Value.HasValue)
                    throw new ArgumentNullException(nameof(sourceOnDemand), "Property is not nullable for class PathConf.");
            
            if (sourceOnDemandCloseAfter.IsSet)
                if (sourceOnDemandCloseAfter.Value == null)
                    throw new ArgumentNullException(nameof(sourceOnDemandCloseAfter), "Property is not nullable for class PathConf.");
            
            if (sourceOnDemandStartTimeout.IsSet)
                if (sourceOnDemandStartTimeout.Value == null)
                    throw new ArgumentNullException(nameof(sourceOnDemandStartTimeout), "Property is not nullable for class PathConf.");
            
            if (sourceRedirect.IsSet)
                if (sourceRedirect.Value == null)
                    throw new ArgumentNullException(nameof(sourceRedirect), "Property is not nullable for class PathConf.");
            
            // Both srt passphrase keys must be non-null when present.
            if (srtPublishPassphrase.IsSet)
                if (srtPublishPassphrase.Value == null)
                    throw new ArgumentNullException(nameof(srtPublishPassphrase), "Property is not nullable for class PathConf.");
            
            if (srtReadPassphrase.IsSet)
                if (srtReadPassphrase.Value == null)
                    throw new ArgumentNullException(nameof(srtReadPassphrase), "Property is not nullable for class PathConf.");
            
            // useAbsoluteTimestamp is checked with HasValue, like the other value-typed keys.
            if (useAbsoluteTimestamp.IsSet)
                if (!useAbsoluteTimestamp.Value.HasValue)
                    throw new ArgumentNullException(nameof(useAbsoluteTimestamp), "Property is not nullable for class PathConf.");
            
            // The four whep string keys close out the checks. After this point, each remaining set
            // option either holds a value or belongs to a key that allows null.
            if (whepBearerToken.IsSet)
                if (whepBearerToken.Value == null)
                    throw new ArgumentNullException(nameof(whepBearerToken), "Property is not nullable for class PathConf.");
            
            if (whepHandshakeTimeout.IsSet)
                if (whepHandshakeTimeout.Value == null)
                    throw new ArgumentNullException(nameof(whepHandshakeTimeout), "Property is not nullable for class PathConf.");
            
            if (whepSTUNGatherTimeout.IsSet)
                if (whepSTUNGatherTimeout.Value == null)
                    throw new ArgumentNullException(nameof(whepSTUNGatherTimeout), "Property is not nullable for class PathConf.");
            
            if (whepTrackGatherTimeout.IsSet)
                if (whepTrackGatherTimeout.Value == null)
                    throw new ArgumentNullException(nameof(whepTrackGatherTimeout), "Property is not nullable for class PathConf.");
            
            // Arguments are positional and must follow the order of the PathConf constructor's
            // parameters exactly. Many neighbours share a type, such as the run of Option<string>
            // runOn keys, so a swapped pair would still compile and silently move values between
            // properties. Unset options are passed as well, so the absent state reaches the
            // object.
            return new PathConf(alwaysAvailable, alwaysAvailableFile, alwaysAvailableTracks, disablePublisherOverride, fallback, maxReaders, mpegtsUDPReadBufferSize, name, overridePublisher, playback, publishIPs, publishPass, publishUser, readIPs, readPass, readUser, record, recordDeleteAfter, recordFormat, recordMaxPartSize, recordPartDuration, recordPath, recordSegmentDuration, rpiCameraAWB, rpiCameraAWBGains, rpiCameraAfMode, rpiCameraAfRange, rpiCameraAfSpeed, rpiCameraAfWindow, rpiCameraBitrate, rpiCameraBrightness, rpiCameraCamID, rpiCameraCodec, rpiCameraContrast, rpiCameraDenoise, rpiCameraEV, rpiCameraExposure, rpiCameraFPS, rpiCameraFlickerPeriod, rpiCameraGain, rpiCameraHDR, rpiCameraHFlip, rpiCameraHardwareH264Level, rpiCameraHardwareH264Profile, rpiCameraHeight, rpiCameraIDRPeriod, rpiCameraJPEGQuality, rpiCameraLensPosition, rpiCameraLevel, rpiCameraMJPEGQuality, rpiCameraMetering, rpiCameraMode, rpiCameraProfile, rpiCameraROI, rpiCameraSaturation, rpiCameraSecondary, rpiCameraSharpness, rpiCameraShutter, rpiCameraSoftwareH264Level, rpiCameraSoftwareH264Profile, rpiCameraTextOverlay, rpiCameraTextOverlayEnable, rpiCameraTuningFile, rpiCameraVFlip, rpiCameraWidth, rtpSDP, rtpUDPReadBufferSize, rtspAnyPort, rtspDemuxMpegts, rtspRangeStart, rtspRangeType, rtspTransport, rtspUDPReadBufferSize, rtspUDPSourcePortRange, runOnDemand, runOnDemandCloseAfter, runOnDemandRestart, runOnDemandStartTimeout, runOnInit, runOnInitRestart, runOnNotReady, runOnRead, runOnReadRestart, runOnReady, runOnReadyRestart, runOnRecordSegmentComplete, runOnRecordSegmentCreate, runOnUnDemand, runOnUnread, source, sourceAnyPortEnable, sourceFingerprint, sourceOnDemand, sourceOnDemandCloseAfter, sourceOnDemandStartTimeout, sourceProtocol, sourceRedirect, srtPublishPassphrase, srtReadPassphrase, useAbsoluteTimestamp, whepBearerToken, whepHandshakeTimeout, whepSTUNGatherTimeout, whepTrackGatherTimeout);
        }

        /// <summary>
        /// Serializes a <see cref="PathConf" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathConf"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, PathConf pathConf, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write produces a complete JSON object. WriteProperties itself writes only name/value
            // pairs and needs an object already open on the writer, which is why the braces are
            // written here around the call.
            writer.WriteStartObject();

            // If WriteProperties throws, WriteEndObject is not reached and the writer is left with
            // an object still open.
            WriteProperties(writer, pathConf, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="PathConf" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathConf"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, PathConf pathConf, JsonSerializerOptions jsonSerializerOptions)
        {
            // All reference-typed checks run before the first key is written, so a set-but-null
            // string or list throws while the writer holds only the opening brace. Value-typed
            // keys are not checked in advance; their Value access further down throws
            // InvalidOperationException partway through the object if set to null.
            if (pathConf.AlwaysAvailableFileOption.IsSet && pathConf.AlwaysAvailableFile == null)
                throw new ArgumentNullException(nameof(pathConf.AlwaysAvailableFile), "Property is required for class PathConf.");

            // The ParamName here comes from nameof on the property, so it is the PascalCase name,
            // such as "AlwaysAvailableTracks", whereas Read reports the camelCase local, such as
            // "alwaysAvailableTracks".
            if (pathConf.AlwaysAvailableTracksOption.IsSet && pathConf.AlwaysAvailableTracks == null)
                throw new ArgumentNullException(nameof(pathConf.AlwaysAvailableTracks), "Property is required for class PathConf.");

            // A set Name must be non-null, but an empty string passes and is written as "name":
            // "".
            if (pathConf.NameOption.IsSet && pathConf.Name == null)
                throw new ArgumentNullException(nameof(pathConf.Name), "Property is required for class PathConf.");

            // The four record string keys are guarded in a row. A null in any of them stops
            // serialization before any key is written.
            if (pathConf.RecordDeleteAfterOption.IsSet && pathConf.RecordDeleteAfter == null)
                throw new ArgumentNullException(nameof(pathConf.RecordDeleteAfter), "Property is required for class PathConf.");

            if (pathConf.RecordMaxPartSizeOption.IsSet && pathConf.RecordMaxPartSize == null)
                throw new ArgumentNullException(nameof(pathConf.RecordMaxPartSize), "Property is required for class PathConf.");

            if (pathConf.RecordPartDurationOption.IsSet && pathConf.RecordPartDuration == null)
                throw new ArgumentNullException(nameof(pathConf.RecordPartDuration), "Property is required for class PathConf.");

            if (pathConf.RecordPathOption.IsSet && pathConf.RecordPath == null)
                throw new ArgumentNullException(nameof(pathConf.RecordPath), "Property is required for class PathConf.");

            if (pathConf.RecordSegmentDurationOption.IsSet && pathConf.RecordSegmentDuration == null)
                throw new ArgumentNullException(nameof(pathConf.RecordSegmentDuration), "Property is required for class PathConf.");

            // RpiCameraLevel and RpiCameraProfile are absent from these checks, and the writes
            // below emit null for them.
            if (pathConf.RpiCameraAWBOption.IsSet && pathConf.RpiCameraAWB == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAWB), "Property is required for class PathConf.");

            if (pathConf.RpiCameraAWBGainsOption.IsSet && pathConf.RpiCameraAWBGains == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAWBGains), "Property is required for class PathConf.");

            if (pathConf.RpiCameraAfModeOption.IsSet && pathConf.RpiCameraAfMode == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAfMode), "Property is required for class PathConf.");

            if (pathConf.RpiCameraAfRangeOption.IsSet && pathConf.RpiCameraAfRange == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAfRange), "Property is required for class PathConf.");

            if (pathConf.RpiCameraAfSpeedOption.IsSet && pathConf.RpiCameraAfSpeed == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAfSpeed), "Property is required for class PathConf.");

            if (pathConf.RpiCameraAfWindowOption.IsSet && pathConf.RpiCameraAfWindow == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraAfWindow), "Property is required for class PathConf.");

            if (pathConf.RpiCameraCodecOption.IsSet && pathConf.RpiCameraCodec == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraCodec), "Property is required for class PathConf.");

            if (pathConf.RpiCameraDenoiseOption.IsSet && pathConf.RpiCameraDenoise == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraDenoise), "Property is required for class PathConf.");

            if (pathConf.RpiCameraExposureOption.IsSet && pathConf.RpiCameraExposure == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraExposure), "Property is required for class PathConf.");

            if (pathConf.RpiCameraHardwareH264LevelOption.IsSet && pathConf.RpiCameraHardwareH264Level == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraHardwareH264Level), "Property is required for class PathConf.");

            if (pathConf.RpiCameraHardwareH264ProfileOption.IsSet && pathConf.RpiCameraHardwareH264Profile == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraHardwareH264Profile), "Property is required for class PathConf.");

            if (pathConf.RpiCameraMeteringOption.IsSet && pathConf.RpiCameraMetering == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraMetering), "Property is required for class PathConf.");

            if (pathConf.RpiCameraModeOption.IsSet && pathConf.RpiCameraMode == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraMode), "Property is required for class PathConf.");

            if (pathConf.RpiCameraROIOption.IsSet && pathConf.RpiCameraROI == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraROI), "Property is required for class PathConf.");

            if (pathConf.RpiCameraSoftwareH264LevelOption.IsSet && pathConf.RpiCameraSoftwareH264Level == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraSoftwareH264Level), "Property is required for class PathConf.");

            if (pathConf.RpiCameraSoftwareH264ProfileOption.IsSet && pathConf.RpiCameraSoftwareH264Profile == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraSoftwareH264Profile), "Property is required for class PathConf.");

            if (pathConf.RpiCameraTextOverlayOption.IsSet && pathConf.RpiCameraTextOverlay == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraTextOverlay), "Property is required for class PathConf.");

            if (pathConf.RpiCameraTuningFileOption.IsSet && pathConf.RpiCameraTuningFile == null)
                throw new ArgumentNullException(nameof(pathConf.RpiCameraTuningFile), "Property is required for class PathConf.");

            // RtpSDP and RtspRangeStart are the rtp and rtsp strings checked here.
            // RtspUDPSourcePortRange is the only list in this group.
            if (pathConf.RtpSDPOption.IsSet && pathConf.RtpSDP == null)
                throw new ArgumentNullException(nameof(pathConf.RtpSDP), "Property is required for class PathConf.");

            if (pathConf.RtspRangeStartOption.IsSet && pathConf.RtspRangeStart == null)
                throw new ArgumentNullException(nameof(pathConf.RtspRangeStart), "Property is required for class PathConf.");

            if (pathConf.RtspUDPSourcePortRangeOption.IsSet && pathConf.RtspUDPSourcePortRange == null)
                throw new ArgumentNullException(nameof(pathConf.RtspUDPSourcePortRange), "Property is required for class PathConf.");

            // Each runOn string key is guarded here. The runOn booleans rely on the Value access
            // below instead.
            if (pathConf.RunOnDemandOption.IsSet && pathConf.RunOnDemand == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnDemand), "Property is required for class PathConf.");

            if (pathConf.RunOnDemandCloseAfterOption.IsSet && pathConf.RunOnDemandCloseAfter == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnDemandCloseAfter), "Property is required for class PathConf.");

            if (pathConf.RunOnDemandStartTimeoutOption.IsSet && pathConf.RunOnDemandStartTimeout == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnDemandStartTimeout), "Property is required for class PathConf.");

            if (pathConf.RunOnInitOption.IsSet && pathConf.RunOnInit == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnInit), "Property is required for class PathConf.");

            if (pathConf.RunOnNotReadyOption.IsSet && pathConf.RunOnNotReady == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnNotReady), "Property is required for class PathConf.");

            if (pathConf.RunOnReadOption.IsSet && pathConf.RunOnRead == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnRead), "Property is required for class PathConf.");

            if (pathConf.RunOnReadyOption.IsSet && pathConf.RunOnReady == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnReady), "Property is required for class PathConf.");

            if (pathConf.RunOnRecordSegmentCompleteOption.IsSet && pathConf.RunOnRecordSegmentComplete == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnRecordSegmentComplete), "Property is required for class PathConf.");

            if (pathConf.RunOnRecordSegmentCreateOption.IsSet && pathConf.RunOnRecordSegmentCreate == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnRecordSegmentCreate), "Property is required for class PathConf.");

            if (pathConf.RunOnUnDemandOption.IsSet && pathConf.RunOnUnDemand == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnUnDemand), "Property is required for class PathConf.");

            if (pathConf.RunOnUnreadOption.IsSet && pathConf.RunOnUnread == null)
                throw new ArgumentNullException(nameof(pathConf.RunOnUnread), "Property is required for class PathConf.");

            // Source, SourceFingerprint, the two on-demand timeouts and SourceRedirect are
            // checked. SourceProtocol is an enum and is handled by its own null branch below.
            if (pathConf.SourceOption.IsSet && pathConf.Source == null)
                throw new ArgumentNullException(nameof(pathConf.Source), "Property is required for class PathConf.");

            if (pathConf.SourceFingerprintOption.IsSet && pathConf.SourceFingerprint == null)
                throw new ArgumentNullException(nameof(pathConf.SourceFingerprint), "Property is required for class PathConf.");

            if (pathConf.SourceOnDemandCloseAfterOption.IsSet && pathConf.SourceOnDemandCloseAfter == null)
                throw new ArgumentNullException(nameof(pathConf.SourceOnDemandCloseAfter), "Property is required for class PathConf.");

            if (pathConf.SourceOnDemandStartTimeoutOption.IsSet && pathConf.SourceOnDemandStartTimeout == null)
                throw new ArgumentNullException(nameof(pathConf.SourceOnDemandStartTimeout), "Property is required for class PathConf.");

            if (pathConf.SourceRedirectOption.IsSet && pathConf.SourceRedirect == null)
                throw new ArgumentNullException(nameof(pathConf.SourceRedirect), "Property is required for class PathConf.");

            if (pathConf.SrtPublishPassphraseOption.IsSet && pathConf.SrtPublishPassphrase == null)
                throw new ArgumentNullException(nameof(pathConf.SrtPublishPassphrase), "Property is required for class PathConf.");

            if (pathConf.SrtReadPassphraseOption.IsSet && pathConf.SrtReadPassphrase == null)
                throw new ArgumentNullException(nameof(pathConf.SrtReadPassphrase), "Property is required for class PathConf.");

            // The last guards cover the whep strings. Once they pass, none of the guarded
            // reference-typed properties can make a WriteString call below receive null while its
            // option is set.
            if (pathConf.WhepBearerTokenOption.IsSet && pathConf.WhepBearerToken == null)
                throw new ArgumentNullException(nameof(pathConf.WhepBearerToken), "Property is required for class PathConf.");

            if (pathConf.WhepHandshakeTimeoutOption.IsSet && pathConf.WhepHandshakeTimeout == null)
                throw new ArgumentNullException(nameof(pathConf.WhepHandshakeTimeout), "Property is required for class PathConf.");

            if (pathConf.WhepSTUNGatherTimeoutOption.IsSet && pathConf.WhepSTUNGatherTimeout == null)
                throw new ArgumentNullException(nameof(pathConf.WhepSTUNGatherTimeout), "Property is required for class PathConf.");

            if (pathConf.WhepTrackGatherTimeoutOption.IsSet && pathConf.WhepTrackGatherTimeout == null)
                throw new ArgumentNullException(nameof(pathConf.WhepTrackGatherTimeout), "Property is required for class PathConf.");

            // Keys are written with literal names, so a PropertyNamingPolicy in the options does
            // not rename them; the options affect only the nested list values. alwaysAvailable
            // must hold a value when set, because Value!.Value on an empty bool? throws
            // InvalidOperationException.
            if (pathConf.AlwaysAvailableOption.IsSet)
                writer.WriteBoolean("alwaysAvailable", pathConf.AlwaysAvailableOption.Value!.Value);

            // WriteString with a null value would write JSON null, but the guard above rules that
            // out for alwaysAvailableFile.
            if (pathConf.AlwaysAvailableFileOption.IsSet)
                writer.WriteString("alwaysAvailableFile", pathConf.AlwaysAvailableFile);

            // The list is written by JsonSerializer using the same options, so each
            // AlwaysAvailableTrack element is serialized through whatever converter those options
            // resolve.
            if (pathConf.AlwaysAvailableTracksOption.IsSet)
            {
                writer.WritePropertyName("alwaysAvailableTracks");
                JsonSerializer.Serialize(writer, pathConf.AlwaysAvailableTracks, jsonSerializerOptions);
            }

            // Nullable keys have three outcomes: unset writes nothing, set with null writes
            // "disablePublisherOverride": null, and set with a value writes true or false.
            if (pathConf.DisablePublisherOverrideOption.IsSet)
                if (pathConf.DisablePublisherOverrideOption.Value != null)
                    writer.WriteBoolean("disablePublisherOverride", pathConf.DisablePublisherOverrideOption.Value.Value);
                else
                    writer.WriteNull("disablePublisherOverride");

            // fallback follows the same three-way pattern with a string. A set empty string "" is
            // written as "" and not as null, because only a null value takes the WriteNull branch.
            if (pathConf.FallbackOption.IsSet)
                if (pathConf.FallbackOption.Value != null)
                writer.WriteString("fallback", pathConf.Fallback);
                else
                    writer.WriteNull("fallback");

            // WriteNumber with a long writes the full 64-bit value, for example 3000000000, which
            // matches the GetInt64 used on the read side.
            if (pathConf.MaxReadersOption.IsSet)
                writer.WriteNumber("maxReaders", pathConf.MaxReadersOption.Value!.Value);

            // mpegtsUDPReadBufferSize can be written as null. Read turns that null back into an
            // unset option.
            if (pathConf.MpegtsUDPReadBufferSizeOption.IsSet)
                if (pathConf.MpegtsUDPReadBufferSizeOption.Value != null)
                writer.WriteNumber("mpegtsUDPReadBufferSize", pathConf.MpegtsUDPReadBufferSizeOption.Value.Value);
                else
                    writer.WriteNull("mpegtsUDPReadBufferSize");

            // Name passed the guard above, so a null Name cannot reach this call while NameOption
            // is set.
            if (pathConf.NameOption.IsSet)
                writer.WriteString("name", pathConf.Name);

            // overridePublisher has no null branch. A set option with no value throws
            // InvalidOperationException at this point.
            if (pathConf.OverridePublisherOption.IsSet)
                writer.WriteBoolean("overridePublisher", pathConf.OverridePublisherOption.Value!.Value);

            // playback is written as true, false or null depending on the option's value.
            if (pathConf.PlaybackOption.IsSet)
                if (pathConf.PlaybackOption.Value != null)
                writer.WriteBoolean("playback", pathConf.PlaybackOption.Value.Value);
                else
                    writer.WriteNull("playback");

            // A set null list writes "publishIPs": null, while a set empty list goes through
            // JsonSerializer and writes [].
            if (pathConf.PublishIPsOption.IsSet)
                if (pathConf.PublishIPsOption.Value != null)
                {
                    writer.WritePropertyName("publishIPs");
                    JsonSerializer.Serialize(writer, pathConf.PublishIPs, jsonSerializerOptions);
                }
                else
                    writer.WriteNull("publishIPs");

            // publishPass and publishUser are the credential-named string keys that can be written
            // as null. Their guard-free path matches Read, which keeps a null for them.
            if (pathConf.PublishPassOption.IsSet)
                if (pathConf.PublishPassOption.Value != null)
                writer.WriteString("publishPass", pathConf.PublishPass);
                else
                    writer.WriteNull("publishPass");

            if (pathConf.PublishUserOption.IsSet)
                if (pathConf.PublishUserOption.Value != null)
                writer.WriteString("publishUser", pathConf.PublishUser);
                else
                    writer.WriteNull("publishUser");

            // readIPs has the same three outcomes as publishIPs: omitted, null, or a serialized
            // array.
            if (pathConf.ReadIPsOption.IsSet)
                if (pathConf.ReadIPsOption.Value != null)
                {
                    writer.WritePropertyName("readIPs");
                    JsonSerializer.Serialize(writer, pathConf.ReadIPs, jsonSerializerOptions);
                }
                else
                    writer.WriteNull("readIPs");

            if (pathConf.ReadPassOption.IsSet)
                if (pathConf.ReadPassOption.Value != null)
                writer.WriteString("readPass", pathConf.ReadPass);
                else
                    writer.WriteNull("readPass");

            if (pathConf.ReadUserOption.IsSet)
                if (pathConf.ReadUserOption.Value != null)
                writer.WriteString("readUser", pathConf.ReadUser);
                else
                    writer.WriteNull("readUser");

            // record has no null branch and needs a value when set.
            if (pathConf.RecordOption.IsSet)
                writer.WriteBoolean("record", pathConf.RecordOption.Value!.Value);

            if (pathConf.RecordDeleteAfterOption.IsSet)
                writer.WriteString("recordDeleteAfter", pathConf.RecordDeleteAfter);

            // ToJsonValue maps the enum back to the string form that Read passes to
            // FromStringOrDefault. RecordFormat!.Value! throws InvalidOperationException if the
            // option is set but holds no value, since there is no null branch here.
            if (pathConf.RecordFormatOption.IsSet)
            {
                var recordFormatRawValue = RecordFormatValueConverter.ToJsonValue(pathConf.RecordFormat!.Value!);
                writer.WriteString("recordFormat", recordFormatRawValue);
            }

            if (pathConf.RecordMaxPartSizeOption.IsSet)
                writer.WriteString("recordMaxPartSize", pathConf.RecordMaxPartSize);

            if (pathConf.RecordPartDurationOption.IsSet)
                writer.WriteString("recordPartDuration", pathConf.RecordPartDuration);

            if (pathConf.RecordPathOption.IsSet)
                writer.WriteString("recordPath", pathConf.RecordPath);

            if (pathConf.RecordSegmentDurationOption.IsSet)
                writer.WriteString("recordSegmentDuration", pathConf.RecordSegmentDuration);

            // The rpiCamera string keys were all guarded above, except the two with null branches,
            // so these WriteString calls receive non-null text.
            if (pathConf.RpiCameraAWBOption.IsSet)
                writer.WriteString("rpiCameraAWB", pathConf.RpiCameraAWB);

            // The doubles are written by JsonSerializer. NaN or infinity makes serialization throw
            // unless the options allow named floating-point literals.
            if (pathConf.RpiCameraAWBGainsOption.IsSet)
            {
                writer.WritePropertyName("rpiCameraAWBGains");
                JsonSerializer.Serialize(writer, pathConf.RpiCameraAWBGains, jsonSerializerOptions);
            }

            if (pathConf.RpiCameraAfModeOption.IsSet)
                writer.WriteString("rpiCameraAfMode", pathConf.RpiCameraAfMode);

            if (pathConf.RpiCameraAfRangeOption.IsSet)
                writer.WriteString("rpiCameraAfRange", pathConf.RpiCameraAfRange);

            if (pathConf.RpiCameraAfSpeedOption.IsSet)
                writer.WriteString("rpiCameraAfSpeed", pathConf.RpiCameraAfSpeed);

            if (pathConf.RpiCameraAfWindowOption.IsSet)
                writer.WriteString("rpiCameraAfWindow", pathConf.RpiCameraAfWindow);

            if (pathConf.RpiCameraBitrateOption.IsSet)
                writer.WriteNumber("rpiCameraBitrate", pathConf.RpiCameraBitrateOption.Value!.Value);

            // WriteNumber with a double rejects NaN and infinities with ArgumentException. The
            // writer is called directly here, so number-handling options do not apply.
            if (pathConf.RpiCameraBrightnessOption.IsSet)
                writer.WriteNumber("rpiCameraBrightness", pathConf.RpiCameraBrightnessOption.Value!.Value);

            if (pathConf.RpiCameraCamIDOption.IsSet)
                writer.WriteNumber("rpiCameraCamID", pathConf.RpiCameraCamIDOption.Value!.Value);

            if (pathConf.RpiCameraCodecOption.IsSet)
                writer.WriteString("rpiCameraCodec", pathConf.RpiCameraCodec);

            if (pathConf.RpiCameraContrastOption.IsSet)
                writer.WriteNumber("rpiCameraContrast", pathConf.RpiCameraContrastOption.Value!.Value);

            if (pathConf.RpiCameraDenoiseOption.IsSet)
                writer.WriteString("rpiCameraDenoise", pathConf.RpiCameraDenoise);

            if (pathConf.RpiCameraEVOption.IsSet)
                writer.WriteNumber("rpiCameraEV", pathConf.RpiCameraEVOption.Value!.Value);

            if (pathConf.RpiCameraExposureOption.IsSet)
                writer.WriteString("rpiCameraExposure", pathConf.RpiCameraExposure);

            // rpiCameraFPS is written with the writer's default double formatting, so 29.97
            // round-trips through GetDouble on the read side.
            if (pathConf.RpiCameraFPSOption.IsSet)
                writer.WriteNumber("rpiCameraFPS", pathConf.RpiCameraFPSOption.Value!.Value);

            if (pathConf.RpiCameraFlickerPeriodOption.IsSet)
                writer.WriteNumber("rpiCameraFlickerPeriod", pathConf.RpiCameraFlickerPeriodOption.Value!.Value);

            if (pathConf.RpiCameraGainOption.IsSet)
                writer.WriteNumber("rpiCameraGain", pathConf.RpiCameraGainOption.Value!.Value);

            if (pathConf.RpiCameraHDROption.IsSet)
                writer.WriteBoolean("rpiCameraHDR", pathConf.RpiCameraHDROption.Value!.Value);

            if (pathConf.RpiCameraHFlipOption.IsSet)
                writer.WriteBoolean("rpiCameraHFlip", pathConf.RpiCameraHFlipOption.Value!.Value);

            if (pathConf.RpiCameraHardwareH264LevelOption.IsSet)
                writer.WriteString("rpiCameraHardwareH264Level", pathConf.RpiCameraHardwareH264Level);

            if (pathConf.RpiCameraHardwareH264ProfileOption.IsSet)
                writer.WriteString("rpiCameraHardwareH264Profile", pathConf.RpiCameraHardwareH264Profile);

            if (pathConf.RpiCameraHeightOption.IsSet)
                writer.WriteNumber("rpiCameraHeight", pathConf.RpiCameraHeightOption.Value!.Value);

            if (pathConf.RpiCameraIDRPeriodOption.IsSet)
                writer.WriteNumber("rpiCameraIDRPeriod", pathConf.RpiCameraIDRPeriodOption.Value!.Value);

            // rpiCameraJPEGQuality can be written as null, unlike rpiCameraMJPEGQuality a few keys
            // later.
            if (pathConf.RpiCameraJPEGQualityOption.IsSet)
                if (pathConf.RpiCameraJPEGQualityOption.Value != null)
                writer.WriteNumber("rpiCameraJPEGQuality", pathConf.RpiCameraJPEGQualityOption.Value.Value);
                else
                    writer.WriteNull("rpiCameraJPEGQuality");

            if (pathConf.RpiCameraLensPositionOption.IsSet)
                writer.WriteNumber("rpiCameraLensPosition", pathConf.RpiCameraLensPositionOption.Value!.Value);

            // rpiCameraLevel writes null for a set null, in step with Read keeping a JSON null for
            // it.
            if (pathConf.RpiCameraLevelOption.IsSet)
                if (pathConf.RpiCameraLevelOption.Value != null)
                writer.WriteString("rpiCameraLevel", pathConf.RpiCameraLevel);
                else
                    writer.WriteNull("rpiCameraLevel");

            // rpiCameraMJPEGQuality has no null branch, so it needs a value whenever its option is
            // set.
            if (pathConf.RpiCameraMJPEGQualityOption.IsSet)
                writer.WriteNumber("rpiCameraMJPEGQuality", pathConf.RpiCameraMJPEGQualityOption.Value!.Value);

            if (pathConf.RpiCameraMeteringOption.IsSet)
                writer.WriteString("rpiCameraMetering", pathConf.RpiCameraMetering);

            if (pathConf.RpiCameraModeOption.IsSet)
                writer.WriteString("rpiCameraMode", pathConf.RpiCameraMode);

            // rpiCameraProfile is the second rpiCamera string with a null branch.
            if (pathConf.RpiCameraProfileOption.IsSet)
                if (pathConf.RpiCameraProfileOption.Value != null)
                writer.WriteString("rpiCameraProfile", pathConf.RpiCameraProfile);
                else
                    writer.WriteNull("rpiCameraProfile");

            if (pathConf.RpiCameraROIOption.IsSet)
                writer.WriteString("rpiCameraROI", pathConf.RpiCameraROI);

            if (pathConf.RpiCameraSaturationOption.IsSet)
                writer.WriteNumber("rpiCameraSaturation", pathConf.RpiCameraSaturationOption.Value!.Value);

            if (pathConf.RpiCameraSecondaryOption.IsSet)
                writer.WriteBoolean("rpiCameraSecondary", pathConf.RpiCameraSecondaryOption.Value!.Value);

            if (pathConf.RpiCameraSharpnessOption.IsSet)
                writer.WriteNumber("rpiCameraSharpness", pathConf.RpiCameraSharpnessOption.Value!.Value);

            if (pathConf.RpiCameraShutterOption.IsSet)
                writer.WriteNumber("rpiCameraShutter", pathConf.RpiCameraShutterOption.Value!.Value);

            if (pathConf.RpiCameraSoftwareH264LevelOption.IsSet)
                writer.WriteString("rpiCameraSoftwareH264Level", pathConf.RpiCameraSoftwareH264Level);

            if (pathConf.RpiCameraSoftwareH264ProfileOption.IsSet)
                writer.WriteString("rpiCameraSoftwareH264Profile", pathConf.RpiCameraSoftwareH264Profile);

            if (pathConf.RpiCameraTextOverlayOption.IsSet)
                writer.WriteString("rpiCameraTextOverlay", pathConf.RpiCameraTextOverlay);

            if (pathConf.RpiCameraTextOverlayEnableOption.IsSet)
                writer.WriteBoolean("rpiCameraTextOverlayEnable", pathConf.RpiCameraTextOverlayEnableOption.Value!.Value);

            if (pathConf.RpiCameraTuningFileOption.IsSet)
                writer.WriteString("rpiCameraTuningFile", pathConf.RpiCameraTuningFile);

            if (pathConf.RpiCameraVFlipOption.IsSet)
                writer.WriteBoolean("rpiCameraVFlip", pathConf.RpiCameraVFlipOption.Value!.Value);

            if (pathConf.RpiCameraWidthOption.IsSet)
                writer.WriteNumber("rpiCameraWidth", pathConf.RpiCameraWidthOption.Value!.Value);

            if (pathConf.RtpSDPOption.IsSet)
                writer.WriteString("rtpSDP", pathConf.RtpSDP);

            // rtpUDPReadBufferSize can be written as null, while the rtp and rtsp booleans after
            // it cannot.
            if (pathConf.RtpUDPReadBufferSizeOption.IsSet)
                if (pathConf.RtpUDPReadBufferSizeOption.Value != null)
                writer.WriteNumber("rtpUDPReadBufferSize", pathConf.RtpUDPReadBufferSizeOption.Value.Value);
                else
                    writer.WriteNull("rtpUDPReadBufferSize");

            if (pathConf.RtspAnyPortOption.IsSet)
                writer.WriteBoolean("rtspAnyPort", pathConf.RtspAnyPortOption.Value!.Value);

            if (pathConf.RtspDemuxMpegtsOption.IsSet)
                writer.WriteBoolean("rtspDemuxMpegts", pathConf.RtspDemuxMpegtsOption.Value!.Value);

            if (pathConf.RtspRangeStartOption.IsSet)
                writer.WriteString("rtspRangeStart", pathConf.RtspRangeStart);

            // rtspRangeType is converted to its string form. An empty value throws at Value!
            // because there is no null branch.
            if (pathConf.RtspRangeTypeOption.IsSet)
            {
                var rtspRangeTypeRawValue = RTSPRangeTypeValueConverter.ToJsonValue(pathConf.RtspRangeType!.Value!);
                writer.WriteString("rtspRangeType", rtspRangeTypeRawValue);
            }

            // rtspTransport uses the same converter as sourceProtocol but, unlike it, has no null
            // branch.
            if (pathConf.RtspTransportOption.IsSet)
            {
                var rtspTransportRawValue = RTSPTransportValueConverter.ToJsonValue(pathConf.RtspTransport!.Value!);
                writer.WriteString("rtspTransport", rtspTransportRawValue);
            }

            if (pathConf.RtspUDPReadBufferSizeOption.IsSet)
                if (pathConf.RtspUDPReadBufferSizeOption.Value != null)
                writer.WriteNumber("rtspUDPReadBufferSize", pathConf.RtspUDPReadBufferSizeOption.Value.Value);
                else
                    writer.WriteNull("rtspUDPReadBufferSize");

            // The port range list was guarded above, so JsonSerializer receives a non-null list
            // and writes a JSON array of ints.
            if (pathConf.RtspUDPSourcePortRangeOption.IsSet)
            {
                writer.WritePropertyName("rtspUDPSourcePortRange");
                JsonSerializer.Serialize(writer, pathConf.RtspUDPSourcePortRange, jsonSerializerOptions);
            }

            // The runOn string keys are written as plain strings, each already guarded against
            // null.
            if (pathConf.RunOnDemandOption.IsSet)
                writer.WriteString("runOnDemand", pathConf.RunOnDemand);

            if (pathConf.RunOnDemandCloseAfterOption.IsSet)
                writer.WriteString("runOnDemandCloseAfter", pathConf.RunOnDemandCloseAfter);

            if (pathConf.RunOnDemandRestartOption.IsSet)
                writer.WriteBoolean("runOnDemandRestart", pathConf.RunOnDemandRestartOption.Value!.Value);

            if (pathConf.RunOnDemandStartTimeoutOption.IsSet)
                writer.WriteString("runOnDemandStartTimeout", pathConf.RunOnDemandStartTimeout);

            if (pathConf.RunOnInitOption.IsSet)
                writer.WriteString("runOnInit", pathConf.RunOnInit);

            if (pathConf.RunOnInitRestartOption.IsSet)
                writer.WriteBoolean("runOnInitRestart", pathConf.RunOnInitRestartOption.Value!.Value);

            if (pathConf.RunOnNotReadyOption.IsSet)
                writer.WriteString("runOnNotReady", pathConf.RunOnNotReady);

            if (pathConf.RunOnReadOption.IsSet)
                writer.WriteString("runOnRead", pathConf.RunOnRead);

            if (pathConf.RunOnReadRestartOption.IsSet)
                writer.WriteBoolean("runOnReadRestart", pathConf.RunOnReadRestartOption.Value!.Value);

            if (pathConf.RunOnReadyOption.IsSet)
                writer.WriteString("runOnReady", pathConf.RunOnReady);

            if (pathConf.RunOnReadyRestartOption.IsSet)
                writer.WriteBoolean("runOnReadyRestart", pathConf.RunOnReadyRestartOption.Value!.Value);

            if (pathConf.RunOnRecordSegmentCompleteOption.IsSet)
                writer.WriteString("runOnRecordSegmentComplete", pathConf.RunOnRecordSegmentComplete);

            if (pathConf.RunOnRecordSegmentCreateOption.IsSet)
                writer.WriteString("runOnRecordSegmentCreate", pathConf.RunOnRecordSegmentCreate);

            if (pathConf.RunOnUnDemandOption.IsSet)
                writer.WriteString("runOnUnDemand", pathConf.RunOnUnDemand);

            if (pathConf.RunOnUnreadOption.IsSet)
                writer.WriteString("runOnUnread", pathConf.RunOnUnread);

            // source is written as is. An empty string is emitted as "".
            if (pathConf.SourceOption.IsSet)
                writer.WriteString("source", pathConf.Source);

            // sourceAnyPortEnable writes true, false or null.
            if (pathConf.SourceAnyPortEnableOption.IsSet)
                if (pathConf.SourceAnyPortEnableOption.Value != null)
                writer.WriteBoolean("sourceAnyPortEnable", pathConf.SourceAnyPortEnableOption.Value.Value);
                else
                    writer.WriteNull("sourceAnyPortEnable");

            if (pathConf.SourceFingerprintOption.IsSet)
                writer.WriteString("sourceFingerprint", pathConf.SourceFingerprint);

            if (pathConf.SourceOnDemandOption.IsSet)
                writer.WriteBoolean("sourceOnDemand", pathConf.SourceOnDemandOption.Value!.Value);

            if (pathConf.SourceOnDemandCloseAfterOption.IsSet)
                writer.WriteString("sourceOnDemandCloseAfter", pathConf.SourceOnDemandCloseAfter);

            if (pathConf.SourceOnDemandStartTimeoutOption.IsSet)
                writer.WriteString("sourceOnDemandStartTimeout", pathConf.SourceOnDemandStartTimeout);

            // sourceProtocol has a null branch, so a set null writes "sourceProtocol": null
            // instead of throwing as rtspTransport would.
            if (pathConf.SourceProtocolOption.IsSet)
                if (pathConf.SourceProtocolOption.Value != null)
                {
                    var sourceProtocolRawValue = RTSPTransportValueConverter.ToJsonValue(pathConf.SourceProtocolOption.Value.Value);
                    writer.WriteString("sourceProtocol", sourceProtocolRawValue);
                }
                else
                    writer.WriteNull("sourceProtocol");

            if (pathConf.SourceRedirectOption.IsSet)
                writer.WriteString("sourceRedirect", pathConf.SourceRedirect);

            if (pathConf.SrtPublishPassphraseOption.IsSet)
                writer.WriteString("srtPublishPassphrase", pathConf.SrtPublishPassphrase);

            if (pathConf.SrtReadPassphraseOption.IsSet)
                writer.WriteString("srtReadPassphrase", pathConf.SrtReadPassphrase);

            // useAbsoluteTimestamp needs a value when set; an empty bool? throws at Value!.Value.
            if (pathConf.UseAbsoluteTimestampOption.IsSet)
                writer.WriteBoolean("useAbsoluteTimestamp", pathConf.UseAbsoluteTimestampOption.Value!.Value);

            // The whep strings close the object body, and each was guarded against null above.
            if (pathConf.WhepBearerTokenOption.IsSet)
                writer.WriteString("whepBearerToken", pathConf.WhepBearerToken);

            if (pathConf.WhepHandshakeTimeoutOption.IsSet)
                writer.WriteString("whepHandshakeTimeout", pathConf.WhepHandshakeTimeout);

            if (pathConf.WhepSTUNGatherTimeoutOption.IsSet)
                writer.WriteString("whepSTUNGatherTimeout", pathConf.WhepSTUNGatherTimeout);

            // This is the last key written before Write closes the object. The key order in the
            // output is fixed by this sequence and does not depend on the order in which keys
            // arrived during Read.
            if (pathConf.WhepTrackGatherTimeoutOption.IsSet)
                writer.WriteString("whepTrackGatherTimeout", pathConf.WhepTrackGatherTimeout);
        }
    }
}
