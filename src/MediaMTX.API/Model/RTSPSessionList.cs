using System;
using System.Text;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using MediaMTX.API.Client;

namespace MediaMTX.API.Model
{
    /// <summary>
    /// RTSPSessionList
    /// </summary>
    public class RTSPSessionList : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RTSPSessionList" /> class.
        /// </summary>
        /// <param name="itemCount">itemCount</param>
        /// <param name="items">items</param>
        /// <param name="pageCount">pageCount</param>
        [JsonConstructorAttribute]
        public RTSPSessionList(Option<long?> itemCount = default, Option<List<RTSPSession>> items = default, Option<long?> pageCount = default)
        {
            // The Options are stored as passed, so an argument left at its default stays apart
            // from a value set through a property setter. Each setter wraps whatever it gets, null
            // included, in a new Option.
            ItemCountOption = itemCount;
            ItemsOption = items;
            PageCountOption = pageCount;
        }

        /// <summary>
        /// Gets or Sets ItemCount
        /// </summary>
        [JsonIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Option<long?> ItemCountOption { get; private set; }

        /// <summary>
        /// Used to track the state of ItemCount
        /// </summary>
        [JsonPropertyName("itemCount")]
        public long? ItemCount { get { return this.ItemCountOption; } set { this.ItemCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Gets or Sets Items
        /// </summary>
        [JsonIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Option<List<RTSPSession>> ItemsOption { get; private set; }

        /// <summary>
        /// Used to track the state of Items
        /// </summary>
        [JsonPropertyName("items")]
        public List<RTSPSession> Items { get { return this.ItemsOption; } set { this.ItemsOption = new Option<List<RTSPSession>>(value); } }

        /// <summary>
        /// Gets or Sets PageCount
        /// </summary>
        [JsonIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Option<long?> PageCountOption { get; private set; }

        /// <summary>
        /// Used to track the state of PageCount
        /// </summary>
        [JsonPropertyName("pageCount")]
        public long? PageCount { get { return this.PageCountOption; } set { this.PageCountOption = new Option<long?>(value); } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class RTSPSessionList {\n");
            sb.Append("  ItemCount: ").Append(ItemCount).Append("\n");
            // Append(object) uses List's own ToString, so this prints the list's type name rather
            // than each session. A null list or a null count appends nothing after the label.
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
            // None of the three properties carries a rule, so validation always ends with no
            // results, whatever the values are.
            yield break;
        }
    }
}
