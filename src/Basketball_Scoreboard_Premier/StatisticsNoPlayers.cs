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
        private LinkLabel lnkAction = new LinkLabel();
        private ReasonEnum m_lReason;

        public StatisticsNoPlayers()
        {
            lblReason.Dock = DockStyle.Fill;
            lblReason.TextAlign = ContentAlignment.MiddleCenter;
            lblReason.BackColor = Color.Transparent;
            lnkAction.Dock = DockStyle.Bottom;
            lnkAction.Height = 40;
            lnkAction.TextAlign = ContentAlignment.TopCenter;
            lnkAction.BackColor = Color.Transparent;
            lnkAction.LinkClicked += lnkAction_LinkClicked;
            Controls.Add(lblReason);
            Controls.Add(lnkAction);
            Reason = ReasonEnum.NoPlayersInRoster;
        }

        ///<summary>Offers what gives the panel players: the team's roster in the options, or choosing the players on court.</summary>
        private void lnkAction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_lReason == ReasonEnum.NoPlayersOnCourt)
            {
                UIHelper.ChoosePlayersOnCourt(new GALRARIX.Common.FormWrapper(OwningForm), Scoreboard);
            }
            else
            {
                Scoreboard.ShowOptions(new GALRARIX.Common.FormWrapper(OwningForm), frmOptions.OptionsTabEnum.Teams);
            }
        }

        public ReasonEnum Reason
        {
            get { return m_lReason; }
            set
            {
                m_lReason = value;
                lblReason.Text = value == ReasonEnum.NoPlayersOnCourt ? "No players on court." : "No players in roster.";
                lnkAction.Text = value == ReasonEnum.NoPlayersOnCourt ? "Choose players on court" : "Add players to the roster";
            }
        }

        ///<summary>The window this panel stands on, the owner of what it opens.</summary>
        public Form OwningForm { get; set; }

        public BasketballScoreboardPremier Scoreboard { get; set; }
    }
}
