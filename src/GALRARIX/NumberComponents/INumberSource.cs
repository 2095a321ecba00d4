namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// A number that can be read and watched, but not set
    /// </summary>
    public interface INumberSource
    {
        delegate void ValueChangedEventHandler(INumberSource sender, NumberContainer.ValueChangedEventArgs e);

        /// <summary>
        /// Raised after Value or IsEmpty has changed
        /// </summary>
        event ValueChangedEventHandler ValueChanged;

        long Value { get; }

        /// <summary>
        /// True when the number is cleared (shown blank); Value keeps the last number
        /// </summary>
        bool IsEmpty { get; }
    }
}
