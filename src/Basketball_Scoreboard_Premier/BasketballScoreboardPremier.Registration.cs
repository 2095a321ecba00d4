using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.Common.Upgrading;
using GALRARIX.Registration;

namespace Basketball_Scoreboard_Premier
{
    public partial class BasketballScoreboardPremier
    {
        ///<summary>The features that only a licensed copy may switch on.</summary>
        public enum LicensedFeatureTypeEnum
        {
            PositionScreensUsingCoordinates,
            ControlScreen,
            DataOutput,
            ScoreBanner,
            WebRemote,
            Videos,
            RelayControl,
            TopLeftRightPictures
        }

        private RegMain m_oRegistrationMain;

        ///<summary>Made on first use, when the licence server is asked once for this program.</summary>
        public RegMain RegistrationMain
        {
            get
            {
                if (m_oRegistrationMain == null) { m_oRegistrationMain = new RegMain(ProgramName); }
                return m_oRegistrationMain;
            }
        }

        ///<summary>Unlicensed, the user is told the feature stays off and Disable is returned.</summary>
        public RegMain.FeatureStateReturn RegistrationFeatureEnable(LicensedFeatureTypeEnum TheFeature, IWin32Window Owner)
        {
            return RegistrationMain.FeatureEnable(GetLicensedFeatureName(TheFeature), Owner);
        }

        ///<summary>The options dialog's gates are the one way to switch a licensed feature on: options loaded from the file,
        /// or imported from version 2 in the dialog (which asks no licence while it writes them), cannot start one in a copy
        /// that is unlicensed.</summary>
        internal void KeepUnlicensedFeaturesOff(ScoreboardOptions TheOptions)
        {
            if (RegistrationMain.IsLicensed) { return; }
            TheOptions.DataOutput.Enabled.Value = false;
            TheOptions.ShowScoreBanner.Value = false;
            TheOptions.WebRemote.Enabled.Value = false;
            TheOptions.VideosEnabled.Value = false;
            TheOptions.RelayControlEnabled.Value = false;
            TheOptions.PictureTopLeftPicture.Value = "";
            TheOptions.PictureTopRightPicture.Value = "";
            foreach (GALRARIX.NetworkScoreboard.ProfileScreensOption.ProfileScreenOption oScreen in TheOptions.Screens.Screens)
            {
                oScreen.PositionUsingCoordinates.Value = false;
            }
            TheOptions.Screens.GetScreen(ControlScreenTypeGroup).Enabled.Value = false;
        }

        public void ShowPurchaseInfo(IWin32Window Owner)
        {
            List<string> oNames = new List<string>();
            foreach (LicensedFeatureTypeEnum eFeature in Enum.GetValues(typeof(LicensedFeatureTypeEnum)))
            {
                oNames.Add(GetLicensedFeatureName(eFeature));
            }
            RegistrationMain.ShowPurchaseInfo(Owner, oNames);
        }

        private static string GetLicensedFeatureName(LicensedFeatureTypeEnum TheFeature)
        {
            switch (TheFeature)
            {
                case LicensedFeatureTypeEnum.PositionScreensUsingCoordinates: return "Positioning screens using coordinates";
                case LicensedFeatureTypeEnum.ControlScreen: return "Control screens in the screen setup";
                case LicensedFeatureTypeEnum.DataOutput: return "Data output";
                case LicensedFeatureTypeEnum.ScoreBanner: return "The score banner screen";
                case LicensedFeatureTypeEnum.WebRemote: return "The web remote";
                case LicensedFeatureTypeEnum.Videos: return "Videos";
                case LicensedFeatureTypeEnum.RelayControl: return "Relay control";
                default: return "Top left and top right pictures";
            }
        }

        ///<summary>Looks for version 2's options on this computer and offers them to the user; null when there are none
        /// or the user declines. The options file lies in a directory named after the program's version
        /// (SpecialDirectories.CurrentUserApplicationData); version 2 kept its file under the same name in its own
        /// directory beside it.</summary>
        public IOptionsUpgrader PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum UpgradeMode, IWin32Window Owner)
        {
            string sPreviousVersionProgramName = ProgramName + " v2";
            string sOptionsFilePath = ScoreboardOptions.GetOptionsFilePath();
            return OptionsUpgradePrompt.Prompt(
                PreviousVersionOptionsFile.Find(Path.GetDirectoryName(Path.GetDirectoryName(sOptionsFilePath)), 2, Path.GetFileName(sOptionsFilePath), sPreviousVersionProgramName),
                sPreviousVersionProgramName, ProgramName, Owner);
        }

        ///<summary>The control screen's Help button: a plain help dialog, as the program has no help file.</summary>
        public void ShowHelp(FormWrapper Owner)
        {
            MessageBox.Show(Owner,
                "The control screen runs the game.  The buttons on the left change team 1 and those on the right team 2 (score, fouls, timeouts left); "
                + "the middle holds the period clock, the shot clock, the period and the possession." + Environment.NewLine + Environment.NewLine
                + "Show Scoreboard brings up the audience screens.  New Game starts a new game, and Correction corrects what was counted." + Environment.NewLine + Environment.NewLine
                + "Options sets up the game, the teams and their rosters, the screens, texts, colours, keys and sounds.  The keys for each action are set on the Keys tab of the options." + Environment.NewLine + Environment.NewLine
                + "Exit closes the scoreboard.",
                ProgramName + " - Help", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
