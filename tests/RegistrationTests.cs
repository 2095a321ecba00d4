/*
 * Checks that features held back while the program is unlicensed stay off however they are
 * switched on: from the saved options file, from the options dialog, from a value written with the
 * dialog's gates held back, and from the screen list. Each refusal in the dialog shows a window,
 * which a timer helper closes and records so the test can go on. The last test checks the
 * unlicensed notice that a registered form gets and then loses.
 */
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Registration;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class RegistrationTests
    {
        // Closes whatever dialog opens over the owner, and records that one did.
        private static Timer CloseDialogsOver(Form Owner, System.Action Closed)
        {
            // A Windows Forms timer ticks on this thread, so it fires only while a message loop
            // runs, such as the loop of the window it is meant to close.
            var oTimer = new Timer { Interval = 200 };
            oTimer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because closing a form removes it from
                // Application.OpenForms while the collection is being walked.
                foreach (Form oForm in Application.OpenForms.Cast<Form>().Where(f => f != Owner).ToList())
                {
                    oForm.Close();
                    Closed();
                }
            };
            oTimer.Start();
            // The timer is returned so that the caller's using block disposes it, which stops it
            // once the guarded action is done.
            return oTimer;
        }

        [Fact]
        public void FeaturesSavedOnInTheOptionsFileStayOffWhileUnlicensed()
        {
            using (new KeptOptionsFile())
            {
                var oOptions = new ScoreboardOptions();
                // Each gated feature is saved switched on. A new scoreboard that loads the file is
                // expected to show each one off, with the picture path cleared to empty.
                oOptions.ShowScoreBanner.Value = true;
                oOptions.WebRemote.Enabled.Value = true;
                oOptions.PictureTopLeftPicture.Value = "/tmp/top.png";
                oOptions.Screens.GetScreen(BasketballScoreboardPremier.ControlScreenTypeGroup).Enabled.Value = true;
                oOptions.Save();

                var oScoreboard = new BasketballScoreboardPremier();
                Assert.False(oScoreboard.Options.ShowScoreBanner.Value);
                Assert.False(oScoreboard.Options.WebRemote.Enabled.Value);
                Assert.Equal("", oScoreboard.Options.PictureTopLeftPicture.Value);
                Assert.False(oScoreboard.Options.Screens.GetScreen(BasketballScoreboardPremier.ControlScreenTypeGroup).Enabled.Value);
            }
        }

        [Fact]
        public void OptionsDialogKeepsAGatedFeatureOff()
        {
            var oOptions = new ScoreboardOptions();
            using (var oDialog = new frmOptions { Options = oOptions, NonSavedOptions = new NonSavedOptions(), Scoreboard = new BasketballScoreboardPremier() })
            {
                oDialog.Show();
                bool bTold = false;
                using (CloseDialogsOver(oDialog, () => bTold = true))
                {
                    // Turning the option on raises a window over the dialog. bTold shows that the
                    // window appeared, and the option is expected to be back at false.
                    oOptions.VideosEnabled.Value = true;
                }
                Assert.True(bTold);
                Assert.False(oOptions.VideosEnabled.Value);
            }
        }

        [Fact]
        public void TheControlScreenRowStartsOffAndTickingItIsRefused()
        {
            var oOptions = new ScoreboardOptions();
            using (var oDialog = new frmOptions { Options = oOptions, NonSavedOptions = new NonSavedOptions(), Scoreboard = new BasketballScoreboardPremier() })
            {
                oDialog.Show();
                // Single also checks that exactly one row carries this caption.
                CheckBox oRow = oDialog.pssScreens.Controls.OfType<CheckBox>().Single(c => c.Text == "Control screen");
                Assert.False(oRow.Checked);
                bool bTold = false;
                using (CloseDialogsOver(oDialog, () => bTold = true))
                {
                    oRow.Checked = true;
                }
                Assert.True(bTold);
                Assert.False(oRow.Checked);
                Assert.False(oOptions.Screens.GetScreen(BasketballScoreboardPremier.ControlScreenTypeGroup).Enabled.Value);
            }
        }

        [Fact]
        public void FeatureWrittenWithoutTheGatesStaysOffWhenTheDialogIsApplied()
        {
            using (new KeptOptionsFile())
            {
                var oScoreboard = new BasketballScoreboardPremier();
                oScoreboard.ShowOptions(null);
                frmOptions oForm = Application.OpenForms.OfType<frmOptions>().Single();
                // As the import from version 2 writes the options: with the dialog's gates held back.
                var oLoading = typeof(frmOptions).GetField("m_Loading", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // m_Loading and btnOk_Click are reached by name through reflection. If either is
                // renamed, GetField or GetMethod returns null and the call on it throws.
                oLoading.SetValue(oForm, true);
                oForm.Options.ShowScoreBanner.Value = true;
                oLoading.SetValue(oForm, false);
                typeof(frmOptions).GetMethod("btnOk_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(oForm, new object[] { oForm, System.EventArgs.Empty });
                // Applying the dialog must still switch the feature off, even though nothing
                // refused it when it was set.
                Assert.False(oScoreboard.Options.ShowScoreBanner.Value);
            }
        }

        [Fact]
        public void RegisteredScreenShowsTheNoticeUntilRemoved()
        {
            var oScoreboard = new BasketballScoreboardPremier();
            using (var oScreen = new Form())
            {
                // The button that is already present lets the final count show that removal took
                // out the notice and nothing else.
                oScreen.Controls.Add(new Button());
                oScreen.Show();
                oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(oScreen);
                // The notice is expected as the first control, stretched across the form's client
                // width.
                Control oNotice = oScreen.Controls[0];
                Assert.Contains("Unlicensed", oNotice.Text);
                Assert.True(oNotice.Visible);
                Assert.Equal(oScreen.ClientSize.Width, oNotice.Width);

                oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(oScreen);
                Assert.False(oScreen.Controls.Contains(oNotice));
                Assert.Single(oScreen.Controls.Cast<Control>());
            }
        }
    }
}
