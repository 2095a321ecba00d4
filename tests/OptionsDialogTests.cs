/*
 * Drives the options dialog through its click handlers to check colour reset, team export and
 * import, key conflicts, and reading an older options file. It also checks how OK, Apply and
 * Cancel apply, save or discard edits. Some tests open a subclassed dialog whose questions, file
 * prompts and messages are answered in code; others open the real dialog through the scoreboard
 * and find it among the open forms. Click calls a private handler by name through reflection.
 * Tests that save options wrap themselves in KeptOptionsFile, so the existing options file is put
 * back afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class OptionsDialogTests
    {
        // The dialog with its questions answered yes, its file dialogs answered with a file, and its messages recorded.
        private class AnsweredOptions : frmOptions
        {
            /// <summary>
            /// Path returned to every team file dialog, used for both export and import.
            /// </summary>
            public string TeamFile;
            /// <summary>
            /// Text of the most recent message the dialog showed; it stays null until a message is
            /// shown.
            /// </summary>
            public string LastMessage;
            /// <summary>
            /// Every yes/no question is answered yes without showing a dialog.
            /// </summary>
            internal override bool AskYesNo(string Question) { return true; }
            internal override string AskTeamFile(FileDialog TheDialog) { return TeamFile; }
            internal override void ShowMessage(string Message) { LastMessage = Message; }
        }

        private static AnsweredOptions OpenDialog(ScoreboardOptions Options)
        {
            // Options, NonSavedOptions and Scoreboard are set before Show; DoEvents then lets the
            // dialog's load handling run before the test touches its controls.
            var oForm = new AnsweredOptions { Options = Options, NonSavedOptions = new NonSavedOptions(), Scoreboard = new BasketballScoreboardPremier() };
            oForm.Show();
            Application.DoEvents();
            return oForm;
        }

        private static void Click(frmOptions Form, string Handler)
        {
            // The handler is found by name among non-public instance methods and called with the
            // form as sender; a wrong name makes GetMethod return null, and Invoke then throws a
            // NullReferenceException.
            typeof(frmOptions).GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        [Fact]
        public void ResetAllColorsPutsEveryColourBackToItsDefault()
        {
            var oOptions = new ScoreboardOptions();
            using (var oForm = OpenDialog(oOptions))
            {
                // Colour selectors write through to the options at once, as the next assertion
                // shows.
                oForm.csColorBackground.SelectedColor = Color.Purple;
                oForm.csSelectedElementDisplayScreenColor.SelectedColor = Color.Purple;
                Assert.Equal(Color.Purple, oOptions.ColorBackground.Value);

                Click(oForm, "btnColorsReset_Click");

                Assert.Equal(oOptions.ColorBackground.DefaultValue, oOptions.ColorBackground.Value);
                Assert.Equal(oOptions.SelectedElementDisplayScreenColor.DefaultValue, oOptions.SelectedElementDisplayScreenColor.Value);
                // The reset also refreshes the selector itself, not only the option.
                Assert.Equal(oOptions.ColorBackground.DefaultValue, oForm.csColorBackground.SelectedColor);
            }
        }

        [Fact]
        public void ExportedTeamImportsAsTheSameTeamAndAnotherXmlFileIsRefused()
        {
            // A new GUID name keeps the file unique; the finally block deletes it.
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".team");
            var oOptions = new ScoreboardOptions();
            try
            {
                using (var oForm = OpenDialog(oOptions))
                {
                    oForm.tsTeamNameTeam1.Text = "Eagles";
                    var oPlayer = new RosterPlayer();
                    oPlayer.PlayerName.Value = "Ann Lee";
                    oPlayer.PlayerNumber.Value = "7";
                    oOptions.Team1.Roster.Players.Add(oPlayer);
                    oForm.TeamFile = sFile;
                    // Export writes team 1's name and roster to TeamFile.
                    Click(oForm, "btnTeam1Export_Click");

                    // Both the name and the roster are changed before import, so the checks below
                    // show that each came back from the file.
                    oForm.tsTeamNameTeam1.Text = "Other";
                    oOptions.Team1.Roster.Players.Clear();
                    Click(oForm, "btnTeam1Import_Click");

                    Assert.Equal("Eagles", oOptions.Team1.Name.Value);
                    Assert.Equal("Eagles", oForm.tsTeamNameTeam1.Text);
                    Assert.Single(oOptions.Team1.Roster.Players);
                    Assert.Equal("Ann Lee", oOptions.Team1.Roster.Players[0].PlayerName.Value);
                    Assert.Equal("7", oOptions.Team1.Roster.Players[0].PlayerNumber.Value);
                    // After import, the roster control shows the same roster object that the
                    // options hold.
                    Assert.Same(oOptions.Team1.Roster, oForm.rsTeamRosterTeam1.Roster);
                    // Team 2 keeps its default name, so the import touched only team 1.
                    Assert.Equal("Team 2", oOptions.Team2.Name.Value);

                    // Well-formed XML with a different root is refused: the imported team is kept,
                    // and the refusal is reported through ShowMessage.
                    File.WriteAllText(sFile, "<Screens><Name>Not a team</Name></Screens>");
                    Click(oForm, "btnTeam1Import_Click");
                    Assert.Equal("Eagles", oOptions.Team1.Name.Value);
                    Assert.Contains("is not a team settings file", oForm.LastMessage);
                }
            }
            finally
            {
                File.Delete(sFile);
            }
        }

        [Fact]
        public void OkIsRefusedWhileOneKeyIsSetForTwoActions()
        {
            using (var oForm = OpenDialog(new ScoreboardOptions()))
            {
                // The same key on two actions must block OK.
                oForm.ksTeam1ScorePlus1.KeyCode = Keys.A;
                oForm.ksTeam2ScorePlus1.KeyCode = Keys.A;

                Click(oForm, "btnOk_Click");

                // The dialog stays open with no result, switches to the Keys tab, and names the
                // key and both actions.
                Assert.True(oForm.Visible);
                Assert.Equal(DialogResult.None, oForm.DialogResult);
                Assert.Same(oForm.tabKeys, oForm.tcTabs.SelectedTab);
                Assert.Contains("\"A\" is set for both \"Team 1: Score +1\" and \"Team 2: Score +1\"", oForm.LastMessage);

                oForm.ksTeam2ScorePlus1.KeyCode = Keys.B;
                Click(oForm, "btnOk_Click");
                // With the conflict removed, OK closes the dialog.
                Assert.False(oForm.Visible);
            }
        }

        [Fact]
        public void AVersion2OptionsFileThatIsNotXmlIsToldAndTheLicenceGatesStayInForce()
        {
            // the newest version 2 folder, beside any real one, which it leaves alone
            string sVersion2 = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(ScoreboardOptions.GetOptionsFilePath())), "2.999.0.0");
            // The folder and file are created before the dialog opens, so the upgrade finds them.
            Directory.CreateDirectory(sVersion2);
            // The file has the same name as the current options file, but its content is not XML.
            File.WriteAllText(Path.Combine(sVersion2, Path.GetFileName(ScoreboardOptions.GetOptionsFilePath())), "not XML");
            var oOptions = new ScoreboardOptions();
            try
            {
                using (var oForm = OpenDialog(oOptions))
                using (AnswerYesOver(oForm))
                {
                    // AnswerYesOver keeps answering any other form that opens during this click.
                    Click(oForm, "btnUpgradeOptions_Click");
                    Assert.Contains("could not be read", oForm.LastMessage);

                    // the gate asks (and, unlicensed, refuses) again
                    oOptions.VideosEnabled.Value = true;
                    Assert.False(oOptions.VideosEnabled.Value);
                }
            }
            finally
            {
                // The recursive delete removes the created folder together with its file.
                Directory.Delete(sVersion2, true);
            }
        }

        // Answers the message boxes shown over the dialog: Yes where they ask, else closes them.
        private static Timer AnswerYesOver(Form Owner)
        {
            // A Windows Forms timer ticks on this UI thread, so it only runs while messages are
            // pumped, including inside a modal box's own message loop.
            var oTimer = new Timer { Interval = 200 };
            oTimer.Tick += (s, e) =>
            {
                // ToList copies the open forms first, because closing one during the loop changes
                // Application.OpenForms.
                foreach (Form oBox in Application.OpenForms.Cast<Form>().Where(f => f != Owner).ToList())
                {
                    // The ampersand is stripped so that a mnemonic caption such as &Yes still
                    // matches.
                    Button oYes = oBox.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                    if (oYes != null) oYes.PerformClick();
                    else oBox.Close();
                }
            };
            oTimer.Start();
            // The caller disposes the timer, which stops the answering.
            return oTimer;
        }

        private static frmOptions OpenForm()
        {
            // DoEvents runs first so pending show and close messages finish and the open-forms
            // list reflects the current state.
            Application.DoEvents();
            foreach (Form oForm in Application.OpenForms)
                if (oForm is frmOptions) return (frmOptions)oForm;
            // A null result means no options dialog is open.
            return null;
        }

        [Fact]
        public void OkAppliesAndSavesTheEditedOptionsAndCancelDiscardsThem()
        {
            // Options saved by OK are restored when this block ends.
            using (new KeptOptionsFile())
            {
                var oScoreboard = new BasketballScoreboardPremier();
                int iApplied = 0;
                // Counts each time the scoreboard applies changed options.
                oScoreboard.OptionsChanged += s => iApplied++;

                // ShowOptions returns with the dialog still open, which lets OpenForm find it; the
                // tab argument chooses the tab shown first.
                oScoreboard.ShowOptions(null, frmOptions.OptionsTabEnum.Teams);
                frmOptions oForm = OpenForm();
                Assert.Same(oForm.tabTeams, oForm.tcTabs.SelectedTab);
                oForm.tsTeamNameTeam1.Text = "Lions";
                // Cancel closes without applying: the name stays at its default and OptionsChanged
                // never fires.
                Click(oForm, "btnCancel_Click");
                Assert.Null(OpenForm());
                Assert.Equal("Team 1", oScoreboard.Options.Team1.Name.Value);
                Assert.Equal(0, iApplied);

                oScoreboard.ShowOptions(null);
                oForm = OpenForm();
                oForm.tsTeamNameTeam1.Text = "Lions";
                // OK applies the change once, closes the dialog and saves, as the fresh load of
                // the options file confirms.
                Click(oForm, "btnOk_Click");
                Assert.Null(OpenForm());
                Assert.Equal("Lions", oScoreboard.Options.Team1.Name.Value);
                Assert.Equal(1, iApplied);
                var oReloaded = new ScoreboardOptions();
                oReloaded.Load();
                Assert.Equal("Lions", oReloaded.Team1.Name.Value);
            }
        }

        [Fact]
        public void TheOvertimePeriodIndicatorChosenInItsListIsApplied()
        {
            using (new KeptOptionsFile())
            {
                var oScoreboard = new BasketballScoreboardPremier();
                oScoreboard.ShowOptions(null);
                frmOptions oForm = OpenForm();
                // The item is chosen by its text rather than a fixed index, so reordering the list
                // does not break the test.
                oForm.cboOvertimePeriodIndicator.SelectedIndex = oForm.cboOvertimePeriodIndicator.Items.IndexOf("P");
                // Apply puts the choice in force while the dialog stays open; Cancel then closes
                // it.
                Click(oForm, "btnApply_Click");
                Assert.Equal("P", oScoreboard.Options.OvertimePeriodIndicator.Value);
                Click(oForm, "btnCancel_Click");
            }
        }

        [Fact]
        public void OkPutsTheScoreBannerAndRelayTabsEditsInForce()
        {
            using (new KeptOptionsFile())
            {
                var oScoreboard = new BasketballScoreboardPremier();
                oScoreboard.ShowOptions(null);
                frmOptions oForm = OpenForm();
                // The first colour selector in the score banner settings edits the banner
                // background, as asserted below.
                oForm.ctlScoreBannerColorSettings.Controls.OfType<GALRARIX.Options.ColorSelect>().First().SelectedColor = Color.DarkRed;
                oForm.chkPulseRelaysShotClockExpires.Checked = true;
                Click(oForm, "btnOk_Click");
                Assert.Equal(Color.DarkRed, oScoreboard.Options.ScoreBanner.ColorBackground.Value);
                Assert.True(oScoreboard.Options.PulseRelaysShotClockExpires.Value);
            }
        }
    }

    ///<summary>Keeps the options file as it was before a test that saves options: puts it back, or deletes it, on Dispose.</summary>
    internal sealed class KeptOptionsFile : IDisposable
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so the path is already known when
        /// the content is read.
        /// </summary>
        private readonly string m_sFile = ScoreboardOptions.GetOptionsFilePath();
        private readonly string m_sSaved;

        public KeptOptionsFile()
        {
            // A null value records that no file existed.
            m_sSaved = File.Exists(m_sFile) ? File.ReadAllText(m_sFile) : null;
        }

        public void Dispose()
        {
            // If there was no earlier file, the one saved by the test is deleted; otherwise the
            // old text is written back.
            if (m_sSaved == null) File.Delete(m_sFile);
            else File.WriteAllText(m_sFile, m_sSaved);
        }
    }
}
