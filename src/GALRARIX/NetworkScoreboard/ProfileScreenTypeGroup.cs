namespace GALRARIX.NetworkScoreboard
{
    ///<summary>A kind of screen a program can show (e.g. its control screen or a display screen). Id names it in the
    /// options; DisplayText is what the screens setup shows.</summary>
    public class ProfileScreenTypeGroup
    {
        private string m_sId;
        private string m_sDisplayText;
        private bool m_bEnabledByDefault;

        public ProfileScreenTypeGroup(string TheId, string TheDisplayText, bool EnabledByDefault)
        {
            m_sId = TheId;
            m_sDisplayText = TheDisplayText;
            m_bEnabledByDefault = EnabledByDefault;
        }

        ///<summary>Whether the screen is shown until the user sets it otherwise.</summary>
        public bool EnabledByDefault
        {
            get { return m_bEnabledByDefault; }
        }

        public string Id
        {
            get { return m_sId; }
        }

        public string DisplayText
        {
            get { return m_sDisplayText; }
        }
    }
}
