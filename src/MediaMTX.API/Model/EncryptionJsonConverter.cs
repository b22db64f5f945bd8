using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines Encryption
    /// </summary>
    public enum Encryption
    {
        /// <summary>
        /// Enum False for value: false, no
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

    /// <summary>
    /// Converts <see cref="Encryption"/> to and from JSON
    /// </summary>
    public static class EncryptionValueConverter
    {
        /// <summary>
        /// Parses the json value to the <see cref="Encryption"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static Encryption FromString(string value)
        {
            // Both "false" and "no" parse to False, but ToJsonValue writes only "false". Reading
            // "no" and writing it back therefore gives "false".
            if (value.Equals("false") || value.Equals("no"))
                return Encryption.False;
            if (value.Equals("optional"))
                return Encryption.Optional;
            if (value.Equals("strict"))
                return Encryption.Strict;

            // Unknown input throws NotImplementedException, not JsonException. The JSON converters
            // call FromStringOrDefault and raise JsonException themselves.
            throw new NotImplementedException($"Could not convert value to type Encryption: '{value}'");
        }

        /// <summary>
        /// Parses the json value to the <see cref="Encryption"/>, or null if unknown
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Encryption? FromStringOrDefault(string value)
        {
            // This must accept the same aliases as FromString. The JSON converters use only this
            // method, so an alias added to FromString alone would still be rejected in JSON.
            if (value.Equals("false") || value.Equals("no"))
                return Encryption.False;
            if (value.Equals("optional"))
                return Encryption.Optional;
            if (value.Equals("strict"))
                return Encryption.Strict;
            return null;
        }

        /// <summary>
        /// Converts the <see cref="Encryption"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static string ToJsonValue(Encryption value)
        {
            // Members start at 1, so default(Encryption), which is 0, matches none of these and
            // reaches the throw. "false" is written as a JSON string, not the boolean literal.
            if (value == Encryption.False)
                return "false";
            if (value == Encryption.Optional)
                return "optional";
            if (value == Encryption.Strict)
                return "strict";

            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="Encryption"/>
    /// </summary>
    public class EncryptionJsonConverter : JsonConverter<Encryption>
    {
        /// <summary>
        /// Returns a <see cref="Encryption"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override Encryption Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // A JSON boolean false is not a string token, so GetString throws
            // InvalidOperationException. Only the string "false" parses.
            return (value != null ? EncryptionValueConverter.FromStringOrDefault(value) : null) ?? throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="Encryption"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="encryption"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, Encryption encryption, JsonSerializerOptions options)
        {
            writer.WriteStringValue(EncryptionValueConverter.ToJsonValue(encryption));
        }
    }

    /// <summary>
    /// A Json converter for nullable type <see cref="Encryption"/>
    /// </summary>
    public class EncryptionNullableJsonConverter : JsonConverter<Encryption?>
    {
        /// <summary>
        /// Returns a <see cref="Encryption"/> from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        /// <exception cref="JsonException"></exception>
        public override Encryption? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string? value = reader.GetString();
            // Reading never yields null: a JSON null that reaches this converter throws just like
            // an unknown value.
            Encryption? result = value != null ? EncryptionValueConverter.FromStringOrDefault(value) : null;
            if (result != null)
                return result.Value;
            throw new JsonException();
        }

        /// <summary>
        /// Writes the <see cref="Encryption"/> to the Json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="encryption"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, Encryption? encryption, JsonSerializerOptions options)
        {
            // Null is written as JSON null, which Read above rejects.
            if (encryption.HasValue)
                writer.WriteStringValue(EncryptionValueConverter.ToJsonValue(encryption.Value));
            else
                writer.WriteNullValue();
        }
    }
}
