/*
 * Holds one server entry made of a client-only flag, a URL, a username and a password, each in an
 * Option that records whether it was supplied. The converter reads a JSON object, setting the flag
 * only from a non-null boolean while storing each string from whatever token is present, then
 * rejects any string that arrived as null. Write wraps WriteProperties in braces; WriteProperties
 * first throws if a set string is null, then emits the set fields in a fixed order. Unset fields
 * are omitted on output, so an absent key stays absent on a round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// WebRTCICEServer
    /// </summary>
    public class WebRTCICEServer : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebRTCICEServer" /> class.
        /// </summary>
        /// <param name="clientOnly">clientOnly.</param>
        /// <param name="password">password.</param>
        /// <param name="url">url.</param>
        /// <param name="username">username.</param>
        [JsonConstructor]
        public WebRTCICEServer(Option<bool?> clientOnly = default, Option<string> password = default, Option<string> url = default, Option<string> username = default)
        {
            // Omitted arguments stay unset, and unset fields are not written when this object is
            // serialized.
            ClientOnlyOption = clientOnly;
            PasswordOption = password;
            UrlOption = url;
            UsernameOption = username;
        }

        /// <summary>
        /// Used to track the state of ClientOnly
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> ClientOnlyOption { get; private set; }

        /// <summary>
        /// The setter marks the field as set even when null is assigned; the getter returns the
        /// bare value through the Option conversion.
        /// </summary>
        [JsonPropertyName("clientOnly")]
        public bool? ClientOnly { get { return this.ClientOnlyOption; } set { this.ClientOnlyOption = new Option<bool?>(value); } }

        /// <summary>
        /// Used to track the state of Password
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PasswordOption { get; private set; }

        /// <summary>
        /// Assigning null here leaves the field set but empty, and WriteProperties then rejects it
        /// with ArgumentNullException.
        /// </summary>
        [JsonPropertyName("password")]
        public string Password { get { return this.PasswordOption; } set { this.PasswordOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Url
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UrlOption { get; private set; }

        [JsonPropertyName("url")]
        public string Url { get { return this.UrlOption; } set { this.UrlOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Username
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UsernameOption { get; private set; }

        [JsonPropertyName("username")]
        public string Username { get { return this.UsernameOption; } set { this.UsernameOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Each field goes on its own line after its label; a null or unset field leaves the
            // label with nothing after it.
            StringBuilder sb = new StringBuilder();
            sb.Append("class WebRTCICEServer {\n");
            sb.Append("  ClientOnly: ").Append(ClientOnly).Append("\n");
            sb.Append("  Password: ").Append(Password).Append("\n");
            sb.Append("  Url: ").Append(Url).Append("\n");
            sb.Append("  Username: ").Append(Username).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // With no rules declared, validation never produces an error for this type.
            yield break;
        }
    }

    /// <summary>
    /// A Json converter for type WebRTCICEServer
    /// </summary>
    public class WebRTCICEServerJsonConverter : JsonConverter<WebRTCICEServer>
    {
        /// <summary>
        /// Deserializes json to <see cref="WebRTCICEServer"/>
        /// </summary>
        public override WebRTCICEServer Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {            var currentDepth = utf8JsonReader.CurrentDepth;

            // Any other token at this position, such as a string or null, makes this throw
            // JsonException.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // All four start unset; a key missing from the JSON leaves its option unset, which
            // later keeps it out of the written output.
            Option<bool?> clientOnly = default;
            Option<string> password = default;
            Option<string> url = default;
            Option<string> username = default;

            // Each iteration handles one token. The loop ends on the end token at the starting
            // depth, or when the reader has no more input.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // Depth filtering keeps names from nested values out; for input that starts at
                // depth 0, this object's own keys are at depth 1.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Steps onto the value token that the switch below reads.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "clientOnly":
                            // A null clientOnly is skipped and stays unset, while true or false is
                            // stored; a non-boolean token makes GetBoolean throw
                            // InvalidOperationException.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                clientOnly = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "password":
                            // Unlike clientOnly, the string fields are stored without a null test.
                            // For {"password":null}, GetString returns null, the option becomes
                            // set with a null value, and the check after the loop throws. A number
                            // or other non-string token makes GetString throw
                            // InvalidOperationException.
                            password = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "url":
                            url = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "username":
                            username = new Option<string>(utf8JsonReader.GetString());
                            break;
                        // Keys not listed are ignored; the outer loop walks any nested value under
                        // such a key without reading it.
                        default:
                            break;
                    }
                }
            }

            if (clientOnly.IsSet && clientOnly.Value == null)
                throw new ArgumentNullException(nameof(clientOnly), "Property is not nullable for class WebRTCICEServer.");

            // Reached when password, url or username was given as JSON null, because those cases
            // store GetString's result unconditionally; {"url":null} fails with
            // ArgumentNullException rather than JsonException.
            if (password.IsSet && password.Value == null)
                throw new ArgumentNullException(nameof(password), "Property is not nullable for class WebRTCICEServer.");

            if (url.IsSet && url.Value == null)
                throw new ArgumentNullException(nameof(url), "Property is not nullable for class WebRTCICEServer.");

            if (username.IsSet && username.Value == null)
                throw new ArgumentNullException(nameof(username), "Property is not nullable for class WebRTCICEServer.");

            // The options are passed in as they are, set or not, so the model keeps track of which
            // keys were present.
            return new WebRTCICEServer(clientOnly, password, url, username);
        }

        /// <summary>
        /// Serializes a <see cref="WebRTCICEServer"/>
        /// </summary>
        public override void Write(Utf8JsonWriter writer, WebRTCICEServer webRTCICEServer, JsonSerializerOptions jsonSerializerOptions)
        {
            // The braces come from here; WriteProperties adds only the key-value pairs between
            // them.
            writer.WriteStartObject();

            WriteProperties(writer, webRTCICEServer, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes the properties of <see cref="WebRTCICEServer"/>
        /// </summary>
        public void WriteProperties(Utf8JsonWriter writer, WebRTCICEServer webRTCICEServer, JsonSerializerOptions jsonSerializerOptions)
        {
            // All three string checks run before any field is written, so a null string set
            // through its property throws before clientOnly or any other key reaches the writer.
            if (webRTCICEServer.PasswordOption.IsSet && webRTCICEServer.Password == null)
                throw new ArgumentNullException(nameof(webRTCICEServer.Password), "Property is required for class WebRTCICEServer.");

            if (webRTCICEServer.UrlOption.IsSet && webRTCICEServer.Url == null)
                throw new ArgumentNullException(nameof(webRTCICEServer.Url), "Property is required for class WebRTCICEServer.");

            if (webRTCICEServer.UsernameOption.IsSet && webRTCICEServer.Username == null)
                throw new ArgumentNullException(nameof(webRTCICEServer.Username), "Property is required for class WebRTCICEServer.");

            // Value!.Value unwraps the Option and then the nullable bool. Fields left unset are
            // skipped, not written as null.
            if (webRTCICEServer.ClientOnlyOption.IsSet)
                writer.WriteBoolean("clientOnly", webRTCICEServer.ClientOnlyOption.Value!.Value);

            if (webRTCICEServer.PasswordOption.IsSet)
                writer.WriteString("password", webRTCICEServer.Password);

            if (webRTCICEServer.UrlOption.IsSet)
                writer.WriteString("url", webRTCICEServer.Url);

            // Keys always come out in the order clientOnly, password, url, username.
            if (webRTCICEServer.UsernameOption.IsSet)
                writer.WriteString("username", webRTCICEServer.Username);
        }
    }
}
