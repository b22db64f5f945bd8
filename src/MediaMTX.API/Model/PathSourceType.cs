using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines PathSourceType
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum PathSourceType

    {
        /// <summary>
        /// Enum HlsSource for value: hlsSource
        /// </summary>
        HlsSource = 1,

        /// <summary>
        /// Enum Redirect for value: redirect
        /// </summary>
        Redirect = 2,

        /// <summary>
        /// Enum RpiCameraSource for value: rpiCameraSource
        /// </summary>
        RpiCameraSource = 3,

        /// <summary>
        /// Enum RtmpConn for value: rtmpConn
        /// </summary>
        RtmpConn = 4,

        /// <summary>
        /// Enum RtmpsConn for value: rtmpsConn
        /// </summary>
        RtmpsConn = 5,

        /// <summary>
        /// Enum RtmpSource for value: rtmpSource
        /// </summary>
        RtmpSource = 6,

        /// <summary>
        /// Enum RtspSession for value: rtspSession
        /// </summary>
        RtspSession = 7,

        /// <summary>
        /// Enum RtspSource for value: rtspSource
        /// </summary>
        RtspSource = 8,

        /// <summary>
        /// Enum RtspsSession for value: rtspsSession
        /// </summary>
        RtspsSession = 9,

        /// <summary>
        /// Enum SrtConn for value: srtConn
        /// </summary>
        SrtConn = 10,

        /// <summary>
        /// Enum SrtSource for value: srtSource
        /// </summary>
        SrtSource = 11,

        /// <summary>
        /// Enum MpegtsSource for value: mpegtsSource
        /// </summary>
        MpegtsSource = 12,

        /// <summary>
        /// Enum RtpSource for value: rtpSource
        /// </summary>
        RtpSource = 13,

        /// <summary>
        /// Enum WebRTCSession for value: webRTCSession
        /// </summary>
        WebRTCSession = 14,

        /// <summary>
        /// Enum WebRTCSource for value: webRTCSource
        /// </summary>
        WebRTCSource = 15
    }
}
