using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines AlwaysAvailableTrackCodec
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum AlwaysAvailableTrackCodec

    {
        /// <summary>
        /// Enum AV1 for value: AV1
        /// </summary>
        AV1 = 1,

        /// <summary>
        /// Enum VP9 for value: VP9
        /// </summary>
        VP9 = 2,

        /// <summary>
        /// Enum H265 for value: H265
        /// </summary>
        H265 = 3,

        /// <summary>
        /// Enum H264 for value: H264
        /// </summary>
        H264 = 4,

        /// <summary>
        /// Enum MPEG4Audio for value: MPEG4Audio
        /// </summary>
        MPEG4Audio = 5,

        /// <summary>
        /// Enum Opus for value: Opus
        /// </summary>
        Opus = 6,

        /// <summary>
        /// Enum G711 for value: G711
        /// </summary>
        G711 = 7,

        /// <summary>
        /// Enum LPCM for value: LPCM
        /// </summary>
        LPCM = 8
    }
}
