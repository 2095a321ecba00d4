namespace GALRARIX.PossessionComponents
{
    /// <summary>
    /// Which team has the ball
    /// </summary>
    public class Possession
    {
        public enum PossessionEnum
        {
            None,
            Team1,
            Team2
        }
    }
}
