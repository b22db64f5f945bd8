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
        [JsonStringEnumMemberName("AV1")]
        AV1,

        /// <summary>
        /// Enum VP9ForValue for value: VP9
        /// </summary>
        [JsonStringEnumMemberName("VP9")]
        VP9,

        /// <summary>
        /// Enum VP8ForValue for value: VP8
        /// </summary>
        [JsonStringEnumMemberName("VP8")]
        VP8,

        /// <summary>
        /// Enum H265ForValue for value: H265
        /// </summary>
        [JsonStringEnumMemberName("H265")]
        H265,

        /// <summary>
        /// Enum H264ForValue for value: H264
        /// </summary>
        [JsonStringEnumMemberName("H264")]
        H264,

        /// <summary>
        /// Enum MPEG4VideoForValue for value: MPEG-4 Video
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Video")]
        MPEG4Video,

        /// <summary>
        /// Enum MPEG12VideoForValue for value: MPEG-1/2 Video
        /// </summary>
        [JsonStringEnumMemberName("MPEG-1/2 Video")]
        MPEG12Video,

        /// <summary>
        /// Enum MJPEGForValue for value: M-JPEG
        /// </summary>
        [JsonStringEnumMemberName("M-JPEG")]
        MJPEG,

        /// <summary>
        /// Enum OpusForValue for value: Opus
        /// </summary>
        [JsonStringEnumMemberName("Opus")]
        Opus,

        /// <summary>
        /// Enum VorbisForValue for value: Vorbis
        /// </summary>
        [JsonStringEnumMemberName("Vorbis")]
        Vorbis,

        /// <summary>
        /// Enum MPEG4AudioForValue for value: MPEG-4 Audio
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Audio")]
        MPEG4Audio,

        /// <summary>
        /// Enum MPEG4AudioLATMForValue for value: MPEG-4 Audio LATM
        /// </summary>
        [JsonStringEnumMemberName("MPEG-4 Audio LATM")]
        MPEG4AudioLATM,

        /// <summary>
        /// Enum MPEG12AudioForValue for value: MPEG-1/2 Audio
        /// </summary>
        [JsonStringEnumMemberName("MPEG-1/2 Audio")]
        MPEG12Audio,

        /// <summary>
        /// Enum AC3ForValue for value: AC3
        /// </summary>
        [JsonStringEnumMemberName("AC3")]
        AC3,

        /// <summary>
        /// Enum SpeexForValue for value: Speex
        /// </summary>
        [JsonStringEnumMemberName("Speex")]
        Speex,

        /// <summary>
        /// Enum G726ForValue for value: G726
        /// </summary>
        [JsonStringEnumMemberName("G726")]
        G726,

        /// <summary>
        /// Enum G722ForValue for value: G722
        /// </summary>
        [JsonStringEnumMemberName("G722")]
        G722,

        /// <summary>
        /// Enum G711ForValue for value: G711
        /// </summary>
        [JsonStringEnumMemberName("G711")]
        G711,

        /// <summary>
        /// Enum LPCMForValue for value: LPCM
        /// </summary>
        [JsonStringEnumMemberName("LPCM")]
        LPCM,

        /// <summary>
        /// Enum MPEGTSForValue for value: MPEG-TS
        /// </summary>
        [JsonStringEnumMemberName("MPEG-TS")]
        MPEGTS,

        /// <summary>
        /// Enum KLVForValue for value: KLV
        /// </summary>
        [JsonStringEnumMemberName("KLV")]
        KLV,

        /// <summary>
        /// Enum GenericForValue for value: Generic
        /// </summary>
        [JsonStringEnumMemberName("Generic")]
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
            // string.Equals compares ordinally and case-sensitively. A null value throws
            // NullReferenceException at this first check.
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

            // Names with spaces, hyphens or slashes must match exactly as received. For example,
            // "MPEG-4 Video" matches but the enum name "MPEG4Video" does not.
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

            // Equality covers the whole string, so "MPEG-4 Audio LATM" never matches the earlier
            // "MPEG-4 Audio" check. Check order therefore does not decide between the two.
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

            // Unknown names throw NotImplementedException here, while FromStringOrDefault returns
            // null for the same input.
            throw new NotImplementedException($"Could not convert value to type PathTrackCodec: '{value}'");
        }

        /// <summary>
        /// Parses a string value to it's corresponding <see cref="PathTrackCodec"/> value
        /// </summary>
        public static PathTrackCodec? FromStringOrDefault(string value)
        {
            // This must list the same strings as FromString and ToJsonValue. A codec added to only
            // one of them parses one way but fails the other.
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

            // The JSON converters turn this null into a JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="PathTrackCodec"/> to the json value
        /// </summary>
        public static string ToJsonValue(PathTrackCodec value)
        {
            // The enum has no explicit values, so members are numbered from 0 in declaration
            // order: AV1 is 0, VP9 is 1, up to Generic at 21. Reordering or inserting members
            // changes those numbers and the default value, but not the strings returned here.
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

            // These strings must agree with the JsonStringEnumMemberName attributes on the enum.
            // The attached JsonConverter writes through this method, not through those attributes,
            // so editing only an attribute changes nothing on the wire.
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

            // Only a value outside 0 to 21 reaches this throw, such as (PathTrackCodec)22.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }
}
