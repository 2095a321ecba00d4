/*
 * Shows a welcome dialog with the program name, a short start-up hint, a checkbox and an OK
 * button. The checkbox starts from the stored option. OK writes the option back and saves it only
 * when the box differs from the stored value, then closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// The intro screen Launch shows over the control screen while the option ShowIntroScreenAtStartup is on: it names the
    /// program and says how to begin. Its checkbox is that option; OK saves it when it was changed.
    /// </summary>
    class frmIntroScreen : Form
    {
        private Label lblIntro;
        /// <summary>
        /// Internal rather than private, so other classes in the program can reach the checkbox.
        /// </summary>
        internal CheckBox chkShowAtStartup;
        private Button btnOk;

        private BasketballScoreboardPremier m_oScoreboard;

        public frmIntroScreen(BasketballScoreboardPremier TheScoreboard)
        {
            m_oScoreboard = TheScoreboard;
            lblIntro = new Label { Location = new Point(12, 12), Size = new Size(376, 100) };
            lblIntro.Text = "Welcome to " + TheScoreboard.ProgramName + "." + Environment.NewLine + Environment.NewLine
                + "To begin, click Options on the control screen to set up the teams, their players and the times of the game." + Environment.NewLine + Environment.NewLine
                + "Show Scoreboard brings up the screens for the audience.";
            chkShowAtStartup = new CheckBox { Text = "Show this screen at startup", Location = new Point(12, 124), Size = new Size(260, 24) };
            chkShowAtStartup.Checked = TheScoreboard.Options.ShowIntroScreenAtStartup.Value;
            btnOk = new Button { Text = "OK", Location = new Point(298, 122), Size = new Size(90, 26) };
            btnOk.Click += btnOk_Click;

            Text = TheScoreboard.ProgramName;
            ClientSize = new Size(400, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // Manual start position means the dialog appears wherever its Location is set before
            // it is shown.
            StartPosition = FormStartPosition.Manual;
            AcceptButton = btnOk;
            // OK is also the cancel button, so Escape runs the same click handler and the checkbox
            // is saved the same way.
            CancelButton = btnOk;
            Controls.AddRange(new Control[] { lblIntro, chkShowAtStartup, btnOk });
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // When the box is unchanged, nothing is written or saved and the dialog just closes.
            if (chkShowAtStartup.Checked != m_oScoreboard.Options.ShowIntroScreenAtStartup.Value)
            {
                m_oScoreboard.Options.ShowIntroScreenAtStartup.Value = chkShowAtStartup.Checked;
                m_oScoreboard.Options.Save();
            }
            Close();
        }
    }
}
