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
            // The link sits in the bottom 40 pixels, sized to its text and centred by Layout below (a link label centring its own
            // text draws it cut off under Mono).
            Padding = new Padding(0, 0, 0, 40);
            lnkAction.AutoSize = true;
            lnkAction.BackColor = Color.Transparent;
            lnkAction.LinkClicked += lnkAction_LinkClicked;
            Controls.Add(lblReason);
            Controls.Add(lnkAction);
            Layout += StatisticsNoPlayers_Layout;
            Reason = ReasonEnum.NoPlayersInRoster;
        }

        private void StatisticsNoPlayers_Layout(object sender, LayoutEventArgs e)
        {
            lnkAction.Location = new Point((ClientSize.Width - lnkAction.Width) / 2, ClientSize.Height - Padding.Bottom);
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
