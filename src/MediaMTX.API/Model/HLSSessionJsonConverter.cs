/*
 * Turns a JSON object into an HLSSession and back, reading eight known keys and writing only those
 * the session marks as set. Read walks the reader token by token from the opening brace to its
 * matching close and collects each recognized value into an Option local. It then rejects string
 * fields that arrived as null and hands all eight Options to the HLSSession constructor. Write
 * opens an object and delegates to WriteProperties, which validates the string fields first and
 * then emits each set property in one fixed order, so key order in the output never depends on key
 * order in the input.
 */
using System;
using System.IO;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    #region JsonConverters

    /// <summary>
    /// A Json converter for type <see cref="HLSSession" />
    /// </summary>
    public class HLSSessionJsonConverter : JsonConverter<HLSSession>
    {
        /// <summary>
        /// Deserializes json to <see cref="HLSSession" />
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns></returns>
        public override HLSSession Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token marks this value's own level: its closing token comes
            // back at the same depth and its direct keys sit exactly one level deeper.
            int currentDepth = utf8JsonReader.CurrentDepth;

            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
                throw new JsonException();

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // A key that never appears leaves its local at default, which is handed unchanged to
            // the constructor.
            Option<string> created = default;
            Option<Guid?> id = default;
            Option<bool?> isCDN = default;
            Option<long?> outboundBytes = default;
            Option<string> path = default;
            Option<string> query = default;
            Option<string> remoteAddr = default;
            Option<string> user = default;

            // The loop ends by break on the matching end token, leaving the reader on that token
            // as System.Text.Json expects when a converter's Read returns.
            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // When the value is an array, no key can sit one level below it because array
                // members are values, so every token is skipped until this closing bracket and all
                // eight fields stay default.
                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                    break;

                // The depth test keeps out keys of nested objects: for
                // {"user":"a","x":{"user":"b"}} the inner "user" is one level too deep and is
                // skipped, so user stays "a".
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Advances from the key to its value's first token; for an object or array
                    // under an unknown key, only the opening token is consumed here and the loop
                    // steps over the rest.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "created":
                            // GetString returns null for a JSON null, which is stored as a set
                            // Option holding null and rejected after the loop; a number or boolean
                            // here makes GetString throw InvalidOperationException.
                            created = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "id":
                            // For the value-typed fields a JSON null is skipped rather than
                            // stored, so "id": null reads the same as a missing id.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                id = new Option<Guid?>(utf8JsonReader.GetGuid());
                            break;
                        case "isCDN":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                isCDN = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "outboundBytes":
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                outboundBytes = new Option<long?>(utf8JsonReader.GetInt64());
                            break;
                        case "path":
                            path = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "query":
                            query = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "remoteAddr":
                            remoteAddr = new Option<string>(utf8JsonReader.GetString());
                            break;
                        case "user":
                            user = new Option<string>(utf8JsonReader.GetString());
                            break;
                        default:
                            // Extra keys in the payload are ignored rather than raising an error.
                            break;
                    }
                }
            }

            // A string key given as JSON null reaches this state and raises ArgumentNullException
            // naming the field, before any HLSSession is built.
            if (created.IsSet && created.Value == null)
                throw new ArgumentNullException(nameof(created), "Property is not nullable for class HLSSession.");
            
            if (id.IsSet && id.Value == null)
                throw new ArgumentNullException(nameof(id), "Property is not nullable for class HLSSession.");

            if (isCDN.IsSet && isCDN.Value == null)
                throw new ArgumentNullException(nameof(isCDN), "Property is not nullable for class HLSSession.");

            if (outboundBytes.IsSet && outboundBytes.Value == null)
                throw new ArgumentNullException(nameof(outboundBytes), "Property is not nullable for class HLSSession.");

            if (path.IsSet && path.Value == null)
                throw new ArgumentNullException(nameof(path), "Property is not nullable for class HLSSession.");
            
            if (query.IsSet && query.Value == null)
                throw new ArgumentNullException(nameof(query), "Property is not nullable for class HLSSession.");
            
            if (remoteAddr.IsSet && remoteAddr.Value == null)
                throw new ArgumentNullException(nameof(remoteAddr), "Property is not nullable for class HLSSession.");
            
            if (user.IsSet && user.Value == null)
                throw new ArgumentNullException(nameof(user), "Property is not nullable for class HLSSession.");
        
            // The eight Options are passed positionally, so this order has to follow the
            // constructor's parameters.
            return new HLSSession(created, id, isCDN, outboundBytes, path, query, remoteAddr, user);
        }

        /// <summary>
        /// Serializes a <see cref="HLSSession" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="hLSSession"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, HLSSession hLSSession, JsonSerializerOptions jsonSerializerOptions)
        {
            // Write frames the object, so WriteProperties writes only the key-value pairs between
            // the braces.
            writer.WriteStartObject();

            WriteProperties(writer, hLSSession, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Serializes a <see cref="HLSSession" />
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="hLSSession"></param>
        /// <param name="jsonSerializerOptions"></param>
        public void WriteProperties(Utf8JsonWriter writer, HLSSession hLSSession, JsonSerializerOptions jsonSerializerOptions)
        {
            // All null checks run before the first property is written, so a set string property
            // holding null throws ArgumentNullException with no properties written yet.
            if (hLSSession.CreatedOption.IsSet && hLSSession.Created == null)
                throw new ArgumentNullException(nameof(hLSSession.Created), "Property is required for class HLSSession.");
            
            if (hLSSession.PathOption.IsSet && hLSSession.Path == null)
                throw new ArgumentNullException(nameof(hLSSession.Path), "Property is required for class HLSSession.");
            
            if (hLSSession.QueryOption.IsSet && hLSSession.Query == null)
                throw new ArgumentNullException(nameof(hLSSession.Query), "Property is required for class HLSSession.");
            
            if (hLSSession.RemoteAddrOption.IsSet && hLSSession.RemoteAddr == null)
                throw new ArgumentNullException(nameof(hLSSession.RemoteAddr), "Property is required for class HLSSession.");
            
            if (hLSSession.UserOption.IsSet && hLSSession.User == null)
                throw new ArgumentNullException(nameof(hLSSession.User), "Property is required for class HLSSession.");
            
            // Properties whose Option is not set are left out rather than written as null; a
            // session with only user and created set writes {"created":...,"user":...}.
            if (hLSSession.CreatedOption.IsSet)
                writer.WriteString("created", hLSSession.Created);

            // The Guid, boolean and number fields take the nullable's Value with no prior null
            // check, so a set Option holding null would throw InvalidOperationException from
            // Nullable<T>.Value.
            if (hLSSession.IdOption.IsSet)
                writer.WriteString("id", hLSSession.IdOption.Value!.Value);

            if (hLSSession.IsCDNOption.IsSet)
                writer.WriteBoolean("isCDN", hLSSession.IsCDNOption.Value!.Value);

            if (hLSSession.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", hLSSession.OutboundBytesOption.Value!.Value);

            if (hLSSession.PathOption.IsSet)
                writer.WriteString("path", hLSSession.Path);

            if (hLSSession.QueryOption.IsSet)
                writer.WriteString("query", hLSSession.Query);

            if (hLSSession.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", hLSSession.RemoteAddr);

            if (hLSSession.UserOption.IsSet)
                writer.WriteString("user", hLSSession.User);
        }
    }
    #endregion
}
