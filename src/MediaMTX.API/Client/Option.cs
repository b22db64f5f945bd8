#nullable enable
namespace MediaMTX.API.Client
{
    /// <summary>
    /// A wrapper for operation parameters and model properties which are not required: <c>default</c> means the value is not set.
    /// </summary>
    /// <typeparam name="TType"></typeparam>
    public struct Option<TType>
    {
        /// <summary>
        /// Returns true when the value has been set, even when it was set to null.
        /// </summary>
        public bool IsSet { get; }

        /// <summary>
        /// The value
        /// </summary>
        public TType Value { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Option{TType}"/> struct with a set value.
        /// </summary>
        /// <param name="value"></param>
        public Option(TType value)
        {
            IsSet = true;
            Value = value;
        }

        /// <summary>
        /// Returns the value of the option.
        /// </summary>
        /// <param name="option"></param>
        public static implicit operator TType(Option<TType> option) => option.Value;
    }
}
