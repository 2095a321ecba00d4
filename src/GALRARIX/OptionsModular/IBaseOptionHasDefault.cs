namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// An option that can be put back to the value it had when it was made.
    /// </summary>
    public interface IBaseOptionHasDefault
    {
        void ResetToDefault();
    }
}
