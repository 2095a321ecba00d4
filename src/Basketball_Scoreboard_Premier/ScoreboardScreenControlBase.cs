using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>The base of the scoreboard panels a display screen hosts. It holds the scoreboard, applies the options each time they
    /// change, and carries two states the hosting form passes down: whether that form is active (for the focus highlight) and whether
    /// code is resizing it (the panel stretches once when that ends).</summary>
    internal class ScoreboardScreenControlBase : UserControl
    {
        public delegate void IsFormActiveChangedEventHandler(ScoreboardScreenControlBase sender, bool IsFormActive);
        public event IsFormActiveChangedEventHandler IsFormActiveChanged;
        public delegate void CodeResizingChangedEventHandler(ScoreboardScreenControlBase sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        private BasketballScoreboardPremier m_oBaseScoreboard;
        private bool m_bIsFormActive;
        private bool m_bCodeResizing;

        public ScoreboardScreenControlBase(BasketballScoreboardPremier TheScoreboard)
        {
            m_oBaseScoreboard = TheScoreboard;
            m_oBaseScoreboard.OptionsChanged += m_oBaseScoreboard_OptionsChanged;
            Disposed += ScoreboardScreenControlBase_Disposed;
        }

        ///<summary>Applies the options to the panel. Called on every options change; the derived panel calls it first itself, at the
        /// end of its constructor.</summary>
        protected virtual void ApplyOptions()
        {
        }

        public bool IsFormActive
        {
            get { return m_bIsFormActive; }
            set
            {
                if (value == m_bIsFormActive) { return; }
                m_bIsFormActive = value;
                IsFormActiveChanged?.Invoke(this, value);
            }
        }

        public bool CodeResizing
        {
            get { return m_bCodeResizing; }
            set
            {
                if (value == m_bCodeResizing) { return; }
                m_bCodeResizing = value;
                CodeResizingChanged?.Invoke(this, value);
            }
        }

        private void m_oBaseScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
        {
            // A host swaps its panel within this same raise and disposes the old one, which is still in the list of handlers
            // taken for the raise: a disposed panel applies nothing.
            if (IsDisposed) { return; }
            ApplyOptions();
        }

        private void ScoreboardScreenControlBase_Disposed(object sender, System.EventArgs e)
        {
            // A panel is disposed with its form and then again by its host: it lets go once.
            Disposed -= ScoreboardScreenControlBase_Disposed;
            m_oBaseScoreboard.OptionsChanged -= m_oBaseScoreboard_OptionsChanged;
            m_oBaseScoreboard = null;
        }
    }
}
