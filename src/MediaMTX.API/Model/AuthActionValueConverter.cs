using System;
using System.Text;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Converter for <see cref="AuthAction"/> values.
    /// </summary>
    public static class AuthActionValueConverter
    {
        /// <summary>
        /// Converts a string to a <see cref="AuthAction"/>.
        /// </summary>
        /// <param name="value"><see cref="AuthAction"/> as string.</param>
        /// <exception cref="NotImplementedException"><see cref="AuthAction"/> could not be found.</exception>
        /// <returns>A <see cref="AuthAction"/>.</returns>
        public static AuthAction FromString(string value)
        {
            // Wire values are lowercase while the enum members are PascalCase, so
            // AuthAction.ToString() does not produce them. The match is exact and case-sensitive,
            // and a null value throws NullReferenceException.
            if (value.Equals("publish"))
                return AuthAction.Publish;

            if (value.Equals("read"))
                return AuthAction.Read;

            if (value.Equals("playback"))
                return AuthAction.Playback;

            if (value.Equals("api"))
                return AuthAction.Api;

            if (value.Equals("metrics"))
                return AuthAction.Metrics;

            if (value.Equals("pprof"))
                return AuthAction.Pprof;

            // Unknown actions throw NotImplementedException, which is not a JsonException or
            // ArgumentException.
            throw new NotImplementedException($"Could not convert value to type AuthAction: '{value}'");
        }

        /// <summary>
        /// Converts a string to a <see cref="AuthAction"/>?.
        /// </summary>
        /// <param name="value"><see cref="AuthAction"/> as string.</param>
        /// <returns>A <see cref="AuthAction"/>?.</returns>
        public static AuthAction? FromStringOrDefault(string value)
        {
            // This must stay in step with FromString; it returns null instead of throwing on an
            // unknown string.
            if (value.Equals("publish"))
                return AuthAction.Publish;

            if (value.Equals("read"))
                return AuthAction.Read;

            if (value.Equals("playback"))
                return AuthAction.Playback;

            if (value.Equals("api"))
                return AuthAction.Api;

            if (value.Equals("metrics"))
                return AuthAction.Metrics;

            if (value.Equals("pprof"))
                return AuthAction.Pprof;

            return null;
        }

        /// <summary>
        /// Converts the <see cref="AuthAction"/> to the json value
        /// </summary>
        /// <param name="value"><see cref="AuthAction"/> to convert.</param>
        /// <returns>The json value as a string.</returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(AuthAction value)
        {
            // This is the inverse of FromString. Adding an AuthAction member needs a branch here
            // and in both string parsers.
            if (value == AuthAction.Publish)
                return "publish";

            if (value == AuthAction.Read)
                return "read";

            if (value == AuthAction.Playback)
                return "playback";

            if (value == AuthAction.Api)
                return "api";

            if (value == AuthAction.Metrics)
                return "metrics";

            if (value == AuthAction.Pprof)
                return "pprof";

            // Reached only for enum values without a branch above, such as an integer cast to
            // AuthAction.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="AuthAction"/>
    /// </summary>
    public class AuthActionJsonConverter : JsonConverter<AuthAction>
    {
        /// <summary>
        /// Returns a <see cref="AuthAction"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AuthAction Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException when the token is not a string or null.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : AuthActionValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            // A JSON null and an unknown action both end here, so a missing or misspelled action
            // fails deserialization.
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AuthAction"/> as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authAction"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AuthAction authAction, JsonSerializerOptions options)
        {
            writer.WriteStringValue(AuthActionValueConverter.ToJsonValue(authAction));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="AuthAction"/>?
    /// </summary>
    public class AuthActionNullableJsonConverter : JsonConverter<AuthAction?>
    {
        /// <summary>
        /// Returns a <see cref="AuthAction"/>? from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AuthAction? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Any null token that reaches this Read throws below instead of producing a null
            // AuthAction.
            var stringValue = reader.GetString();

            var result = stringValue == null ? null : AuthActionValueConverter.FromStringOrDefault(stringValue);

            if (result != null)
                return result.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AuthAction"/>? as a Json object
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authAction"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AuthAction? authAction, JsonSerializerOptions options)
        {
            // An empty nullable becomes JSON null; otherwise the lowercase wire string is written.
            if (authAction.HasValue)
                writer.WriteStringValue(AuthActionValueConverter.ToJsonValue(authAction.Value));
            else
                writer.WriteNullValue();
        }
    }
}
