using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// Defines PathReaderType
    /// </summary>
    
    [TypeConverter(typeof(EnumConverter))]
    
    public enum PathReaderType
    {        
        /// <summary>
        /// Enum HlsSession for value: hlsSession
        /// </summary>
        HlsSession = 1,
        
        /// <summary>
        /// Enum RtmpConn for value: rtmpConn
        /// </summary>
        RtmpConn = 2,
        
        /// <summary>
        /// Enum RtmpsConn for value: rtmpsConn
        /// </summary>
        RtmpsConn = 3,
        
        /// <summary>
        /// Enum RtspConn for value: rtspConn
        /// </summary>
        RtspConn = 4,
        
        /// <summary>
        /// Enum RtspSession for value: rtspSession
        /// </summary>
        RtspSession = 5,
        
        /// <summary>
        /// Enum RtspsConn for value: rtspsConn
        /// </summary>
        RtspsConn = 6,
        
        /// <summary>
        /// Enum RtspsSession for value: rtspsSession
        /// </summary>
        RtspsSession = 7,
        
        /// <summary>
        /// Enum SrtConn for value: srtConn
        /// </summary>
        SrtConn = 8,
        
        /// <summary>
        /// Enum WebRTCSession for value: webRTCSession
        /// </summary>
        WebRTCSession = 9
    }

    /// <summary>
    /// Converts <see cref="PathReaderType"/> to and from the JSON value
    /// </summary>
    public static class PathReaderTypeValueConverter
    {
        /// <summary>
        /// Parses a given value to <see cref="PathReaderType"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static PathReaderType FromString(string value)
        {
            // Matching is exact and case-sensitive, so "HlsSession" or " hlsSession" do not match
            // and fall through to the throw. A null value throws NullReferenceException before any
            // comparison, because Equals is called on it.
            if (value.Equals("hlsSession"))
                return PathReaderType.HlsSession;

            if (value.Equals("rtmpConn"))
                return PathReaderType.RtmpConn;

            if (value.Equals("rtmpsConn"))
                return PathReaderType.RtmpsConn;

            if (value.Equals("rtspConn"))
                return PathReaderType.RtspConn;

            if (value.Equals("rtspSession"))
                return PathReaderType.RtspSession;

            if (value.Equals("rtspsConn"))
                return PathReaderType.RtspsConn;

            if (value.Equals("rtspsSession"))
                return PathReaderType.RtspsSession;

            if (value.Equals("srtConn"))
                return PathReaderType.SrtConn;

            if (value.Equals("webRTCSession"))
                return PathReaderType.WebRTCSession;

            // An unrecognised string ends here with NotImplementedException, not
            // ArgumentException, so callers must catch that type to handle bad input.
            throw new NotImplementedException($"Could not convert value to type PathReaderType: '{value}'");
        }

        /// <summary>
        /// Parses a given value to <see cref="PathReaderType"/>, if possible, otherwise null
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static PathReaderType? FromStringOrDefault(string value)
        {
            // This must list the same strings as FromString and ToJsonValue, so that
            // FromString(ToJsonValue(x)) returns x for every member. Adding a member to only one
            // method breaks that round trip.
            if (value.Equals("hlsSession"))
                return PathReaderType.HlsSession;

            if (value.Equals("rtmpConn"))
                return PathReaderType.RtmpConn;

            if (value.Equals("rtmpsConn"))
                return PathReaderType.RtmpsConn;

            if (value.Equals("rtspConn"))
                return PathReaderType.RtspConn;

            if (value.Equals("rtspSession"))
                return PathReaderType.RtspSession;

            if (value.Equals("rtspsConn"))
                return PathReaderType.RtspsConn;

            if (value.Equals("rtspsSession"))
                return PathReaderType.RtspsSession;

            if (value.Equals("srtConn"))
                return PathReaderType.SrtConn;

            if (value.Equals("webRTCSession"))
                return PathReaderType.WebRTCSession;

            // Null means "no match" instead of an exception. The JSON converters below depend on
            // this and raise JsonException themselves.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="PathReaderType"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToJsonValue(PathReaderType value)
        {
            // The enum starts at 1, so default(PathReaderType) is 0 and matches none of these
            // checks. Value 0, and any integer outside 1 to 9 cast to the enum, reaches the throw
            // below.
            if (value == PathReaderType.HlsSession)
                return "hlsSession";
            
            if (value == PathReaderType.RtmpConn)
                return "rtmpConn";
            
            if (value == PathReaderType.RtmpsConn)
                return "rtmpsConn";
            
            if (value == PathReaderType.RtspConn)
                return "rtspConn";
            
            if (value == PathReaderType.RtspSession)
                return "rtspSession";
            
            if (value == PathReaderType.RtspsConn)
                return "rtspsConn";
            
            if (value == PathReaderType.RtspsSession)
                return "rtspsSession";
            
            if (value == PathReaderType.SrtConn)
                return "srtConn";
            
            if (value == PathReaderType.WebRTCSession)
                return "webRTCSession";
            
            // Only values with no named member get here, such as (PathReaderType)0 or
            // (PathReaderType)10.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathReaderType"/>
    /// </summary>
    public class PathReaderTypeJsonConverter : JsonConverter<PathReaderType>
    {
        /// <summary>
        /// Returns a PathReaderType from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override PathReaderType Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // GetString throws InvalidOperationException when the current token is neither a JSON
            // string nor null. A numeric enum value such as 4 is therefore rejected before any
            // mapping.
            string? rawValue = reader.GetString();

            // A JSON null and an unrecognised string both become null here and share the same
            // failure path.
            PathReaderType? pathReaderTypeValue = rawValue == null
                ? default(PathReaderType?)
                : PathReaderTypeValueConverter.FromStringOrDefault(rawValue);

            if (pathReaderTypeValue != null)
                return pathReaderTypeValue.Value;

            throw new JsonException();
        }

        /// <summary>
        /// Writes the PathReaderType to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathReaderType"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, PathReaderType pathReaderType, JsonSerializerOptions options)
        {
            // For value 0 or any other unnamed value, ToJsonValue throws NotImplementedException,
            // so an uninitialised PathReaderType field cannot be written.
            writer.WriteStringValue(PathReaderTypeValueConverter.ToJsonValue(pathReaderType));
        }
    }

    /// <summary>
    /// A Json converter for type <see cref="PathReaderType"/>
    /// </summary>
    public class PathReaderTypeNullableJsonConverter : JsonConverter<PathReaderType?>
    {
        /// <summary>
        /// Returns a PathReaderType from the Json object
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public override PathReaderType? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Despite the nullable return type, this method never yields null. A JSON null that
            // reaches it throws JsonException, exactly like an unknown string.
            string? rawValue = reader.GetString();

            PathReaderType? pathReaderTypeValue = rawValue == null
                ? default(PathReaderType?)
                : PathReaderTypeValueConverter.FromStringOrDefault(rawValue);

            if (pathReaderTypeValue != null)
                return new PathReaderType?(pathReaderTypeValue.Value);

            throw new JsonException();
        }

        /// <summary>
        /// Writes the PathReaderType to the json writer
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="pathReaderType"></param>
        /// <param name="options"></param>
        public override void Write(Utf8JsonWriter writer, PathReaderType? pathReaderType, JsonSerializerOptions options)
        {
            // A missing value is written as a JSON null literal. Only a present value goes through
            // the string table.
            if (pathReaderType.HasValue)
                writer.WriteStringValue(PathReaderTypeValueConverter.ToJsonValue(pathReaderType.Value));
            else
                writer.WriteNullValue();
        }
    }
}
