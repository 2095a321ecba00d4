/*
 * Binds each option of the scoreboard's options object to its control on the options form when the
 * form loads, either through binding collections or by handing a group of options to a composite
 * control. When all bindings exist, the six collections go into
 * m_oOptionsSyncingFromMainScoreboard, the dependent parts of the form are brought up to date, and
 * m_Loading is cleared. The same settings arrays are used again later: the key array lets
 * CheckOptionsValid find a key used twice and lets the keys reset put keys back to their defaults.
 * Teams can also be exported to and imported from files, with the chosen folder remembered, and
 * the text shown after an options import is built here. Dialogs and message boxes all go through
 * AskTeamFile, AskYesNo and ShowMessage, which are internal virtual.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// What to tell the user once the options window is shown.
    /// </summary>
    internal class ShowOptionsInfo
    {
        /// <summary>The previous version whose options were just imported ("" or null: none).</summary>
        public string ShowImportCompletedMessageProgramName { get; set; }
        /// <summary>Asks the user to look the imported options over before applying them.</summary>
        public bool ShowImportReviewMessage { get; set; }
    }

    partial class frmOptions
    {
        /// <summary>
        /// Works through the tabs in order (game setup, teams, pictures, videos, keys, colours,
        /// sounds, texts and fonts, screens and outputs, other) and ends by clearing m_Loading.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            // All bindings below take their options from this one object, m_oOptions.
            ScoreboardOptions o = m_oOptions;

            // Keeps ten option values in fields of the form, taken as they are when the form
            // loads, before any control is bound.
            m_oUseShotClock = o.UseShotClock;
            m_oShowTenthsOfSecondOnShotClock = o.ShowTenthsOfSecondOnShotClock;
            m_oSelectedElementDisplayScreenEnabled = o.SelectedElementDisplayScreenEnabled;
            m_oPlayersOnCourtCount = o.PlayersOnCourtCount;
            m_oVideosEnabled = o.VideosEnabled;
            m_oPictureTopLeftPicture = o.PictureTopLeftPicture;
            m_oPictureTopRightPicture = o.PictureTopRightPicture;
            m_oDataOutputEnabled = o.DataOutput.Enabled;
            m_oShowScoreBanner = o.ShowScoreBanner;
            m_oRelayControlEnabled = o.RelayControlEnabled;

            // Game setup
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimePeriodLength, tsPeriodLength));
            m_oOtherBindings.Add(OptionBindings.Bind(o.PeriodClockDirection, cdsPeriodClockDirection));
            m_oOtherBindings.Add(OptionBindings.Bind(o.NumberOfRegularPeriodsInGame, nsNumberOfRegularPeriodsInGame));
            m_oOtherBindings.Add(OptionBindings.Bind(o.OvertimePeriodIndicator, cboOvertimePeriodIndicator));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeTimeout1, tsTimeout1));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeTimeout2, tsTimeout2));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeoutsPerGame, nsTimeoutsPerGame));
            // An option shown as radio buttons gets a binding class of its own and an array
            // pairing each value with the button that stands for it. Here the two enum values go
            // with two buttons.
            m_oOtherBindings.Add(new TimeoutsDisplayModeBinding(o.TimeoutsDisplayMode, new ValueRadioButtonPair[] {
                new ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft, rbTimeoutsDisplayModeTimeoutsLeft),
                new ValueRadioButtonPair(ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsTaken, rbTimeoutsDisplayModeTimeoutsTaken) }));
            m_oOtherBindings.Add(OptionBindings.Bind(o.FoulsForSingleBonus, nsFoulsForSingleBonus));
            m_oOtherBindings.Add(OptionBindings.Bind(o.FoulsForDoubleBonus, nsFoulsForDoubleBonus));
            m_oOtherBindings.Add(OptionBindings.Bind(o.PlayerFoulsToFoulOut, nudPlayerFoulsToFoulOut));
            // True goes with the Enabled button and false with the Disabled button.
            m_oOtherBindings.Add(new UseShotClockBinding(o.UseShotClock, new ValueRadioButtonPair[] {
                new ValueRadioButtonPair(true, rbUseShotClockEnabled),
                new ValueRadioButtonPair(false, rbUseShotClockDisabled) }));
            m_oOtherBindings.Add(new ShotClockDisplayScreenShowsBinding(o.ShotClockDisplayScreenShows, new ValueRadioButtonPair[] {
                new ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock, rbShotClockDisplayScreenShowsShotClock),
                new ValueRadioButtonPair(ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ScoreboardLogo, rbShotClockDisplayScreenShowsScoreboardLogo) }));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeShotClockLength1, tsShotClockLength1));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeShotClockLength2, tsShotClockLength2));
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeShowTenthsOfSecondOnShotClockBelowTime, tsShowTenthsOfSecondOnShotClockBelowTime));
            m_oOtherBindings.Add(OptionBindings.Bind(o.PlayersOnCourtCount, nsPlayersOnCourtCount));
            m_oOtherBindings.Add(new StatisticsPanelDisplayBinding(o.StatisticsPanelsDisplay, new ValueRadioButtonPair[] {
                new ValueRadioButtonPair(ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers, rbStatisticsPanelsDisplayAllPlayers),
                new ValueRadioButtonPair(ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers, rbStatisticsPanelsDisplayOnCourtPlayers) }));
            m_oOtherBindings.Add(OptionBindings.Bind(o.SelectedElementDisplayScreenThickness, nsSelectedElementDisplayScreenThickness));
            m_oOtherBindings.Add(OptionBindings.Bind(o.DigitType, dtsDigitType));

            // On/off options are bound to check boxes through m_oCheckboxBindings.
            m_oCheckboxBindings.Add(o.StartShotClockWhenPeriodClockStarts, chkStartShotClockWhenPeriodClockStarts);
            m_oCheckboxBindings.Add(o.StopPeriodClockWhenShotClockExpires, chkStopPeriodClockWhenShotClockExpires);
            m_oCheckboxBindings.Add(o.ShowTenthsOfSecondOnShotClock, chkShowTenthsOfSecondOnShotClock);
            m_oCheckboxBindings.Add(o.ShotClockScreenExpirationBorderPeriodTimeExpires, chkShotClockScreenExpirationBorderPeriodTimeExpires);
            m_oCheckboxBindings.Add(o.ShotClockScreenExpirationBorderShotClockExpires, chkShotClockScreenExpirationBorderShotClockExpires);
            m_oCheckboxBindings.Add(o.TrackPlayerPointsAndFouls, chkTrackPlayerPointsAndFouls);
            m_oCheckboxBindings.Add(o.VideosEnabled, chkVideosEnabled);
            m_oCheckboxBindings.Add(o.SelectedElementDisplayScreenEnabled, chkSelectedElementDisplayScreenEnabled);
            m_oCheckboxBindings.Add(o.ConfirmNewGame, chkConfirmNewGame);
            m_oCheckboxBindings.Add(o.ConfirmPeriodTimeReset, chkConfirmPeriodTimeReset);
            m_oCheckboxBindings.Add(o.ConfirmResetTeamFouls, chkConfirmResetTeamFouls);
            m_oCheckboxBindings.Add(o.ConfirmCloseScoreboard, chkConfirmCloseScoreboard);
            m_oCheckboxBindings.Add(o.ShowIntroScreenAtStartup, chkShowIntroScreenAtStartup);

            // Teams
            m_oStringBindings.Add(o.Team1.Name, tsTeamNameTeam1);
            // Team names are string bindings and team logos are picture bindings, so they go into
            // the same collections as the texts and pictures further down.
            m_oStringBindings.Add(o.Team2.Name, tsTeamNameTeam2);
            m_oPictureBindings.Add(o.Team1.Logo, psTeamLogoTeam1);
            m_oPictureBindings.Add(o.Team2.Logo, psTeamLogoTeam2);
            // Each roster control reads PlayersOnCourtCount.Value at this point and uses it as its
            // cap on players on court.
            LoadTeam1Roster();
            LoadTeam2Roster();

            // Pictures
            m_oPictureBindings.Add(o.PictureScoreboardLogo, psScoreboardLogo);
            m_oPictureBindings.Add(o.PictureTopLeftPicture, psPictureTopLeftPicture);
            m_oPictureBindings.Add(o.PictureTopRightPicture, psPictureTopRightPicture);
            m_oPictureBindings.Add(o.PictureBackgroundPictureDisplayScreen, psPictureBackgroundPictureDisplayScreen);
            m_oPictureBindings.Add(o.PictureBackgroundPictureShotClockScreen, psPictureBackgroundPictureShotClockScreen);
            m_oPictureBindings.Add(o.PictureBackgroundPictureStatisticsScreenBothTeams, psPictureBackgroundPictureStatisticsScreenBothTeams);
            m_oPictureBindings.Add(o.PictureBackgroundPictureStatisticsScreenTeam1, psPictureBackgroundPictureStatisticsScreenTeam1);
            m_oPictureBindings.Add(o.PictureBackgroundPictureStatisticsScreenTeam2, psPictureBackgroundPictureStatisticsScreenTeam2);

            // Videos
            vpsVideoPlayer.ProgramName = m_oScoreboard.ProgramName;
            // The video player control is given the program name and the VideoPlayer options
            // directly, without a binding collection.
            vpsVideoPlayer.Options = o.VideoPlayer;

            // Keys
            m_oKeysSettings = new KeySetting[] {
                new KeySetting(o.KeyTeam1ScorePlus1, ksTeam1ScorePlus1, lblKeysTeam1), new KeySetting(o.KeyTeam1ScorePlus2, ksTeam1ScorePlus2, lblKeysTeam1),
                new KeySetting(o.KeyTeam1ScorePlus3, ksTeam1ScorePlus3, lblKeysTeam1), new KeySetting(o.KeyTeam1ScoreMinus1, ksTeam1ScoreMinus1, lblKeysTeam1),
                new KeySetting(o.KeyTeam1FoulsPlus1, ksTeam1FoulsPlus1, lblKeysTeam1), new KeySetting(o.KeyTeam1FoulsMinus1, ksTeam1FoulsMinus1, lblKeysTeam1),
                new KeySetting(o.KeyTeam1TimeoutsPlus1, ksTeam1TimeoutsPlus1, lblKeysTeam1), new KeySetting(o.KeyTeam1TimeoutsMinus1, ksTeam1TimeoutsMinus1, lblKeysTeam1),
                new KeySetting(o.KeyTeam2ScorePlus1, ksTeam2ScorePlus1, lblKeysTeam2), new KeySetting(o.KeyTeam2ScorePlus2, ksTeam2ScorePlus2, lblKeysTeam2),
                new KeySetting(o.KeyTeam2ScorePlus3, ksTeam2ScorePlus3, lblKeysTeam2), new KeySetting(o.KeyTeam2ScoreMinus1, ksTeam2ScoreMinus1, lblKeysTeam2),
                new KeySetting(o.KeyTeam2FoulsPlus1, ksTeam2FoulsPlus1, lblKeysTeam2), new KeySetting(o.KeyTeam2FoulsMinus1, ksTeam2FoulsMinus1, lblKeysTeam2),
                new KeySetting(o.KeyTeam2TimeoutsPlus1, ksTeam2TimeoutsPlus1, lblKeysTeam2), new KeySetting(o.KeyTeam2TimeoutsMinus1, ksTeam2TimeoutsMinus1, lblKeysTeam2),
                new KeySetting(o.KeyPeriodClockStart, ksPeriodClockStart, lblKeysClock), new KeySetting(o.KeyPeriodClockStop, ksPeriodClockStop, lblKeysClock),
                new KeySetting(o.KeyPeriodClockReset, ksPeriodClockReset, lblKeysClock), new KeySetting(o.KeyTimeout1, ksTimeout1, lblKeysClock),
                new KeySetting(o.KeyTimeout2, ksTimeout2, lblKeysClock), new KeySetting(o.KeyShowGameClockTimeOfDay, ksShowGameClockTimeOfDay, lblKeysClock),
                new KeySetting(o.KeyResetShotClock1, ksResetShotClock1, lblKeysShotClock), new KeySetting(o.KeyResetShotClock2, ksResetShotClock2, lblKeysShotClock),
                new KeySetting(o.KeyStartShotClock, ksStartShotClock, lblKeysShotClock), new KeySetting(o.KeyStopShotClock, ksStopShotClock, lblKeysShotClock),
                new KeySetting(o.KeyPeriodPlus1, ksPeriodPlus1, lblKeysPeriod), new KeySetting(o.KeyPeriodMinus1, ksPeriodMinus1, lblKeysPeriod),
                new KeySetting(o.KeyPossessionTeam1, ksPossessionTeam1, lblKeysPossession), new KeySetting(o.KeyPossessionTeam2, ksPossessionTeam2, lblKeysPossession),
                new KeySetting(o.KeyPossessionNone, ksPossessionNone, lblKeysPossession), new KeySetting(o.KeyClearValue, ksClearValue, lblKeysOther),
                new KeySetting(o.KeyNewGame, ksNewGame, lblKeysOther), new KeySetting(o.KeyResetTeamFouls, ksResetTeamFouls, lblKeysOther),
                new KeySetting(o.KeyBuzzerSound, ksBuzzerSound, lblKeysOther), new KeySetting(o.KeyShowScoreboard, ksShowScoreboard, lblKeysOther),
                new KeySetting(o.KeyShowCorrectionScreen, ksShowCorrectionScreen, lblKeysOther), new KeySetting(o.KeyChoosePlayersOnCourt, ksChoosePlayersOnCourt, lblKeysOther) };
            // The array is kept in m_oKeysSettings because CheckOptionsValid and
            // btnKeysReset_Click use it later. Its order also decides which action is named first
            // when the same key is set twice.
            foreach (KeySetting oSetting in m_oKeysSettings)
                m_oKeyBindings.Add(oSetting.Option, oSetting.Control);

            // Colours
            m_oColorTabColorSettings = new ColorSetting[] {
                new ColorSetting(o.ColorBackground, csColorBackground), new ColorSetting(o.ColorNumberBackground, csColorNumberBackground),
                new ColorSetting(o.ColorTextAndBorders, csColorTextAndBorders), new ColorSetting(o.ColorTeam1Name, csColorTeam1Name),
                new ColorSetting(o.ColorTeam2Name, csColorTeam2Name), new ColorSetting(o.ColorShotClockExpirationBorder, csColorShotClockExpirationBorder),
                new ColorSetting(o.ColorPeriod, csColorPeriod), new ColorSetting(o.ColorBonusOn, csColorBonusOn),
                new ColorSetting(o.ColorBonusOff, csColorBonusOff), new ColorSetting(o.ColorPossessionOn, csColorPossessionOn),
                new ColorSetting(o.ColorPossessionOff, csColorPossessionOff), new ColorSetting(o.ColorPeriodClock, csColorPeriodClock),
                new ColorSetting(o.ColorShotClock, csColorShotClock), new ColorSetting(o.ColorScores, csColorScores),
                new ColorSetting(o.ColorFouls, csColorFouls), new ColorSetting(o.ColorTimeouts, csColorTimeouts),
                new ColorSetting(o.ColorPlayerName, csColorPlayerName), new ColorSetting(o.ColorPlayerNumber, csColorPlayerNumber),
                new ColorSetting(o.ColorPlayerFouls, csColorPlayerFouls), new ColorSetting(o.ColorPlayerFoulsFouledOut, csColorPlayerFoulsFouledOut),
                new ColorSetting(o.ColorPlayerPoints, csColorPlayerPoints), new ColorSetting(o.SelectedElementDisplayScreenColor, csSelectedElementDisplayScreenColor) };
            // Colours are bound through OptionBindings.Bind and added to m_oOtherBindings. The
            // array is kept in m_oColorTabColorSettings.
            foreach (ColorSetting oSetting in m_oColorTabColorSettings)
                m_oOtherBindings.Add(OptionBindings.Bind(oSetting.Option, oSetting.Control));

            // Sounds
            m_oSoundBindings.Add(o.SoundBuzzer, ssBuzzer);
            // Each sound option is bound to its sound control through m_oSoundBindings.
            m_oSoundBindings.Add(o.SoundEndOfPeriod, ssEndOfPeriod);
            m_oSoundBindings.Add(o.SoundShotClockExpiration, ssShotClockExpiration);
            m_oSoundBindings.Add(o.SoundEndOfTimeout, ssEndOfTimeout);

            // Texts and fonts
            m_oTextTabTextSettings = new TextSetting[] {
                new TextSetting(o.TextPeriodTime, tsTextPeriodTime), new TextSetting(o.TextPeriod, tsTextPeriod),
                new TextSetting(o.TextShotClock, tsTextShotClock), new TextSetting(o.TextPossession, tsTextPossession),
                new TextSetting(o.TextScore, tsTextScore), new TextSetting(o.TextFouls, tsTextFouls),
                new TextSetting(o.TextTimeoutsLeft, tsTextTimeoutsLeft), new TextSetting(o.TextTimeoutsTaken, tsTextTimeoutsTaken),
                new TextSetting(o.TextBonus, tsTextBonus), new TextSetting(o.TextBonusIndicator, tsTextBonusIndicator),
                new TextSetting(o.TextPlayerName, tsTextPlayerName), new TextSetting(o.TextPlayerNumber, tsTextPlayerNumber),
                new TextSetting(o.TextPlayerFouls, tsTextPlayerFouls), new TextSetting(o.TextPlayerPoints, tsTextPlayerPoints) };
            // Texts use the same string binding collection as the team names.
            foreach (TextSetting oSetting in m_oTextTabTextSettings)
                m_oStringBindings.Add(oSetting.Option, oSetting.Control);
            m_oTextTabFontSettings = new FontSetting[] {
                new FontSetting(o.FontTeam1, fsFontTeam1), new FontSetting(o.FontTeam2, fsFontTeam2),
                new FontSetting(o.FontOtherFieldHeaders, fsFontOtherFieldHeaders), new FontSetting(o.FontScoreboardTitle, fsFontScoreboardTitle),
                new FontSetting(o.FontPlayerNames, fsFontPlayerNames), new FontSetting(o.FontPlayerStatisticsHeaders, fsFontPlayerStatisticsHeaders),
                new FontSetting(o.FontBonusIndicators, fsFontBonusIndicators) };
            // Fonts are not bound. Each font control is given its option object directly.
            foreach (FontSetting oSetting in m_oTextTabFontSettings)
                oSetting.Control.Options = oSetting.Option;

            // Screens, score banner, web remote, data output and relays
            pssScreens.TypeGroups = m_oScoreboard.ProfileScreenTypeGroups;
            // The screens control gets the scoreboard's screen type groups first, then the Screens
            // options.
            pssScreens.Options = o.Screens;
            m_oCheckboxBindings.Add(o.ShowScoreBanner, chkShowScoreBanner);
            // The score banner config comes from the scoreboard. Both banner controls share that
            // config and the same ScoreBanner options.
            m_oScoreBannerConfig = m_oScoreboard.ScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerDisplaySettings.Options = o.ScoreBanner;
            ctlScoreBannerColorSettings.Config = m_oScoreBannerConfig;
            ctlScoreBannerColorSettings.Options = o.ScoreBanner;
            // The web remote manager links the server selection control, the scoreboard's
            // WebRemoteServer and the WebRemote options.
            m_oWebRemoteSelectManager = new GALRARIX.HttpRemote2.HttpRemoteServerSelectManager(hrssWebRemote, m_oScoreboard.WebRemoteServer, o.WebRemote);
            dosDataOutput.Options = o.DataOutput;
            // Relay switches are check boxes. Each of the four relay controls gets its own relay
            // options, and the relay delay is a time binding.
            m_oCheckboxBindings.Add(o.RelayControlEnabled, chkRelayControlEnabled);
            m_oCheckboxBindings.Add(o.PulseRelaysPeriodTimeExpires, chkPulseRelaysPeriodTimeExpires);
            m_oCheckboxBindings.Add(o.PulseRelaysShotClockExpires, chkPulseRelaysShotClockExpires);
            m_oCheckboxBindings.Add(o.PulseRelaysPeriodTimeExpires2, chkPulseRelaysPeriodTimeExpires2);
            m_oCheckboxBindings.Add(o.PulseRelaysShotClockExpires2, chkPulseRelaysShotClockExpires2);
            ctlRelay1.Options = o.Relay1;
            ctlRelay2.Options = o.Relay2;
            ctlRelay3.Options = o.Relay3;
            ctlRelay4.Options = o.Relay4;
            m_oOtherBindings.Add(OptionBindings.Bind(o.TimeRelayDelay, tsRelayDelay));

            // Other
            cdsTopDisplayContent.Options = o.TopDisplayContent;
            // Key debounce and the notice log also take their options directly. The notice log
            // control also gets the scoreboard's NoticeLogger.
            kdsKeyDebounce.Options = o.KeyDebounce;
            ldNotices.Options = o.NoticeLogger;
            ldNotices.NoticeLogger = m_oScoreboard.NoticeLogger;

            // The bindings hold handlers on the options: they are let go with the form.
            m_oOptionsSyncingFromMainScoreboard.Add(m_oKeyBindings);
            // By this point m_oOtherBindings also holds the colour bindings added in the loop
            // above.
            m_oOptionsSyncingFromMainScoreboard.Add(m_oPictureBindings);
            m_oOptionsSyncingFromMainScoreboard.Add(m_oCheckboxBindings);
            m_oOptionsSyncingFromMainScoreboard.Add(m_oSoundBindings);
            m_oOptionsSyncingFromMainScoreboard.Add(m_oStringBindings);
            m_oOptionsSyncingFromMainScoreboard.Add(m_oOtherBindings);

            // These run once, after every binding exists, so the parts of the form tied to these
            // options start out matching the loaded values.
            UpdateForUseShotClock();
            UpdateForSelectedElementDisplayScreenEnabled();
            UpdateForVideosEnabled();
            UpdateForRelayControlEnabled();
            TopLeftRightPicturesChanged();

            // The flag is cleared only after all bindings and updates above are done.
            m_Loading = false;
        }

        /// <summary>
        /// The rules the options must keep before they are applied: no key may run two actions, and
        /// a period must last. The first broken rule is shown on its tab and false returned.
        /// </summary>
        private bool CheckOptionsValid()
        {
            // A length of zero or less fails. For example, 0:00 switches to the Game setup tab and
            // shows the message.
            if (m_oOptions.TimePeriodLength.Value <= TimeSpan.Zero)
            {
                tcTabs.SelectTab(tabGameSetup);
                ShowMessage("The period time duration must be more than zero.");
                return false;
            }

            // Each key is compared with every later key. The first pair found, in array order, is
            // the one reported.
            for (int i = 0; i < m_oKeysSettings.Length; i++)
            {
                // Keys.None means no key is set, so any number of actions may share it without an
                // error.
                if (m_oKeysSettings[i].Option.Value == Keys.None)
                    continue;
                for (int j = i + 1; j < m_oKeysSettings.Length; j++)
                {
                    // The error names the earlier action first and puts focus on the later key
                    // control. For example, if two settings share F2, focus goes to the control of
                    // the setting that comes second in m_oKeysSettings.
                    if (m_oKeysSettings[j].Option.Value == m_oKeysSettings[i].Option.Value)
                    {
                        tcTabs.SelectTab(tabKeys);
                        m_oKeysSettings[j].Control.Focus();
                        // KeysConverter turns the key value into readable text for the message.
                        ShowMessage("The key \"" + new KeysConverter().ConvertToString(m_oKeysSettings[i].Option.Value) + "\" is set for both \""
                            + m_oKeysSettings[i].ActionName + "\" and \"" + m_oKeysSettings[j].ActionName + "\". Each key can run only one action.");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the text to show after an options import from TheShowOptionsInfo and shows it in
        /// one message box.
        /// </summary>
        private void ShowMessages(ShowOptionsInfo TheShowOptionsInfo)
        {
            // A null info shows nothing.
            if (TheShowOptionsInfo == null)
                return;
            // Program name set and review requested gives two sentences with a blank line between
            // them. Review only gives just the second sentence. Neither gives no message at all.
            string sMessage = "";
            if (!string.IsNullOrEmpty(TheShowOptionsInfo.ShowImportCompletedMessageProgramName))
                sMessage = "The options of " + TheShowOptionsInfo.ShowImportCompletedMessageProgramName + " have been imported.";
            if (TheShowOptionsInfo.ShowImportReviewMessage)
                sMessage += (sMessage == "" ? "" : Environment.NewLine + Environment.NewLine) + "Please review the options, then press OK or Apply to use them.";
            if (sMessage != "")
                ShowMessage(sMessage);
        }

        /// <summary>
        /// Saves one team to a .team file that the user chooses, starting in the team export/import
        /// folder.
        /// </summary>
        private void ExportTeam(TeamOptions TheTeam)
        {
            sfdTeam.InitialDirectory = GetTeamExportImportPath();
            // Each character that is invalid in a file name is replaced by "_", so a team named
            // "A/B" is offered as "A_B.team".
            sfdTeam.FileName = string.Join("_", TheTeam.Name.Value.Split(Path.GetInvalidFileNameChars())) + ".team";
            string sFilePath = AskTeamFile(sfdTeam);
            // Null means the dialog was not confirmed. Nothing is saved and the folder is not
            // stored.
            if (sFilePath == null)
                return;
            // The folder is stored before SaveToFile runs, so it is kept even if the save throws.
            m_sTeamExportImportPath = Path.GetDirectoryName(sFilePath);
            TheTeam.SaveToFile(sFilePath);
        }

        /// <summary>
        /// Loads one team from a file the user chooses, then calls ImportTeamComplete only if the
        /// load succeeded.
        /// </summary>
        private void ImportTeam(TeamOptions TheTeam, ImportTeamCompleteDelegate ImportTeamComplete)
        {
            ofdTeam.InitialDirectory = GetTeamExportImportPath();
            // The file name is cleared so the open dialog starts with no file filled in.
            ofdTeam.FileName = "";
            string sFilePath = AskTeamFile(ofdTeam);
            if (sFilePath == null)
                return;
            m_sTeamExportImportPath = Path.GetDirectoryName(sFilePath);
            // The file is parsed once to check its root element against the runtime type name of
            // the team, then read again by LoadFromFile.
            try
            {
                // a well-formed file of another kind (its root not the team's) is no team file either
                if (System.Xml.Linq.XDocument.Load(sFilePath).Root.Name != TheTeam.GetType().Name)
                    throw new System.Xml.XmlException("The root is not a team's.");
                TheTeam.LoadFromFile(sFilePath);
            }
            catch (System.Xml.XmlException)
            {
                // Only XmlException is caught here, whether from bad XML, the wrong root, or
                // LoadFromFile. Other exceptions pass up to the caller.
                ShowMessage("\"" + sFilePath + "\" is not a team settings file.");
                return;
            }
            // This is reached only when no exception was thrown. The delegate is invoked without a
            // null check.
            ImportTeamComplete();
        }

        /// <summary>
        /// Fills the team 1 roster control from Team1.
        /// </summary>
        private void LoadTeam1Roster()
        {
            LoadTeamRoster(rsTeamRosterTeam1, m_oOptions.Team1);
        }

        /// <summary>
        /// Fills the team 2 roster control from Team2.
        /// </summary>
        private void LoadTeam2Roster()
        {
            LoadTeamRoster(rsTeamRosterTeam2, m_oOptions.Team2);
        }

        /// <summary>
        /// Sets up a roster control with the program name, the form's icon, the cap on players on
        /// court and the team's roster.
        /// </summary>
        private void LoadTeamRoster(RosterSelect TheRosterSelect, TeamOptions TheTeam)
        {
            TheRosterSelect.ProgramName = m_oScoreboard.ProgramName;
            TheRosterSelect.Icon = this.Icon;
            TheRosterSelect.MaxPlayersOnCourt = m_oOptions.PlayersOnCourtCount.Value;
            TheRosterSelect.Roster = TheTeam.Roster;
        }

        /// <summary>
        /// After the user agrees, puts every option of the settings back to its default; the
        /// bound controls follow.
        /// </summary>
        private void ResetBindingSettings(IBindingSetting[] TheSettings, string Question)
        {
            // If the user answers No, every option is left as it was.
            if (!AskYesNo(Question))
                return;
            foreach (IBindingSetting oSetting in TheSettings)
                oSetting.Option.ResetToDefault();
        }

        /// <summary>
        /// Passes m_oKeysSettings, a KeySetting[], as IBindingSetting[] through array covariance.
        /// </summary>
        private void btnKeysReset_Click(object sender, EventArgs e)
        {
            ResetBindingSettings(m_oKeysSettings, "Are you sure you want to reset all keys?");
        }

        /// <summary>
        /// The window state is reset only after the user answers Yes.
        /// </summary>
        private void btnResetScoreBannerWindowState_Click(object sender, EventArgs e)
        {
            if (AskYesNo("Are you sure you want to reset the size and position of the score banner screen?"))
                m_oScoreboard.ResetScoreBannerWindowState();
        }

        /// <summary>The file the user chooses in the dialog, or null.</summary>
        internal virtual string AskTeamFile(FileDialog TheDialog)
        {
            // Any result other than OK, such as Cancel, gives null. ExportTeam and ImportTeam both
            // treat null as doing nothing.
            return TheDialog.ShowDialog(this) == DialogResult.OK ? TheDialog.FileName : null;
        }

        /// <summary>
        /// Shows a Yes/No question titled with the form's Text. Only Yes returns true.
        /// </summary>
        internal virtual bool AskYesNo(string Question)
        {
            return MessageBox.Show(this, Question, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// Shows an information box with an OK button, titled with the form's Text.
        /// </summary>
        internal virtual void ShowMessage(string Message)
        {
            MessageBox.Show(this, Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
