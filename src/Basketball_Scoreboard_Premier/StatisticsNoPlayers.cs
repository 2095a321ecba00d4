using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    ///<summary>Stands where a team's statistics panel would be when it has no player to show: the roster is empty, or no player of it
    /// is on court while the panels show the players on court.</summary>
    internal class StatisticsNoPlayers : UserControl
    {
        public enum ReasonEnum
        {
            NoPlayersInRoster,
            NoPlayersOnCourt
        }

        private Label lblReason = new Label();
        private ReasonEnum m_lReason;

        public StatisticsNoPlayers()
        {
            lblReason.Dock = DockStyle.Fill;
            lblReason.TextAlign = ContentAlignment.MiddleCenter;
            lblReason.BackColor = Color.Transparent;
            Controls.Add(lblReason);
            Reason = ReasonEnum.NoPlayersInRoster;
        }

        public ReasonEnum Reason
        {
            get { return m_lReason; }
            set
            {
                m_lReason = value;
                lblReason.Text = value == ReasonEnum.NoPlayersOnCourt ? "No players on court." : "No players in roster.";
            }
        }

        ///<summary>The window this panel stands on, the owner of what it opens.</summary>
        public Form OwningForm { get; set; }

        public BasketballScoreboardPremier Scoreboard { get; set; }
    }
}
