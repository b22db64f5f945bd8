/*
 * Writes an RTMPConnList as a JSON object, emitting only the keys whose Option is set. Write
 * frames the object, and WriteProperties fills in itemCount, items and pageCount in that order.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;using MediaMTX.API.Client;


namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RTMPConnList" />
    /// </summary>
    public partial class RTMPConnListJsonConverter
    {
        /// <summary>
        /// Serializes a <see cref="RTMPConnList"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConnList"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RTMPConnList rTMPConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            WriteProperties(writer, rTMPConnList, jsonSerializerOptions);
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Serializes the properties of <see cref="RTMPConnList"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConnList"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, RTMPConnList rTMPConnList, JsonSerializerOptions jsonSerializerOptions)
        {
            // This check runs before anything is written, so an Items list set to null fails with
            // ArgumentNullException instead of producing a JSON null.
            if (rTMPConnList.ItemsOption.IsSet && rTMPConnList.Items == null)
                throw new ArgumentNullException(nameof(rTMPConnList.Items), "Property is required for class RTMPConnList.");
            
            // Value!.Value throws InvalidOperationException if ItemCount was assigned null, since
            // that still marks the Option set.
            if (rTMPConnList.ItemCountOption.IsSet)
                writer.WriteNumber("itemCount", rTMPConnList.ItemCountOption.Value!.Value);
            
            if (rTMPConnList.ItemsOption.IsSet)
            {
                // The name is written first, and JsonSerializer then writes the array value,
                // converting each RTMPConn through the supplied options.
                writer.WritePropertyName("items");
                JsonSerializer.Serialize(writer, rTMPConnList.Items, jsonSerializerOptions);
            }
            if (rTMPConnList.PageCountOption.IsSet)
                writer.WriteNumber("pageCount", rTMPConnList.PageCountOption.Value!.Value);
        }
    }
}
