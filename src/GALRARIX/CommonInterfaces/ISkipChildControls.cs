namespace GALRARIX.CommonInterfaces
{
    ///<summary>Marks a control that looks after its own child controls: the walks over a container's controls (CommonFunctions, Stretch)
    /// do not go into its children.</summary>
    public interface ISkipChildControls
    {
    }
}
