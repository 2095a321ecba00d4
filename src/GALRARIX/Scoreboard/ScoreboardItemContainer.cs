namespace GALRARIX.Scoreboard
{
    /// <summary>
    /// Names the scoreboard whose items may be driven over a network. This program runs no network
    /// scoreboard, so the container carries no connection and every action stays local.
    /// </summary>
    public class ScoreboardItemContainer
    {
    }
}
