using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines HLSVariant
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum HLSVariant

    {
        /// <summary>
        /// Enum Mpegts for value: mpegts
        /// </summary>
        Mpegts = 1,

        /// <summary>
        /// Enum Fmp4 for value: fmp4
        /// </summary>
        Fmp4 = 2,

        /// <summary>
        /// Enum LowLatency for value: lowLatency
        /// </summary>
        LowLatency = 3
    }
}
