using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines RTSPTransport
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum RTSPTransport

    {
        /// <summary>
        /// Enum Udp for value: udp
        /// </summary>
        Udp = 1,

        /// <summary>
        /// Enum Multicast for value: multicast
        /// </summary>
        Multicast = 2,

        /// <summary>
        /// Enum Tcp for value: tcp
        /// </summary>
        Tcp = 3,

        /// <summary>
        /// Enum Automatic for value: automatic
        /// </summary>
        Automatic = 4
    }
}
