using System;
using System.Threading;
using GALRARIX.OptionsModular;
using RelayBoard;

namespace GALRARIX.RelayControl
{
    ///<summary>One relay: the board it is on ("" = none chosen) and its number on the board.</summary>
    public class RelayOption : BaseOptionObject
    {
        ///<summary>The timers of delayed pulses, held until they fire.</summary>
        private static readonly System.Collections.Generic.List<Timer> m_oPendingPulses = new System.Collections.Generic.List<Timer>();

        public readonly StringOption BoardName = new StringOption("");
        public readonly IntegerOption RelayNumber = new IntegerOption(1);

        public bool IsSet
        {
            get { return BoardName.Value != ""; }
        }

        public override string ToString()
        {
            return IsSet ? BoardName.Value + ", relay " + RelayNumber.Value : "(none)";
        }

        public void Pulse()
        {
            if (IsSet) RelayBoardDevice.Pulse(BoardName.Value, RelayNumber.Value);
        }

        ///<summary>Pulses the chosen relays, at once or after the delay.</summary>
        public static void PulseRelays(TimeSpan Delay, params RelayOption[] Relays)
        {
            if (Delay <= TimeSpan.Zero)
            {
                foreach (RelayOption oRelay in Relays) oRelay.Pulse();
                return;
            }
            Timer oTimer = null;
            oTimer = new Timer(o =>
            {
                lock (m_oPendingPulses) m_oPendingPulses.Remove(oTimer);
                oTimer.Dispose();
                foreach (RelayOption oRelay in Relays) oRelay.Pulse();
            });
            lock (m_oPendingPulses) m_oPendingPulses.Add(oTimer);
            oTimer.Change(Delay, System.Threading.Timeout.InfiniteTimeSpan);
        }
    }
}
