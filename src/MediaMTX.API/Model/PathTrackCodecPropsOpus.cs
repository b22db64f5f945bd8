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
    /// PathTrackCodecPropsOpus
    /// </summary>
    public partial class PathTrackCodecPropsOpus : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecPropsOpus" /> class.
        /// </summary>
        /// <param name="channelCount">channelCount</param>
        [JsonConstructorAttribute]
        public PathTrackCodecPropsOpus(Option<long?> channelCount = default)
        {
            ChannelCountOption = channelCount;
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
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathTrackCodecPropsOpus {\n");
            sb.Append("  ChannelCount: ").Append(ChannelCount).Append("\n");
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
