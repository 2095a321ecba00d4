/*
 * Holds the options dialog's small binding helper types and the event handlers behind its buttons
 * and option changes. The radio-button bindings tie enum or boolean options to radio buttons, and
 * the BindingSetting types pair one option with its editor control. Turning on a licensed feature
 * goes through the scoreboard's RegistrationFeatureEnable, and a Disable answer either reverts the
 * option or cancels the change. The m_Loading flag is set while options are filled in by code (a
 * screens restore or an import), and the license checks and form activation skip their work while
 * it is set. Closing with OK is validated first, any other close restores the screens' saved
 * state, and then the close callback runs.
 */
using System;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.Options;
using GALRARIX.Common;
using GALRARIX.Common.Upgrading;
using GALRARIX.Registration;

namespace Basketball_Scoreboard_Premier
{
    partial class frmOptions
    {
        #region bindings

        /// <summary>
        /// Radio-button binding for the statistics panels display option, with OnCourtPlayers as
        /// the value the base class gets from DefaultComponentValue.
        /// </summary>
        private class StatisticsPanelDisplayBinding : RadioButtonBinding<ScoreboardOptions.StatisticsPanelsDisplayEnum, EnumOption<ScoreboardOptions.StatisticsPanelsDisplayEnum>>
        {
            public StatisticsPanelDisplayBinding(EnumOption<ScoreboardOptions.StatisticsPanelsDisplayEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
                : base(TheOption, TheValueRadioButtonPairs) { }

            protected override ScoreboardOptions.StatisticsPanelsDisplayEnum DefaultComponentValue { get { return ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers; } }
        }

        /// <summary>
        /// Radio-button binding for the use-shot-clock flag, with true as its default component
        /// value.
        /// </summary>
        private class UseShotClockBinding : RadioButtonBinding<bool, BooleanOption>
        {
            public UseShotClockBinding(BooleanOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
                : base(TheOption, TheValueRadioButtonPairs) { }

            protected override bool DefaultComponentValue { get { return true; } }
        }

        /// <summary>
        /// Radio-button binding for what the shot clock display screen shows, with ShotClock as its
        /// default component value.
        /// </summary>
        private class ShotClockDisplayScreenShowsBinding : RadioButtonBinding<ScoreboardOptions.ShotClockDisplayScreenShowsEnum, EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum>>
        {
            public ShotClockDisplayScreenShowsBinding(EnumOption<ScoreboardOptions.ShotClockDisplayScreenShowsEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
                : base(TheOption, TheValueRadioButtonPairs) { }

            protected override ScoreboardOptions.ShotClockDisplayScreenShowsEnum DefaultComponentValue { get { return ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock; } }
        }

        /// <summary>
        /// Non-generic view that exposes only the option, so settings with different option and
        /// control types can be held and handled through one type.
        /// </summary>
        private interface IBindingSetting
        {
            IBaseOptionHasDefault Option { get; }
        }

        /// <summary>
        /// Pairs one option with the control that edits it. Both references are set only in the
        /// constructor and have no setters, so a setting always keeps the pair it was built with.
        /// </summary>
        private class BindingSetting<OptionType, ControlType> : IBindingSetting
            where OptionType : IBaseOptionHasDefault
        {
            private OptionType m_oOption;
            private ControlType m_oControl;

            public BindingSetting(OptionType TheOption, ControlType TheControl)
            {
                m_oOption = TheOption;
                m_oControl = TheControl;
            }

            public OptionType Option { get { return m_oOption; } }
            /// <summary>
            /// Explicit interface implementation that returns the same option as the typed
            /// property. The where constraint guarantees that OptionType converts to
            /// IBaseOptionHasDefault.
            /// </summary>
            IBaseOptionHasDefault IBindingSetting.Option { get { return m_oOption; } }
            public ControlType Control { get { return m_oControl; } }
        }

        /// <summary>
        /// Setting that pairs a string option with its TextSelect editor; the Text tab reset uses
        /// settings of this kind.
        /// </summary>
        private class TextSetting : BindingSetting<StringOption, TextSelect>
        {
            public TextSetting(StringOption TheOption, TextSelect TheControl)
                : base(TheOption, TheControl) { }
        }

        /// <summary>
        /// Setting that pairs a font option with its FontSelect editor.
        /// </summary>
        private class FontSetting : BindingSetting<FontOption, FontSelect>
        {
            public FontSetting(FontOption TheOption, FontSelect TheControl)
                : base(TheOption, TheControl) { }
        }

