using System;
using System.Text.Json;
using System.Text.Json.Serialization;using MediaMTX.API.Client;


namespace MediaMTX.API.Model
{
    /// <summary>
    /// A Json converter for type <see cref="RecordingSegment" />
    /// </summary>
    public partial class RecordingSegmentJsonConverter
    {
        /// <summary>
        /// Serializes a <see cref="RecordingSegment"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordingSegment"></param>
        /// <param name="jsonSerializerOptions"></param>
        public override void Write(Utf8JsonWriter writer, RecordingSegment recordingSegment, JsonSerializerOptions jsonSerializerOptions)
        {
            // Opening and closing the object here lets WriteProperties emit only the pairs, so
            // another writer can reuse them.
            writer.WriteStartObject();
            WriteProperties(writer, recordingSegment, jsonSerializerOptions);
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Serializes the properties of <see cref="RecordingSegment"/>
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="recordingSegment"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, RecordingSegment recordingSegment, JsonSerializerOptions jsonSerializerOptions)
        {
            // A set-but-null Start throws instead of being written as "start":null. An unset Start
            // is simply omitted below.
            if (recordingSegment.StartOption.IsSet && recordingSegment.Start == null)
                throw new ArgumentNullException(nameof(recordingSegment.Start), "Property is required for class RecordingSegment.");
            
            if (recordingSegment.StartOption.IsSet)
                writer.WriteString("start", recordingSegment.Start);
        }
    }
}
