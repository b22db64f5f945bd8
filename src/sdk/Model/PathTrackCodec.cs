using System;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines value
    /// </summary>
    [JsonConverter(typeof(PathTrackCodecJsonConverter))]
    public enum PathTrackCodec
    {
        /// <summary>
        /// Enum AV1ForValue for value: AV1
        /// </summary>
        AV1,

        /// <summary>
        /// Enum VP9ForValue for value: VP9
        /// </summary>
        VP9,

        /// <summary>
        /// Enum VP8ForValue for value: VP8
        /// </summary>
        VP8,

        /// <summary>
        /// Enum H265ForValue for value: H265
        /// </summary>
        H265,

        /// <summary>
        /// Enum H264ForValue for value: H264
        /// </summary>
        H264,

        /// <summary>
        /// Enum MPEG4VideoForValue for value: MPEG-4 Video
        /// </summary>
        MPEG4Video,

        /// <summary>
        /// Enum MPEG12VideoForValue for value: MPEG-1/2 Video
        /// </summary>
        MPEG12Video,

        /// <summary>
        /// Enum MJPEGForValue for value: M-JPEG
        /// </summary>
        MJPEG,

        /// <summary>
        /// Enum OpusForValue for value: Opus
        /// </summary>
        Opus,

        /// <summary>
        /// Enum VorbisForValue for value: Vorbis
        /// </summary>
        Vorbis,

        /// <summary>
        /// Enum MPEG4AudioForValue for value: MPEG-4 Audio
        /// </summary>
        MPEG4Audio,

        /// <summary>
        /// Enum MPEG4AudioLATMForValue for value: MPEG-4 Audio LATM
        /// </summary>
        MPEG4AudioLATM,

        /// <summary>
        /// Enum MPEG12AudioForValue for value: MPEG-1/2 Audio
        /// </summary>
        MPEG12Audio,

        /// <summary>
        /// Enum AC3ForValue for value: AC3
        /// </summary>
        AC3,

        /// <summary>
        /// Enum SpeexForValue for value: Speex
        /// </summary>
        Speex,

        /// <summary>
        /// Enum G726ForValue for value: G726
        /// </summary>
        G726,

        /// <summary>
        /// Enum G722ForValue for value: G722
        /// </summary>
        G722,

        /// <summary>
        /// Enum G711ForValue for value: G711
        /// </summary>
        G711,

        /// <summary>
        /// Enum LPCMForValue for value: LPCM
        /// </summary>
        LPCM,

        /// <summary>
        /// Enum MPEGTSForValue for value: MPEG-TS
        /// </summary>
        MPEGTS,

        /// <summary>
        /// Enum KLVForValue for value: KLV
        /// </summary>
        KLV,

        /// <summary>
        /// Enum GenericForValue for value: Generic
        /// </summary>
        Generic
    }

    /// <summary>
    /// Converts <see cref="PathTrackCodec"/> to and from the JSON value
    /// </summary>
    public static class PathTrackCodecValueConverter
    {
        /// <summary>
        /// Parses a string value to it's corresponding <see cref="PathTrackCodec"/> value
        /// </summary>
        public static PathTrackCodec FromString(string value)
        {
            if (value.Equals("AV1"))
                return PathTrackCodec.AV1;

            if (value.Equals("VP9"))
                return PathTrackCodec.VP9;

            if (value.Equals("VP8"))
                return PathTrackCodec.VP8;

            if (value.Equals("H265"))
                return PathTrackCodec.H265;

            if (value.Equals("H264"))
                return PathTrackCodec.H264;

            if (value.Equals("MPEG-4 Video"))
                return PathTrackCodec.MPEG4Video;

            if (value.Equals("MPEG-1/2 Video"))
                return PathTrackCodec.MPEG12Video;

            if (value.Equals("M-JPEG"))
                return PathTrackCodec.MJPEG;

            if (value.Equals("Opus"))
                return PathTrackCodec.Opus;

            if (value.Equals("Vorbis"))
                return PathTrackCodec.Vorbis;

            if (value.Equals("MPEG-4 Audio"))
                return PathTrackCodec.MPEG4Audio;

            if (value.Equals("MPEG-4 Audio LATM"))
                return PathTrackCodec.MPEG4AudioLATM;

            if (value.Equals("MPEG-1/2 Audio"))
                return PathTrackCodec.MPEG12Audio;

            if (value.Equals("AC3"))
                return PathTrackCodec.AC3;

            if (value.Equals("Speex"))
                return PathTrackCodec.Speex;

            if (value.Equals("G726"))
                return PathTrackCodec.G726;

            if (value.Equals("G722"))
                return PathTrackCodec.G722;

            if (value.Equals("G711"))
                return PathTrackCodec.G711;

            if (value.Equals("LPCM"))
                return PathTrackCodec.LPCM;

            if (value.Equals("MPEG-TS"))
                return PathTrackCodec.MPEGTS;

            if (value.Equals("KLV"))
                return PathTrackCodec.KLV;

            if (value.Equals("Generic"))
                return PathTrackCodec.Generic;

            throw new NotImplementedException($"Could not convert value to type PathTrackCodec: '{value}'");
        }

        /// <summary>
        /// Parses a string value to it's corresponding <see cref="PathTrackCodec"/> value
        /// </summary>
        public static PathTrackCodec? FromStringOrDefault(string value)
        {
            if (value.Equals("AV1"))
                return PathTrackCodec.AV1;

            if (value.Equals("VP9"))
                return PathTrackCodec.VP9;

            if (value.Equals("VP8"))
                return PathTrackCodec.VP8;

            if (value.Equals("H265"))
                return PathTrackCodec.H265;

            if (value.Equals("H264"))
                return PathTrackCodec.H264;

            if (value.Equals("MPEG-4 Video"))
                return PathTrackCodec.MPEG4Video;

            if (value.Equals("MPEG-1/2 Video"))
                return PathTrackCodec.MPEG12Video;

            if (value.Equals("M-JPEG"))
                return PathTrackCodec.MJPEG;

            if (value.Equals("Opus"))
                return PathTrackCodec.Opus;

            if (value.Equals("Vorbis"))
                return PathTrackCodec.Vorbis;

            if (value.Equals("MPEG-4 Audio"))
                return PathTrackCodec.MPEG4Audio;

            if (value.Equals("MPEG-4 Audio LATM"))
                return PathTrackCodec.MPEG4AudioLATM;

            if (value.Equals("MPEG-1/2 Audio"))
                return PathTrackCodec.MPEG12Audio;

            if (value.Equals("AC3"))
                return PathTrackCodec.AC3;

            if (value.Equals("Speex"))
                return PathTrackCodec.Speex;

            if (value.Equals("G726"))
                return PathTrackCodec.G726;

            if (value.Equals("G722"))
                return PathTrackCodec.G722;

            if (value.Equals("G711"))
                return PathTrackCodec.G711;

            if (value.Equals("LPCM"))
                return PathTrackCodec.LPCM;

            if (value.Equals("MPEG-TS"))
                return PathTrackCodec.MPEGTS;

            if (value.Equals("KLV"))
                return PathTrackCodec.KLV;

            if (value.Equals("Generic"))
                return PathTrackCodec.Generic;

            return null;
        }

        /// <summary>
        /// Converts the <see cref="PathTrackCodec"/> to the json value
        /// </summary>
        public static string ToJsonValue(PathTrackCodec value)
        {
            if (value == PathTrackCodec.AV1)
                return "AV1";

            if (value == PathTrackCodec.VP9)
                return "VP9";

            if (value == PathTrackCodec.VP8)
                return "VP8";

            if (value == PathTrackCodec.H265)
                return "H265";

            if (value == PathTrackCodec.H264)
                return "H264";

            if (value == PathTrackCodec.MPEG4Video)
                return "MPEG-4 Video";

            if (value == PathTrackCodec.MPEG12Video)
                return "MPEG-1/2 Video";

            if (value == PathTrackCodec.MJPEG)
                return "M-JPEG";

            if (value == PathTrackCodec.Opus)
                return "Opus";

            if (value == PathTrackCodec.Vorbis)
                return "Vorbis";

            if (value == PathTrackCodec.MPEG4Audio)
                return "MPEG-4 Audio";

            if (value == PathTrackCodec.MPEG4AudioLATM)
                return "MPEG-4 Audio LATM";

            if (value == PathTrackCodec.MPEG12Audio)
                return "MPEG-1/2 Audio";

            if (value == PathTrackCodec.AC3)
                return "AC3";

            if (value == PathTrackCodec.Speex)
                return "Speex";

            if (value == PathTrackCodec.G726)
                return "G726";

            if (value == PathTrackCodec.G722)
                return "G722";

            if (value == PathTrackCodec.G711)
                return "G711";

            if (value == PathTrackCodec.LPCM)
                return "LPCM";

            if (value == PathTrackCodec.MPEGTS)
                return "MPEG-TS";

            if (value == PathTrackCodec.KLV)
                return "KLV";

            if (value == PathTrackCodec.Generic)
                return "Generic";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }
}
