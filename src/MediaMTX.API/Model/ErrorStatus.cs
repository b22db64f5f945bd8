using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines ErrorStatus
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum ErrorStatus

    {
        /// <summary>
        /// Enum Error for value: error
        /// </summary>
        Error = 1
    }
}