        /// <summary>
        /// Setting that pairs a color option with its ColorSelect editor.
        /// </summary>
        private class ColorSetting : BindingSetting<ColorOption, ColorSelect>
        {
            public ColorSetting(ColorOption TheOption, ColorSelect TheControl)
                : base(TheOption, TheControl) { }
        }

        /// <summary>
        /// Key setting that also keeps the heading label it sits under, so that ActionName can name
        /// the action together with its group.
        /// </summary>
        private class KeySetting : BindingSetting<KeyOption, KeySelect>
        {
            /// <summary>
            /// The heading label whose current Text begins ActionName. It is read at each call, so
            /// a renamed heading shows up in the name.
            /// </summary>
            private Label m_oGroup;

            public KeySetting(KeyOption TheOption, KeySelect TheControl, Label TheGroup)
                : base(TheOption, TheControl) { m_oGroup = TheGroup; }

            /// <summary>The action under its team or group heading on the Keys tab: "Team 1: Score +1".</summary>
            public string ActionName { get { return m_oGroup.Text + ": " + Control.KeyLabel.TrimEnd(':'); } }
        }

        /// <summary>
        /// Radio-button binding for the timeouts display mode, with TimeoutsLeft as its default
        /// component value.
        /// </summary>
        private class TimeoutsDisplayModeBinding : RadioButtonBinding<ScoreboardOptions.TimeoutsDisplayModeEnum, EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum>>
        {
            public TimeoutsDisplayModeBinding(EnumOption<ScoreboardOptions.TimeoutsDisplayModeEnum> TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
                : base(TheOption, TheValueRadioButtonPairs) { }

            protected override ScoreboardOptions.TimeoutsDisplayModeEnum DefaultComponentValue { get { return ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft; } }
        }

        #endregion

        /// <summary>
        /// Public nested enum, so code outside the form can name a tab by value. None is the first
        /// member and therefore the zero value.
        /// </summary>
        public enum OptionsTabEnum
        {
            None,
            Teams,
            Videos
        }

        #region Loading and closing

        public delegate void ExecuteDelegate();

        /// <summary>
        /// DialogResult is set to Cancel before Close, so OnFormClosed sees a result other than OK
        /// and restores the screens' saved state.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// Invalid options stop Apply before the callback runs. After the callback, the screens'
        /// current state becomes the state that RestoreState returns to, so a later Cancel no
        /// longer undoes what was applied here.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!CheckOptionsValid())
                return;

            if (m_oApplyCallback != null)
                m_oApplyCallback();
            pssScreens.UseCurrentStateForRestore();
        }

        /// <summary>
        /// Drops the scoreboard reference and disposes the object that syncs options from the main
        /// scoreboard once the form is disposed.
        /// </summary>
        private void frmOptions_Disposed(object sender, EventArgs e)
        {
            m_oScoreboard = null;
            m_oOptionsSyncingFromMainScoreboard.Dispose();
        }

        /// <summary>
        /// Only an OK close is validated. On failure the close is cancelled and DialogResult is
        /// reset to None, so the form stays open and a later close by another path is not treated
        /// as OK.
        /// </summary>
        private void frmOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (!CheckOptionsValid())
                {
                    e.Cancel = true;
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs after the close has gone through, whether by OK, Cancel or the window's close box.
        /// Every result other than OK rolls the screens back. The close callback runs after that
        /// rollback, and the base call then raises FormClosed.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != System.Windows.Forms.DialogResult.OK) // revert screens back to original state if not OK
            {
                // The flag is set while RestoreState changes the screens, so the license checks
                // and BringToFrontIfVisible in the handlers do nothing during the restore.
                m_Loading = true;
                pssScreens.RestoreState();
                m_Loading = false;
            }

            if (m_oCloseCallback != null)
                m_oCloseCallback.Invoke();
            base.OnFormClosed(e);
        }
        #endregion

        #region Screens tab

        /// <summary>
        /// Cancels switching a screen to coordinate positioning when the feature's license check
        /// returns Disable. The check is skipped while loading.
        /// </summary>
        private void pssScreens_PositionUsingCoordinatesSelecting(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, GALRARIX.NetworkScoreboard.ProfileScreenSelector.PositionUsingCoordinatesSelectingEventArgs e)
        {
            if (m_Loading) return;

            if (m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.PositionScreensUsingCoordinates, this) == RegMain.FeatureStateReturn.Disable)
                e.Cancel = true;
        }

        /// <summary>
        /// Add and Edit both bring the dialog back to the front. Any other change type is ignored.
        /// </summary>
        private void pssScreens_ProfileScreenChanged(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangedEventArgs e)
        {
            switch (e.ChangeType)
            {
                case GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Add:
                    BringToFrontIfVisible();
                    break;
                case GALRARIX.NetworkScoreboard.ProfileScreenSelector.ProfileScreenChangeTypeEnum.Edit:
                    BringToFrontIfVisible();
                    break;
            }
        }

