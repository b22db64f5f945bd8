#nullable enable

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// HLSSession
    /// </summary>
    public class HLSSession : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HLSSession" /> class.
        /// </summary>
        /// <param name="created">Date-time of creation.</param>
        /// <param name="id">ID of the session.</param>
        /// <param name="isCDN">Is CDN.</param>
        /// <param name="outboundBytes">Outbound bytes.</param>
        /// <param name="path">Path.</param>
        /// <param name="query">Query of incoming URL from client.</param>
        /// <param name="remoteAddr">IP address of the client.</param>
        /// <param name="user">User.</param>
        [JsonConstructor]
        public HLSSession(Option<string> created = default, Option<Guid?> id = default, Option<bool?> isCDN = default, Option<long?> outboundBytes = default, Option<string> path = default, Option<string?> query = default, Option<string?> remoteAddr = default, Option<string> user = default)
        {
            // Each Option is stored as given, and a default Option marks the property as not set.
            // Assigning any property afterwards, even to null, replaces its Option with a set one,
            // so not set and null stay distinct.
            CreatedOption = created;
            IdOption = id;
            // IsCDN is a nullable bool, so not set, null and false are three separate states for
            // this model.
            IsCDNOption = isCDN;
            OutboundBytesOption = outboundBytes;
            PathOption = path;
            // Query and RemoteAddr are declared Option<string?> in the constructor while the other
            // strings are Option<string>. All are stored in Option<string?> properties, so the
            // difference lies only in compile-time null annotations.
            QueryOption = query;
            RemoteAddrOption = remoteAddr;
            UserOption = user;
        }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> CreatedOption { get; private set; }

        /// <summary>
        /// Date-time of creation
        /// </summary>
        /// <value>Date-time of creation</value>
        [JsonPropertyName("created")]
        public string? Created { get { return this.CreatedOption; } set { this.CreatedOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<Guid?> IdOption { get; private set; }

        /// <summary>
        /// ID of the session
        /// </summary>
        /// <value>ID of the session</value>
        [JsonPropertyName("id")]
        public Guid? Id { get { return this.IdOption; } set { this.IdOption = new Option<Guid?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> IsCDNOption { get; private set; }

        /// <summary>
        /// Is CDN
        /// </summary>
        /// <value>Is CDN</value>
        [JsonPropertyName("isCDN")]
        public bool? IsCDN { get { return this.IsCDNOption; } set { this.IsCDNOption = new Option<bool?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> OutboundBytesOption { get; private set; }

        /// <summary>
        /// Outbound bytes
        /// </summary>
        /// <value>Outbound bytes</value>
        [JsonPropertyName("outboundBytes")]
        public long? OutboundBytes { get { return this.OutboundBytesOption; } set { this.OutboundBytesOption = new Option<long?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> PathOption { get; private set; }

        /// <summary>
        /// Path
        /// </summary>
        /// <value>Path</value>
        [JsonPropertyName("path")]
        public string? Path { get { return this.PathOption; } set { this.PathOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> QueryOption { get; private set; }

        /// <summary>
        /// Query of incoming URL from client
        /// </summary>
        /// <value>Query of incoming URL from client</value>
        [JsonPropertyName("query")]
        public string? Query { get { return this.QueryOption; } set { this.QueryOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> RemoteAddrOption { get; private set; }

        /// <summary>
        /// IP address of the client
        /// </summary>
        /// <value>IP address of the client</value>
        [JsonPropertyName("remoteAddr")]
        public string? RemoteAddr { get { return this.RemoteAddrOption; } set { this.RemoteAddrOption = new Option<string?>(value); } }

        /// <summary>
        /// Used to track whether the property is set in the request.
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> UserOption { get; private set; }

        /// <summary>
        /// User
        /// </summary>
        /// <value>User</value>
        [JsonPropertyName("user")]
        public string? User { get { return this.UserOption; } set { this.UserOption = new Option<string?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Unset and null properties print as nothing after the label. Id, when present, prints
            // in the default hyphenated Guid form.
            StringBuilder sb = new StringBuilder();
            sb.Append("class HLSSession {\n");
            sb.Append("  Created: ").Append(Created).Append("\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  IsCDN: ").Append(IsCDN).Append("\n");
            sb.Append("  OutboundBytes: ").Append(OutboundBytes).Append("\n");
            sb.Append("  Path: ").Append(Path).Append("\n");
            sb.Append("  Query: ").Append(Query).Append("\n");
            sb.Append("  RemoteAddr: ").Append(RemoteAddr).Append("\n");
            sb.Append("  User: ").Append(User).Append("\n");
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
            // No rules are checked, so any combination of values, including null Query or
            // RemoteAddr, passes validation.
            yield break;
        }
    }
}
