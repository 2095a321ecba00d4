/*
 * Drives the scoreboard's player-prompt and players-on-court dialogs the way an operator would,
 * then checks the team score and per-player statistics; a last test checks that F8 and Keys.None
 * trigger no action. Each test builds its own scoreboard and adds team 1 players with AddPlayer.
 * WhileDialogShows opens a dialog and operates it through a polling timer, and GetPlayer reads one
 * player's exported statistics back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using Xunit;
using TeamAction = Basketball_Scoreboard_Premier.TeamAndPlayerExternalController.TeamActionEnum;

namespace Basketball_Scoreboard_Premier.Tests
{
    /// <summary>
    /// The operator's dialogs are driven as the operator would, from a timer while they are shown.
    /// The options are changed in memory only, never saved.
    /// </summary>
    public class UIHelperTests
    {
        private static RosterPlayer AddPlayer(TeamOptions TheTeam, string Name, string Number)
        {
            RosterPlayer oPlayer = new RosterPlayer();
            oPlayer.PlayerName.Value = Name;
            oPlayer.PlayerNumber.Value = Number;
            TheTeam.Roster.Players.Add(oPlayer);
            return oPlayer;
        }

        private static TeamPlayerStatistics.PlayerWithStatistics GetPlayer(TeamPlayerStatistics.ExternalController TheController, RosterPlayer ThePlayer)
        {
            // Single fails the test unless the export lists the player exactly once.
            return TheController.ExportPlayersWithStatistics().Single(p => p.Player == ThePlayer);
        }

        /// <summary>
        /// Runs Operate on the dialog of type T once it shows, while ShowDialog runs Show.
        /// </summary>
        private static void WhileDialogShows<T>(Action Show, Action<T> Operate) where T : Form
        {
            // Asserted at the end, so the test fails if the dialog never showed rather than
            // passing without checking anything.
            bool bOperated = false;
            // This is the Windows Forms timer, whose Tick runs on the UI message loop; ShowDialog
            // keeps pumping that loop while it blocks, so ticks still arrive while the dialog is
            // open.
            using (Timer oTimer = new Timer { Interval = 50 })
            {
                oTimer.Tick += (sender, e) =>
                {
                    T oDialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    // A dialog can be listed among the open forms before it becomes visible, so
                    // ticks keep polling until it shows.
                    if (oDialog == null || !oDialog.Visible) return;
                    // Stopped before Operate so no further tick can run while Operate clicks
                    // buttons and closes the dialog.
                    oTimer.Stop();
                    bOperated = true;
                    Operate(oDialog);
                };
                oTimer.Start();
                Show();
            }
            Assert.True(bOperated);
        }

        [Fact]
        public void ScoreForChosenPlayerAddsToPlayerAndTeam()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.TrackPlayerPointsAndFouls.Value = true;
            RosterPlayer oBench = AddPlayer(sb.Options.Team1, "Bench", "4");
            RosterPlayer oOnCourt = AddPlayer(sb.Options.Team1, "Court", "9");
            // Only "Court" is on court, which sets the order the dialog is expected to list.
            sb.Team1PlayerStatisticsController.SetPlayersOnCourt(new[] { oOnCourt.Id.Value });

            using (Form oOwner = new Form())
            {
                oOwner.Show();
                WhileDialogShows<frmPromptForPlayer>(
                    () => UIHelper.PromptForPlayer(new FormWrapper(oOwner), sb, sb.Team1ScoreController, TeamAction.Change, 2),
                    oDialog =>
                    {
                        ListBox oList = oDialog.Controls.OfType<ListBox>().Single();
                        // On court first, then the rest of the roster.
                        Assert.StartsWith("#9 Court", oList.Items[0].ToString());
                        Assert.StartsWith("#4 Bench", oList.Items[1].ToString());
                        // Picking "#9 Court" and accepting should credit the 2 points to both that
                        // player and team 1.
                        oList.SelectedIndex = 0;
                        oDialog.AcceptButton.PerformClick();
                    });
            }

            Assert.Equal("2", sb.Team1ScoreFormatted.Data);
            Assert.Equal(2, GetPlayer(sb.Team1PlayerStatisticsController, oOnCourt).Points);
            Assert.Equal(0, GetPlayer(sb.Team1PlayerStatisticsController, oBench).Points);
            // Team 2 is checked to confirm the points went to team 1 only.
            Assert.Equal("0", sb.Team2ScoreFormatted.Data);
        }

        [Fact]
        public void ChoosingPlayersOnCourtLimitsThemToTheCount()
        {
            var sb = new BasketballScoreboardPremier();
            sb.Options.PlayersOnCourtCount.Value = 2;
            // The count of 2 is applied before any players are added or the dialog opens.
            sb.ApplyOptions();
            RosterPlayer[] aPlayers = Enumerable.Range(1, 3).Select(i => AddPlayer(sb.Options.Team1, "P" + i, i.ToString())).ToArray();

            using (Form oOwner = new Form())
            {
                oOwner.Show();
                WhileDialogShows<frmChoosePlayersOnCourt>(
                    () => UIHelper.ChoosePlayersOnCourt(new FormWrapper(oOwner), sb),
                    oDialog =>
                    {
                        CheckedListBox oTeam1 = oDialog.Controls.OfType<CheckedListBox>().First();
                        for (int i = 0; i < 3; i++)
                        {
                            oTeam1.SetItemChecked(i, true);
                        }
                        // With the limit at 2, the third tick is expected to be refused, leaving
                        // two players checked.
                        Assert.Equal(2, oTeam1.CheckedItems.Count);
                        // Unticking one makes room for another.
                        oTeam1.SetItemChecked(0, false);
                        oTeam1.SetItemChecked(2, true);
                        oDialog.AcceptButton.PerformClick();
                    });
            }

            // Unticking P1 and ticking P3 leaves P2 and P3 on court, assuming the list follows
            // roster order.
            Assert.Equal(new[] { false, true, true }, aPlayers.Select(p => GetPlayer(sb.Team1PlayerStatisticsController, p).OnCourt).ToArray());
        }

        [Fact]
        public void UnboundKeyDoesNothing()
        {
            var sb = new BasketballScoreboardPremier();
            long lPeriod = sb.PeriodController.Value;

            using (var oForm = new GALRARIX.Scoreboard.BaseScoreboardForm())
            {
                var oUnbound = new KeyEventArgs(Keys.F8);
                // The key-down and debounced paths both report false for F8, and the key event is
                // left unhandled.
                Assert.False(UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(oUnbound, sb, oForm));
                Assert.False(oUnbound.Handled);
                Assert.False(UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys.F8, sb, oForm));
                Assert.False(UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(Keys.None, sb, oForm));
                // The period is compared to confirm that no action ran.
                Assert.Equal(lPeriod, sb.PeriodController.Value);
            }
        }
    }
}