        /// <summary>
        /// Activates the form only when it is both visible and not loading, so programmatic screen
        /// changes and a hidden form are not activated.
        /// </summary>
        private void BringToFrontIfVisible()
        {
            if (m_Loading) return;
            if (!this.Visible) return;
            Activate();
        }

        /// <summary>
        /// Only enabling a group that the scoreboard counts as a control screen is license checked.
        /// Disabling a group, or enabling any other group, is never cancelled here.
        /// </summary>
        private void pssScreens_ProfileScreenTypeGroupEnabledChanging(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, GALRARIX.NetworkScoreboard.ProfileScreenTypeGroup ProfileScreenTypeGroup, bool NewEnabled, ref bool Cancel)
        {
            if (m_Loading) return;
            if (NewEnabled && m_oScoreboard.ProfileScreenTypeGroupIsControlScreen(ProfileScreenTypeGroup) && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.ControlScreen, this) == RegMain.FeatureStateReturn.Disable)
                Cancel = true;
        }
        #endregion

        #region Teams tab
        /// <summary>
        /// Hides the options dialog while the size/position wizard is shown and shows it again when
        /// the wizard hides.
        /// </summary>
        private void pssScreens_SizePositionWizardVisibleChanged(GALRARIX.NetworkScoreboard.ProfileScreenSelector sender, bool IsVisible)
        {
            this.Visible = !IsVisible;
        }

        private void btnTeam1Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team1);
        }

