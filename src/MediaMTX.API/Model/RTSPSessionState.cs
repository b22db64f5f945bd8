using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines RTSPSessionState
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum RTSPSessionState

    {
        /// <summary>
        /// Enum Idle for value: idle
        /// </summary>
        Idle = 1,

        /// <summary>
        /// Enum Read for value: read
        /// </summary>
        Read = 2,

        /// <summary>
        /// Enum Publish for value: publish
        /// </summary>
        Publish = 3
    }
}
