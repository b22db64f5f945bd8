using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines AuthMethod
    /// </summary>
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

    /// <summary>
    /// Converts <see cref="AuthMethod"/> to and from JSON
    /// </summary>
    public static class AuthMethodValueConverter
    {
        /// <summary>
        /// Parses the json value to the <see cref="AuthMethod"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static AuthMethod FromString(string value)
        {
            // Comparison is ordinal and case-sensitive, so "Internal" or "JWT" match nothing.
            if (value.Equals("internal"))
                return AuthMethod.Internal;
            if (value.Equals("http"))
                return AuthMethod.Http;
            if (value.Equals("jwt"))
                return AuthMethod.Jwt;

            // Unknown input throws NotImplementedException, not JsonException. The JSON converters
            // below call FromStringOrDefault instead and raise JsonException themselves.
            throw new NotImplementedException($"Could not convert value to type AuthMethod: '{value}'");
        }

        /// <summary>
        /// Parses the json value to the <see cref="AuthMethod"/>, or null if unknown
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static AuthMethod? FromStringOrDefault(string value)
        {
            if (value.Equals("internal"))
                return AuthMethod.Internal;
            if (value.Equals("http"))
                return AuthMethod.Http;
            if (value.Equals("jwt"))
                return AuthMethod.Jwt;
            // Returns null rather than throwing, so the caller decides how an unknown value fails.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="AuthMethod"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(AuthMethod value)
        {
            // Members start at 1, so default(AuthMethod), which is 0, matches none of these and
            // reaches the throw.
            if (value == AuthMethod.Internal)
                return "internal";
            if (value == AuthMethod.Http)
                return "http";
            if (value == AuthMethod.Jwt)
                return "jwt";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="AuthMethod"/>
    /// </summary>
    public class AuthMethodJsonConverter : JsonConverter<AuthMethod>
    {
        /// <summary>
        /// Returns a <see cref="AuthMethod"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AuthMethod Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // A JSON null and an unrecognised string both throw JsonException. A non-string token
            // makes GetString throw InvalidOperationException first.
            return (value != null ? AuthMethodValueConverter.FromStringOrDefault(value) : null) ?? throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AuthMethod"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authMethod"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AuthMethod authMethod, JsonSerializerOptions options)
        {
            writer.WriteStringValue(AuthMethodValueConverter.ToJsonValue(authMethod));
        }
    }

    /// <summary>
    /// A Json converter for nullable type <see cref="AuthMethod"/>
    /// </summary>
    public class AuthMethodNullableJsonConverter : JsonConverter<AuthMethod?>
    {
        /// <summary>
        /// Returns a <see cref="AuthMethod"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AuthMethod? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // Reading never yields null: a JSON null that reaches this converter throws just like
            // an unknown value.
            AuthMethod? result = value != null ? AuthMethodValueConverter.FromStringOrDefault(value) : null;
            if (result != null)
                return result.Value;
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="AuthMethod"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authMethod"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, AuthMethod? authMethod, JsonSerializerOptions options)
        {
            // Writing is not symmetric with reading, because null is written as JSON null and Read
            // above rejects that.
            if (authMethod.HasValue)
                writer.WriteStringValue(AuthMethodValueConverter.ToJsonValue(authMethod.Value));
            else
                writer.WriteNullValue();
        }
    }
}
