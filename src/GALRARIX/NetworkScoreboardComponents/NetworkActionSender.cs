using GALRARIX.Scoreboard;

namespace GALRARIX.NetworkScoreboardComponents
{
    /// <summary>
    /// Offers a [NetworkAction] call of an item to the network scoreboard of its container. With no
    /// network scoreboard (always, in this program) nothing is sent and the caller acts locally.
    /// </summary>
    public class NetworkActionSender
    {
        public NetworkActionSender(ScoreboardItemContainer TheContainer, string TheName, object TheCaller)
        {
        }

        /// <summary>
        /// True when the action was sent and must not be carried out locally; false here, as the
        /// container has no network scoreboard to send to.
        /// </summary>
        public bool SendActionForCaller(params object[] TheArguments)
        {
            return false;
        }
    }
}
