using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Authentication methods.
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum AuthMethod

    {
        /// <summary>
        /// Enum Internal for value: internal
        /// </summary>
        Internal = 1,

        /// <summary>
        /// Enum Http for value: http
        /// </summary>
        Http = 2,

        /// <summary>
        /// Enum Jwt for value: jwt
        /// </summary>
        Jwt = 3
    }
}
