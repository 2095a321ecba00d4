namespace GALRARIX.StringComponents
{
    /// <summary>
    /// Holds a text and tells its watchers when it changes
    /// </summary>
    public class StringContainer : ScoreboardComponentsGeneric.SourceGenericContainer<string>, IStringSource
    {
        public StringContainer() : base("")
        {
        }
    }
}
