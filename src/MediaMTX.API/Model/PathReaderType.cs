using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines PathReaderType
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum PathReaderType

    {
        /// <summary>
        /// Enum HlsSession for value: hlsSession
        /// </summary>
        HlsSession = 1,

        /// <summary>
        /// Enum RtmpConn for value: rtmpConn
        /// </summary>
        RtmpConn = 2,

        /// <summary>
        /// Enum RtmpsConn for value: rtmpsConn
        /// </summary>
        RtmpsConn = 3,

        /// <summary>
        /// Enum RtspConn for value: rtspConn
        /// </summary>
        RtspConn = 4,

        /// <summary>
        /// Enum RtspSession for value: rtspSession
        /// </summary>
        RtspSession = 5,

        /// <summary>
        /// Enum RtspsConn for value: rtspsConn
        /// </summary>
        RtspsConn = 6,

        /// <summary>
        /// Enum RtspsSession for value: rtspsSession
        /// </summary>
        RtspsSession = 7,

        /// <summary>
        /// Enum SrtConn for value: srtConn
        /// </summary>
        SrtConn = 8,

        /// <summary>
        /// Enum WebRTCSession for value: webRTCSession
        /// </summary>
        WebRTCSession = 9
    }
}
