/*
 * Runs a dialog that lists each team's roster in a checked list and lets the user tick who is on
 * court, up to a set count per team. The constructor stores the count, fills both lists, and only
 * then hooks both lists' ItemCheck to one handler. That handler turns back any new tick once a
 * list is full. After the dialog closes, the caller reads Team1OnCourtIds and Team2OnCourtIds,
 * which rebuild the id arrays from the ticked items each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Ticks the players on court of both teams. A team takes at most PlayersOnCourtCount ticks:
    /// once it has that many, ticking another player is refused until one is unticked.
    /// </summary>
    class frmChoosePlayersOnCourt : Form
    {
        private Label lblTeam1;
        private Label lblTeam2;
        private CheckedListBox clbTeam1;
        private CheckedListBox clbTeam2;
        private Label lblCount;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// The per-team tick limit, shared by FillList, which caps the initial ticks, and
        /// PlayerList_ItemCheck, which caps later ticks.
        /// </summary>
        private int m_iPlayersOnCourtCount;

        public frmChoosePlayersOnCourt(string Team1Name, TeamPlayerStatistics.PlayerWithStatistics[] Team1Players,
            string Team2Name, TeamPlayerStatistics.PlayerWithStatistics[] Team2Players, int PlayersOnCourtCount)
        {
            // Stored before FillList runs, because FillList compares each list's tick count
            // against it.
            m_iPlayersOnCourtCount = PlayersOnCourtCount;

            lblTeam1 = new Label { Text = Team1Name, Location = new Point(12, 9), Size = new Size(220, 20) };
            lblTeam2 = new Label { Text = Team2Name, Location = new Point(244, 9), Size = new Size(220, 20) };
            // CheckOnClick lets one click toggle a tick instead of first selecting the row.
            // IntegralHeight off keeps the list at exactly the given size instead of trimming it
            // to whole rows.
            clbTeam1 = new CheckedListBox { Location = new Point(12, 32), Size = new Size(220, 260), CheckOnClick = true, IntegralHeight = false };
            clbTeam2 = new CheckedListBox { Location = new Point(244, 32), Size = new Size(220, 260), CheckOnClick = true, IntegralHeight = false };
            lblCount = new Label { Text = "Up to " + PlayersOnCourtCount + " players on court per team.", Location = new Point(12, 300), Size = new Size(452, 20) };
            btnOk = new Button { Text = "OK", Location = new Point(278, 326), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "Cancel", Location = new Point(374, 326), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };

            FillList(clbTeam1, Team1Players);
            FillList(clbTeam2, Team2Players);
            // The handler is hooked after both lists are filled, so the ticks FillList sets do not
            // pass through it; FillList applies the same limit itself.
            clbTeam1.ItemCheck += PlayerList_ItemCheck;
            clbTeam2.ItemCheck += PlayerList_ItemCheck;

            Text = "Choose Players On Court";
            ClientSize = new Size(476, 364);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblTeam1, lblTeam2, clbTeam1, clbTeam2, lblCount, btnOk, btnCancel });
        }

        /// <summary>
        /// Read after the dialog closes; the ids come in list order, one per ticked player, and an
        /// empty array when nothing is ticked.
        /// </summary>
        public string[] Team1OnCourtIds
        {
            get { return GetCheckedIds(clbTeam1); }
        }

        public string[] Team2OnCourtIds
        {
            get { return GetCheckedIds(clbTeam2); }
        }

        private void FillList(CheckedListBox TheList, TeamPlayerStatistics.PlayerWithStatistics[] Players)
        {
            // With a limit of 5 and seven players flagged OnCourt, the first five in array order
            // come in ticked and the last two unticked, because CheckedItems.Count reaches 5
            // before them.
            foreach (TeamPlayerStatistics.PlayerWithStatistics oPlayer in Players)
            {
                // Ticks beyond the count (e.g. after the count option was lowered) are not carried in.
                TheList.Items.Add(new PlayerItem(oPlayer.Player), oPlayer.OnCourt && TheList.CheckedItems.Count < m_iPlayersOnCourtCount);
            }
        }

        /// <summary>
        /// ItemCheck fires before the tick changes, so CheckedItems.Count does not yet include the
        /// item being ticked. With a limit of 5 and 5 ticked, ticking a sixth gives 5 &gt;= 5 and
        /// is refused. Unticking is never blocked, and re-ticking an item that is already ticked
        /// does not count.
        /// </summary>
        private void PlayerList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CheckedListBox oList = (CheckedListBox)sender;
            if (e.NewValue == CheckState.Checked && e.CurrentValue != CheckState.Checked && oList.CheckedItems.Count >= m_iPlayersOnCourtCount)
            {
                // Setting NewValue back to CurrentValue makes the list keep the old state; the
                // beep is the only feedback.
                e.NewValue = e.CurrentValue;
                System.Media.SystemSounds.Beep.Play();
            }
        }

        private static string[] GetCheckedIds(CheckedListBox TheList)
        {
            List<string> oIds = new List<string>();
            // The cast holds because FillList adds only PlayerItem objects to these lists.
            foreach (PlayerItem oItem in TheList.CheckedItems)
            {
                oIds.Add(oItem.Player.Id.Value);
            }
            return oIds.ToArray();
        }

        /// <summary>
        /// Wraps a roster player so the list can show text through ToString while GetCheckedIds can
        /// still reach the player's Id.
        /// </summary>
        private class PlayerItem
        {
            public readonly RosterPlayer Player;

            public PlayerItem(RosterPlayer ThePlayer)
            {
                Player = ThePlayer;
            }

            public override string ToString()
            {
                // CheckedListBox shows each item through ToString, so this text is what the user
                // sees on each row.
                return UIHelper.GetPlayerText(Player);
            }
        }
    }
}
