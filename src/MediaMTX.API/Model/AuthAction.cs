using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines AuthAction
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum AuthAction

    {
        /// <summary>
        /// Enum Publish for value: publish
        /// </summary>
        Publish = 1,

        /// <summary>
        /// Enum Read for value: read
        /// </summary>
        Read = 2,

        /// <summary>
        /// Enum Playback for value: playback
        /// </summary>
        Playback = 3,

        /// <summary>
        /// Enum Api for value: api
        /// </summary>
        Api = 4,

        /// <summary>
        /// Enum Metrics for value: metrics
        /// </summary>
        Metrics = 5,

        /// <summary>
        /// Enum Pprof for value: pprof
        /// </summary>
        Pprof = 6
    }
}
