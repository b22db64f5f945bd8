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
    /// PathTrackCodecPropsH265
    /// </summary>
    public class PathTrackCodecPropsH265 : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecPropsH265" /> class.
        /// </summary>
        /// <param name="height">height</param>
        /// <param name="level">level</param>
        /// <param name="profile">profile</param>
        /// <param name="width">width</param>
        [JsonConstructor]
        public PathTrackCodecPropsH265(Option<long?> height = default, Option<string> level = default, Option<string> profile = default, Option<long?> width = default)
        {
            // Options are stored exactly as passed. WriteProperties emits only fields whose Option
            // has IsSet true. Every property setter marks its field as set even when assigning
            // null, so setting Level or Profile to null later makes serialization throw.
            HeightOption = height;
            LevelOption = level;
            ProfileOption = profile;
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
        public long? Height { get { return HeightOption; } set { HeightOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track the state of Level
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> LevelOption { get; private set; }

        /// <summary>
        /// Gets or Sets Level
        /// </summary>
        [JsonPropertyName("level")]
        public string Level { get { return LevelOption; } set { LevelOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Profile
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> ProfileOption { get; private set; }

        /// <summary>
        /// Gets or Sets Profile
        /// </summary>
        [JsonPropertyName("profile")]
        public string Profile { get { return ProfileOption; } set { ProfileOption = new Option<string>(value); } }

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
        public long? Width { get { return WidthOption; } set { WidthOption = new Option<long?>(value); } }


        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Meant for debugging output, and it always uses "\n" line endings. A null field
            // appends nothing, so the label is followed by an empty value, e.g. "  Height: " and a
            // newline.
            var sb = new StringBuilder();
            sb.Append("class PathTrackCodecPropsH265 {\n");
            sb.Append("  Height: ").Append(Height).Append("\n");
            sb.Append("  Level: ").Append(Level).Append("\n");
            sb.Append("  Profile: ").Append(Profile).Append("\n");
            sb.Append("  Width: ").Append(Width).Append("\n");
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
            // Nothing is checked here. Zero or negative Height and Width, and any Level or Profile
            // text, pass validation unchanged.
            yield break;
        }
    }

}
