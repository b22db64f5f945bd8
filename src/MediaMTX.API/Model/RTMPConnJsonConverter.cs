/*
 * Writes an RTMPConn as a JSON object, emitting a key only when its property's Option is set. A
 * model read from JSON with missing keys therefore goes back out without gaining them. Write
 * frames the object and WriteProperties fills it, so the properties can also be written into an
 * object that some other code has opened.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;using MediaMTX.API.Client;


namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RTMPConn" />
    /// </summary>
    public partial class RTMPConnJsonConverter
    {
        /// <summary>
        /// Serializes a <see cref="RTMPConn"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RTMPConn rTMPConn, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();
            // WriteProperties expects the start token to be already written and leaves the end
            // token to this method.
            WriteProperties(writer, rTMPConn, jsonSerializerOptions);
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Serializes the properties of <see cref="RTMPConn"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="rTMPConn"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, RTMPConn rTMPConn, JsonSerializerOptions jsonSerializerOptions)
        {
            // All string checks run before any property is written. A set-but-null string
            // therefore stops serialization with ArgumentNullException before any key is emitted,
            // although the opening brace is already out.
            if (rTMPConn.CreatedOption.IsSet && rTMPConn.Created == null)
                throw new ArgumentNullException(nameof(rTMPConn.Created), "Property is required for class RTMPConn.");
            
            if (rTMPConn.PathOption.IsSet && rTMPConn.Path == null)
                throw new ArgumentNullException(nameof(rTMPConn.Path), "Property is required for class RTMPConn.");
            
            if (rTMPConn.QueryOption.IsSet && rTMPConn.Query == null)
                throw new ArgumentNullException(nameof(rTMPConn.Query), "Property is required for class RTMPConn.");
            
            if (rTMPConn.RemoteAddrOption.IsSet && rTMPConn.RemoteAddr == null)
                throw new ArgumentNullException(nameof(rTMPConn.RemoteAddr), "Property is required for class RTMPConn.");
            
            if (rTMPConn.UserOption.IsSet && rTMPConn.User == null)
                throw new ArgumentNullException(nameof(rTMPConn.User), "Property is required for class RTMPConn.");
            
            // Value!.Value unwraps the nullable. If the property was assigned null, which still
            // marks the Option set, this throws InvalidOperationException instead of writing null.
            if (rTMPConn.BytesReceivedOption.IsSet)
                writer.WriteNumber("bytesReceived", rTMPConn.BytesReceivedOption.Value!.Value);
            
            if (rTMPConn.BytesSentOption.IsSet)
                writer.WriteNumber("bytesSent", rTMPConn.BytesSentOption.Value!.Value);
            
            if (rTMPConn.CreatedOption.IsSet)
                writer.WriteString("created", rTMPConn.Created);

            // The Guid is written as a JSON string in its standard hyphenated form.
            if (rTMPConn.IdOption.IsSet)
                writer.WriteString("id", rTMPConn.IdOption.Value!.Value);
            
            if (rTMPConn.InboundBytesOption.IsSet)
                writer.WriteNumber("inboundBytes", rTMPConn.InboundBytesOption.Value!.Value);
            
            if (rTMPConn.OutboundBytesOption.IsSet)
                writer.WriteNumber("outboundBytes", rTMPConn.OutboundBytesOption.Value!.Value);
            
            if (rTMPConn.OutboundFramesDiscardedOption.IsSet)
                writer.WriteNumber("outboundFramesDiscarded", rTMPConn.OutboundFramesDiscardedOption.Value!.Value);
            
            if (rTMPConn.PathOption.IsSet)
                writer.WriteString("path", rTMPConn.Path);
            
            if (rTMPConn.QueryOption.IsSet)
                writer.WriteString("query", rTMPConn.Query);
            
            if (rTMPConn.RemoteAddrOption.IsSet)
                writer.WriteString("remoteAddr", rTMPConn.RemoteAddr);
            
            if (rTMPConn.StateOption.IsSet)
            {
                // The enum is mapped to a string through RTMPConnStateValueConverter.ToJsonValue,
                // so state goes out as a JSON string and not as the enum's number.
                string? stateRawValue = RTMPConnStateValueConverter.ToJsonValue(rTMPConn.State!.Value);
                writer.WriteString("state", stateRawValue);
            }
            
            // Keys come out in this fixed order whatever order they had when read.
            if (rTMPConn.UserOption.IsSet)
                writer.WriteString("user", rTMPConn.User);
        }
    }
}
