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
    /// PathTrackCodecPropsAV1
    /// </summary>
    public partial class PathTrackCodecPropsAV1 : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecPropsAV1" /> class.
        /// </summary>
        /// <param name="height">height</param>
        /// <param name="level">level</param>
        /// <param name="profile">profile</param>
        /// <param name="tier">tier</param>
        /// <param name="width">width</param>
        [JsonConstructorAttribute]
        public PathTrackCodecPropsAV1(Option<long?> height = default, Option<long?> level = default, Option<long?> profile = default, Option<long?> tier = default, Option<long?> width = default)
        {
            // Each omitted argument is a default, unset Option. Assigning a property later, even
            // to null, marks it as set. The AV1 converter writes only set values, so an instance
            // built with no arguments serializes to {}.
            HeightOption = height;
            LevelOption = level;
            ProfileOption = profile;
            TierOption = tier;
            WidthOption = width;
        }

        /// <summary>
        /// Used to track the state of Height
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> HeightOption { get; private set; }

        /// <summary>
        /// Gets or Sets Height
        /// </summary>
        [JsonPropertyName("height")]
        public long? Height { get { return this.HeightOption; } set { this.HeightOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Level
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> LevelOption { get; private set; }

        /// <summary>
        /// Gets or Sets Level
        /// </summary>
        [JsonPropertyName("level")]
        public long? Level { get { return this.LevelOption; } set { this.LevelOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Profile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ProfileOption { get; private set; }

        /// <summary>
        /// Gets or Sets Profile
        /// </summary>
        [JsonPropertyName("profile")]
        public long? Profile { get { return this.ProfileOption; } set { this.ProfileOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Tier
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> TierOption { get; private set; }

        /// <summary>
        /// Gets or Sets Tier
        /// </summary>
        [JsonPropertyName("tier")]
        public long? Tier { get { return this.TierOption; } set { this.TierOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Width
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> WidthOption { get; private set; }

        /// <summary>
        /// Gets or Sets Width
        /// </summary>
        [JsonPropertyName("width")]
        public long? Width { get { return this.WidthOption; } set { this.WidthOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Fields print in alphabetical order, one per line, each indented by two spaces. A
            // null or unset value prints nothing after the colon. For example, a width of 1920
            // gives "  Width: 1920", while an unset height gives "  Height: ".
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathTrackCodecPropsAV1 {\n");
            sb.Append("  Height: ").Append(Height).Append("\n");
            sb.Append("  Level: ").Append(Level).Append("\n");
            sb.Append("  Profile: ").Append(Profile).Append("\n");
            sb.Append("  Tier: ").Append(Tier).Append("\n");
            sb.Append("  Width: ").Append(Width).Append("\n");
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
            // Validation reports nothing, so any combination of values passes. That includes a
            // zero or negative width or height and any level, profile or tier number.
            yield break;
        }
    }
}
