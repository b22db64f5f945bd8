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
    /// PathTrackCodecPropsVP9
    /// </summary>
    public partial class PathTrackCodecPropsVP9 : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PathTrackCodecPropsVP9" /> class.
        /// </summary>
        /// <param name="profile">profile</param>
        [JsonConstructorAttribute]
        public PathTrackCodecPropsVP9(Option<long?> profile = default)
        {
            ProfileOption = profile;
        }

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
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class PathTrackCodecPropsVP9 {\n");
            sb.Append("  Profile: ").Append(Profile).Append("\n");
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
