namespace GALRARIX.ScoreboardComponentsGeneric
{
    /// <summary>
    /// A value of type T that can be read and watched, but not set
    /// </summary>
    public interface ISourceGeneric<T>
    {
        delegate void DataChangedEventHandler(ISourceGeneric<T> sender, T NewData);

        /// <summary>
        /// Raised after Data has changed
        /// </summary>
        event DataChangedEventHandler DataChanged;

        T Data { get; }
    }
}
