namespace GALRARIX.Timing
{
    public class TimeKeeper
    {
        ///<summary>Whether a clock counts its time up from zero or down to zero.</summary>
        public enum CountDirectionEnum
        {
            Up,
            Down
        }
    }
}
