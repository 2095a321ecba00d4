namespace GALRARIX.StringComponents
{
    /// <summary>
    /// A text that can be read and watched, e.g. a formatted score or time
    /// </summary>
    public interface IStringSource : ScoreboardComponentsGeneric.ISourceGeneric<string>
    {
    }
}
