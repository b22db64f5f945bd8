using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines OKStatus
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum OKStatus

    {
        /// <summary>
        /// Enum Ok for value: ok
        /// </summary>
        Ok = 1
    }
}
