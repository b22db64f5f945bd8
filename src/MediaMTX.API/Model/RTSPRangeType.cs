using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines RTSPRangeType
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum RTSPRangeType

    {
        /// <summary>
        /// Enum Empty for value: 
        /// </summary>
        Empty = 1,

        /// <summary>
        /// Enum Clock for value: 'clock'
        /// </summary>
        Clock = 2,

        /// <summary>
        /// Enum Npt for value: 'npt'
        /// </summary>
        Npt = 3,

        /// <summary>
        /// Enum Smpte for value: 'smpte'
        /// </summary>
        Smpte = 4
    }
}
