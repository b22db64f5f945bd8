using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Text;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// AuthInternalUserPermission
    /// </summary>
    public class AuthInternalUserPermission : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthInternalUserPermission" /> class.
        /// </summary>
        /// <param name="action">action</param>
        /// <param name="path">path</param>
        [JsonConstructor]
        public AuthInternalUserPermission(Option<AuthAction?> action = default, Option<string> path = default)
        {
            // Options are stored as given, and a default Option is unset, so an omitted argument
            // stays distinct from an explicit null. Assigning Action or Path through its property
            // always marks the Option as set, even when the assigned value is null.
            ActionOption = action;
            PathOption = path;
        }

        /// <summary>
        /// Used to track the state of Action
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<AuthAction?> ActionOption { get; private set; }

        /// <summary>
        /// Gets or Sets Action
        /// </summary>
        [JsonPropertyName("action")]
        public AuthAction? Action { get { return this.ActionOption; } set { this.ActionOption = new Option<AuthAction?>(value); } }

        /// <summary>
        /// Used to track the state of Path
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PathOption { get; private set; }

        /// <summary>
        /// Gets or Sets Path
        /// </summary>
        [JsonPropertyName("path")]
        public string Path { get { return this.PathOption; } set { this.PathOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class AuthInternalUserPermission {\n");
            sb.Append("  Action: ").Append(Action).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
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
            // No rules are declared for either property, so validation always succeeds. Nulls are
            // rejected only by the JSON converter.
            yield break;
        }
    }
}