        /// <summary>
        /// The anonymous delegate reloads Team 1's roster and is handed to ImportTeam along with
        /// the team.
        /// </summary>
        private void btnTeam1Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team1, delegate()
            {
                LoadTeam1Roster();
            });
        }

        private void btnTeam2Export_Click(object sender, EventArgs e)
        {
            ExportTeam(m_oOptions.Team2);
        }

        /// <summary>
        /// Same as the Team 1 import, but for Team 2 and its roster.
        /// </summary>
        private void btnTeam2Import_Click(object sender, EventArgs e)
        {
            ImportTeam(m_oOptions.Team2, delegate()
            {
                LoadTeam2Roster();
            });
        }

        /// <summary>
        /// Returns the remembered path when it is non-empty. Otherwise it returns the user's
        /// Personal folder, or an empty string if that lookup throws.
        /// </summary>
        private string GetTeamExportImportPath()
        {
            if (!string.IsNullOrEmpty(m_sTeamExportImportPath))
                return m_sTeamExportImportPath;
            try
            {
                return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            catch (Exception)
            {
                return "";
            }
        }

        private delegate void ImportTeamCompleteDelegate();
        #endregion

        /// <summary>
        /// Both rosters get the same maximum, so a count of 5 caps each team's on-court players at
        /// 5.
        /// </summary>
        private void m_oPlayersOnCourtCount_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<int> sender, int NewValue)
        {
            rsTeamRosterTeam1.MaxPlayersOnCourt = NewValue;
            rsTeamRosterTeam2.MaxPlayersOnCourt = NewValue;
        }

        #region Shot clock tab
        private void m_oUseShotClock_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForUseShotClock();
        }

        /// <summary>
        /// Returns without changing anything while the option field is still null. Otherwise it
        /// enables or disables every shot-clock control together. It also re-runs the tenths
        /// update, because that control depends on this flag too.
        /// </summary>
        private void UpdateForUseShotClock()
        {
            if (m_oUseShotClock == null)
                return;
            pnlShotClockDisplayScreenShows.Enabled = m_oUseShotClock.Value;
            chkStartShotClockWhenPeriodClockStarts.Enabled = m_oUseShotClock.Value;
            chkStopPeriodClockWhenShotClockExpires.Enabled = m_oUseShotClock.Value;
            chkShowTenthsOfSecondOnShotClock.Enabled = m_oUseShotClock.Value;
            lblShowTenthsOfSecondOnShotClock.Enabled = m_oUseShotClock.Value;
            UpdateForShowTenthsOfSecondOnShotClock();
            tsShotClockLength1.Enabled = m_oUseShotClock.Value;
            tsShotClockLength2.Enabled = m_oUseShotClock.Value;
            chkShotClockScreenExpirationBorderShotClockExpires.Enabled = m_oUseShotClock.Value;
            ksResetShotClock1.Enabled = m_oUseShotClock.Value;
            ksResetShotClock2.Enabled = m_oUseShotClock.Value;
            ksStartShotClock.Enabled = m_oUseShotClock.Value;
            ksStopShotClock.Enabled = m_oUseShotClock.Value;
            csColorShotClock.Enabled = m_oUseShotClock.Value;
            ssShotClockExpiration.Enabled = m_oUseShotClock.Value;
            tsTextShotClock.Enabled = m_oUseShotClock.Value;
        }

        private void m_oShowTenthsOfSecondOnShotClock_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForShowTenthsOfSecondOnShotClock();
        }

        /// <summary>
        /// The below-time tenths control is enabled only when both flags are true. For example,
        /// tenths on with the shot clock off leaves it disabled. Either option still being null
        /// leaves it unchanged.
        /// </summary>
        private void UpdateForShowTenthsOfSecondOnShotClock()
        {
            if (m_oShowTenthsOfSecondOnShotClock == null)
                return;
            if (m_oUseShotClock == null)
                return;

            tsShowTenthsOfSecondOnShotClockBelowTime.Enabled = m_oShowTenthsOfSecondOnShotClock.Value && m_oUseShotClock.Value;
        }
        #endregion

        #region Text tab

        /// <summary>
        /// Resets the Text tab's text settings after the given confirmation question.
        /// </summary>
        private void btnTextReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabTextSettings, "Are you sure you want to reset all text?");
        }

        /// <summary>
        /// Resets the color settings after asking for confirmation.
        /// </summary>
        private void btnColorsReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oColorTabColorSettings, "Are you sure you want to reset all colors?");
        }

        /// <summary>
        /// Resets the font settings after asking for confirmation.
        /// </summary>
        private void btnFontReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oTextTabFontSettings, "Are you sure you want to reset all fonts?");
        }
        #endregion

        #region keys tab
        /// <summary>
        /// Prints the Keys tab through the shared PrintControl helper.
        /// </summary>
        private void btnKeysPrint_Click(object sender, EventArgs e)
        {
            CommonFunctions.PrintControl(this, tabKeys, true);
        }
        #endregion

        #region Apperance tab
        private void frmOptions_Resize(object sender, EventArgs e)
        {
            // A full repaint after resizing removes leftover selection rectangles.
            this.Refresh(); // clear selection rectangles
        }

        #region Background
        private void m_oSelectedElementDisplayScreenEnabled_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            UpdateForSelectedElementDisplayScreenEnabled();
        }

        /// <summary>
        /// Returns while the option is null. Otherwise the color, thickness label and thickness box
        /// follow the enabled flag together.
        /// </summary>
        private void UpdateForSelectedElementDisplayScreenEnabled()
        {
            if (m_oSelectedElementDisplayScreenEnabled == null)
                return;
            csSelectedElementDisplayScreenColor.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            lblSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
            nsSelectedElementDisplayScreenThickness.Enabled = m_oSelectedElementDisplayScreenEnabled.Value;
        }
        #endregion
        #endregion

        #region Features tab

        /// <summary>
        /// When a user turns data output on and the license check returns Disable, the option is
        /// set back to false. If that reset raises this handler again, NewValue is false and no
        /// second check is made.
        /// </summary>
        private void m_oDataOutputEnabled_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            if (!m_Loading && NewValue && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.DataOutput, this) == RegMain.FeatureStateReturn.Disable)
                m_oDataOutputEnabled.Value = false;
        }

        /// <summary>
        /// Same license revert as data output, for the score banner.
        /// </summary>
        private void m_oShowScoreBanner_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            if (!m_Loading && NewValue && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.ScoreBanner, this) == RegMain.FeatureStateReturn.Disable)
                m_oShowScoreBanner.Value = false;
        }

        /// <summary>
        /// Cancels starting the web remote when its license check returns Disable. Stopping it is
        /// never cancelled.
        /// </summary>
        private void m_oWebRemoteSelectManager_RunningChanging(GALRARIX.HttpRemote2.HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel)
        {
            if (m_Loading) return;

            if (NewRunning && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.WebRemote, this) == RegMain.FeatureStateReturn.Disable)
                Cancel = true;
        }

        /// <summary>
        /// A refused license sets the option back to false and returns before
        /// UpdateForVideosEnabled. An allowed or loading change enables or disables the video
        /// player to match.
        /// </summary>
        private void m_oVideosEnabled_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            if (NewValue && !m_Loading && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.Videos, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oVideosEnabled.Value = false;
                return;
            }

            UpdateForVideosEnabled();
        }

        private void UpdateForVideosEnabled()
        {
            vpsVideoPlayer.Enabled = m_oVideosEnabled.Value;
        }

        /// <summary>
        /// Same pattern as videos, for relay control and its panel.
        /// </summary>
        private void m_oRelayControlEnabled_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<bool> sender, bool NewValue)
        {
            if (NewValue && !m_Loading && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.RelayControl, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oRelayControlEnabled.Value = false;
                return;
            }

            UpdateForRelayControlEnabled();
        }

        private void UpdateForRelayControlEnabled()
        {
            pnlRelayControl.Enabled = m_oRelayControlEnabled.Value;
        }

        private void m_oPictureTopLeftPicture_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        private void m_oPictureTopRightPicture_ValueChanged(GALRARIX.OptionsModular.BaseOptionValue<string> sender, string NewValue)
        {
            TopLeftRightPicturesChanged();
        }

        /// <summary>
        /// Pictures count as enabled when either path is non-empty, and only a change in that
        /// combined state goes on to the check. For example, setting the left picture while both
        /// are empty moves the state from false to true and triggers the license check. If the
        /// check refuses, clearing both pictures moves the state back to false without another
        /// check. The previous state is updated even while loading, so loaded pictures do not cause
        /// a check later.
        /// </summary>
        private void TopLeftRightPicturesChanged()
        {
            bool oNewPicturesEnabled = false;
            if (m_oPictureTopLeftPicture.Value != "")
                oNewPicturesEnabled = true;
            if (m_oPictureTopRightPicture.Value != "")
                oNewPicturesEnabled = true;

            if (oNewPicturesEnabled == m_TopLeftRightPicturesPrevEnabled)
                return;
            m_TopLeftRightPicturesPrevEnabled = oNewPicturesEnabled;
            
            if (!m_Loading && oNewPicturesEnabled && m_oScoreboard.RegistrationFeatureEnable(BasketballScoreboardPremier.LicensedFeatureTypeEnum.TopLeftRightPictures, this) == RegMain.FeatureStateReturn.Disable)
            {
                m_oPictureTopLeftPicture.Value = "";
                m_oPictureTopRightPicture.Value = "";
                return;
            }
        }

        #region Registration
        private void btnRegistration_Click(object sender, EventArgs e)
        {
            // Shows the scoreboard's purchase information with this form as owner.
            m_oScoreboard.ShowPurchaseInfo(this);
        }

        #endregion

        private void btnUpgradeOptions_Click(object sender, EventArgs e)
        {
            DoUpgradeOptions();
        }

        /// <summary>
        /// Prompts for a previous version's options and returns when no importer comes back. The
        /// insert runs with m_Loading set, so license handlers do not prompt for each imported
        /// value. Unreadable XML shows a message and returns with nothing refreshed. On success the
        /// dialog is refreshed, reactivated, and then shows import-completed and review messages.
        /// </summary>
        private void DoUpgradeOptions()
        {
            ShowOptionsInfo oInfo = new ShowOptionsInfo();

            // this looks for options and prompts the user
            IOptionsUpgrader oImporter = m_oScoreboard.PromptToUpgradeOptions(OptionsUpgradePrompt.UpgradeModeEnum.UserChoseToUpgrade, this);
            if (oImporter == null)
                return;

            m_Loading = true;
            try
            {
                oImporter.InsertPreviousVersionOptions(m_oOptions, m_oScoreboard, this);
            }
            catch (System.Xml.XmlException)
            {
                m_Loading = false;
                ShowMessage("The options file of " + oImporter.PreviousVersionProgramName + " could not be read, so nothing was imported.");
                return;
            }
            // The licensed features the import switched on stay off in the dialog too, as Apply keeps them.
            m_oScoreboard.KeepUnlicensedFeaturesOff(m_oOptions);
            RefreshAfterImport();
            m_Loading = false;

            Activate();

            oInfo.ShowImportCompletedMessageProgramName = oImporter.PreviousVersionProgramName;
            oInfo.ShowImportReviewMessage = true;
            ShowMessages(oInfo);
        }

        /// <summary>
        /// Assigning each control's Options to itself runs its setter again on the imported values.
        /// The web remote manager, when present, reloads its selection explicitly.
        /// </summary>
        private void RefreshAfterImport()
        {
            ctlScoreBannerDisplaySettings.Options = ctlScoreBannerDisplaySettings.Options;
            vpsVideoPlayer.Options = vpsVideoPlayer.Options;
            pssScreens.Options = pssScreens.Options;
            dosDataOutput.Options = dosDataOutput.Options;
            if (m_oWebRemoteSelectManager != null)
                m_oWebRemoteSelectManager.LoadOptionsToSelect();
        }

        #endregion
    }
}
