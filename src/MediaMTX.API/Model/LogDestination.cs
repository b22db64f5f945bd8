using System;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines LogDestination
    /// </summary>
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
    /// <summary>
    /// Converts <see cref="LogDestination"/> to and from the JSON value
    /// </summary>
    public static class LogDestinationValueConverter
    {
        /// <summary>
        /// Parses a given value to <see cref="LogDestination"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of LogDestination</returns>
        public static LogDestination FromString(string value)
        {
            // These names match the JsonStringEnumMemberName attributes on the members, and a
            // rename must change both. Matching is ordinal and case-sensitive, and a null value
            // throws NullReferenceException.
            if (value.Equals("stdout"))
                return LogDestination.Stdout;

            if (value.Equals("file"))
                return LogDestination.File;

            if (value.Equals("syslog"))
                return LogDestination.Syslog;

            // Unknown names raise NotImplementedException. Callers that must not throw use
            // FromStringOrDefault.
            throw new NotImplementedException($"Could not convert value to type LogDestination: '{value}'");
        }

        /// <summary>
        /// Parses a given value to <see cref="LogDestination"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of LogDestination</returns>
        public static LogDestination? FromStringOrDefault(string value)
        {
            if (value.Equals("stdout"))
                return LogDestination.Stdout;

            if (value.Equals("file"))
                return LogDestination.File;

            if (value.Equals("syslog"))
                return LogDestination.Syslog;

            // Null signals an unrecognised name, and the JSON converters below turn that into a
            // JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="LogDestination"/> to the json value
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The <see cref="string"/> json value.</returns>
        public static string ToJsonValue(LogDestination value)
        {
            // Members start at 1, so default(LogDestination), which is 0, and any cast number
            // without a name reach the exception below.
            if (value == LogDestination.Stdout)
                return "stdout";

            if (value == LogDestination.File)
                return "file";

            if (value == LogDestination.Syslog)
                return "syslog";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="LogDestination"/>
    /// </summary>
    public class LogDestinationJsonConverter : JsonConverter<LogDestination>
    {
        /// <summary>
        /// Returns a LogDestination from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override LogDestination Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException if the token is neither a string nor
            // null.
            string rawValue = reader.GetString();
            // Both a JSON null and an unknown name lead to the JsonException below, never to a
            // default member.
            LogDestination? result = rawValue == null ? null : LogDestinationValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return (LogDestination)result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the LogDestination to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="logDestination"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, LogDestination logDestination, JsonSerializerOptions options)
        {
            writer.WriteStringValue(LogDestinationValueConverter.ToJsonValue(logDestination));
        }
    }


    /// <summary>
    /// A Json converter for type <see cref="LogDestination"/>
    /// </summary>
    public class LogDestinationNullableJsonConverter : JsonConverter<LogDestination?>
    {
        /// <summary>
        /// Returns a LogDestination from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override LogDestination? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string rawValue = reader.GetString();
            // This nullable converter still throws on a null string reaching it rather than
            // returning null.
            LogDestination? result = rawValue == null ? null : LogDestinationValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the LogDestination to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="logDestination"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, LogDestination? logDestination, JsonSerializerOptions options)
        {
            // No value becomes JSON null. An unnamed number throws from ToJsonValue.
            if (logDestination.HasValue)
                writer.WriteStringValue(LogDestinationValueConverter.ToJsonValue(logDestination.Value));
            else
                writer.WriteNullValue();
        }
    }
}
