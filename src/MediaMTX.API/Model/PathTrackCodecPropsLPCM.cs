using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// PathTrackCodecPropsLPCM
    /// </summary>
    public class PathTrackCodecPropsLPCM : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecPropsLPCM" /> class.
        /// </summary>
        /// <param name="bitDepth">bitDepth</param>
        /// <param name="channelCount">channelCount</param>
        /// <param name="sampleRate">sampleRate</param>
        [JsonConstructor]
        public PathTrackCodecPropsLPCM(Option<long?> bitDepth = default, Option<long?> channelCount = default, Option<long?> sampleRate = default)
        {
            // Options are stored exactly as passed. WriteProperties emits only fields whose Option
            // has IsSet true, and every property setter marks its field as set, even when
            // assigning null.
            BitDepthOption = bitDepth;
            ChannelCountOption = channelCount;
            SampleRateOption = sampleRate;
        }

        /// <summary>
        /// Used to track the state of BitDepth
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> BitDepthOption { get; private set; }

        /// <summary>
        /// Gets or Sets BitDepth
        /// </summary>
        [JsonPropertyName("bitDepth")]
        public long? BitDepth { get { return BitDepthOption; } set { BitDepthOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of ChannelCount
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ChannelCountOption { get; private set; }

        /// <summary>
        /// Gets or Sets ChannelCount
        /// </summary>
        [JsonPropertyName("channelCount")]
        public long? ChannelCount { get { return ChannelCountOption; } set { ChannelCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of SampleRate
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> SampleRateOption { get; private set; }

        /// <summary>
        /// Gets or Sets SampleRate
        /// </summary>
        [JsonPropertyName("sampleRate")]
        public long? SampleRate { get { return SampleRateOption; } set { SampleRateOption = new Option<long?>(value); } }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Meant for debugging output, and it always uses "\n" line endings. A null field
            // appends nothing, so the label is followed by an empty value, e.g. "  BitDepth: " and
            // a newline.
            var sb = new StringBuilder();
            sb.Append("class PathTrackCodecPropsLPCM {\n");
            sb.Append("  BitDepth: ").Append(BitDepth).Append("\n");
            sb.Append("  ChannelCount: ").Append(ChannelCount).Append("\n");
            sb.Append("  SampleRate: ").Append(SampleRate).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // Nothing is checked here. Zero or negative bit depth, channel count and sample rate
            // pass validation unchanged.
            yield break;
        }
    }

}
