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
    /// Error
    /// </summary>
    public class Error : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Error" /> class.
        /// </summary>
        /// <param name="varError">varError</param>
        /// <param name="status">status</param>
        [JsonConstructor]
        public Error(Option<string> varError = default, Option<ErrorStatus?> status = default)
        {
            // The message lives in VarError because a member cannot share the name of its
            // enclosing type Error. It still maps to the JSON key "error". Assigning through
            // either property always marks its Option as set, even with null.
            VarErrorOption = varError;
            StatusOption = status;
        }

        /// <summary>
        /// Used to track the state of Status
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<ErrorStatus?> StatusOption { get; private set; }

        /// <summary>
        /// Gets or Sets Status
        /// </summary>
        [JsonPropertyName("status")]
        public ErrorStatus? Status { get { return this.StatusOption; } set { this.StatusOption = new Option<ErrorStatus?>(value); } }

        /// <summary>
        /// Used to track the state of VarError
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> VarErrorOption { get; private set; }

        /// <summary>
        /// Gets or Sets VarError
        /// </summary>
        [JsonPropertyName("error")]
        public string VarError { get { return this.VarErrorOption; } set { this.VarErrorOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class Error {\n");
            sb.Append("  VarError: ").Append(VarError).Append("\n");
            sb.Append("  Status: ").Append(Status).Append("\n");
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
            // No rules are declared, so validation always succeeds. Nulls are rejected only by the
            // JSON converter.
            yield break;
        }
    }
}
