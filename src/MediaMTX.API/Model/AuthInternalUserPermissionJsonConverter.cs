/*
 * Reads and writes AuthInternalUserPermission as a JSON object with optional "action" and "path"
 * properties. Read walks the tokens from the opening token to its matching close and collects each
 * known property into an Option, so an absent property stays apart from a present one; both are
 * then passed to the constructor. Write opens an object and hands off to WriteProperties, which
 * emits only the properties whose Option is set. A value read without "action" is therefore
 * written back without it.
 */
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="AuthInternalUserPermission" />
    /// </summary>
    public class AuthInternalUserPermissionJsonConverter : JsonConverter<AuthInternalUserPermission>
    {
        /// <summary>
        /// Deserializes json to <see cref="AuthInternalUserPermission" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override AuthInternalUserPermission Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening token. This object's property names sit one level deeper and
            // its closing token comes back to this depth: for example 0 for the object and 1 for
            // its properties.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // The reader must be on the value's first token, and only an object or array start is
            // accepted.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<AuthAction?> action = default;
            Option<string> path = default;

            while (utf8JsonReader.Read())
            {
                // Ends at the close that matches the start. Closes of nested objects or arrays are
                // deeper, so they do not stop the loop.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Only direct properties pass the depth test. Property names inside nested values
                // are skipped, so an unknown property with an object value is stepped over token
                // by token.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves from the property name to its value. GetString then throws if that
                    // value is neither a string nor null.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "action":
                            // A JSON null leaves action unset. An unrecognised string sets it to
                            // null, which fails the check after the loop.
                            string? actionRawValue = utf8JsonReader.GetString();
                            if (actionRawValue != null)
                                action = new Option<AuthAction?>(AuthActionValueConverter.FromStringOrDefault(actionRawValue));
                            break;
                        case "path":
                            // The null-forgiving operator lets a JSON null through as a set Option
                            // that holds null, which is rejected below.
                            path = new Option<string>(utf8JsonReader.GetString()!);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Properties that are present but null are rejected instead of being built into an
            // instance. For example, {"path":null} throws for path, while {"path":"cam1"} yields
            // action unset and path "cam1".
            if (action.IsSet && action.Value == null)
                throw new ArgumentNullException(nameof(action), "Property is not nullable for class AuthInternalUserPermission.");

            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class AuthInternalUserPermission.");

            return new AuthInternalUserPermission(action, path);
        }

        /// <summary>
        /// Serializes a <see cref="AuthInternalUserPermission" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authInternalUserPermission"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(
            Utf8JsonWriter writer,
            AuthInternalUserPermission authInternalUserPermission,
            JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, authInternalUserPermission, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of type <see cref="AuthInternalUserPermission" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="authInternalUserPermission"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(
            Utf8JsonWriter writer,
            AuthInternalUserPermission authInternalUserPermission,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // A set but null path is refused before any property is written. An unset path is left
            // out.
            if (authInternalUserPermission.PathOption.IsSet && authInternalUserPermission.Path == null)
                throw new ArgumentNullException(nameof(authInternalUserPermission.Path), "Property is required for class AuthInternalUserPermission.");

            // Unset properties are skipped rather than written as null. Action goes out first,
            // then path.
            if (authInternalUserPermission.ActionOption.IsSet)
            {
                string actionRawValue = AuthActionValueConverter.ToJsonValue(authInternalUserPermission.Action!.Value);
                writer.WriteString("action", actionRawValue);
            }

            if (authInternalUserPermission.PathOption.IsSet)
                writer.WriteString("path", authInternalUserPermission.Path);
        }
    }
}
