using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines RTSPAuthMethod
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum RTSPAuthMethod

    {
        /// <summary>
        /// Enum Basic for value: basic
        /// </summary>
        [JsonStringEnumMemberName("basic")]
        Basic = 1,

        /// <summary>
        /// Enum Digest for value: digest
        /// </summary>
        [JsonStringEnumMemberName("digest")]
        Digest = 2
    }
}
