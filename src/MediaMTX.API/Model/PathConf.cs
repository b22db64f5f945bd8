using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Model;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{ 
    /// <summary>
    /// PathConf
    /// </summary>
    public class PathConf : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathConf" /> class.
        /// </summary>
        /// <param name="alwaysAvailable">alwaysAvailable</param>
        /// <param name="alwaysAvailableFile">- file: content is a looping MPEG-TS video file - http: content is a looping MPEG-TS video file coming from an HTTP URL, fetched by MediaMTX - udp or srt: content is a looping MPEG-TS video file coming from a UDP or SRT URL, fetched by MediaMTX - rpiCamera: Raspberry Pi Camera feed (only available on  Raspberry Pi OS: executables built with the  rpicamera tag are necessary). This path is enabled when on of the  following parameters is set: rpiCamera*, runOnInit, runOnDemand, or  alwaysAvailable. (optional)</param>
        /// <param name="alwaysAvailableTracks">alwaysAvailableTracks (optional)</param>
        /// <param name="disablePublisherOverride">Deprecated: replaced by overridePublisher.</param>
        /// <param name="fallback">Deprecated: replaced by alwaysAvailable. (optional)</param>
        /// <param name="maxReaders">Maximum number of readers that can be concurrently reading the stream. (optional)</param>
        /// <param name="mpegtsUDPReadBufferSize">Deprecated: replaced by rtspUDPReadBufferSize. (optional)</param>
        /// <param name="name">The name. For mountpoints, Must be either a single character in the  following list or a sequence of characters all belonging to the  list: 0-9 A-Z a-z - _ . optionsInPath</param>
        /// <param name="overridePublisher">If a publisher is already available, either close the existing  connection, or leave it open and refuse the new one by making new  publishers fail. (optional)</param>
        /// <param name="playback">Deprecated: replaced by pprof. (optional)</param>
        /// <param name="publishIPs">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="publishPass">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="publishUser">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="readIPs">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="readPass">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="readUser">Deprecated: replaced by authInternal. (optional)</param>
        /// <param name="record">Save published or pulled streams with the  format specified by recordFormat (optional)</param>
        /// <param name="recordDeleteAfter">If a segment is older than this duration, it will be deleted,  unless it&#39;s the only remaining segment. (optional)</param>
        /// <param name="recordFormat">recordFormat (optional)</param>
        /// <param name="recordMaxPartSize">Convert fMP4 parts to MPEG-4 video files, that are smaller and more compatible. The maximum size of a part before  it is converted into a regular MPEG-4 file. This  option is available only when lmp4 is used as  recordFormat. (optional)</param>
        /// <param name="recordPartDuration">Covert fMP4 segments into segments composed by small smaller  parts, that can be served with Low-Latency HLS. The  duration of each part. This option is available only  when lmp4 is used as recordFormat. (optional)</param>
        /// <param name="recordPath">Path where recordings are saved. The %path parameter  must always be included at the beginning and correspond to  the path that the MediaMTX instance is receiving, helping  then to differentiate one from the other in order not to  save all the recordings in the same file.  Instead if %s or %Y variable is  specified the timestamp of the received recording is taken,  helping to save segmented recordings over time.  The %s parameter must always be previous to the .  The difference is that the %Y variables have two  characters and the %s variables have ten chars.  %Y variables are:  %Y  - year in four digits  %m  - month in two digits, from 01 to 12  %d  - month day in two digits, from 01 to 31  %H  - hour in two digits, from 00 to 23  %M  - minute in two digits, from 00 to 59  %S  - second in two digits, from 00 to 59  %f  - microsecond in six digits, from 000000 to 999999  %z  - time zone (optional)  %s  - unix timestamp in seconds, from 0000000000 to 9999999999 (optional) (optional)</param>
        /// <param name="recordSegmentDuration">Maximum duration of each segment. This applies to both fMP4  and MPEG-TS (optional)</param>
        /// <param name="rpiCameraAWB">rpiCameraAWB (optional)</param>
        /// <param name="rpiCameraAWBGains">Red and blue gains when Auto White Balance is disabled. (optional)</param>
        /// <param name="rpiCameraAfMode">rpiCameraAfMode (optional)</param>
        /// <param name="rpiCameraAfRange">rpiCameraAfRange (optional)</param>
        /// <param name="rpiCameraAfSpeed">rpiCameraAfSpeed (optional)</param>
        /// <param name="rpiCameraAfWindow">rpiCameraAfWindow (optional)</param>
        /// <param name="rpiCameraBitrate">Video bitrate (optional)</param>
        /// <param name="rpiCameraBrightness">Increase or decrease brightness or lightness of the image; -1 to 1. (optional)</param>
        /// <param name="rpiCameraCamID">ID of the camera, as shown in libcamera-hello --list-cameras (optional)</param>
        /// <param name="rpiCameraCodec">rpiCameraCodec (optional)</param>
        /// <param name="rpiCameraContrast">Increase or decrease contrast; 0 to 16. (optional)</param>
        /// <param name="rpiCameraDenoise">rpiCameraDenoise (optional)</param>
        /// <param name="rpiCameraEV">Exposure value. (optional)</param>
        /// <param name="rpiCameraExposure">rpiCameraExposure (optional)</param>
        /// <param name="rpiCameraFPS">Frames per second. (optional)</param>
        /// <param name="rpiCameraFlickerPeriod">rpiCameraFlickerPeriod (optional)</param>
        /// <param name="rpiCameraGain">Sensor gain. (optional)</param>
        /// <param name="rpiCameraHDR">Enable high-dynamic-range mode. (optional)</param>
        /// <param name="rpiCameraHFlip">Mirror the image horizontally. (optional)</param>
        /// <param name="rpiCameraHardwareH264Level">rpiCameraHardwareH264Level (optional)</param>
        /// <param name="rpiCameraHardwareH264Profile">rpiCameraHardwareH264Profile (optional)</param>
        /// <param name="rpiCameraHeight">Height. (optional)</param>
        /// <param name="rpiCameraIDRPeriod">One IDR frame will be produced every this amount of frames. (optional)</param>
        /// <param name="rpiCameraJPEGQuality">Deprecated: alias for MJPEGQuality. (optional)</param>
        /// <param name="rpiCameraLensPosition">rpiCameraLensPosition (optional)</param>
        /// <param name="rpiCameraLevel">Deprecated: Replaced by rpiCameraHardwareH264Level. (optional)</param>
        /// <param name="rpiCameraMJPEGQuality">rpiCameraMJPEGQuality (optional)</param>
        /// <param name="rpiCameraMetering">rpiCameraMetering (optional)</param>
        /// <param name="rpiCameraMode">W:H:BitDepth:packing, where packing is either P=packed or U=unpacked. This is  equivalent to using --camera-mode. The mode must be strictly  W:H:BitDepth:packing.  Restrictions on use of raw capture (e.g. native vs. binned, aspect  ratios) are available  &lt;a&gt;here&lt;/a&gt;. Note that  Bit depth is one of 101 10, 12, or 14. Camera mode can be set  directly, or a mode is available for all sensors (imx219, imx290,  ov564x, imx477), and setting this parameter will override any PiCamera  setting. Most platforms support 10 and 12-bit raw capture. (optional)</param>
        /// <param name="rpiCameraProfile">Deprecated: replaced by “rpiCameraHardwareH264Profile. (optional)</param>
        /// <param name="rpiCameraROI">rpiCameraROI (optional)</param>
        /// <param name="rpiCameraSaturation">Increase or decrease saturation; 0 to 16. (optional)</param>
        /// <param name="rpiCameraSecondary">Whether this is the secondary camera stream from a configuration with two  streams. (optional)</param>
        /// <param name="rpiCameraSharpness">Increase or decrease sharpness; 0 to 16. (optional)</param>
        /// <param name="rpiCameraShutter">Sensor shutter speed, in microseconds. (optional)</param>
        /// <param name="rpiCameraSoftwareH264Level">rpiCameraSoftwareH264Level (optional)</param>
        /// <param name="rpiCameraSoftwareH264Profile">rpiCameraSoftwareH264Profile (optional)</param>
        /// <param name="rpiCameraTextOverlay">Text to include in the top annotation section; metadata options  are available  &lt;a&gt;here&lt;/a&gt;. (optional)</param>
        /// <param name="rpiCameraTextOverlayEnable">Whether to include the text in the frame. (optional)</param>
        /// <param name="rpiCameraTuningFile">Path to the camera tuning file to adjust camera algorithm defaults. (optional)</param>
        /// <param name="rpiCameraVFlip">Mirror the image vertically. (optional)</param>
        /// <param name="rpiCameraWidth">rpiCameraWidth (optional)</param>
        /// <param name="rtpSDP">The SDP of the stream, as an unwrapped string. (optional)</param>
        /// <param name="rtpUDPReadBufferSize">Deprecated: replaced by rtspUDPReadBufferSize. (optional)</param>
        /// <param name="rtspAnyPort">Deprecated: replaced by sourceAnyPortEnable. (optional)</param>
        /// <param name="rtspDemuxMpegts">Demux MPEG-TS node that container were choosing (optional)</param>
        /// <param name="rtspRangeStart">Time to start reading when a recording is played in a client. (optional)</param>
        /// <param name="rtspRangeType">Export segments as they are created and written to disk through the  addition of a Range HTTP header. This feature is used to allow a  client to distinguish the timestamps of each segment. (optional)</param>
        /// <param name="rtspTransport">Transport protocol which is pulled or that is allowed to be published. (optional)</param>
        /// <param name="rtspUDPReadBufferSize">Read buffer size in bytes. This can be increased to reduce packet losses in case of poor network conditions. (optional)</param>
        /// <param name="rtspUDPSourcePortRange">Minimum and maximum source port for UDP streams. (optional)</param>
        /// <param name="runOnDemand">Command to run when this path is requested. (optional)</param>
        /// <param name="runOnDemandCloseAfter">How long to wait before terminating the &#x60;runOnDemand&#x60; command  when there are no readers. (optional)</param>
        /// <param name="runOnDemandRestart">Whether to restart the &#x60;runOnDemand&#x60; command if it exits. (optional)</param>
        /// <param name="runOnDemandStartTimeout">How long to wait when the &#x60;runOnDemand&#x60; command doesn&#39;t publish. (optional)</param>
        /// <param name="runOnInit">Command to run when this path is initialized (optional)</param>
        /// <param name="runOnInitRestart">Whether to restart the &#x60;runOnInit&#x60; command if it exits. (optional)</param>
        /// <param name="runOnNotReady">Command to run when this path is is not ready anymore (optional)</param>
        /// <param name="runOnRead">Command to run when a client starts reading.  Requires readers set to true. (optional)</param>
        /// <param name="runOnReadRestart">Restart the command if it exits. (optional)</param>
        /// <param name="runOnReady">Command to run when this path is is ready.  See the  &lt;a&gt;&#x60;Publish Events&#x60;&lt;/a&gt; guide to coding an  external program that is called by MediaMTX for publishers.  . (optional)</param>
        /// <param name="runOnReadyRestart">Restarts the command if it exits. (optional)</param>
        /// <param name="runOnRecordSegmentComplete">Command to run after a recording segment is closed. (optional)</param>
        /// <param name="runOnRecordSegmentCreate">Command to run after a new recording segment is created. (optional)</param>
        /// <param name="runOnUnDemand">Command to run when the stream stops being requested. (optional)</param>
        /// <param name="runOnUnread">Command to run when a client stop reading.  This works with readers set to true. (optional)</param>
        /// <param name="source">Source of the stream. (optional)</param>
        /// <param name="sourceAnyPortEnable">If the source is an RTSP or RTSPS server, disable if the port of the  source is the one indicated in the URL, and any port can be used  instead. (optional)</param>
        /// <param name="sourceFingerprint">If the source is an RTSP or RTSPS server, this indicates the source  fingerprint used for certificate validation, as a hex string of the  SHA-256 of the fingerprint. (optional)</param>
        /// <param name="sourceOnDemand">Activate the &#x60;source&#x60; only when there are readers attached. (optional)</param>
        /// <param name="sourceOnDemandCloseAfter">If sourceOnDemand is yes, how long to wait before teardown the source when there are no more readers. (optional)</param>
        /// <param name="sourceOnDemandStartTimeout">If sourceOnDemand is yes, how long to wait for the  source to initialize. (optional)</param>
        /// <param name="sourceProtocol">If the source is an RTSP or RTSPS server, choose the protocol that  will be used to retrieve the stream. Setting it to automatic will allow MediaMTX to try multiple protocols  to find the one that works for you. (optional)</param>
        /// <param name="sourceRedirect">If not empty, the stream is not provided by MediaMTX, but the publisher  with RTSP/RTMP/SRT must be redirected to this URL. (optional)</param>
        /// <param name="srtPublishPassphrase">Passphrase to protect a stream that is published to MediaMTX  via the SRT protocol (optional)</param>
        /// <param name="srtReadPassphrase">Passphrase to read a stream managed by MediaMTX via the SRT  protocol. (optional)</param>
        /// <param name="useAbsoluteTimestamp">Whether to use absolute UTC timestamps instead of timestamps  relative to Unix epoch.  This is necessary  when the stream is reconnected after hours or days, or when it  runs at a very high speed, since MediaMTX won&#39;t be able to store  relative timestamps with the required precision.  The server must  be synchronized with the Network Time Protocol in  order for this to work properly. (optional)</param>
        /// <param name="whepBearerToken">Token to be passed in order to make a read. (optional)</param>
        /// <param name="whepHandshakeTimeout">Deadline of the WebRTC handshake. (optional)</param>
        /// <param name="whepSTUNGatherTimeout">Time to wait for the STUN requests to complete, before sending the offer. (optional)</param>
        /// <param name="whepTrackGatherTimeout">Time to wait between the first and last track of the WebRTC offer,  to wait both video and audio tracks before sending the offer. (optional)</param>
        [JsonConstructorAttribute]
        public PathConf(Option<bool?> alwaysAvailable = default, Option<string> alwaysAvailableFile = default, Option<List<AlwaysAvailableTrack>> alwaysAvailableTracks = default, Option<bool?> disablePublisherOverride = default, Option<string> fallback = default, Option<long?> maxReaders = default, Option<int?> mpegtsUDPReadBufferSize = default, Option<string> name = default, Option<bool?> overridePublisher = default, Option<bool?> playback = default, Option<List<string>> publishIPs = default, Option<string> publishPass = default, Option<string> publishUser = default, Option<List<string>> readIPs = default, Option<string> readPass = default, Option<string> readUser = default, Option<bool?> record = default, Option<string> recordDeleteAfter = default, Option<RecordFormat?> recordFormat = default, Option<string> recordMaxPartSize = default, Option<string> recordPartDuration = default, Option<string> recordPath = default, Option<string> recordSegmentDuration = default, Option<string> rpiCameraAWB = default, Option<List<double>> rpiCameraAWBGains = default, Option<string> rpiCameraAfMode = default, Option<string> rpiCameraAfRange = default, Option<string> rpiCameraAfSpeed = default, Option<string> rpiCameraAfWindow = default, Option<int?> rpiCameraBitrate = default, Option<double?> rpiCameraBrightness = default, Option<int?> rpiCameraCamID = default, Option<string> rpiCameraCodec = default, Option<double?> rpiCameraContrast = default, Option<string> rpiCameraDenoise = default, Option<double?> rpiCameraEV = default, Option<string> rpiCameraExposure = default, Option<double?> rpiCameraFPS = default, Option<int?> rpiCameraFlickerPeriod = default, Option<double?> rpiCameraGain = default, Option<bool?> rpiCameraHDR = default, Option<bool?> rpiCameraHFlip = default, Option<string> rpiCameraHardwareH264Level = default, Option<string> rpiCameraHardwareH264Profile = default, Option<int?> rpiCameraHeight = default, Option<int?> rpiCameraIDRPeriod = default, Option<int?> rpiCameraJPEGQuality = default, Option<double?> rpiCameraLensPosition = default, Option<string> rpiCameraLevel = default, Option<int?> rpiCameraMJPEGQuality = default, Option<string> rpiCameraMetering = default, Option<string> rpiCameraMode = default, Option<string> rpiCameraProfile = default, Option<string> rpiCameraROI = default, Option<double?> rpiCameraSaturation = default, Option<bool?> rpiCameraSecondary = default, Option<double?> rpiCameraSharpness = default, Option<int?> rpiCameraShutter = default, Option<string> rpiCameraSoftwareH264Level = default, Option<string> rpiCameraSoftwareH264Profile = default, Option<string> rpiCameraTextOverlay = default, Option<bool?> rpiCameraTextOverlayEnable = default, Option<string> rpiCameraTuningFile = default, Option<bool?> rpiCameraVFlip = default, Option<int?> rpiCameraWidth = default, Option<string> rtpSDP = default, Option<int?> rtpUDPReadBufferSize = default, Option<bool?> rtspAnyPort = default, Option<bool?> rtspDemuxMpegts = default, Option<string> rtspRangeStart = default, Option<RTSPRangeType?> rtspRangeType = default, Option<RTSPTransport?> rtspTransport = default, Option<int?> rtspUDPReadBufferSize = default, Option<List<int>> rtspUDPSourcePortRange = default, Option<string> runOnDemand = default, Option<string> runOnDemandCloseAfter = default, Option<bool?> runOnDemandRestart = default, Option<string> runOnDemandStartTimeout = default, Option<string> runOnInit = default, Option<bool?> runOnInitRestart = default, Option<string> runOnNotReady = default, Option<string> runOnRead = default, Option<bool?> runOnReadRestart = default, Option<string> runOnReady = default, Option<bool?> runOnReadyRestart = default, Option<string> runOnRecordSegmentComplete = default, Option<string> runOnRecordSegmentCreate = default, Option<string> runOnUnDemand = default, Option<string> runOnUnread = default, Option<string> source = default, Option<bool?> sourceAnyPortEnable = default, Option<string> sourceFingerprint = default, Option<bool?> sourceOnDemand = default, Option<string> sourceOnDemandCloseAfter = default, Option<string> sourceOnDemandStartTimeout = default, Option<RTSPTransport?> sourceProtocol = default, Option<string> sourceRedirect = default, Option<string> srtPublishPassphrase = default, Option<string> srtReadPassphrase = default, Option<bool?> useAbsoluteTimestamp = default, Option<string> whepBearerToken = default, Option<string> whepHandshakeTimeout = default, Option<string> whepSTUNGatherTimeout = default, Option<string> whepTrackGatherTimeout = default)
        {
            // The constructor copies each Option argument into its backing Option property as it
            // was passed, and does not go through the public value setters. Those setters always
            // build a new Option from the value, so routing an omitted argument through them would
            // replace default(Option<...>) with an Option built from null. Keeping the argument as
            // is lets an omitted parameter stay apart from one passed explicitly, even when both
            // hold null.
            AlwaysAvailableOption = alwaysAvailable;
            // Every assignment in this block writes a different backing property and reads nothing
            // else, so their order has no effect. A new parameter only needs its own line here.
            AlwaysAvailableFileOption = alwaysAvailableFile;
            // The list inside the Option is stored as given. No null check, empty-list check or
            // element check is made here.
            AlwaysAvailableTracksOption = alwaysAvailableTracks;
            // This deprecated flag and overridePublisher further down are kept side by side. This
            // class does no mapping between them, so both can be set at once, even to values that
            // contradict each other.
            DisablePublisherOverrideOption = disablePublisherOverride;
            // Fallback is kept next to alwaysAvailable and alwaysAvailableFile. No code here
            // derives one from the other or clears one when the other is set.
            FallbackOption = fallback;
            // MaxReaders is a long? and accepts any value, including zero and negative numbers.
            // Nothing in this class limits it.
            MaxReadersOption = maxReaders;
            // This deprecated buffer size is kept independently of rtpUDPReadBufferSize and
            // rtspUDPReadBufferSize. All three can carry different values at the same time.
            MpegtsUDPReadBufferSizeOption = mpegtsUDPReadBufferSize;
            // The character rule in the name's doc comment is not enforced here. Validate yields
            // nothing, so an empty or non-matching name passes through unchanged.
            NameOption = name;
            // This is the replacement for disablePublisherOverride above. The two are stored and
            // read separately.
            OverridePublisherOption = overridePublisher;
            PlaybackOption = playback;
            // The publish and read credential and IP fields from here through readUser are all
            // deprecated. They are still accepted and stored like any other option.
            PublishIPsOption = publishIPs;
            // Passwords are kept as plain strings. ToString later writes them out verbatim.
            PublishPassOption = publishPass;
            PublishUserOption = publishUser;
            // The IP lists, like every list in this class, may be null, empty or hold duplicates.
            // None of those cases is checked here.
            ReadIPsOption = readIPs;
            ReadPassOption = readPass;
            ReadUserOption = readUser;
            // Record is only a flag. The format, path and duration settings that follow are stored
            // whether or not it is set.
            RecordOption = record;
            // The record durations and sizes are plain strings. They are not parsed or
            // range-checked in this class, so any text is accepted.
            RecordDeleteAfterOption = recordDeleteAfter;
            // The enum is wrapped as RecordFormat?, so an Option holding null and an omitted
            // argument stay distinct, as described above.
            RecordFormatOption = recordFormat;
            RecordMaxPartSizeOption = recordMaxPartSize;
            RecordPartDurationOption = recordPartDuration;
            // The recordPath placeholders described in the doc comment are not checked here. A
            // path without the placeholders it documents is stored as given.
            RecordPathOption = recordPath;
            RecordSegmentDurationOption = recordSegmentDuration;
            // The rpiCamera options run from here through rpiCameraWidth. Each is stored
            // independently, and no combination is checked against another.
            RpiCameraAWBOption = rpiCameraAWB;
            // The gains list is documented as red then blue, so the expected shape is two entries,
            // for example [1.5, 1.2]. A list of another length is accepted without complaint.
            RpiCameraAWBGainsOption = rpiCameraAWBGains;
            RpiCameraAfModeOption = rpiCameraAfMode;
            RpiCameraAfRangeOption = rpiCameraAfRange;
            RpiCameraAfSpeedOption = rpiCameraAfSpeed;
            RpiCameraAfWindowOption = rpiCameraAfWindow;
            RpiCameraBitrateOption = rpiCameraBitrate;
            // The documented range for brightness is -1 to 1. A value such as 2.0 is stored
            // unchanged, because nothing in this class checks ranges.
            RpiCameraBrightnessOption = rpiCameraBrightness;
            RpiCameraCamIDOption = rpiCameraCamID;
            RpiCameraCodecOption = rpiCameraCodec;
            // Contrast is documented as 0 to 16, and the same range applies to saturation and
            // sharpness below. Values outside that range are kept as given.
            RpiCameraContrastOption = rpiCameraContrast;
            RpiCameraDenoiseOption = rpiCameraDenoise;
            RpiCameraEVOption = rpiCameraEV;
            RpiCameraExposureOption = rpiCameraExposure;
            // FPS is a double?, so fractional rates such as 29.97 are representable.
            RpiCameraFPSOption = rpiCameraFPS;
            RpiCameraFlickerPeriodOption = rpiCameraFlickerPeriod;
            RpiCameraGainOption = rpiCameraGain;
            RpiCameraHDROption = rpiCameraHDR;
            RpiCameraHFlipOption = rpiCameraHFlip;
            // The hardware H.264 level and profile are the documented replacements for
            // rpiCameraLevel and rpiCameraProfile. All four are stored side by side with no
            // mapping between them.
            RpiCameraHardwareH264LevelOption = rpiCameraHardwareH264Level;
            RpiCameraHardwareH264ProfileOption = rpiCameraHardwareH264Profile;
            RpiCameraHeightOption = rpiCameraHeight;
            RpiCameraIDRPeriodOption = rpiCameraIDRPeriod;
            // The deprecated JPEG quality is documented as an alias for MJPEG quality. The two are
            // separate fields here and can differ.
            RpiCameraJPEGQualityOption = rpiCameraJPEGQuality;
            RpiCameraLensPositionOption = rpiCameraLensPosition;
            RpiCameraLevelOption = rpiCameraLevel;
            RpiCameraMJPEGQualityOption = rpiCameraMJPEGQuality;
            RpiCameraMeteringOption = rpiCameraMetering;
            // The mode string is stored as text. The W:H:BitDepth:packing form it documents, such
            // as 1920:1080:10:P, is not parsed or checked.
            RpiCameraModeOption = rpiCameraMode;
            RpiCameraProfileOption = rpiCameraProfile;
            RpiCameraROIOption = rpiCameraROI;
            RpiCameraSaturationOption = rpiCameraSaturation;
            RpiCameraSecondaryOption = rpiCameraSecondary;
            RpiCameraSharpnessOption = rpiCameraSharpness;
            // Shutter is in microseconds and held as int?. For example, 1/60 s would be about
            // 16667.
            RpiCameraShutterOption = rpiCameraShutter;
            RpiCameraSoftwareH264LevelOption = rpiCameraSoftwareH264Level;
            RpiCameraSoftwareH264ProfileOption = rpiCameraSoftwareH264Profile;
            RpiCameraTextOverlayOption = rpiCameraTextOverlay;
            RpiCameraTextOverlayEnableOption = rpiCameraTextOverlayEnable;
            RpiCameraTuningFileOption = rpiCameraTuningFile;
            RpiCameraVFlipOption = rpiCameraVFlip;
            RpiCameraWidthOption = rpiCameraWidth;
            // The SDP is a single string. No parsing or line-ending handling happens in this
            // class.
            RtpSDPOption = rtpSDP;
            RtpUDPReadBufferSizeOption = rtpUDPReadBufferSize;
            // RtspAnyPort is documented as deprecated in favour of sourceAnyPortEnable. Both are
            // stored and read separately.
            RtspAnyPortOption = rtspAnyPort;
            RtspDemuxMpegtsOption = rtspDemuxMpegts;
            RtspRangeStartOption = rtspRangeStart;
            // The range type and the two transport enums below are nullable, so an explicit null
            // and an omitted argument both stay representable, as described above.
            RtspRangeTypeOption = rtspRangeType;
            RtspTransportOption = rtspTransport;
            RtspUDPReadBufferSizeOption = rtspUDPReadBufferSize;
            // The port range is documented as minimum then maximum, for example [10000, 10100].
            // The list length and order are not checked, so an empty, one-element or reversed list
            // is stored as given.
            RtspUDPSourcePortRangeOption = rtspUDPSourcePortRange;
            // The run-on hook commands from here through runOnUnread are opaque strings. This
            // class never runs or parses them.
            RunOnDemandOption = runOnDemand;
            // Close-after and start-timeout values are duration strings. They are stored as text
            // and not parsed here.
            RunOnDemandCloseAfterOption = runOnDemandCloseAfter;
            // The restart flags are nullable. Leaving one out keeps its Option at its default
            // rather than setting it to false.
            RunOnDemandRestartOption = runOnDemandRestart;
            RunOnDemandStartTimeoutOption = runOnDemandStartTimeout;
            RunOnInitOption = runOnInit;
            RunOnInitRestartOption = runOnInitRestart;
            RunOnNotReadyOption = runOnNotReady;
            RunOnReadOption = runOnRead;
            RunOnReadRestartOption = runOnReadRestart;
            RunOnReadyOption = runOnReady;
            RunOnReadyRestartOption = runOnReadyRestart;
            RunOnRecordSegmentCompleteOption = runOnRecordSegmentComplete;
            RunOnRecordSegmentCreateOption = runOnRecordSegmentCreate;
            RunOnUnDemandOption = runOnUnDemand;
            RunOnUnreadOption = runOnUnread;
            // Source is free text with no scheme or URL check in this class.
            SourceOption = source;
            // SourceAnyPortEnable and rtspAnyPort are two separate stored values. Neither one
            // overrides the other here.
            SourceAnyPortEnableOption = sourceAnyPortEnable;
            // The fingerprint is documented as a SHA-256 hex string. Its length and characters are
            // not checked.
            SourceFingerprintOption = sourceFingerprint;
            SourceOnDemandOption = sourceOnDemand;
            SourceOnDemandCloseAfterOption = sourceOnDemandCloseAfter;
            SourceOnDemandStartTimeoutOption = sourceOnDemandStartTimeout;
            // SourceProtocol uses the same RTSPTransport enum as rtspTransport, but the two are
            // independent fields.
            SourceProtocolOption = sourceProtocol;
            SourceRedirectOption = sourceRedirect;
            // The SRT passphrases are plain strings, stored and printed as given.
            SrtPublishPassphraseOption = srtPublishPassphrase;
            SrtReadPassphraseOption = srtReadPassphrase;
            // This is only a flag. The clock synchronization the doc comment calls for is outside
            // this class.
            UseAbsoluteTimestampOption = useAbsoluteTimestamp;
            // The bearer token is kept as a plain string and appears verbatim in ToString.
            WhepBearerTokenOption = whepBearerToken;
            // The WHEP timeouts are duration strings, stored unparsed like the other durations.
            WhepHandshakeTimeoutOption = whepHandshakeTimeout;
            WhepSTUNGatherTimeoutOption = whepSTUNGatherTimeout;
            WhepTrackGatherTimeoutOption = whepTrackGatherTimeout;
        }

        
        /// <summary>
        /// Used to track the state of RecordFormat
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RecordFormat?> RecordFormatOption { get; private set; }

        /// <summary>
        /// Gets or Sets RecordFormat
        /// </summary>
        [JsonPropertyName("recordFormat")]
        public RecordFormat? RecordFormat { get { return this.RecordFormatOption; } set { this.RecordFormatOption = new Option<RecordFormat?>(value); } }
/// <summary>
        /// Used to track the state of RtspRangeType
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RTSPRangeType?> RtspRangeTypeOption { get; private set; }

        /// <summary>
        /// Export segments as they are created and written to disk through the  addition of a Range HTTP header. This feature is used to allow a  client to distinguish the timestamps of each segment.
        /// </summary>
        /// <value>Export segments as they are created and written to disk through the  addition of a Range HTTP header. This feature is used to allow a  client to distinguish the timestamps of each segment.</value>
        [JsonPropertyName("rtspRangeType")]
        public RTSPRangeType? RtspRangeType { get { return this.RtspRangeTypeOption; } set { this.RtspRangeTypeOption = new Option<RTSPRangeType?>(value); } }
/// <summary>
        /// Used to track the state of RtspTransport
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RTSPTransport?> RtspTransportOption { get; private set; }

        /// <summary>
        /// Transport protocol which is pulled or that is allowed to be published.
        /// </summary>
        /// <value>Transport protocol which is pulled or that is allowed to be published.</value>
        [JsonPropertyName("rtspTransport")]
        public RTSPTransport? RtspTransport { get { return this.RtspTransportOption; } set { this.RtspTransportOption = new Option<RTSPTransport?>(value); } }
/// <summary>
        /// Used to track the state of SourceProtocol
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RTSPTransport?> SourceProtocolOption { get; private set; }

        /// <summary>
        /// If the source is an RTSP or RTSPS server, choose the protocol that  will be used to retrieve the stream. Setting it to automatic will allow MediaMTX to try multiple protocols  to find the one that works for you.
        /// </summary>
        /// <value>If the source is an RTSP or RTSPS server, choose the protocol that  will be used to retrieve the stream. Setting it to automatic will allow MediaMTX to try multiple protocols  to find the one that works for you.</value>
        [JsonPropertyName("sourceProtocol")]
        [Obsolete]public RTSPTransport? SourceProtocol { get { return this.SourceProtocolOption; } set { this.SourceProtocolOption = new Option<RTSPTransport?>(value); } }
/// <summary>
        /// Used to track the state of AlwaysAvailable
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> AlwaysAvailableOption { get; private set; }

        /// <summary>
        /// Gets or Sets AlwaysAvailable
        /// </summary>
        [JsonPropertyName("alwaysAvailable")]
        public bool? AlwaysAvailable { get { return this.AlwaysAvailableOption; } set { this.AlwaysAvailableOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of AlwaysAvailableFile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> AlwaysAvailableFileOption { get; private set; }

        /// <summary>
        /// - file: content is a looping MPEG-TS video file - http: content is a looping MPEG-TS video file coming from an HTTP URL,  fetched by MediaMTX - udp or srt: content is a looping MPEG-TS video file coming from a  UDP or SRT URL, fetched by MediaMTX - rpiCamera: Raspberry Pi Camera feed (only available on  Raspberry Pi OS: executables built with the  rpicamera tag are necessary). This path is enabled when on of the  following parameters is set: rpiCamera*, runOnInit, runOnDemand, or  alwaysAvailable.
        /// </summary>
        /// <value>- file: content is a looping MPEG-TS video file - http: content is a looping MPEG-TS video file coming from an HTTP URL,  fetched by MediaMTX - udp or srt: content is a looping MPEG-TS video file coming from a  UDP or SRT URL, fetched by MediaMTX - rpiCamera: Raspberry Pi Camera feed (only available on  Raspberry Pi OS: executables built with the  rpicamera tag are necessary). This path is enabled when on of the  following parameters is set: rpiCamera*, runOnInit, runOnDemand, or  alwaysAvailable.</value>
        [JsonPropertyName("alwaysAvailableFile")]
        public string AlwaysAvailableFile { get { return this.AlwaysAvailableFileOption; } set { this.AlwaysAvailableFileOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of AlwaysAvailableTracks
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<AlwaysAvailableTrack>> AlwaysAvailableTracksOption { get; private set; }

        /// <summary>
        /// Gets or Sets AlwaysAvailableTracks
        /// </summary>
        [JsonPropertyName("alwaysAvailableTracks")]
        public List<AlwaysAvailableTrack> AlwaysAvailableTracks { get { return this.AlwaysAvailableTracksOption; } set { this.AlwaysAvailableTracksOption = new Option<List<AlwaysAvailableTrack>>(value); } }
/// <summary>
        /// Used to track the state of DisablePublisherOverride
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> DisablePublisherOverrideOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by overridePublisher.
        /// </summary>
        /// <value>Deprecated: replaced by overridePublisher.</value>
        [JsonPropertyName("disablePublisherOverride")]
        [Obsolete]public bool? DisablePublisherOverride { get { return this.DisablePublisherOverrideOption; } set { this.DisablePublisherOverrideOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of Fallback
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> FallbackOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by alwaysAvailable.
        /// </summary>
        /// <value>Deprecated: replaced by alwaysAvailable.</value>
        [JsonPropertyName("fallback")]
        [Obsolete]public string Fallback { get { return this.FallbackOption; } set { this.FallbackOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of MaxReaders
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> MaxReadersOption { get; private set; }

        /// <summary>
        /// Maximum number of readers that can be concurrently reading the stream.
        /// </summary>
        /// <value>Maximum number of readers that can be concurrently reading the stream.</value>
        [JsonPropertyName("maxReaders")]
        public long? MaxReaders { get { return this.MaxReadersOption; } set { this.MaxReadersOption = new Option<long?>(value); } }
/// <summary>
        /// Used to track the state of MpegtsUDPReadBufferSize
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> MpegtsUDPReadBufferSizeOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by rtspUDPReadBufferSize.
        /// </summary>
        /// <value>Deprecated: replaced by rtspUDPReadBufferSize.</value>
        [JsonPropertyName("mpegtsUDPReadBufferSize")]
        [Obsolete]public int? MpegtsUDPReadBufferSize { get { return this.MpegtsUDPReadBufferSizeOption; } set { this.MpegtsUDPReadBufferSizeOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of Name
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> NameOption { get; private set; }

        /// <summary>
        /// The name. For mountpoints, Must be either a single character in the  following list or a sequence of characters all belonging to the  list: 0-9 A-Z a-z - _ .  optionsInPath
        /// </summary>
        /// <value>The name. For mountpoints, Must be either a single character in the  following list or a sequence of characters all belonging to the  list: 0-9 A-Z a-z - _ .  optionsInPath</value>
        [JsonPropertyName("name")]
        public string Name { get { return this.NameOption; } set { this.NameOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of OverridePublisher
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> OverridePublisherOption { get; private set; }

        /// <summary>
        /// If a publisher is already available, either close the existing  connection, or leave it open and refuse the new one by making new  publishers fail.
        /// </summary>
        /// <value>If a publisher is already available, either close the existing  connection, or leave it open and refuse the new one by making new  publishers fail.</value>
        [JsonPropertyName("overridePublisher")]
        public bool? OverridePublisher { get { return this.OverridePublisherOption; } set { this.OverridePublisherOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of Playback
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> PlaybackOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by pprof.
        /// </summary>
        /// <value>Deprecated: replaced by pprof.</value>
        [JsonPropertyName("playback")]
        [Obsolete]public bool? Playback { get { return this.PlaybackOption; } set { this.PlaybackOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of PublishIPs
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<string>> PublishIPsOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("publishIPs")]
        [Obsolete]public List<string> PublishIPs { get { return this.PublishIPsOption; } set { this.PublishIPsOption = new Option<List<string>>(value); } }
/// <summary>
        /// Used to track the state of PublishPass
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PublishPassOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("publishPass")]
        [Obsolete]public string PublishPass { get { return this.PublishPassOption; } set { this.PublishPassOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of PublishUser
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PublishUserOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("publishUser")]
        [Obsolete]public string PublishUser { get { return this.PublishUserOption; } set { this.PublishUserOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of ReadIPs
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<string>> ReadIPsOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("readIPs")]
        [Obsolete]public List<string> ReadIPs { get { return this.ReadIPsOption; } set { this.ReadIPsOption = new Option<List<string>>(value); } }
/// <summary>
        /// Used to track the state of ReadPass
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ReadPassOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("readPass")]
        [Obsolete]public string ReadPass { get { return this.ReadPassOption; } set { this.ReadPassOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of ReadUser
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ReadUserOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by authInternal.
        /// </summary>
        /// <value>Deprecated: replaced by authInternal.</value>
        [JsonPropertyName("readUser")]
        [Obsolete]public string ReadUser { get { return this.ReadUserOption; } set { this.ReadUserOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of Record
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RecordOption { get; private set; }

        /// <summary>
        /// Save published or pulled streams with the  format specified by recordFormat
        /// </summary>
        /// <value>Save published or pulled streams with the  format specified by recordFormat</value>
        [JsonPropertyName("record")]
        public bool? Record { get { return this.RecordOption; } set { this.RecordOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RecordDeleteAfter
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RecordDeleteAfterOption { get; private set; }

        /// <summary>
        /// If a segment is older than this duration, it will be deleted,  unless it&#39;s the only remaining segment.
        /// </summary>
        /// <value>If a segment is older than this duration, it will be deleted,  unless it&#39;s the only remaining segment.</value>
        [JsonPropertyName("recordDeleteAfter")]
        public string RecordDeleteAfter { get { return this.RecordDeleteAfterOption; } set { this.RecordDeleteAfterOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RecordMaxPartSize
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RecordMaxPartSizeOption { get; private set; }

        /// <summary>
        /// Convert fMP4 parts to MPEG-4 video files, that are smaller and more compatible. The maximum size of a part before  it is converted into a regular MPEG-4 file. This  option is available only when lmp4 is used as  recordFormat.
        /// </summary>
        /// <value>Convert fMP4 parts to MPEG-4 video files, that are smaller and more compatible. The maximum size of a part before  it is converted into a regular MPEG-4 file. This  option is available only when lmp4 is used as  recordFormat.</value>
        [JsonPropertyName("recordMaxPartSize")]
        public string RecordMaxPartSize { get { return this.RecordMaxPartSizeOption; } set { this.RecordMaxPartSizeOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RecordPartDuration
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RecordPartDurationOption { get; private set; }

        /// <summary>
        /// Covert fMP4 segments into segments composed by small smaller  parts, that can be served with Low-Latency HLS. The  duration of each part. This option is available only  when lmp4 is used as recordFormat.
        /// </summary>
        /// <value>Covert fMP4 segments into segments composed by small smaller  parts, that can be served with Low-Latency HLS. The  duration of each part. This option is available only  when lmp4 is used as recordFormat.</value>
        [JsonPropertyName("recordPartDuration")]
        public string RecordPartDuration { get { return this.RecordPartDurationOption; } set { this.RecordPartDurationOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RecordPath
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RecordPathOption { get; private set; }

        /// <summary>
        /// Path where recordings are saved. The %path parameter  must always be included at the beginning and correspond to  the path that the MediaMTX instance is receiving, helping  then to differentiate one from the other in order not to  save all the recordings in the same file.  Instead if %s or %Y variable is  specified the timestamp of the received recording is taken,  helping to save segmented recordings over time.  The %s parameter must always be previous to the .  The difference is that the %Y variables have two  characters and the %s variables have ten chars.  %Y variables are:  %Y  - year in four digits  %m  - month in two digits, from 01 to 12  %d  - month day in two digits, from 01 to 31  %H  - hour in two digits, from 00 to 23  %M  - minute in two digits, from 00 to 59  %S  - second in two digits, from 00 to 59  %f  - microsecond in six digits, from 000000 to 999999  %z  - time zone (optional)  %s  - unix timestamp in seconds, from 0000000000 to 9999999999
        /// </summary>
        /// <value>Path where recordings are saved. The %path parameter  must always be included at the beginning and correspond to  the path that the MediaMTX instance is receiving, helping  then to differentiate one from the other in order not to  save all the recordings in the same file.  Instead if %s or %Y variable is  specified the timestamp of the received recording is taken,  helping to save segmented recordings over time.  The %s parameter must always be previous to the .  The difference is that the %Y variables have two  characters and the %s variables have ten chars.  %Y variables are:  %Y  - year in four digits  %m  - month in two digits, from 01 to 12  %d  - month day in two digits, from 01 to 31  %H  - hour in two digits, from 00 to 23  %M  - minute in two digits, from 00 to 59  %S  - second in two digits, from 00 to 59  %f  - microsecond in six digits, from 000000 to 999999  %z  - time zone (optional)  %s  - unix timestamp in seconds, from 0000000000 to 9999999999</value>
        [JsonPropertyName("recordPath")]
        public string RecordPath { get { return this.RecordPathOption; } set { this.RecordPathOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RecordSegmentDuration
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RecordSegmentDurationOption { get; private set; }

        /// <summary>
        /// Maximum duration of each segment. This applies to both fMP4  and MPEG-TS
        /// </summary>
        /// <value>Maximum duration of each segment. This applies to both fMP4  and MPEG-TS</value>
        [JsonPropertyName("recordSegmentDuration")]
        public string RecordSegmentDuration { get { return this.RecordSegmentDurationOption; } set { this.RecordSegmentDurationOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAWB
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraAWBOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraAWB
        /// </summary>
        [JsonPropertyName("rpiCameraAWB")]
        public string RpiCameraAWB { get { return this.RpiCameraAWBOption; } set { this.RpiCameraAWBOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAWBGains
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<double>> RpiCameraAWBGainsOption { get; private set; }

        /// <summary>
        /// Red and blue gains when Auto White Balance is disabled.
        /// </summary>
        /// <value>Red and blue gains when Auto White Balance is disabled.</value>
        [JsonPropertyName("rpiCameraAWBGains")]
        public List<double> RpiCameraAWBGains { get { return this.RpiCameraAWBGainsOption; } set { this.RpiCameraAWBGainsOption = new Option<List<double>>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAfMode
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraAfModeOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraAfMode
        /// </summary>
        [JsonPropertyName("rpiCameraAfMode")]
        public string RpiCameraAfMode { get { return this.RpiCameraAfModeOption; } set { this.RpiCameraAfModeOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAfRange
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraAfRangeOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraAfRange
        /// </summary>
        [JsonPropertyName("rpiCameraAfRange")]
        public string RpiCameraAfRange { get { return this.RpiCameraAfRangeOption; } set { this.RpiCameraAfRangeOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAfSpeed
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraAfSpeedOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraAfSpeed
        /// </summary>
        [JsonPropertyName("rpiCameraAfSpeed")]
        public string RpiCameraAfSpeed { get { return this.RpiCameraAfSpeedOption; } set { this.RpiCameraAfSpeedOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraAfWindow
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraAfWindowOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraAfWindow
        /// </summary>
        [JsonPropertyName("rpiCameraAfWindow")]
        public string RpiCameraAfWindow { get { return this.RpiCameraAfWindowOption; } set { this.RpiCameraAfWindowOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraBitrate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraBitrateOption { get; private set; }

        /// <summary>
        /// Video bitrate
        /// </summary>
        /// <value>Video bitrate</value>
        [JsonPropertyName("rpiCameraBitrate")]
        public int? RpiCameraBitrate { get { return this.RpiCameraBitrateOption; } set { this.RpiCameraBitrateOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraBrightness
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraBrightnessOption { get; private set; }

        /// <summary>
        /// Increase or decrease brightness or lightness of the image; -1 to 1.
        /// </summary>
        /// <value>Increase or decrease brightness or lightness of the image; -1 to 1.</value>
        [JsonPropertyName("rpiCameraBrightness")]
        public double? RpiCameraBrightness { get { return this.RpiCameraBrightnessOption; } set { this.RpiCameraBrightnessOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraCamID
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraCamIDOption { get; private set; }

        /// <summary>
        /// ID of the camera, as shown in libcamera-hello --list-cameras
        /// </summary>
        /// <value>ID of the camera, as shown in libcamera-hello --list-cameras</value>
        [JsonPropertyName("rpiCameraCamID")]
        public int? RpiCameraCamID { get { return this.RpiCameraCamIDOption; } set { this.RpiCameraCamIDOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraCodec
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraCodecOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraCodec
        /// </summary>
        [JsonPropertyName("rpiCameraCodec")]
        public string RpiCameraCodec { get { return this.RpiCameraCodecOption; } set { this.RpiCameraCodecOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraContrast
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraContrastOption { get; private set; }

        /// <summary>
        /// Increase or decrease contrast; 0 to 16.
        /// </summary>
        /// <value>Increase or decrease contrast; 0 to 16.</value>
        [JsonPropertyName("rpiCameraContrast")]
        public double? RpiCameraContrast { get { return this.RpiCameraContrastOption; } set { this.RpiCameraContrastOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraDenoise
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraDenoiseOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraDenoise
        /// </summary>
        [JsonPropertyName("rpiCameraDenoise")]
        public string RpiCameraDenoise { get { return this.RpiCameraDenoiseOption; } set { this.RpiCameraDenoiseOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraEV
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraEVOption { get; private set; }

        /// <summary>
        /// Exposure value.
        /// </summary>
        /// <value>Exposure value.</value>
        [JsonPropertyName("rpiCameraEV")]
        public double? RpiCameraEV { get { return this.RpiCameraEVOption; } set { this.RpiCameraEVOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraExposure
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraExposureOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraExposure
        /// </summary>
        [JsonPropertyName("rpiCameraExposure")]
        public string RpiCameraExposure { get { return this.RpiCameraExposureOption; } set { this.RpiCameraExposureOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraFPS
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraFPSOption { get; private set; }

        /// <summary>
        /// Frames per second.
        /// </summary>
        /// <value>Frames per second.</value>
        [JsonPropertyName("rpiCameraFPS")]
        public double? RpiCameraFPS { get { return this.RpiCameraFPSOption; } set { this.RpiCameraFPSOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraFlickerPeriod
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraFlickerPeriodOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraFlickerPeriod
        /// </summary>
        [JsonPropertyName("rpiCameraFlickerPeriod")]
        public int? RpiCameraFlickerPeriod { get { return this.RpiCameraFlickerPeriodOption; } set { this.RpiCameraFlickerPeriodOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraGain
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraGainOption { get; private set; }

        /// <summary>
        /// Sensor gain.
        /// </summary>
        /// <value>Sensor gain.</value>
        [JsonPropertyName("rpiCameraGain")]
        public double? RpiCameraGain { get { return this.RpiCameraGainOption; } set { this.RpiCameraGainOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraHDR
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RpiCameraHDROption { get; private set; }

        /// <summary>
        /// Enable high-dynamic-range mode.
        /// </summary>
        /// <value>Enable high-dynamic-range mode.</value>
        [JsonPropertyName("rpiCameraHDR")]
        public bool? RpiCameraHDR { get { return this.RpiCameraHDROption; } set { this.RpiCameraHDROption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraHFlip
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RpiCameraHFlipOption { get; private set; }

        /// <summary>
        /// Mirror the image horizontally.
        /// </summary>
        /// <value>Mirror the image horizontally.</value>
        [JsonPropertyName("rpiCameraHFlip")]
        public bool? RpiCameraHFlip { get { return this.RpiCameraHFlipOption; } set { this.RpiCameraHFlipOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraHardwareH264Level
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraHardwareH264LevelOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraHardwareH264Level
        /// </summary>
        [JsonPropertyName("rpiCameraHardwareH264Level")]
        public string RpiCameraHardwareH264Level { get { return this.RpiCameraHardwareH264LevelOption; } set { this.RpiCameraHardwareH264LevelOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraHardwareH264Profile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraHardwareH264ProfileOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraHardwareH264Profile
        /// </summary>
        [JsonPropertyName("rpiCameraHardwareH264Profile")]
        public string RpiCameraHardwareH264Profile { get { return this.RpiCameraHardwareH264ProfileOption; } set { this.RpiCameraHardwareH264ProfileOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraHeight
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraHeightOption { get; private set; }

        /// <summary>
        /// Height.
        /// </summary>
        /// <value>Height.</value>
        [JsonPropertyName("rpiCameraHeight")]
        public int? RpiCameraHeight { get { return this.RpiCameraHeightOption; } set { this.RpiCameraHeightOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraIDRPeriod
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraIDRPeriodOption { get; private set; }

        /// <summary>
        /// One IDR frame will be produced every this amount of frames.
        /// </summary>
        /// <value>One IDR frame will be produced every this amount of frames.</value>
        [JsonPropertyName("rpiCameraIDRPeriod")]
        public int? RpiCameraIDRPeriod { get { return this.RpiCameraIDRPeriodOption; } set { this.RpiCameraIDRPeriodOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraJPEGQuality
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraJPEGQualityOption { get; private set; }

        /// <summary>
        /// Deprecated: alias for MJPEGQuality.
        /// </summary>
        /// <value>Deprecated: alias for MJPEGQuality.</value>
        [JsonPropertyName("rpiCameraJPEGQuality")]
        [Obsolete]public int? RpiCameraJPEGQuality { get { return this.RpiCameraJPEGQualityOption; } set { this.RpiCameraJPEGQualityOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraLensPosition
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraLensPositionOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraLensPosition
        /// </summary>
        [JsonPropertyName("rpiCameraLensPosition")]
        public double? RpiCameraLensPosition { get { return this.RpiCameraLensPositionOption; } set { this.RpiCameraLensPositionOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraLevel
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraLevelOption { get; private set; }

        /// <summary>
        /// Deprecated: Replaced by rpiCameraHardwareH264Level.
        /// </summary>
        /// <value>Deprecated: Replaced by rpiCameraHardwareH264Level.</value>
        [JsonPropertyName("rpiCameraLevel")]
        [Obsolete]public string RpiCameraLevel { get { return this.RpiCameraLevelOption; } set { this.RpiCameraLevelOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraMJPEGQuality
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraMJPEGQualityOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraMJPEGQuality
        /// </summary>
        [JsonPropertyName("rpiCameraMJPEGQuality")]
        public int? RpiCameraMJPEGQuality { get { return this.RpiCameraMJPEGQualityOption; } set { this.RpiCameraMJPEGQualityOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraMetering
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraMeteringOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraMetering
        /// </summary>
        [JsonPropertyName("rpiCameraMetering")]
        public string RpiCameraMetering { get { return this.RpiCameraMeteringOption; } set { this.RpiCameraMeteringOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraMode
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraModeOption { get; private set; }

        /// <summary>
        /// W:H:BitDepth:packing, where packing is either P=packed or U=unpacked. This is  equivalent to using --camera-mode. The mode must be strictly  W:H:BitDepth:packing.  Restrictions on use of raw capture (e.g. native vs. binned, aspect  ratios) are available  &lt;a&gt;here&lt;/a&gt;. Note that  Bit depth is one of 101 10, 12, or 14. Camera mode can be set  directly, or a mode is available for all sensors (imx219, imx290,  ov564x, imx477), and setting this parameter will override any PiCamera  setting. Most platforms support 10 and 12-bit raw capture.
        /// </summary>
        /// <value>W:H:BitDepth:packing, where packing is either P=packed or U=unpacked. This is  equivalent to using --camera-mode. The mode must be strictly  W:H:BitDepth:packing.  Restrictions on use of raw capture (e.g. native vs. binned, aspect  ratios) are available  &lt;a&gt;here&lt;/a&gt;. Note that  Bit depth is one of 101 10, 12, or 14. Camera mode can be set  directly, or a mode is available for all sensors (imx219, imx290,  ov564x, imx477), and setting this parameter will override any PiCamera  setting. Most platforms support 10 and 12-bit raw capture.</value>
        [JsonPropertyName("rpiCameraMode")]
        public string RpiCameraMode { get { return this.RpiCameraModeOption; } set { this.RpiCameraModeOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraProfile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraProfileOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by “rpiCameraHardwareH264Profile.
        /// </summary>
        /// <value>Deprecated: replaced by “rpiCameraHardwareH264Profile.</value>
        [JsonPropertyName("rpiCameraProfile")]
        [Obsolete]public string RpiCameraProfile { get { return this.RpiCameraProfileOption; } set { this.RpiCameraProfileOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraROI
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraROIOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraROI
        /// </summary>
        [JsonPropertyName("rpiCameraROI")]
        public string RpiCameraROI { get { return this.RpiCameraROIOption; } set { this.RpiCameraROIOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraSaturation
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraSaturationOption { get; private set; }

        /// <summary>
        /// Increase or decrease saturation; 0 to 16.
        /// </summary>
        /// <value>Increase or decrease saturation; 0 to 16.</value>
        [JsonPropertyName("rpiCameraSaturation")]
        public double? RpiCameraSaturation { get { return this.RpiCameraSaturationOption; } set { this.RpiCameraSaturationOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraSecondary
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RpiCameraSecondaryOption { get; private set; }

        /// <summary>
        /// Whether this is the secondary camera stream from a configuration with two  streams.
        /// </summary>
        /// <value>Whether this is the secondary camera stream from a configuration with two  streams.</value>
        [JsonPropertyName("rpiCameraSecondary")]
        public bool? RpiCameraSecondary { get { return this.RpiCameraSecondaryOption; } set { this.RpiCameraSecondaryOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraSharpness
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<double?> RpiCameraSharpnessOption { get; private set; }

        /// <summary>
        /// Increase or decrease sharpness; 0 to 16.
        /// </summary>
        /// <value>Increase or decrease sharpness; 0 to 16.</value>
        [JsonPropertyName("rpiCameraSharpness")]
        public double? RpiCameraSharpness { get { return this.RpiCameraSharpnessOption; } set { this.RpiCameraSharpnessOption = new Option<double?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraShutter
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraShutterOption { get; private set; }

        /// <summary>
        /// Sensor shutter speed, in microseconds.
        /// </summary>
        /// <value>Sensor shutter speed, in microseconds.</value>
        [JsonPropertyName("rpiCameraShutter")]
        public int? RpiCameraShutter { get { return this.RpiCameraShutterOption; } set { this.RpiCameraShutterOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraSoftwareH264Level
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraSoftwareH264LevelOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraSoftwareH264Level
        /// </summary>
        [JsonPropertyName("rpiCameraSoftwareH264Level")]
        public string RpiCameraSoftwareH264Level { get { return this.RpiCameraSoftwareH264LevelOption; } set { this.RpiCameraSoftwareH264LevelOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraSoftwareH264Profile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraSoftwareH264ProfileOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraSoftwareH264Profile
        /// </summary>
        [JsonPropertyName("rpiCameraSoftwareH264Profile")]
        public string RpiCameraSoftwareH264Profile { get { return this.RpiCameraSoftwareH264ProfileOption; } set { this.RpiCameraSoftwareH264ProfileOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraTextOverlay
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraTextOverlayOption { get; private set; }

        /// <summary>
        /// Text to include in the top annotation section; metadata options  are available  &lt;a&gt;here&lt;/a&gt;.
        /// </summary>
        /// <value>Text to include in the top annotation section; metadata options  are available  &lt;a&gt;here&lt;/a&gt;.</value>
        [JsonPropertyName("rpiCameraTextOverlay")]
        public string RpiCameraTextOverlay { get { return this.RpiCameraTextOverlayOption; } set { this.RpiCameraTextOverlayOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraTextOverlayEnable
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RpiCameraTextOverlayEnableOption { get; private set; }

        /// <summary>
        /// Whether to include the text in the frame.
        /// </summary>
        /// <value>Whether to include the text in the frame.</value>
        [JsonPropertyName("rpiCameraTextOverlayEnable")]
        public bool? RpiCameraTextOverlayEnable { get { return this.RpiCameraTextOverlayEnableOption; } set { this.RpiCameraTextOverlayEnableOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraTuningFile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RpiCameraTuningFileOption { get; private set; }

        /// <summary>
        /// Path to the camera tuning file to adjust camera algorithm defaults.
        /// </summary>
        /// <value>Path to the camera tuning file to adjust camera algorithm defaults.</value>
        [JsonPropertyName("rpiCameraTuningFile")]
        public string RpiCameraTuningFile { get { return this.RpiCameraTuningFileOption; } set { this.RpiCameraTuningFileOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraVFlip
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RpiCameraVFlipOption { get; private set; }

        /// <summary>
        /// Mirror the image vertically.
        /// </summary>
        /// <value>Mirror the image vertically.</value>
        [JsonPropertyName("rpiCameraVFlip")]
        public bool? RpiCameraVFlip { get { return this.RpiCameraVFlipOption; } set { this.RpiCameraVFlipOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RpiCameraWidth
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RpiCameraWidthOption { get; private set; }

        /// <summary>
        /// Gets or Sets RpiCameraWidth
        /// </summary>
        [JsonPropertyName("rpiCameraWidth")]
        public int? RpiCameraWidth { get { return this.RpiCameraWidthOption; } set { this.RpiCameraWidthOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RtpSDP
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RtpSDPOption { get; private set; }

        /// <summary>
        /// The SDP of the stream, as an unwrapped string.
        /// </summary>
        /// <value>The SDP of the stream, as an unwrapped string.</value>
        [JsonPropertyName("rtpSDP")]
        public string RtpSDP { get { return this.RtpSDPOption; } set { this.RtpSDPOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RtpUDPReadBufferSize
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtpUDPReadBufferSizeOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by rtspUDPReadBufferSize.
        /// </summary>
        /// <value>Deprecated: replaced by rtspUDPReadBufferSize.</value>
        [JsonPropertyName("rtpUDPReadBufferSize")]
        [Obsolete]public int? RtpUDPReadBufferSize { get { return this.RtpUDPReadBufferSizeOption; } set { this.RtpUDPReadBufferSizeOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RtspAnyPort
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RtspAnyPortOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by sourceAnyPortEnable.
        /// </summary>
        /// <value>Deprecated: replaced by sourceAnyPortEnable.</value>
        [JsonPropertyName("rtspAnyPort")]
        public bool? RtspAnyPort { get { return this.RtspAnyPortOption; } set { this.RtspAnyPortOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RtspDemuxMpegts
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RtspDemuxMpegtsOption { get; private set; }

        /// <summary>
        /// Demux MPEG-TS node that container were choosing
        /// </summary>
        /// <value>Demux MPEG-TS node that container were choosing</value>
        [JsonPropertyName("rtspDemuxMpegts")]
        public bool? RtspDemuxMpegts { get { return this.RtspDemuxMpegtsOption; } set { this.RtspDemuxMpegtsOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RtspRangeStart
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RtspRangeStartOption { get; private set; }

        /// <summary>
        /// Time to start reading when a recording is played in a client.
        /// </summary>
        /// <value>Time to start reading when a recording is played in a client.</value>
        [JsonPropertyName("rtspRangeStart")]
        public string RtspRangeStart { get { return this.RtspRangeStartOption; } set { this.RtspRangeStartOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RtspUDPReadBufferSize
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<int?> RtspUDPReadBufferSizeOption { get; private set; }

        /// <summary>
        /// Deprecated: replaced by rtspUDPReadBufferSize.
        /// </summary>
        /// <value>Deprecated: replaced by rtspUDPReadBufferSize.</value>
        [JsonPropertyName("rtspUDPReadBufferSize")]
        [Obsolete]public int? RtspUDPReadBufferSize { get { return this.RtspUDPReadBufferSizeOption; } set { this.RtspUDPReadBufferSizeOption = new Option<int?>(value); } }
/// <summary>
        /// Used to track the state of RtspUDPSourcePortRange
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<int>> RtspUDPSourcePortRangeOption { get; private set; }

        /// <summary>
        /// Minimum and maximum source port for UDP streams.
        /// </summary>
        /// <value>Minimum and maximum source port for UDP streams.</value>
        [JsonPropertyName("rtspUDPSourcePortRange")]
        public List<int> RtspUDPSourcePortRange { get { return this.RtspUDPSourcePortRangeOption; } set { this.RtspUDPSourcePortRangeOption = new Option<List<int>>(value); } }
/// <summary>
        /// Used to track the state of RunOnDemand
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnDemandOption { get; private set; }

        /// <summary>
        /// Command to run when this path is requested.
        /// </summary>
        /// <value>Command to run when this path is requested.</value>
        [JsonPropertyName("runOnDemand")]
        public string RunOnDemand { get { return this.RunOnDemandOption; } set { this.RunOnDemandOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnDemandCloseAfter
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnDemandCloseAfterOption { get; private set; }

        /// <summary>
        /// How long to wait before terminating the &#x60;runOnDemand&#x60; command  when there are no readers.
        /// </summary>
        /// <value>How long to wait before terminating the &#x60;runOnDemand&#x60; command  when there are no readers.</value>
        [JsonPropertyName("runOnDemandCloseAfter")]
        public string RunOnDemandCloseAfter { get { return this.RunOnDemandCloseAfterOption; } set { this.RunOnDemandCloseAfterOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnDemandRestart
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RunOnDemandRestartOption { get; private set; }

        /// <summary>
        /// Whether to restart the &#x60;runOnDemand&#x60; command if it exits.
        /// </summary>
        /// <value>Whether to restart the &#x60;runOnDemand&#x60; command if it exits.</value>
        [JsonPropertyName("runOnDemandRestart")]
        public bool? RunOnDemandRestart { get { return this.RunOnDemandRestartOption; } set { this.RunOnDemandRestartOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RunOnDemandStartTimeout
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnDemandStartTimeoutOption { get; private set; }

        /// <summary>
        /// How long to wait when the &#x60;runOnDemand&#x60; command doesn&#39;t publish.
        /// </summary>
        /// <value>How long to wait when the &#x60;runOnDemand&#x60; command doesn&#39;t publish.</value>
        [JsonPropertyName("runOnDemandStartTimeout")]
        public string RunOnDemandStartTimeout { get { return this.RunOnDemandStartTimeoutOption; } set { this.RunOnDemandStartTimeoutOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnInit
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnInitOption { get; private set; }

        /// <summary>
        /// Command to run when this path is initialized
        /// </summary>
        /// <value>Command to run when this path is initialized</value>
        [JsonPropertyName("runOnInit")]
        public string RunOnInit { get { return this.RunOnInitOption; } set { this.RunOnInitOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnInitRestart
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RunOnInitRestartOption { get; private set; }

        /// <summary>
        /// Whether to restart the &#x60;runOnInit&#x60; command if it exits.
        /// </summary>
        /// <value>Whether to restart the &#x60;runOnInit&#x60; command if it exits.</value>
        [JsonPropertyName("runOnInitRestart")]
        public bool? RunOnInitRestart { get { return this.RunOnInitRestartOption; } set { this.RunOnInitRestartOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RunOnNotReady
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnNotReadyOption { get; private set; }

        /// <summary>
        /// Command to run when this path is is not ready anymore
        /// </summary>
        /// <value>Command to run when this path is is not ready anymore</value>
        [JsonPropertyName("runOnNotReady")]
        public string RunOnNotReady { get { return this.RunOnNotReadyOption; } set { this.RunOnNotReadyOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnRead
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnReadOption { get; private set; }

        /// <summary>
        /// Command to run when a client starts reading.  Requires readers set to true.
        /// </summary>
        /// <value>Command to run when a client starts reading.  Requires readers set to true.</value>
        [JsonPropertyName("runOnRead")]
        public string RunOnRead { get { return this.RunOnReadOption; } set { this.RunOnReadOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnReadRestart
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RunOnReadRestartOption { get; private set; }

        /// <summary>
        /// Restart the command if it exits.
        /// </summary>
        /// <value>Restart the command if it exits.</value>
        [JsonPropertyName("runOnReadRestart")]
        public bool? RunOnReadRestart { get { return this.RunOnReadRestartOption; } set { this.RunOnReadRestartOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RunOnReady
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnReadyOption { get; private set; }

        /// <summary>
        /// Command to run when this path is is ready.  See the  &lt;a&gt;&#x60;Publish Events&#x60;&lt;/a&gt; guide to coding an  external program that is called by MediaMTX for publishers.  .
        /// </summary>
        /// <value>Command to run when this path is is ready.  See the  &lt;a&gt;&#x60;Publish Events&#x60;&lt;/a&gt; guide to coding an  external program that is called by MediaMTX for publishers.  .</value>
        [JsonPropertyName("runOnReady")]
        public string RunOnReady { get { return this.RunOnReadyOption; } set { this.RunOnReadyOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnReadyRestart
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> RunOnReadyRestartOption { get; private set; }

        /// <summary>
        /// Restarts the command if it exits.
        /// </summary>
        /// <value>Restarts the command if it exits.</value>
        [JsonPropertyName("runOnReadyRestart")]
        public bool? RunOnReadyRestart { get { return this.RunOnReadyRestartOption; } set { this.RunOnReadyRestartOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of RunOnRecordSegmentComplete
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnRecordSegmentCompleteOption { get; private set; }

        /// <summary>
        /// Command to run after a recording segment is closed.
        /// </summary>
        /// <value>Command to run after a recording segment is closed.</value>
        [JsonPropertyName("runOnRecordSegmentComplete")]
        public string RunOnRecordSegmentComplete { get { return this.RunOnRecordSegmentCompleteOption; } set { this.RunOnRecordSegmentCompleteOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnRecordSegmentCreate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnRecordSegmentCreateOption { get; private set; }

        /// <summary>
        /// Command to run after a new recording segment is created.
        /// </summary>
        /// <value>Command to run after a new recording segment is created.</value>
        [JsonPropertyName("runOnRecordSegmentCreate")]
        public string RunOnRecordSegmentCreate { get { return this.RunOnRecordSegmentCreateOption; } set { this.RunOnRecordSegmentCreateOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnUnDemand
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnUnDemandOption { get; private set; }

        /// <summary>
        /// Command to run when the stream stops being requested.
        /// </summary>
        /// <value>Command to run when the stream stops being requested.</value>
        [JsonPropertyName("runOnUnDemand")]
        public string RunOnUnDemand { get { return this.RunOnUnDemandOption; } set { this.RunOnUnDemandOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of RunOnUnread
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> RunOnUnreadOption { get; private set; }

        /// <summary>
        /// Command to run when a client stop reading.  This works with readers set to true.
        /// </summary>
        /// <value>Command to run when a client stop reading.  This works with readers set to true.</value>
        [JsonPropertyName("runOnUnread")]
        public string RunOnUnread { get { return this.RunOnUnreadOption; } set { this.RunOnUnreadOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of Source
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SourceOption { get; private set; }

        /// <summary>
        /// Gets or Sets Source
        /// </summary>
        [JsonPropertyName("source")]
        public string Source { get { return this.SourceOption; } set { this.SourceOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SourceAnyPortEnable
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> SourceAnyPortEnableOption { get; private set; }

        /// <summary>
        /// If the source is an RTSP or RTSPS server, disable if the port of the  source is the one indicated in the URL, and any port can be used  instead.
        /// </summary>
        /// <value>If the source is an RTSP or RTSPS server, disable if the port of the  source is the one indicated in the URL, and any port can be used  instead.</value>
        [JsonPropertyName("sourceAnyPortEnable")]
        [Obsolete]public bool? SourceAnyPortEnable { get { return this.SourceAnyPortEnableOption; } set { this.SourceAnyPortEnableOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of SourceFingerprint
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SourceFingerprintOption { get; private set; }

        /// <summary>
        /// If the source is an RTSP or RTSPS server, this indicates the source  fingerprint used for certificate validation, as a hex string of the  SHA-256 of the fingerprint.
        /// </summary>
        /// <value>If the source is an RTSP or RTSPS server, this indicates the source  fingerprint used for certificate validation, as a hex string of the  SHA-256 of the fingerprint.</value>
        [JsonPropertyName("sourceFingerprint")]
        public string SourceFingerprint { get { return this.SourceFingerprintOption; } set { this.SourceFingerprintOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SourceOnDemand
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> SourceOnDemandOption { get; private set; }

        /// <summary>
        /// Activate the &#x60;source&#x60; only when there are readers attached.
        /// </summary>
        /// <value>Activate the &#x60;source&#x60; only when there are readers attached.</value>
        [JsonPropertyName("sourceOnDemand")]
        public bool? SourceOnDemand { get { return this.SourceOnDemandOption; } set { this.SourceOnDemandOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of SourceOnDemandCloseAfter
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SourceOnDemandCloseAfterOption { get; private set; }

        /// <summary>
        /// If sourceOnDemand is yes, how long to wait before teardown the source when there are no more readers.
        /// </summary>
        /// <value>If sourceOnDemand is yes, how long to wait before teardown the source when there are no more readers.</value>
        [JsonPropertyName("sourceOnDemandCloseAfter")]
        public string SourceOnDemandCloseAfter { get { return this.SourceOnDemandCloseAfterOption; } set { this.SourceOnDemandCloseAfterOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SourceOnDemandStartTimeout
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SourceOnDemandStartTimeoutOption { get; private set; }

        /// <summary>
        /// If sourceOnDemand is yes, how long to wait for the  source to initialize.
        /// </summary>
        /// <value>If sourceOnDemand is yes, how long to wait for the  source to initialize.</value>
        [JsonPropertyName("sourceOnDemandStartTimeout")]
        public string SourceOnDemandStartTimeout { get { return this.SourceOnDemandStartTimeoutOption; } set { this.SourceOnDemandStartTimeoutOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SourceRedirect
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SourceRedirectOption { get; private set; }

        /// <summary>
        /// If not empty, the stream is not provided by MediaMTX, but the publisher  with RTSP/RTMP/SRT must be redirected to this URL.
        /// </summary>
        /// <value>If not empty, the stream is not provided by MediaMTX, but the publisher  with RTSP/RTMP/SRT must be redirected to this URL.</value>
        [JsonPropertyName("sourceRedirect")]
        public string SourceRedirect { get { return this.SourceRedirectOption; } set { this.SourceRedirectOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SrtPublishPassphrase
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SrtPublishPassphraseOption { get; private set; }

        /// <summary>
        /// Passphrase to protect a stream that is published to MediaMTX  via the SRT protocol
        /// </summary>
        /// <value>Passphrase to protect a stream that is published to MediaMTX  via the SRT protocol</value>
        [JsonPropertyName("srtPublishPassphrase")]
        public string SrtPublishPassphrase { get { return this.SrtPublishPassphraseOption; } set { this.SrtPublishPassphraseOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of SrtReadPassphrase
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> SrtReadPassphraseOption { get; private set; }

        /// <summary>
        /// Passphrase to read a stream managed by MediaMTX via the SRT  protocol.
        /// </summary>
        /// <value>Passphrase to read a stream managed by MediaMTX via the SRT  protocol.</value>
        [JsonPropertyName("srtReadPassphrase")]
        public string SrtReadPassphrase { get { return this.SrtReadPassphraseOption; } set { this.SrtReadPassphraseOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of UseAbsoluteTimestamp
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> UseAbsoluteTimestampOption { get; private set; }

        /// <summary>
        /// Whether to use absolute UTC timestamps instead of timestamps  relative to Unix epoch.  This is necessary  when the stream is reconnected after hours or days, or when it  runs at a very high speed, since MediaMTX won&#39;t be able to store  relative timestamps with the required precision.  The server must  be synchronized with the Network Time Protocol in  order for this to work properly.
        /// </summary>
        /// <value>Whether to use absolute UTC timestamps instead of timestamps  relative to Unix epoch.  This is necessary  when the stream is reconnected after hours or days, or when it  runs at a very high speed, since MediaMTX won&#39;t be able to store  relative timestamps with the required precision.  The server must  be synchronized with the Network Time Protocol in  order for this to work properly.</value>
        [JsonPropertyName("useAbsoluteTimestamp")]
        public bool? UseAbsoluteTimestamp { get { return this.UseAbsoluteTimestampOption; } set { this.UseAbsoluteTimestampOption = new Option<bool?>(value); } }
/// <summary>
        /// Used to track the state of WhepBearerToken
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> WhepBearerTokenOption { get; private set; }

        /// <summary>
        /// Token to be passed in order to make a read.
        /// </summary>
        /// <value>Token to be passed in order to make a read.</value>
        [JsonPropertyName("whepBearerToken")]
        public string WhepBearerToken { get { return this.WhepBearerTokenOption; } set { this.WhepBearerTokenOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of WhepHandshakeTimeout
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> WhepHandshakeTimeoutOption { get; private set; }

        /// <summary>
        /// Deadline of the WebRTC handshake.
        /// </summary>
        /// <value>Deadline of the WebRTC handshake.</value>
        [JsonPropertyName("whepHandshakeTimeout")]
        public string WhepHandshakeTimeout { get { return this.WhepHandshakeTimeoutOption; } set { this.WhepHandshakeTimeoutOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of WhepSTUNGatherTimeout
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> WhepSTUNGatherTimeoutOption { get; private set; }

        /// <summary>
        /// Time to wait for the STUN requests to complete, before sending the offer.
        /// </summary>
        /// <value>Time to wait for the STUN requests to complete, before sending the offer.</value>
        [JsonPropertyName("whepSTUNGatherTimeout")]
        public string WhepSTUNGatherTimeout { get { return this.WhepSTUNGatherTimeoutOption; } set { this.WhepSTUNGatherTimeoutOption = new Option<string>(value); } }
/// <summary>
        /// Used to track the state of WhepTrackGatherTimeout
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> WhepTrackGatherTimeoutOption { get; private set; }

        /// <summary>
        /// Time to wait between the first and last track of the WebRTC offer,  to wait both video and audio tracks before sending the offer.
        /// </summary>
        /// <value>Time to wait between the first and last track of the WebRTC offer,  to wait both video and audio tracks before sending the offer.</value>
        [JsonPropertyName("whepTrackGatherTimeout")]
        public string WhepTrackGatherTimeout { get { return this.WhepTrackGatherTimeoutOption; } set { this.WhepTrackGatherTimeoutOption = new Option<string>(value); } }
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Builds a multi-line dump of every property in a fixed order, deprecated ones
            // included. For example, a Name of "cam1" gives the line "  Name: cam1". A property
            // that is null or unset shows as its label followed by nothing, because
            // StringBuilder.Append(object) appends nothing for null.
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathConf {\n");
            // A bool? that holds a value is boxed and printed through bool.ToString, so it shows
            // as "True" or "False" rather than the JSON literals true and false.
            sb.Append("  AlwaysAvailable: ").Append(AlwaysAvailable).Append("\n");
            sb.Append("  AlwaysAvailableFile: ").Append(AlwaysAvailableFile).Append("\n");
            // A List is printed through List.ToString, which gives the generic type name and not
            // the elements. Track details therefore do not appear in this output.
            sb.Append("  AlwaysAvailableTracks: ").Append(AlwaysAvailableTracks).Append("\n");
            sb.Append("  DisablePublisherOverride: ").Append(DisablePublisherOverride).Append("\n");
            sb.Append("  Fallback: ").Append(Fallback).Append("\n");
            // MaxReaders is printed as a plain integer, for example 10. A null value gives an
            // empty field, the same as an unset one.
            sb.Append("  MaxReaders: ").Append(MaxReaders).Append("\n");
            sb.Append("  MpegtsUDPReadBufferSize: ").Append(MpegtsUDPReadBufferSize).Append("\n");
            sb.Append("  Name: ").Append(Name).Append("\n");
            sb.Append("  OverridePublisher: ").Append(OverridePublisher).Append("\n");
            sb.Append("  Playback: ").Append(Playback).Append("\n");
            // The IP lists print only the List type name, so the addresses themselves are not
            // visible in this text.
            sb.Append("  PublishIPs: ").Append(PublishIPs).Append("\n");
            // Passwords and user names are written exactly as stored, with no masking.
            sb.Append("  PublishPass: ").Append(PublishPass).Append("\n");
            sb.Append("  PublishUser: ").Append(PublishUser).Append("\n");
            sb.Append("  ReadIPs: ").Append(ReadIPs).Append("\n");
            sb.Append("  ReadPass: ").Append(ReadPass).Append("\n");
            sb.Append("  ReadUser: ").Append(ReadUser).Append("\n");
            sb.Append("  Record: ").Append(Record).Append("\n");
            sb.Append("  RecordDeleteAfter: ").Append(RecordDeleteAfter).Append("\n");
            // Enum values are printed through Enum.ToString, which gives the C# member name. That
            // name is not necessarily the string used in JSON.
            sb.Append("  RecordFormat: ").Append(RecordFormat).Append("\n");
            sb.Append("  RecordMaxPartSize: ").Append(RecordMaxPartSize).Append("\n");
            sb.Append("  RecordPartDuration: ").Append(RecordPartDuration).Append("\n");
            sb.Append("  RecordPath: ").Append(RecordPath).Append("\n");
            sb.Append("  RecordSegmentDuration: ").Append(RecordSegmentDuration).Append("\n");
            sb.Append("  RpiCameraAWB: ").Append(RpiCameraAWB).Append("\n");
            // The gains list also prints only its type name, not the two values.
            sb.Append("  RpiCameraAWBGains: ").Append(RpiCameraAWBGains).Append("\n");
            sb.Append("  RpiCameraAfMode: ").Append(RpiCameraAfMode).Append("\n");
            sb.Append("  RpiCameraAfRange: ").Append(RpiCameraAfRange).Append("\n");
            sb.Append("  RpiCameraAfSpeed: ").Append(RpiCameraAfSpeed).Append("\n");
            sb.Append("  RpiCameraAfWindow: ").Append(RpiCameraAfWindow).Append("\n");
            sb.Append("  RpiCameraBitrate: ").Append(RpiCameraBitrate).Append("\n");
            // Doubles are formatted with the current culture, so 0.5 appears as "0,5" under a
            // culture that uses a comma as the decimal separator. The same applies to the other
            // double fields.
            sb.Append("  RpiCameraBrightness: ").Append(RpiCameraBrightness).Append("\n");
            sb.Append("  RpiCameraCamID: ").Append(RpiCameraCamID).Append("\n");
            sb.Append("  RpiCameraCodec: ").Append(RpiCameraCodec).Append("\n");
            sb.Append("  RpiCameraContrast: ").Append(RpiCameraContrast).Append("\n");
            sb.Append("  RpiCameraDenoise: ").Append(RpiCameraDenoise).Append("\n");
            sb.Append("  RpiCameraEV: ").Append(RpiCameraEV).Append("\n");
            sb.Append("  RpiCameraExposure: ").Append(RpiCameraExposure).Append("\n");
            sb.Append("  RpiCameraFPS: ").Append(RpiCameraFPS).Append("\n");
            sb.Append("  RpiCameraFlickerPeriod: ").Append(RpiCameraFlickerPeriod).Append("\n");
            sb.Append("  RpiCameraGain: ").Append(RpiCameraGain).Append("\n");
            sb.Append("  RpiCameraHDR: ").Append(RpiCameraHDR).Append("\n");
            sb.Append("  RpiCameraHFlip: ").Append(RpiCameraHFlip).Append("\n");
            sb.Append("  RpiCameraHardwareH264Level: ").Append(RpiCameraHardwareH264Level).Append("\n");
            sb.Append("  RpiCameraHardwareH264Profile: ").Append(RpiCameraHardwareH264Profile).Append("\n");
            sb.Append("  RpiCameraHeight: ").Append(RpiCameraHeight).Append("\n");
            sb.Append("  RpiCameraIDRPeriod: ").Append(RpiCameraIDRPeriod).Append("\n");
            sb.Append("  RpiCameraJPEGQuality: ").Append(RpiCameraJPEGQuality).Append("\n");
            sb.Append("  RpiCameraLensPosition: ").Append(RpiCameraLensPosition).Append("\n");
            sb.Append("  RpiCameraLevel: ").Append(RpiCameraLevel).Append("\n");
            sb.Append("  RpiCameraMJPEGQuality: ").Append(RpiCameraMJPEGQuality).Append("\n");
            sb.Append("  RpiCameraMetering: ").Append(RpiCameraMetering).Append("\n");
            sb.Append("  RpiCameraMode: ").Append(RpiCameraMode).Append("\n");
            sb.Append("  RpiCameraProfile: ").Append(RpiCameraProfile).Append("\n");
            sb.Append("  RpiCameraROI: ").Append(RpiCameraROI).Append("\n");
            sb.Append("  RpiCameraSaturation: ").Append(RpiCameraSaturation).Append("\n");
            sb.Append("  RpiCameraSecondary: ").Append(RpiCameraSecondary).Append("\n");
            sb.Append("  RpiCameraSharpness: ").Append(RpiCameraSharpness).Append("\n");
            sb.Append("  RpiCameraShutter: ").Append(RpiCameraShutter).Append("\n");
            sb.Append("  RpiCameraSoftwareH264Level: ").Append(RpiCameraSoftwareH264Level).Append("\n");
            sb.Append("  RpiCameraSoftwareH264Profile: ").Append(RpiCameraSoftwareH264Profile).Append("\n");
            sb.Append("  RpiCameraTextOverlay: ").Append(RpiCameraTextOverlay).Append("\n");
            sb.Append("  RpiCameraTextOverlayEnable: ").Append(RpiCameraTextOverlayEnable).Append("\n");
            sb.Append("  RpiCameraTuningFile: ").Append(RpiCameraTuningFile).Append("\n");
            sb.Append("  RpiCameraVFlip: ").Append(RpiCameraVFlip).Append("\n");
            sb.Append("  RpiCameraWidth: ").Append(RpiCameraWidth).Append("\n");
            sb.Append("  RtpSDP: ").Append(RtpSDP).Append("\n");
            sb.Append("  RtpUDPReadBufferSize: ").Append(RtpUDPReadBufferSize).Append("\n");
            sb.Append("  RtspAnyPort: ").Append(RtspAnyPort).Append("\n");
            sb.Append("  RtspDemuxMpegts: ").Append(RtspDemuxMpegts).Append("\n");
            sb.Append("  RtspRangeStart: ").Append(RtspRangeStart).Append("\n");
            sb.Append("  RtspRangeType: ").Append(RtspRangeType).Append("\n");
            sb.Append("  RtspTransport: ").Append(RtspTransport).Append("\n");
            sb.Append("  RtspUDPReadBufferSize: ").Append(RtspUDPReadBufferSize).Append("\n");
            // The port range prints as the List type name. The minimum and maximum ports are not
            // shown.
            sb.Append("  RtspUDPSourcePortRange: ").Append(RtspUDPSourcePortRange).Append("\n");
            sb.Append("  RunOnDemand: ").Append(RunOnDemand).Append("\n");
            sb.Append("  RunOnDemandCloseAfter: ").Append(RunOnDemandCloseAfter).Append("\n");
            sb.Append("  RunOnDemandRestart: ").Append(RunOnDemandRestart).Append("\n");
            sb.Append("  RunOnDemandStartTimeout: ").Append(RunOnDemandStartTimeout).Append("\n");
            sb.Append("  RunOnInit: ").Append(RunOnInit).Append("\n");
            sb.Append("  RunOnInitRestart: ").Append(RunOnInitRestart).Append("\n");
            sb.Append("  RunOnNotReady: ").Append(RunOnNotReady).Append("\n");
            sb.Append("  RunOnRead: ").Append(RunOnRead).Append("\n");
            sb.Append("  RunOnReadRestart: ").Append(RunOnReadRestart).Append("\n");
            sb.Append("  RunOnReady: ").Append(RunOnReady).Append("\n");
            sb.Append("  RunOnReadyRestart: ").Append(RunOnReadyRestart).Append("\n");
            sb.Append("  RunOnRecordSegmentComplete: ").Append(RunOnRecordSegmentComplete).Append("\n");
            sb.Append("  RunOnRecordSegmentCreate: ").Append(RunOnRecordSegmentCreate).Append("\n");
            sb.Append("  RunOnUnDemand: ").Append(RunOnUnDemand).Append("\n");
            sb.Append("  RunOnUnread: ").Append(RunOnUnread).Append("\n");
            sb.Append("  Source: ").Append(Source).Append("\n");
            sb.Append("  SourceAnyPortEnable: ").Append(SourceAnyPortEnable).Append("\n");
            sb.Append("  SourceFingerprint: ").Append(SourceFingerprint).Append("\n");
            sb.Append("  SourceOnDemand: ").Append(SourceOnDemand).Append("\n");
            sb.Append("  SourceOnDemandCloseAfter: ").Append(SourceOnDemandCloseAfter).Append("\n");
            sb.Append("  SourceOnDemandStartTimeout: ").Append(SourceOnDemandStartTimeout).Append("\n");
            // The obsolete SourceProtocol is still read here, so its value is printed like any
            // current field.
            sb.Append("  SourceProtocol: ").Append(SourceProtocol).Append("\n");
            sb.Append("  SourceRedirect: ").Append(SourceRedirect).Append("\n");
            // Both SRT passphrases are written out verbatim.
            sb.Append("  SrtPublishPassphrase: ").Append(SrtPublishPassphrase).Append("\n");
            sb.Append("  SrtReadPassphrase: ").Append(SrtReadPassphrase).Append("\n");
            sb.Append("  UseAbsoluteTimestamp: ").Append(UseAbsoluteTimestamp).Append("\n");
            // The bearer token is written out verbatim as well.
            sb.Append("  WhepBearerToken: ").Append(WhepBearerToken).Append("\n");
            sb.Append("  WhepHandshakeTimeout: ").Append(WhepHandshakeTimeout).Append("\n");
            sb.Append("  WhepSTUNGatherTimeout: ").Append(WhepSTUNGatherTimeout).Append("\n");
            sb.Append("  WhepTrackGatherTimeout: ").Append(WhepTrackGatherTimeout).Append("\n");
            // The closing brace is followed by a newline, so the returned text always ends with
            // "}\n".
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
            // The iterator yields no results on every call, so validation through
            // IValidatableObject always reports this object as valid. The documented ranges, such
            // as brightness -1 to 1 or contrast 0 to 16, and the two-entry port and gain lists are
            // not checked here.
            yield break;
        }
    }

}
