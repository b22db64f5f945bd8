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
    /// AuthInternalUser
    /// </summary>
    public partial class AuthInternalUser : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthInternalUser" /> class.
        /// </summary>
        /// <param name="ips">ips</param>
        /// <param name="pass">pass</param>
        /// <param name="permissions">permissions</param>
        /// <param name="user">user</param>
        [JsonConstructorAttribute]
        public AuthInternalUser(Option<List<string>> ips = default, Option<string> pass = default, Option<List<AuthInternalUserPermission>> permissions = default, Option<string> user = default)
        {
            IpsOption = ips;
            PassOption = pass;
            PermissionsOption = permissions;
            UserOption = user;
        }

        /// <summary>
        /// Used to track the state of Ips
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<string>> IpsOption { get; private set; }

        /// <summary>
        /// Gets or Sets Ips
        /// </summary>
        [JsonPropertyName("ips")]
        public List<string> Ips { get { return this.IpsOption; } set { this.IpsOption = new Option<List<string>>(value); } }

        /// <summary>
        /// Used to track the state of Pass
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> PassOption { get; private set; }

        /// <summary>
        /// Gets or Sets Pass
        /// </summary>
        [JsonPropertyName("pass")]
        public string Pass { get { return this.PassOption; } set { this.PassOption = new Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Permissions
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<AuthInternalUserPermission>> PermissionsOption { get; private set; }

        /// <summary>
        /// Gets or Sets Permissions
        /// </summary>
        [JsonPropertyName("permissions")]
        public List<AuthInternalUserPermission> Permissions { get { return this.PermissionsOption; } set { this.PermissionsOption = new Option<List<AuthInternalUserPermission>>(value); } }

        /// <summary>
        /// Used to track the state of User
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string> UserOption { get; private set; }

        /// <summary>
        /// Gets or Sets User
        /// </summary>
        [JsonPropertyName("user")]
        public string User { get { return this.UserOption; } set { this.UserOption = new Option<string>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class AuthInternalUser {\n");
            sb.Append("  Ips: ").Append(Ips).Append("\n");
            sb.Append("  Pass: ").Append(Pass).Append("\n");
            sb.Append("  Permissions: ").Append(Permissions).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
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
