using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Asks which player a score or foul change is for. The team's players are listed, those on
    /// court first. OK gives the chosen player, Team Only gives none (the change goes to the team
    /// alone), Cancel drops the change.
    /// </summary>
    class frmPromptForPlayer : Form
    {
        private Label lblPrompt;
        private ListBox lstPlayers;
        private Button btnOk;
        private Button btnTeamOnly;
        private Button btnCancel;

        private RosterPlayer m_oSelectedPlayer;

        public frmPromptForPlayer(string Prompt, TeamPlayerStatistics.PlayerWithStatistics[] Players)
        {
            lblPrompt = new Label { Text = Prompt, Location = new Point(12, 9), Size = new Size(296, 34) };
            lstPlayers = new ListBox { Location = new Point(12, 46), Size = new Size(296, 214), IntegralHeight = false };
            btnOk = new Button { Text = "OK", Location = new Point(12, 268), Size = new Size(90, 26) };
            btnTeamOnly = new Button { Text = "Team Only", Location = new Point(115, 268), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "Cancel", Location = new Point(218, 268), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };

            // On court first, each group in roster order.
            foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayer in Players)
            {
                if (oPlayer.OnCourt)
                {
                    lstPlayers.Items.Add(new PlayerItem(oPlayer.Player, true));
                }
            }
            foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayer in Players)
            {
                if (!oPlayer.OnCourt)
                {
                    lstPlayers.Items.Add(new PlayerItem(oPlayer.Player, false));
                }
            }
            if (lstPlayers.Items.Count > 0)
            {
                lstPlayers.SelectedIndex = 0;
            }

            btnOk.Click += btnOk_Click;
            lstPlayers.DoubleClick += btnOk_Click;

            Text = "Choose Player";
            ClientSize = new Size(320, 306);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblPrompt, lstPlayers, btnOk, btnTeamOnly, btnCancel });
        }

        /// <summary>
        /// The player chosen with OK; null when the dialog ended with Team Only or Cancel.
        /// </summary>
        public RosterPlayer SelectedPlayer
        {
            get { return m_oSelectedPlayer; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // OK needs a player; without one it does nothing (Team Only is the way to skip it).
            if (lstPlayers.SelectedItem == null)
            {
                return;
            }
            m_oSelectedPlayer = ((PlayerItem)lstPlayers.SelectedItem).Player;
            DialogResult = DialogResult.OK;
        }

        private class PlayerItem
        {
            public readonly RosterPlayer Player;
            private readonly bool m_OnCourt;

            public PlayerItem(RosterPlayer ThePlayer, bool OnCourt)
            {
                Player = ThePlayer;
                m_OnCourt = OnCourt;
            }

            public override string ToString()
            {
                return UIHelper.GetPlayerText(Player) + (m_OnCourt ? "  (on court)" : "");
            }
        }
    }
}
