using System;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines LogLevel
    /// </summary>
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
    /// <summary>
    /// Converts <see cref="LogLevel"/> to and from the JSON value
    /// </summary>
    public static class LogLevelValueConverter
    {
        /// <summary>
        /// Parses a given value to <see cref="LogLevel"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of LogLevel</returns>
        public static LogLevel FromString(string value)
        {
            // Only these exact lowercase spellings match, since string.Equals is ordinal and
            // case-sensitive. A null value throws NullReferenceException.
            if (value.Equals("error"))
                return LogLevel.Error;

            if (value.Equals("warn"))
                return LogLevel.Warn;

            if (value.Equals("info"))
                return LogLevel.Info;

            if (value.Equals("debug"))
                return LogLevel.Debug;

            // An unknown name raises NotImplementedException rather than a JSON error.
            throw new NotImplementedException($"Could not convert value to type LogLevel: '{value}'");
        }

        /// <summary>
        /// Parses a given value to <see cref="LogLevel"/> 
        /// </summary>
        /// <param name="value">The value to parse.</param>
        /// <returns>One of LogLevel</returns>
        public static LogLevel? FromStringOrDefault(string value)
        {
            if (value.Equals("error"))
                return LogLevel.Error;

            if (value.Equals("warn"))
                return LogLevel.Warn;

            if (value.Equals("info"))
                return LogLevel.Info;

            if (value.Equals("debug"))
                return LogLevel.Debug;

            // Null marks an unrecognised name, and the JSON converters turn it into a
            // JsonException.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="LogLevel"/> to the json value
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns>The <see cref="string"/> json value.</returns>
        public static string ToJsonValue(LogLevel value)
        {
            // Numbering starts at 1, so default(LogLevel), which is 0, or any unnamed number is
            // not matched and throws below.
            if (value == LogLevel.Error)
                return "error";

            if (value == LogLevel.Warn)
                return "warn";

            if (value == LogLevel.Info)
                return "info";

            if (value == LogLevel.Debug)
                return "debug";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="LogLevel"/>
    /// </summary>
    public class LogLevelJsonConverter : JsonConverter<LogLevel>
    {
        /// <summary>
        /// Returns a LogLevel from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override LogLevel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException for tokens that are neither strings nor
            // null.
            string rawValue = reader.GetString();
            // A JSON null or an unknown name ends in the JsonException below, so no level is ever
            // assumed.
            LogLevel? result = rawValue == null ? null : LogLevelValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return (LogLevel)result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the LogLevel to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="logLevel"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, LogLevel logLevel, JsonSerializerOptions options)
        {
            writer.WriteStringValue(LogLevelValueConverter.ToJsonValue(logLevel));
        }
    }


    /// <summary>
    /// A Json converter for type <see cref="LogLevel"/>
    /// </summary>
    public class LogLevelNullableJsonConverter : JsonConverter<LogLevel?>
    {
        /// <summary>
        /// Returns a LogLevel from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override LogLevel? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Even this nullable converter throws on a null string reaching it instead of
            // returning null.
            string rawValue = reader.GetString();
            LogLevel? result = rawValue == null ? null : LogLevelValueConverter.FromStringOrDefault(rawValue);
            if (result != null)
                return result;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the LogLevel to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="logLevel"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, LogLevel? logLevel, JsonSerializerOptions options)
        {
            // No value is written as JSON null. An unnamed number throws from ToJsonValue.
            if (logLevel.HasValue)
                writer.WriteStringValue(LogLevelValueConverter.ToJsonValue(logLevel.Value));
            else
                writer.WriteNullValue();
        }
    }
}
