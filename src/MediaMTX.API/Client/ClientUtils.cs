using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace MediaMTX.API.Client
{
    /// <summary>
    /// Utility functions used by the API classes and the models.
    /// </summary>
    public static class ClientUtils
    {
        /// <summary>
        /// Returns application/json when it is offered, else the first offered type, else null.
        /// </summary>
        /// <param name="accepts">The accepted types</param>
        /// <returns>The header value</returns>
        public static string SelectHeaderAccept(string[] accepts)
        {
            if (accepts == null || accepts.Length == 0)
                return null;

            return accepts.FirstOrDefault(IsJsonMime) ?? accepts[0];
        }

        /// <summary>
        /// Returns application/json when it is offered, else the first offered type, else null.
        /// </summary>
        /// <param name="contentTypes">The content types</param>
        /// <returns>The Content-Type header value</returns>
        public static string SelectHeaderContentType(string[] contentTypes)
        {
            return SelectHeaderAccept(contentTypes);
        }

        private static bool IsJsonMime(string mime)
        {
            return string.Equals(mime, "application/json", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Formats a parameter for a path or a query string.
        /// </summary>
        /// <param name="obj">The parameter</param>
        /// <param name="format">The format of a date, such as "o"; other values ignore it</param>
        /// <returns>The parameter as a string</returns>
        public static string ParameterToString(object obj, string format = null)
        {
            if (obj is DateTime dateTime)
                return dateTime.ToString(format, CultureInfo.InvariantCulture);

            if (obj is DateTimeOffset dateTimeOffset)
                return dateTimeOffset.ToString(format, CultureInfo.InvariantCulture);

            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Deserializes the value at the reader, returning false instead of throwing when it is not a <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="reader"></param>
        /// <param name="options"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryDeserialize<T>(ref Utf8JsonReader reader, JsonSerializerOptions options, out T result)
        {
            try
            {
                result = JsonSerializer.Deserialize<T>(ref reader, options);
                return result != null;
            }
            catch (Exception)
            {
                result = default;
                return false;
            }
        }
    }
}
