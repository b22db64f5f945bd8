using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// AlwaysAvailableTrack
    /// </summary>
    public partial class AlwaysAvailableTrack : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AlwaysAvailableTrack" /> class.
        /// </summary>
        /// <param name="channelCount">channelCount</param>
        /// <param name="codec">codec</param>
        /// <param name="muLaw">muLaw</param>
        /// <param name="sampleRate">sampleRate</param>
        [JsonConstructorAttribute]
        public AlwaysAvailableTrack(Option<long?> channelCount = default, Option<AlwaysAvailableTrackCodec?> codec = default, Option<bool?> muLaw = default, Option<long?> sampleRate = default)
        {
            ChannelCountOption = channelCount;
            CodecOption = codec;
            MuLawOption = muLaw;
            SampleRateOption = sampleRate;
        }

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
        public long? ChannelCount { get { return this.ChannelCountOption; } set { this.ChannelCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Codec
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<AlwaysAvailableTrackCodec?> CodecOption { get; private set; }

        /// <summary>
        /// Gets or Sets Codec
        /// </summary>
        [JsonPropertyName("codec")]
        public AlwaysAvailableTrackCodec? Codec { get { return this.CodecOption; } set { this.CodecOption = new Option<AlwaysAvailableTrackCodec?>(value); } }

        /// <summary>
        /// Used to track the state of MuLaw
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> MuLawOption { get; private set; }

        /// <summary>
        /// Gets or Sets MuLaw
        /// </summary>
        [JsonPropertyName("muLaw")]
        public bool? MuLaw { get { return this.MuLawOption; } set { this.MuLawOption = new Option<bool?>(value); } }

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
        public long? SampleRate { get { return this.SampleRateOption; } set { this.SampleRateOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class AlwaysAvailableTrack {\n");
            sb.Append("  ChannelCount: ").Append(ChannelCount).Append("\n");
            sb.Append("  Codec: ").Append(Codec).Append("\n");
            sb.Append("  MuLaw: ").Append(MuLaw).Append("\n");
            sb.Append("  SampleRate: ").Append(SampleRate).Append("\n");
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
            yield break;
        }
    }
}
