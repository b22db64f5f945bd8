using System;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines Encryption
    /// </summary>
        #pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language. 

    public enum Encryption

    {
        /// <summary>
        /// Enum False for value: no
        /// </summary>
        False = 1,

        /// <summary>
        /// Enum Optional for value: optional
        /// </summary>
        Optional = 2,

        /// <summary>
        /// Enum Strict for value: strict
        /// </summary>
        Strict = 3
    }
}
