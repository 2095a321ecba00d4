// STAND-IN. This is not a relay board driver: this machine has no relay board, so this small stand-in takes the place
// of the board's driver for the program's relay control. It offers one board with four relays and, instead of
// switching a relay on and off, raises Pulsed for each pulse it is sent. Own code, no maker's code.
namespace RelayBoard
{
    public static class RelayBoardDevice
    {
        public delegate void PulsedEventHandler(string BoardName, int RelayNumber);
        ///<summary>Raised for every relay pulse the program sends (on the sender's thread).</summary>
        public static event PulsedEventHandler Pulsed;

        public const int RELAY_COUNT = 4;

        public static string[] GetBoardNames()
        {
            return new string[] { "Relay board 1" };
        }

        public static void Pulse(string BoardName, int RelayNumber)
        {
            Pulsed?.Invoke(BoardName, RelayNumber);
        }
    }
}
