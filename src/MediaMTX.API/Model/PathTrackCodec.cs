using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines PathTrackCodec
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum PathTrackCodec

    {
        /// <summary>
        /// Enum AV1 for value: AV1
        /// </summary>
        [JsonStringEnumMemberName("AV1")]
        AV1 = 1,

        /// <summary>
        /// Enum VP9 for value: VP9
        /// </summary>
        [JsonStringEnumMemberName("VP9")]
        VP9 = 2,

        /// <summary>
        /// Enum VP8 for value: VP8
        /// </summary>
        [JsonStringEnumMemberName("VP8")]
        VP8 = 3,

        /// <summary>
        /// Enum H265 for value: H265
        /// </summary>
        [JsonStringEnumMemberName("H265")]
        H265 = 4,

        /// <summary>
        /// Enum H264 for value: H264
        /// </summary>
        [JsonStringEnumMemberName("H264")]
        H264 = 5,

        /// <summary>
        /// Enum MPEG4Video for value: MPEG-4 Video
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Video")]
        MPEG4Video = 6,

        /// <summary>
        /// Enum MPEG12Video for value: MPEG-1/2 Video
        /// </summary>
        [JsonStringEnumMemberName("MPEG-1/2 Video")]
        MPEG12Video = 7,

        /// <summary>
        /// Enum MJPEG for value: M-JPEG
        /// </summary>
        [JsonStringEnumMemberName("M-JPEG")]
        MJPEG = 8,

        /// <summary>
        /// Enum Opus for value: Opus
        /// </summary>
        [JsonStringEnumMemberName("Opus")]
        Opus = 9,

        /// <summary>
        /// Enum Vorbis for value: Vorbis
        /// </summary>
        [JsonStringEnumMemberName("Vorbis")]
        Vorbis = 10,

        /// <summary>
        /// Enum MPEG4Audio for value: MPEG-4 Audio
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Audio")]
        MPEG4Audio = 11,

        /// <summary>
        /// Enum MPEG4AudioLATM for value: MPEG-4 Audio LATM
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Audio LATM")]
        MPEG4AudioLATM = 12,

        /// <summary>
        /// Enum MPEG12Audio for value: MPEG-1/2 Audio
        /// </summary>
        [JsonStringEnumMemberName("MPEG-1/2 Audio")]
        MPEG12Audio = 13,

        /// <summary>
        /// Enum AC3 for value: AC3
        /// </summary>
        [JsonStringEnumMemberName("AC3")]
        AC3 = 14,

        /// <summary>
        /// Enum Speex for value: Speex
        /// </summary>
        [JsonStringEnumMemberName("Speex")]
        Speex = 15,

        /// <summary>
        /// Enum G726 for value: G726
        /// </summary>
        [JsonStringEnumMemberName("G726")]
        G726 = 16,

        /// <summary>
        /// Enum G722 for value: G722
        /// </summary>
        [JsonStringEnumMemberName("G722")]
        G722 = 17,

        /// <summary>
        /// Enum G711 for value: G711
        /// </summary>
        [JsonStringEnumMemberName("G711")]
        G711 = 18,

        /// <summary>
        /// Enum LPCM for value: LPCM
        /// </summary>
        [JsonStringEnumMemberName("LPCM")]
        LPCM = 19,

        /// <summary>
        /// Enum MPEGTS for value: MPEG-TS
        /// </summary>
        [JsonStringEnumMemberName("MPEG-TS")]
        MPEGTS = 20,

        /// <summary>
        /// Enum KLV for value: KLV
        /// </summary>
        [JsonStringEnumMemberName("KLV")]
        KLV = 21,

        /// <summary>
        /// Enum Generic for value: Generic
        /// </summary>
        [JsonStringEnumMemberName("Generic")]
        Generic = 22
    }
}
