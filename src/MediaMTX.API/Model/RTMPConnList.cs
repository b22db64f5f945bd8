using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using MediaMTX.API.Client;


namespace MediaMTX.API.Model
{
    /// <summary>
    /// RTMPConnList
    /// </summary>
    public class RTMPConnList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTMPConnList" /> class.
        /// </summary>
        [JsonConstructor]
        public RTMPConnList(Option<long?> itemCount = default, Option<List<RTMPConn>> items = default, Option<long?> pageCount = default)
        {
            // The Option wrappers are stored as given, so a property left at its default stays
            // distinguishable from one that was supplied, and the writer can omit it.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }
        
        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="long?"/>
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<List<RTMPConn>> ItemsOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="List{RTMPConn}"/>
        /// </summary>
        [JsonPropertyName("items")]
        public List<RTMPConn> Items { get { return this.ItemsOption; } set { this.ItemsOption = new(value); } }

        /// <summary>
        /// Used to track changes in the Option wrapper
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Returns a <see cref="long?"/>
        /// </summary>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class RTMPConnList {\n");
            sb.Append("  ItemCount: ").Append(ItemCount).Append("\n");
            // Append(object) uses the list's own ToString, which shows the list type rather than
            // its elements; a null list or count appends nothing.
            sb.Append("  Items: ").Append(Items).Append("\n");
            sb.Append("  PageCount: ").Append(PageCount).Append("\n");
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
            // No property rules are defined for this type, so validation yields no results.
            yield break;
        }
    }
}
