using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines LogDestination
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum LogDestination

    {
        /// <summary>
        /// Enum Stdout for value: stdout
        /// </summary>
        [JsonStringEnumMemberName("stdout")]
        Stdout = 1,

        /// <summary>
        /// Enum File for value: file
        /// </summary>
        [JsonStringEnumMemberName("file")]
        File = 2,

        /// <summary>
        /// Enum Syslog for value: syslog
        /// </summary>
        [JsonStringEnumMemberName("syslog")]
        Syslog = 3
    }
}
