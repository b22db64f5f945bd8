/*
 * Reads and writes AuthInternalUser JSON by hand, with an Option for each property recording
 * whether it appeared. Read scans the properties of one object, deserializing the two lists
 * through JsonSerializer with the caller's options and reading the two strings directly, then
 * rejects a property that was set to null before building the object. WriteProperties first
 * rejects set-but-null properties, then writes only the set ones, and Write wraps them in a JSON
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;
using MediaMTX.API.Client;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="AuthInternalUser" />
    /// </summary>
    public class AuthInternalUserJsonConverter : JsonConverter<AuthInternalUser>
    {
        /// <summary>
        /// Deserializes json to <see cref="AuthInternalUser" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override AuthInternalUser Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Property names that belong to this object sit one level below this depth; deeper
            // ones belong to nested values and are passed over.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // All four start unset, and only a property seen in the JSON sets its option.
            Option<List<string>> ips = default;
            Option<string> pass = default;
            Option<List<AuthInternalUserPermission>> permissions = default;
            Option<string> user = default;

            while (utf8JsonReader.Read())
            {
                // Ending on the matching closing token leaves the reader on it, as a converter's
                // Read must.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves onto the value token, which each case below reads in place.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "ips":
                            // A JSON null leaves ips unset; otherwise JsonSerializer reads the
                            // whole array with the same options and leaves the reader on its
                            // closing bracket, so the loop carries on with the next property.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                ips = new Option<List<string>>(JsonSerializer.Deserialize<List<string>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "pass":
                            // Unlike the lists, a JSON null is not skipped here: GetString returns
                            // null, the option is set holding null, and the check after the loop
                            // throws. Example: {"pass":null} throws ArgumentNullException, while
                            // {"ips":null} just leaves ips unset. A non-string value makes
                            // GetString throw.
                            pass = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        case "permissions":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                permissions = new Option<List<AuthInternalUserPermission>>(JsonSerializer.Deserialize<List<AuthInternalUserPermission>>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "user":
                            user = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            break;
                    }
                }
            }

            if (ips.IsSet && ips.Value == null)
                throw new ArgumentNullException(nameof(ips), "Property is not nullable for class AuthInternalUser.");

            if (pass.IsSet && pass.Value == null)
                throw new ArgumentNullException(nameof(pass), "Property is not nullable for class AuthInternalUser.");

            if (permissions.IsSet && permissions.Value == null)
                throw new ArgumentNullException(nameof(permissions), "Property is not nullable for class AuthInternalUser.");

            if (user.IsSet && user.Value == null)
                throw new ArgumentNullException(nameof(user), "Property is not nullable for class AuthInternalUser.");

            // Unset options pass through as unset, so a property missing from the input is also
            // missing when the object is written again.
            return new AuthInternalUser(ips, pass, permissions, user);
        }

        /// <summary>
        /// Serializes a <see cref="AuthInternalUser" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authInternalUser"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, AuthInternalUser authInternalUser, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, authInternalUser, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="AuthInternalUser" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authInternalUser"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, AuthInternalUser authInternalUser, JsonSerializerOptions jsonSerializerOptions)
        {
            // All four checks run before any property is written, so a set-but-null User stops the
            // write before ips reaches the output, although the object start written by Write is
            // already in the writer by then.
            if (authInternalUser.IpsOption.IsSet && authInternalUser.Ips == null)
                throw new ArgumentNullException(nameof(authInternalUser.Ips), "Property is required for class AuthInternalUser.");

            if (authInternalUser.PassOption.IsSet && authInternalUser.Pass == null)
                throw new ArgumentNullException(nameof(authInternalUser.Pass), "Property is required for class AuthInternalUser.");

            if (authInternalUser.PermissionsOption.IsSet && authInternalUser.Permissions == null)
                throw new ArgumentNullException(nameof(authInternalUser.Permissions), "Property is required for class AuthInternalUser.");

            if (authInternalUser.UserOption.IsSet && authInternalUser.User == null)
                throw new ArgumentNullException(nameof(authInternalUser.User), "Property is required for class AuthInternalUser.");

            // An unset option is omitted entirely: an object built with only new
            // Option<string>("a") for user comes out of Write as {"user":"a"}.
            if (authInternalUser.IpsOption.IsSet)
            {
                writer.WritePropertyName("ips");
                // The list goes through JsonSerializer with the same options, so its elements use
                // the converters registered there.
                JsonSerializer.Serialize(writer, authInternalUser.Ips, jsonSerializerOptions);
            }

            if (authInternalUser.PassOption.IsSet)
                writer.WriteString("pass", authInternalUser.Pass);

            if (authInternalUser.PermissionsOption.IsSet)
            {
                writer.WritePropertyName("permissions");
                JsonSerializer.Serialize(writer, authInternalUser.Permissions, jsonSerializerOptions);
            }

            if (authInternalUser.UserOption.IsSet)
                writer.WriteString("user", authInternalUser.User);
        }
    }
}
