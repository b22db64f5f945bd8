using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines LogLevel
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum LogLevel

    {
        /// <summary>
        /// Enum Error for value: error
        /// </summary>
        Error = 1,

        /// <summary>
        /// Enum Warn for value: warn
        /// </summary>
        Warn = 2,

        /// <summary>
        /// Enum Info for value: info
        /// </summary>
        Info = 3,

        /// <summary>
        /// Enum Debug for value: debug
        /// </summary>
        Debug = 4
    }
}
