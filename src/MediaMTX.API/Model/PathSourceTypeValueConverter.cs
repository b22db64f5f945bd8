using System;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines value
    /// </summary>
    [JsonConverter(typeof(PathSourceTypeJsonConverter))]
    public enum PathSourceType
    {
        /// <summary>
        /// Enum HlsSourceForValue for value: hlsSource
        /// </summary>
        HlsSource,

        /// <summary>
        /// Enum RedirectForValue for value: redirect
        /// </summary>
        Redirect,

        /// <summary>
        /// Enum RpiCameraSourceForValue for value: rpiCameraSource
        /// </summary>
        RpiCameraSource,

        /// <summary>
        /// Enum RtmpConnForValue for value: rtmpConn
        /// </summary>
        RtmpConn,

        /// <summary>
        /// Enum RtmpsConnForValue for value: rtmpsConn
        /// </summary>
        RtmpsConn,

        /// <summary>
        /// Enum RtmpSourceForValue for value: rtmpSource
        /// </summary>
        RtmpSource,

        /// <summary>
        /// Enum RtspSessionForValue for value: rtspSession
        /// </summary>
        RtspSession,

        /// <summary>
        /// Enum RtspSourceForValue for value: rtspSource
        /// </summary>
        RtspSource,

        /// <summary>
        /// Enum RtspsSessionForValue for value: rtspsSession
        /// </summary>
        RtspsSession,

        /// <summary>
        /// Enum SrtConnForValue for value: srtConn
        /// </summary>
        SrtConn,

        /// <summary>
        /// Enum SrtSourceForValue for value: srtSource
        /// </summary>
        SrtSource,

        /// <summary>
        /// Enum MpegtsSourceForValue for value: mpegtsSource
        /// </summary>
        MpegtsSource,

        /// <summary>
        /// Enum RtpSourceForValue for value: rtpSource
        /// </summary>
        RtpSource,

        /// <summary>
        /// Enum WebRTCSessionForValue for value: webRTCSession
        /// </summary>
        WebRTCSession,

        /// <summary>
        /// Enum WebRTCSourceForValue for value: webRTCSource
        /// </summary>
        WebRTCSource
    }

    /// <summary>
    /// Converts <see cref="PathSourceType"/> to and from the JSON value
    /// </summary>
    public static class PathSourceTypeValueConverter
    {
        /// <summary>
        /// Parses a string value to it's corresponding <see cref="PathSourceType"/> value
        /// </summary>
        public static PathSourceType FromString(string value)
        {
            // Matching uses string.Equals(string), which is ordinal and case-sensitive, so
            // "HlsSource" or "hlssource" fall through to the final throw. A null value throws
            // NullReferenceException here instead, since Equals is called on it.
            if (value.Equals("hlsSource"))
                return PathSourceType.HlsSource;

            if (value.Equals("redirect"))
                return PathSourceType.Redirect;

            if (value.Equals("rpiCameraSource"))
                return PathSourceType.RpiCameraSource;

            if (value.Equals("rtmpConn"))
                return PathSourceType.RtmpConn;

            if (value.Equals("rtmpsConn"))
                return PathSourceType.RtmpsConn;

            if (value.Equals("rtmpSource"))
                return PathSourceType.RtmpSource;

            if (value.Equals("rtspSession"))
                return PathSourceType.RtspSession;

            if (value.Equals("rtspSource"))
                return PathSourceType.RtspSource;

            if (value.Equals("rtspsSession"))
                return PathSourceType.RtspsSession;

            if (value.Equals("srtConn"))
                return PathSourceType.SrtConn;

            if (value.Equals("srtSource"))
                return PathSourceType.SrtSource;

            if (value.Equals("mpegtsSource"))
                return PathSourceType.MpegtsSource;

            if (value.Equals("rtpSource"))
                return PathSourceType.RtpSource;

            if (value.Equals("webRTCSession"))
                return PathSourceType.WebRTCSession;

            if (value.Equals("webRTCSource"))
                return PathSourceType.WebRTCSource;

            // Any string not listed above ends here. The exception is NotImplementedException, not
            // JsonException, so callers catching only JSON errors will not see it.
            throw new NotImplementedException($"Could not convert value to type PathSourceType: '{value}'");
        }

        /// <summary>
        /// Parses a string value to it's corresponding <see cref="PathSourceType"/> value
        /// </summary>
        public static PathSourceType? FromStringOrDefault(string value)
        {
            // Same table as FromString and kept identical to it. The only difference is that
            // unknown strings give null instead of throwing. A null argument still throws, because
            // Equals is called on it.
            if (value.Equals("hlsSource"))
                return PathSourceType.HlsSource;

            if (value.Equals("redirect"))
                return PathSourceType.Redirect;

            if (value.Equals("rpiCameraSource"))
                return PathSourceType.RpiCameraSource;

            if (value.Equals("rtmpConn"))
                return PathSourceType.RtmpConn;

            if (value.Equals("rtmpsConn"))
                return PathSourceType.RtmpsConn;

            if (value.Equals("rtmpSource"))
                return PathSourceType.RtmpSource;

            if (value.Equals("rtspSession"))
                return PathSourceType.RtspSession;

            if (value.Equals("rtspSource"))
                return PathSourceType.RtspSource;

            if (value.Equals("rtspsSession"))
                return PathSourceType.RtspsSession;

            if (value.Equals("srtConn"))
                return PathSourceType.SrtConn;

            if (value.Equals("srtSource"))
                return PathSourceType.SrtSource;

            if (value.Equals("mpegtsSource"))
                return PathSourceType.MpegtsSource;

            if (value.Equals("rtpSource"))
                return PathSourceType.RtpSource;

            if (value.Equals("webRTCSession"))
                return PathSourceType.WebRTCSession;

            if (value.Equals("webRTCSource"))
                return PathSourceType.WebRTCSource;

            // Null here means the string was not recognised, not that a value was absent.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="PathSourceType"/> to the json value
        /// </summary>
        public static string ToJsonValue(PathSourceType value)
        {
            // Inverse of FromString. Each member maps to the exact string FromString accepts, so a
            // round trip returns the same member. Adding a member means adding a line in all three
            // methods.
            if (value == PathSourceType.HlsSource)
                return "hlsSource";

            if (value == PathSourceType.Redirect)
                return "redirect";

            if (value == PathSourceType.RpiCameraSource)
                return "rpiCameraSource";

            if (value == PathSourceType.RtmpConn)
                return "rtmpConn";

            if (value == PathSourceType.RtmpsConn)
                return "rtmpsConn";

            if (value == PathSourceType.RtmpSource)
                return "rtmpSource";

            if (value == PathSourceType.RtspSession)
                return "rtspSession";

            if (value == PathSourceType.RtspSource)
                return "rtspSource";

            if (value == PathSourceType.RtspsSession)
                return "rtspsSession";

            if (value == PathSourceType.SrtConn)
                return "srtConn";

            if (value == PathSourceType.SrtSource)
                return "srtSource";

            if (value == PathSourceType.MpegtsSource)
                return "mpegtsSource";

            if (value == PathSourceType.RtpSource)
                return "rtpSource";

            if (value == PathSourceType.WebRTCSession)
                return "webRTCSession";

            if (value == PathSourceType.WebRTCSource)
                return "webRTCSource";

            // Reached only by an integer cast to PathSourceType that matches no declared member.
            // The members run 0 to 14, so (PathSourceType)15 lands here.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }
}
