namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// One source the main clock display can follow (period time, timeout, time of day): the text
    /// it shows, the controller its start/stop acts on (none for a clock the operator does not
    /// run), its caption, and the clock whose running state is shown.
    /// </summary>
    class MainClockSourceOption
    {
        /// <summary>
        /// None: the running state is the clock's own; the others show a fixed state whatever the clock does.
        /// </summary>
        public enum ConstantRunningStateEnum
        {
            None,
            Constant_Run,
            Constant_Stop
        }

        private GALRARIX.StringComponents.IStringSource m_oSource;
        private GALRARIX.TimeComponents.Clock.ExternalController m_oController;
        private string m_sDisplayText;
        private GALRARIX.TimeComponents.IClockSource m_oClock;
        private ConstantRunningStateEnum m_lConstantRunningState;

        public MainClockSourceOption(GALRARIX.StringComponents.IStringSource TheSource, GALRARIX.TimeComponents.Clock.ExternalController TheController, string TheDisplayText, GALRARIX.TimeComponents.IClockSource TheClock, ConstantRunningStateEnum TheConstantRunningState)
        {
            m_oSource = TheSource;
            m_oController = TheController;
            m_sDisplayText = TheDisplayText;
            m_oClock = TheClock;
            m_lConstantRunningState = TheConstantRunningState;
        }

        public GALRARIX.StringComponents.IStringSource Source
        {
            get { return m_oSource; }
        }

        public GALRARIX.TimeComponents.Clock.ExternalController Controller
        {
            get { return m_oController; }
        }

        public string DisplayText
        {
            get { return m_sDisplayText; }
        }

        public GALRARIX.TimeComponents.IClockSource Clock
        {
            get { return m_oClock; }
        }

        public ConstantRunningStateEnum ConstantRunningState
        {
            get { return m_lConstantRunningState; }
        }
    }
}
