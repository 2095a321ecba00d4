namespace Basketball_Scoreboard_Premier
{
    internal partial class frmOptions : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ksPeriodClockReset = new GALRARIX.Options.KeySelect();
            this.psScoreboardLogo = new GALRARIX.Options.PictureSelect();
            this.chkShowIntroScreenAtStartup = new System.Windows.Forms.CheckBox();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabGameSetup = new System.Windows.Forms.TabPage();
            this.chkTrackPlayerPointsAndFouls = new System.Windows.Forms.CheckBox();
            this.chkShotClockScreenExpirationBorderShotClockExpires = new System.Windows.Forms.CheckBox();
            this.nudPlayerFoulsToFoulOut = new GALRARIX.Options.NumberSelect();
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires = new System.Windows.Forms.CheckBox();
            this.nsFoulsForDoubleBonus = new GALRARIX.Options.NumberSelect();
            this.lblShotClockScreenExpirationBorder = new System.Windows.Forms.Label();
            this.nsFoulsForSingleBonus = new GALRARIX.Options.NumberSelect();
            this.nsPlayersOnCourtCount = new GALRARIX.Options.NumberSelect();
            this.nsTimeoutsPerGame = new GALRARIX.Options.NumberSelect();
            this.nsNumberOfRegularPeriodsInGame = new GALRARIX.Options.NumberSelect();
            this.tsShotClockLength2 = new GALRARIX.Options.TimeSelect2();
            this.tsShotClockLength1 = new GALRARIX.Options.TimeSelect2();
            this.tsTimeout2 = new GALRARIX.Options.TimeSelect2();
            this.tsTimeout1 = new GALRARIX.Options.TimeSelect2();
            this.tsPeriodLength = new GALRARIX.Options.TimeSelect2();
            this.pnlTimeoutsDisplayMode = new System.Windows.Forms.Panel();
            this.rbTimeoutsDisplayModeTimeoutsTaken = new System.Windows.Forms.RadioButton();
            this.rbTimeoutsDisplayModeTimeoutsLeft = new System.Windows.Forms.RadioButton();
            this.pnlUseShotClock = new System.Windows.Forms.Panel();
            this.tsShowTenthsOfSecondOnShotClockBelowTime = new GALRARIX.Options.TimeSelect2();
            this.chkStartShotClockWhenPeriodClockStarts = new System.Windows.Forms.CheckBox();
            this.pnlShotClockDisplayScreenShows = new System.Windows.Forms.Panel();
            this.lblShotClockDisplayScreenShows = new System.Windows.Forms.Label();
            this.rbShotClockDisplayScreenShowsShotClock = new System.Windows.Forms.RadioButton();
            this.rbShotClockDisplayScreenShowsScoreboardLogo = new System.Windows.Forms.RadioButton();
            this.lblUseShotClock = new System.Windows.Forms.Label();
            this.chkStopPeriodClockWhenShotClockExpires = new System.Windows.Forms.CheckBox();
            this.chkShowTenthsOfSecondOnShotClock = new System.Windows.Forms.CheckBox();
            this.lblShowTenthsOfSecondOnShotClock = new System.Windows.Forms.Label();
            this.rbUseShotClockDisabled = new System.Windows.Forms.RadioButton();
            this.rbUseShotClockEnabled = new System.Windows.Forms.RadioButton();
            this.lblTimeoutsDisplayMode = new System.Windows.Forms.Label();
            this.lblPlayersOnCourtCount = new System.Windows.Forms.Label();
            this.cdsPeriodClockDirection = new GALRARIX.Options.ClockDirectionSelect();
            this.cboOvertimePeriodIndicator = new System.Windows.Forms.ComboBox();
            this.pnlStatisticsPanelsDisplay = new System.Windows.Forms.Panel();
            this.rbStatisticsPanelsDisplayOnCourtPlayers = new System.Windows.Forms.RadioButton();
            this.rbStatisticsPanelsDisplayAllPlayers = new System.Windows.Forms.RadioButton();
            this.lblOvertimePeriodIndicator = new System.Windows.Forms.Label();
            this.lblStatisticsPanelsDisplay = new System.Windows.Forms.Label();
            this.lblNumberOfRegularPeriodsInGame = new System.Windows.Forms.Label();
            this.lblPlayerFoulsToFoulOut = new System.Windows.Forms.Label();
            this.lblFoulsForDoubleBonus = new System.Windows.Forms.Label();
            this.lblFoulsForSingleBonus = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblTimeoutsPerGame = new System.Windows.Forms.Label();
            this.tabTeams = new System.Windows.Forms.TabPage();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button1 = new System.Windows.Forms.Button();
            this.btnTeam2Import = new System.Windows.Forms.Button();
            this.btnTeam2Export = new System.Windows.Forms.Button();
            this.gbTeam2 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam2 = new GALRARIX.Options.TextSelect();
            this.psTeamLogoTeam2 = new GALRARIX.Options.PictureSelect();
            this.rsTeamRosterTeam2 = new RosterSelect();
            this.btnTeam1Import = new System.Windows.Forms.Button();
            this.btnTeam1Export = new System.Windows.Forms.Button();
            this.gbTeam1 = new System.Windows.Forms.GroupBox();
            this.tsTeamNameTeam1 = new GALRARIX.Options.TextSelect();
            this.psTeamLogoTeam1 = new GALRARIX.Options.PictureSelect();
            this.rsTeamRosterTeam1 = new RosterSelect();
            this.tabScreenConfiguration = new System.Windows.Forms.TabPage();
            this.tlpScreenConfiguration = new System.Windows.Forms.TableLayoutPanel();
            this.tlpScreenConfigurationMain = new System.Windows.Forms.TableLayoutPanel();
            this.gbBackgroundPictures = new System.Windows.Forms.GroupBox();
            this.psPictureBackgroundPictureStatisticsScreenTeam2 = new GALRARIX.Options.PictureSelect();
            this.psPictureBackgroundPictureStatisticsScreenTeam1 = new GALRARIX.Options.PictureSelect();
            this.psPictureBackgroundPictureStatisticsScreenBothTeams = new GALRARIX.Options.PictureSelect();
            this.psPictureBackgroundPictureShotClockScreen = new GALRARIX.Options.PictureSelect();
            this.psPictureBackgroundPictureDisplayScreen = new GALRARIX.Options.PictureSelect();
            this.tlpScreenConfigurationItems = new System.Windows.Forms.TableLayoutPanel();
            this.pnlScoreBanner = new System.Windows.Forms.Panel();
            this.btnResetScoreBannerWindowState = new System.Windows.Forms.Button();
            this.chkShowScoreBanner = new System.Windows.Forms.CheckBox();
            this.pssScreens = new GALRARIX.NetworkScoreboard.ProfileScreenSelector();
            this.tabVideos = new System.Windows.Forms.TabPage();
            this.chkVideosEnabled = new System.Windows.Forms.CheckBox();
            this.vpsVideoPlayer = new GALRARIX.OptionsModularUI.VideoPlayerSelect();
            this.tabKeys = new System.Windows.Forms.TabPage();
            this.ksChoosePlayersOnCourt = new GALRARIX.Options.KeySelect();
            this.ksShowCorrectionScreen = new GALRARIX.Options.KeySelect();
            this.ksResetTeamFouls = new GALRARIX.Options.KeySelect();
            this.lblKeysShotClock = new System.Windows.Forms.Label();
            this.ksStopShotClock = new GALRARIX.Options.KeySelect();
            this.ksStartShotClock = new GALRARIX.Options.KeySelect();
            this.ksPeriodClockStop = new GALRARIX.Options.KeySelect();
            this.ksPeriodClockStart = new GALRARIX.Options.KeySelect();
            this.btnKeysPrint = new System.Windows.Forms.Button();
            this.btnKeysReset = new System.Windows.Forms.Button();
            this.lblKeysOther = new System.Windows.Forms.Label();
            this.lblKeysPossession = new System.Windows.Forms.Label();
            this.lblKeysPeriod = new System.Windows.Forms.Label();
            this.lblKeysClock = new System.Windows.Forms.Label();
            this.lblKeysClick = new System.Windows.Forms.Label();
            this.lblKeysTeam2 = new System.Windows.Forms.Label();
            this.lblKeysTeam1 = new System.Windows.Forms.Label();
            this.ksTeam2TimeoutsMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam2TimeoutsPlus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam2FoulsMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam2FoulsPlus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam2ScoreMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam2ScorePlus3 = new GALRARIX.Options.KeySelect();
            this.ksTeam2ScorePlus2 = new GALRARIX.Options.KeySelect();
            this.ksTeam2ScorePlus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1TimeoutsMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1TimeoutsPlus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1FoulsMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1FoulsPlus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1ScoreMinus1 = new GALRARIX.Options.KeySelect();
            this.ksTeam1ScorePlus3 = new GALRARIX.Options.KeySelect();
            this.ksTeam1ScorePlus2 = new GALRARIX.Options.KeySelect();
            this.ksTeam1ScorePlus1 = new GALRARIX.Options.KeySelect();
            this.ksShowScoreboard = new GALRARIX.Options.KeySelect();
            this.ksBuzzerSound = new GALRARIX.Options.KeySelect();
            this.ksNewGame = new GALRARIX.Options.KeySelect();
            this.ksClearValue = new GALRARIX.Options.KeySelect();
            this.ksPossessionNone = new GALRARIX.Options.KeySelect();
            this.ksPossessionTeam2 = new GALRARIX.Options.KeySelect();
            this.ksPossessionTeam1 = new GALRARIX.Options.KeySelect();
            this.ksPeriodMinus1 = new GALRARIX.Options.KeySelect();
            this.ksPeriodPlus1 = new GALRARIX.Options.KeySelect();
            this.ksShowGameClockTimeOfDay = new GALRARIX.Options.KeySelect();
            this.ksResetShotClock2 = new GALRARIX.Options.KeySelect();
            this.ksResetShotClock1 = new GALRARIX.Options.KeySelect();
            this.ksTimeout2 = new GALRARIX.Options.KeySelect();
            this.ksTimeout1 = new GALRARIX.Options.KeySelect();
            this.tabColors = new System.Windows.Forms.TabPage();
            this.csColorShotClockExpirationBorder = new GALRARIX.Options.ColorSelect();
            this.nsSelectedElementDisplayScreenThickness = new GALRARIX.Options.NumberSelect();
            this.lblSelectedElementDisplayScreenThickness = new System.Windows.Forms.Label();
            this.csSelectedElementDisplayScreenColor = new GALRARIX.Options.ColorSelect();
            this.csColorPossessionOff = new GALRARIX.Options.ColorSelect();
            this.csColorBonusOff = new GALRARIX.Options.ColorSelect();
            this.csColorTeam1Name = new GALRARIX.Options.ColorSelect();
            this.csColorTeam2Name = new GALRARIX.Options.ColorSelect();
            this.csColorBonusOn = new GALRARIX.Options.ColorSelect();
            this.csColorPossessionOn = new GALRARIX.Options.ColorSelect();
            this.btnColorsReset = new System.Windows.Forms.Button();
            this.csColorPlayerPoints = new GALRARIX.Options.ColorSelect();
            this.csColorPlayerFoulsFouledOut = new GALRARIX.Options.ColorSelect();
            this.csColorPlayerFouls = new GALRARIX.Options.ColorSelect();
            this.csColorPlayerNumber = new GALRARIX.Options.ColorSelect();
            this.csColorPlayerName = new GALRARIX.Options.ColorSelect();
            this.csColorTimeouts = new GALRARIX.Options.ColorSelect();
            this.csColorFouls = new GALRARIX.Options.ColorSelect();
            this.csColorPeriod = new GALRARIX.Options.ColorSelect();
            this.csColorScores = new GALRARIX.Options.ColorSelect();
            this.csColorShotClock = new GALRARIX.Options.ColorSelect();
            this.csColorPeriodClock = new GALRARIX.Options.ColorSelect();
            this.csColorTextAndBorders = new GALRARIX.Options.ColorSelect();
            this.csColorNumberBackground = new GALRARIX.Options.ColorSelect();
            this.csColorBackground = new GALRARIX.Options.ColorSelect();
            this.chkSelectedElementDisplayScreenEnabled = new System.Windows.Forms.CheckBox();
            this.tabSounds = new System.Windows.Forms.TabPage();
            this.ssEndOfTimeout = new GALRARIX.Options.SoundSelect();
            this.ssShotClockExpiration = new GALRARIX.Options.SoundSelect();
            this.ssEndOfPeriod = new GALRARIX.Options.SoundSelect();
            this.ssBuzzer = new GALRARIX.Options.SoundSelect();
            this.tabText = new System.Windows.Forms.TabPage();
            this.lblBonusIndicatorHelp = new System.Windows.Forms.Label();
            this.fsFontBonusIndicators = new GALRARIX.OptionsModularUI.FontSelect();
            this.tsTextBonusIndicator = new GALRARIX.Options.TextSelect();
            this.tsTextPeriodTime = new GALRARIX.Options.TextSelect();
            this.tsTextTimeoutsTaken = new GALRARIX.Options.TextSelect();
            this.lblFonts = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.fsFontPlayerStatisticsHeaders = new GALRARIX.OptionsModularUI.FontSelect();
            this.fsFontPlayerNames = new GALRARIX.OptionsModularUI.FontSelect();
            this.fsFontScoreboardTitle = new GALRARIX.OptionsModularUI.FontSelect();
            this.btnFontReset = new System.Windows.Forms.Button();
            this.fsFontOtherFieldHeaders = new GALRARIX.OptionsModularUI.FontSelect();
            this.fsFontTeam2 = new GALRARIX.OptionsModularUI.FontSelect();
            this.fsFontTeam1 = new GALRARIX.OptionsModularUI.FontSelect();
            this.btnTextReset = new System.Windows.Forms.Button();
            this.tsTextPlayerPoints = new GALRARIX.Options.TextSelect();
            this.tsTextPlayerFouls = new GALRARIX.Options.TextSelect();
            this.tsTextPlayerNumber = new GALRARIX.Options.TextSelect();
            this.tsTextPlayerName = new GALRARIX.Options.TextSelect();
            this.tsTextBonus = new GALRARIX.Options.TextSelect();
            this.tsTextTimeoutsLeft = new GALRARIX.Options.TextSelect();
            this.tsTextFouls = new GALRARIX.Options.TextSelect();
            this.tsTextScore = new GALRARIX.Options.TextSelect();
            this.tsTextPossession = new GALRARIX.Options.TextSelect();
            this.tsTextShotClock = new GALRARIX.Options.TextSelect();
            this.tsTextPeriod = new GALRARIX.Options.TextSelect();
            this.tabWebRemote = new System.Windows.Forms.TabPage();
            this.hrssWebRemote = new GALRARIX.HttpRemote2.HttpRemoteServerSelect();
            this.tabScoreBannerDisplay = new System.Windows.Forms.TabPage();
            this.ctlScoreBannerDisplaySettings = new GALRARIX.ScoreBanner.DisplaySettings();
            this.tabScoreBannerColors = new System.Windows.Forms.TabPage();
            this.tlpScoreBannerColors = new System.Windows.Forms.TableLayoutPanel();
            this.ctlScoreBannerColorSettings = new GALRARIX.ScoreBanner.ColorSettings();
            this.tabDataOutput = new System.Windows.Forms.TabPage();
            this.chkRelayControlEnabled = new System.Windows.Forms.CheckBox();
            this.gbRelayControl = new System.Windows.Forms.GroupBox();
            this.pnlRelayControl = new System.Windows.Forms.Panel();
            this.ctlRelay4 = new GALRARIX.RelayControl.RelaySelectCompact();
            this.ctlRelay3 = new GALRARIX.RelayControl.RelaySelectCompact();
            this.lblRelayControlEvents2 = new System.Windows.Forms.Label();
            this.chkPulseRelaysPeriodTimeExpires2 = new System.Windows.Forms.CheckBox();
            this.chkPulseRelaysShotClockExpires2 = new System.Windows.Forms.CheckBox();
            this.lblRelayControlPulseRelays2 = new System.Windows.Forms.Label();
            this.ctlRelay2 = new GALRARIX.RelayControl.RelaySelectCompact();
            this.ctlRelay1 = new GALRARIX.RelayControl.RelaySelectCompact();
            this.lblRelayControlEvents = new System.Windows.Forms.Label();
            this.chkPulseRelaysPeriodTimeExpires = new System.Windows.Forms.CheckBox();
            this.chkPulseRelaysShotClockExpires = new System.Windows.Forms.CheckBox();
            this.lblRelayControlPulseRelays = new System.Windows.Forms.Label();
            this.dosDataOutput = new GALRARIX.OptionsModularUI.DataOutputSelect();
            this.tabOther = new System.Windows.Forms.TabPage();
            this.lblOtherConfirm = new System.Windows.Forms.Label();
            this.chkConfirmCloseScoreboard = new System.Windows.Forms.CheckBox();
            this.chkConfirmResetTeamFouls = new System.Windows.Forms.CheckBox();
            this.chkConfirmPeriodTimeReset = new System.Windows.Forms.CheckBox();
            this.chkConfirmNewGame = new System.Windows.Forms.CheckBox();
            this.kdsKeyDebounce = new GALRARIX.OptionsModularUI.KeyDebounceSelect();
            this.psPictureTopRightPicture = new GALRARIX.Options.PictureSelect();
            this.psPictureTopLeftPicture = new GALRARIX.Options.PictureSelect();
            this.dtsDigitType = new GALRARIX.Options.DigitTypeSelect();
            this.cdsTopDisplayContent = new GALRARIX.OptionsModularUI.ContentDisplaySelect();
            this.ldNotices = new NoticeLog.LogDisplay();
            this.sfdTeam = new System.Windows.Forms.SaveFileDialog();
            this.ofdTeam = new System.Windows.Forms.OpenFileDialog();
            this.btnRegistration = new System.Windows.Forms.Button();
            this.btnUpgradeOptions = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.tsRelayDelay = new GALRARIX.Options.TimeSelect2();
            this.lblRelayDelaySeconds = new System.Windows.Forms.Label();
            this.tcTabs.SuspendLayout();
            this.tabGameSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nudPlayerFoulsToFoulOut).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsFoulsForDoubleBonus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsFoulsForSingleBonus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsPlayersOnCourtCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsTimeoutsPerGame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.nsNumberOfRegularPeriodsInGame).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsShotClockLength2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsShotClockLength1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsTimeout1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.tsPeriodLength).BeginInit();
            this.pnlTimeoutsDisplayMode.SuspendLayout();
            this.pnlUseShotClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tsShowTenthsOfSecondOnShotClockBelowTime).BeginInit();
            this.pnlShotClockDisplayScreenShows.SuspendLayout();
            this.pnlStatisticsPanelsDisplay.SuspendLayout();
            this.tabTeams.SuspendLayout();
            this.gbTeam2.SuspendLayout();
            this.gbTeam1.SuspendLayout();
            this.tabScreenConfiguration.SuspendLayout();
            this.tlpScreenConfiguration.SuspendLayout();
            this.tlpScreenConfigurationMain.SuspendLayout();
            this.gbBackgroundPictures.SuspendLayout();
            this.tlpScreenConfigurationItems.SuspendLayout();
            this.pnlScoreBanner.SuspendLayout();
            this.tabVideos.SuspendLayout();
            this.tabKeys.SuspendLayout();
            this.tabColors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.nsSelectedElementDisplayScreenThickness).BeginInit();
            this.tabSounds.SuspendLayout();
            this.tabText.SuspendLayout();
            this.tabWebRemote.SuspendLayout();
            this.tabScoreBannerDisplay.SuspendLayout();
            this.tabScoreBannerColors.SuspendLayout();
            this.tlpScoreBannerColors.SuspendLayout();
            this.tabDataOutput.SuspendLayout();
            this.gbRelayControl.SuspendLayout();
            this.pnlRelayControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ctlRelay4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ctlRelay3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ctlRelay2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ctlRelay1).BeginInit();
            this.tabOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tsRelayDelay).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(718, 601);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(799, 601);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ksPeriodClockReset
            // 
            this.ksPeriodClockReset.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ksPeriodClockReset.BackColor = System.Drawing.Color.Transparent;
            this.ksPeriodClockReset.BackColorActive = System.Drawing.Color.Yellow;
            this.ksPeriodClockReset.BoxWidth = ((long)(100));
            this.ksPeriodClockReset.KeyCode = System.Windows.Forms.Keys.None;
            this.ksPeriodClockReset.KeyLabel = "Reset period time:";
            this.ksPeriodClockReset.KeyName = null;
            this.ksPeriodClockReset.LabelWidth = ((long)(180));
            this.ksPeriodClockReset.Location = new System.Drawing.Point(612, 125);
            this.ksPeriodClockReset.Name = "ksPeriodClockReset";
            this.ksPeriodClockReset.RemoveButtonVisible = true;
            this.ksPeriodClockReset.Size = new System.Drawing.Size(300, 20);
            this.ksPeriodClockReset.TabIndex = 22;
            // 
            // psScoreboardLogo
            // 
            this.psScoreboardLogo.BackColor = System.Drawing.Color.Transparent;
            this.psScoreboardLogo.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psScoreboardLogo.ChangeButtonText = "Change";
            this.psScoreboardLogo.ClearButtonText = "Clear";
            this.psScoreboardLogo.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psScoreboardLogo.Location = new System.Drawing.Point(471, 172);
            this.psScoreboardLogo.Name = "psScoreboardLogo";
            this.psScoreboardLogo.Picture = null;
            this.psScoreboardLogo.PictureLabel = "Scoreboard logo:";
            this.psScoreboardLogo.PictureSize = new System.Drawing.Size(75, 75);
            this.psScoreboardLogo.Size = new System.Drawing.Size(138, 91);
            this.psScoreboardLogo.TabIndex = 11;
            // 
            // chkShowIntroScreenAtStartup
            // 
            this.chkShowIntroScreenAtStartup.AutoSize = true;
            this.chkShowIntroScreenAtStartup.Location = new System.Drawing.Point(23, 472);
            this.chkShowIntroScreenAtStartup.Name = "chkShowIntroScreenAtStartup";
            this.chkShowIntroScreenAtStartup.Size = new System.Drawing.Size(158, 17);
            this.chkShowIntroScreenAtStartup.TabIndex = 8;
            this.chkShowIntroScreenAtStartup.Text = "Show intro screen at startup";
            this.chkShowIntroScreenAtStartup.UseVisualStyleBackColor = true;
            // 
            // tcTabs
            // 
            this.tcTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcTabs.Controls.Add(this.tabGameSetup);
            this.tcTabs.Controls.Add(this.tabTeams);
            this.tcTabs.Controls.Add(this.tabScreenConfiguration);
            this.tcTabs.Controls.Add(this.tabVideos);
            this.tcTabs.Controls.Add(this.tabKeys);
            this.tcTabs.Controls.Add(this.tabColors);
            this.tcTabs.Controls.Add(this.tabSounds);
            this.tcTabs.Controls.Add(this.tabText);
            this.tcTabs.Controls.Add(this.tabWebRemote);
            this.tcTabs.Controls.Add(this.tabScoreBannerDisplay);
            this.tcTabs.Controls.Add(this.tabScoreBannerColors);
            this.tcTabs.Controls.Add(this.tabDataOutput);
            this.tcTabs.Controls.Add(this.tabOther);
            this.tcTabs.Location = new System.Drawing.Point(12, 12);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(940, 583);
            this.tcTabs.TabIndex = 0;
            // 
            // tabGameSetup
            // 
            this.tabGameSetup.Controls.Add(this.chkTrackPlayerPointsAndFouls);
            this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderShotClockExpires);
            this.tabGameSetup.Controls.Add(this.nudPlayerFoulsToFoulOut);
            this.tabGameSetup.Controls.Add(this.chkShotClockScreenExpirationBorderPeriodTimeExpires);
            this.tabGameSetup.Controls.Add(this.nsFoulsForDoubleBonus);
            this.tabGameSetup.Controls.Add(this.lblShotClockScreenExpirationBorder);
            this.tabGameSetup.Controls.Add(this.nsFoulsForSingleBonus);
            this.tabGameSetup.Controls.Add(this.nsPlayersOnCourtCount);
            this.tabGameSetup.Controls.Add(this.nsTimeoutsPerGame);
            this.tabGameSetup.Controls.Add(this.nsNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.tsShotClockLength2);
            this.tabGameSetup.Controls.Add(this.tsShotClockLength1);
            this.tabGameSetup.Controls.Add(this.tsTimeout2);
            this.tabGameSetup.Controls.Add(this.tsTimeout1);
            this.tabGameSetup.Controls.Add(this.tsPeriodLength);
            this.tabGameSetup.Controls.Add(this.pnlTimeoutsDisplayMode);
            this.tabGameSetup.Controls.Add(this.pnlUseShotClock);
            this.tabGameSetup.Controls.Add(this.lblTimeoutsDisplayMode);
            this.tabGameSetup.Controls.Add(this.lblPlayersOnCourtCount);
            this.tabGameSetup.Controls.Add(this.cdsPeriodClockDirection);
            this.tabGameSetup.Controls.Add(this.cboOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.pnlStatisticsPanelsDisplay);
            this.tabGameSetup.Controls.Add(this.lblOvertimePeriodIndicator);
            this.tabGameSetup.Controls.Add(this.lblStatisticsPanelsDisplay);
            this.tabGameSetup.Controls.Add(this.lblNumberOfRegularPeriodsInGame);
            this.tabGameSetup.Controls.Add(this.lblPlayerFoulsToFoulOut);
            this.tabGameSetup.Controls.Add(this.lblFoulsForDoubleBonus);
            this.tabGameSetup.Controls.Add(this.lblFoulsForSingleBonus);
            this.tabGameSetup.Controls.Add(this.Label3);
            this.tabGameSetup.Controls.Add(this.Label4);
            this.tabGameSetup.Controls.Add(this.lblTimeoutsPerGame);
            this.tabGameSetup.Location = new System.Drawing.Point(4, 22);
            this.tabGameSetup.Name = "tabGameSetup";
            this.tabGameSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tabGameSetup.Size = new System.Drawing.Size(932, 557);
            this.tabGameSetup.TabIndex = 8;
            this.tabGameSetup.Text = "Game Setup";
            this.tabGameSetup.UseVisualStyleBackColor = true;
            // 
            // chkTrackPlayerPointsAndFouls
            // 
            this.chkTrackPlayerPointsAndFouls.AutoSize = true;
            this.chkTrackPlayerPointsAndFouls.Location = new System.Drawing.Point(446, 412);
            this.chkTrackPlayerPointsAndFouls.Name = "chkTrackPlayerPointsAndFouls";
            this.chkTrackPlayerPointsAndFouls.Size = new System.Drawing.Size(162, 17);
            this.chkTrackPlayerPointsAndFouls.TabIndex = 28;
            this.chkTrackPlayerPointsAndFouls.Text = "Track player points and fouls";
            this.chkTrackPlayerPointsAndFouls.UseVisualStyleBackColor = true;
            // 
            // chkShotClockScreenExpirationBorderShotClockExpires
            // 
            this.chkShotClockScreenExpirationBorderShotClockExpires.AutoSize = true;
            this.chkShotClockScreenExpirationBorderShotClockExpires.Location = new System.Drawing.Point(470, 276);
            this.chkShotClockScreenExpirationBorderShotClockExpires.Name = "chkShotClockScreenExpirationBorderShotClockExpires";
            this.chkShotClockScreenExpirationBorderShotClockExpires.Size = new System.Drawing.Size(113, 17);
            this.chkShotClockScreenExpirationBorderShotClockExpires.TabIndex = 23;
            this.chkShotClockScreenExpirationBorderShotClockExpires.Text = "Shot clock expires";
            this.chkShotClockScreenExpirationBorderShotClockExpires.UseVisualStyleBackColor = true;
            // 
            // nudPlayerFoulsToFoulOut
            // 
            this.nudPlayerFoulsToFoulOut.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nudPlayerFoulsToFoulOut.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPlayerFoulsToFoulOut.BoxWidth = 25;
            this.nudPlayerFoulsToFoulOut.ButtonWidth = 20;
            this.nudPlayerFoulsToFoulOut.ButtonWidthAutoSize = true;
            this.nudPlayerFoulsToFoulOut.CanClear = false;
            this.nudPlayerFoulsToFoulOut.DecimalPlaces = 0;
            this.nudPlayerFoulsToFoulOut.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPlayerFoulsToFoulOut.InterceptArrowKeys = true;
            this.nudPlayerFoulsToFoulOut.IsEmpty = false;
            this.nudPlayerFoulsToFoulOut.Location = new System.Drawing.Point(669, 435);
            this.nudPlayerFoulsToFoulOut.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nudPlayerFoulsToFoulOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPlayerFoulsToFoulOut.Name = "nudPlayerFoulsToFoulOut";
            this.nudPlayerFoulsToFoulOut.ReadOnly = false;
            this.nudPlayerFoulsToFoulOut.ShowClearButton = false;
            this.nudPlayerFoulsToFoulOut.Size = new System.Drawing.Size(65, 20);
            this.nudPlayerFoulsToFoulOut.TabIndex = 30;
            this.nudPlayerFoulsToFoulOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nudPlayerFoulsToFoulOut.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPlayerFoulsToFoulOut.ValueString = "1";
            // 
            // chkShotClockScreenExpirationBorderPeriodTimeExpires
            // 
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.AutoSize = true;
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Location = new System.Drawing.Point(470, 253);
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Name = "chkShotClockScreenExpirationBorderPeriodTimeExpires";
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Size = new System.Drawing.Size(114, 17);
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.TabIndex = 22;
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.Text = "Period time expires";
            this.chkShotClockScreenExpirationBorderPeriodTimeExpires.UseVisualStyleBackColor = true;
            // 
            // nsFoulsForDoubleBonus
            // 
            this.nsFoulsForDoubleBonus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsFoulsForDoubleBonus.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsFoulsForDoubleBonus.BoxWidth = 25;
            this.nsFoulsForDoubleBonus.ButtonWidth = 20;
            this.nsFoulsForDoubleBonus.ButtonWidthAutoSize = true;
            this.nsFoulsForDoubleBonus.CanClear = false;
            this.nsFoulsForDoubleBonus.DecimalPlaces = 0;
            this.nsFoulsForDoubleBonus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsFoulsForDoubleBonus.InterceptArrowKeys = true;
            this.nsFoulsForDoubleBonus.IsEmpty = false;
            this.nsFoulsForDoubleBonus.Location = new System.Drawing.Point(198, 438);
            this.nsFoulsForDoubleBonus.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.nsFoulsForDoubleBonus.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsFoulsForDoubleBonus.Name = "nsFoulsForDoubleBonus";
            this.nsFoulsForDoubleBonus.ReadOnly = false;
            this.nsFoulsForDoubleBonus.ShowClearButton = false;
            this.nsFoulsForDoubleBonus.Size = new System.Drawing.Size(65, 20);
            this.nsFoulsForDoubleBonus.TabIndex = 19;
            this.nsFoulsForDoubleBonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nsFoulsForDoubleBonus.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsFoulsForDoubleBonus.ValueString = "0";
            // 
            // lblShotClockScreenExpirationBorder
            // 
            this.lblShotClockScreenExpirationBorder.AutoSize = true;
            this.lblShotClockScreenExpirationBorder.Location = new System.Drawing.Point(446, 237);
            this.lblShotClockScreenExpirationBorder.Name = "lblShotClockScreenExpirationBorder";
            this.lblShotClockScreenExpirationBorder.Size = new System.Drawing.Size(242, 13);
            this.lblShotClockScreenExpirationBorder.TabIndex = 21;
            this.lblShotClockScreenExpirationBorder.Text = "Shot Clock Screen shows expiration border when:";
            // 
            // nsFoulsForSingleBonus
            // 
            this.nsFoulsForSingleBonus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsFoulsForSingleBonus.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsFoulsForSingleBonus.BoxWidth = 25;
            this.nsFoulsForSingleBonus.ButtonWidth = 20;
            this.nsFoulsForSingleBonus.ButtonWidthAutoSize = true;
            this.nsFoulsForSingleBonus.CanClear = false;
            this.nsFoulsForSingleBonus.DecimalPlaces = 0;
            this.nsFoulsForSingleBonus.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsFoulsForSingleBonus.InterceptArrowKeys = true;
            this.nsFoulsForSingleBonus.IsEmpty = false;
            this.nsFoulsForSingleBonus.Location = new System.Drawing.Point(198, 412);
            this.nsFoulsForSingleBonus.Maximum = new decimal(new int[] {
            19,
            0,
            0,
            0});
            this.nsFoulsForSingleBonus.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsFoulsForSingleBonus.Name = "nsFoulsForSingleBonus";
            this.nsFoulsForSingleBonus.ReadOnly = false;
            this.nsFoulsForSingleBonus.ShowClearButton = false;
            this.nsFoulsForSingleBonus.Size = new System.Drawing.Size(65, 20);
            this.nsFoulsForSingleBonus.TabIndex = 17;
            this.nsFoulsForSingleBonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nsFoulsForSingleBonus.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsFoulsForSingleBonus.ValueString = "0";
            // 
            // nsPlayersOnCourtCount
            // 
            this.nsPlayersOnCourtCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsPlayersOnCourtCount.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsPlayersOnCourtCount.BoxWidth = 25;
            this.nsPlayersOnCourtCount.ButtonWidth = 20;
            this.nsPlayersOnCourtCount.ButtonWidthAutoSize = true;
            this.nsPlayersOnCourtCount.CanClear = false;
            this.nsPlayersOnCourtCount.DecimalPlaces = 0;
            this.nsPlayersOnCourtCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsPlayersOnCourtCount.InterceptArrowKeys = true;
            this.nsPlayersOnCourtCount.IsEmpty = false;
            this.nsPlayersOnCourtCount.Location = new System.Drawing.Point(586, 316);
            this.nsPlayersOnCourtCount.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nsPlayersOnCourtCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsPlayersOnCourtCount.Name = "nsPlayersOnCourtCount";
            this.nsPlayersOnCourtCount.ReadOnly = false;
            this.nsPlayersOnCourtCount.ShowClearButton = false;
            this.nsPlayersOnCourtCount.Size = new System.Drawing.Size(65, 20);
            this.nsPlayersOnCourtCount.TabIndex = 25;
            this.nsPlayersOnCourtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nsPlayersOnCourtCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsPlayersOnCourtCount.ValueString = "0";
            // 
            // nsTimeoutsPerGame
            // 
            this.nsTimeoutsPerGame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsTimeoutsPerGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsTimeoutsPerGame.BoxWidth = 25;
            this.nsTimeoutsPerGame.ButtonWidth = 20;
            this.nsTimeoutsPerGame.ButtonWidthAutoSize = true;
            this.nsTimeoutsPerGame.CanClear = false;
            this.nsTimeoutsPerGame.DecimalPlaces = 0;
            this.nsTimeoutsPerGame.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsTimeoutsPerGame.InterceptArrowKeys = true;
            this.nsTimeoutsPerGame.IsEmpty = false;
            this.nsTimeoutsPerGame.Location = new System.Drawing.Point(181, 317);
            this.nsTimeoutsPerGame.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nsTimeoutsPerGame.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsTimeoutsPerGame.Name = "nsTimeoutsPerGame";
            this.nsTimeoutsPerGame.ReadOnly = false;
            this.nsTimeoutsPerGame.ShowClearButton = false;
            this.nsTimeoutsPerGame.Size = new System.Drawing.Size(65, 20);
            this.nsTimeoutsPerGame.TabIndex = 13;
            this.nsTimeoutsPerGame.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nsTimeoutsPerGame.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nsTimeoutsPerGame.ValueString = "0";
            // 
            // nsNumberOfRegularPeriodsInGame
            // 
            this.nsNumberOfRegularPeriodsInGame.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.nsNumberOfRegularPeriodsInGame.BoxFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsNumberOfRegularPeriodsInGame.BoxWidth = 25;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidth = 20;
            this.nsNumberOfRegularPeriodsInGame.ButtonWidthAutoSize = true;
            this.nsNumberOfRegularPeriodsInGame.CanClear = false;
            this.nsNumberOfRegularPeriodsInGame.DecimalPlaces = 0;
            this.nsNumberOfRegularPeriodsInGame.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsNumberOfRegularPeriodsInGame.InterceptArrowKeys = true;
            this.nsNumberOfRegularPeriodsInGame.IsEmpty = false;
            this.nsNumberOfRegularPeriodsInGame.Location = new System.Drawing.Point(261, 243);
            this.nsNumberOfRegularPeriodsInGame.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.nsNumberOfRegularPeriodsInGame.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsNumberOfRegularPeriodsInGame.Name = "nsNumberOfRegularPeriodsInGame";
            this.nsNumberOfRegularPeriodsInGame.ReadOnly = false;
            this.nsNumberOfRegularPeriodsInGame.ShowClearButton = false;
            this.nsNumberOfRegularPeriodsInGame.Size = new System.Drawing.Size(65, 20);
            this.nsNumberOfRegularPeriodsInGame.TabIndex = 9;
            this.nsNumberOfRegularPeriodsInGame.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.nsNumberOfRegularPeriodsInGame.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nsNumberOfRegularPeriodsInGame.ValueString = "1";
            // 
            // tsShotClockLength2
            // 
            this.tsShotClockLength2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsShotClockLength2.BackColor = System.Drawing.Color.Transparent;
            this.tsShotClockLength2.BoxWidthHours = ((long)(30));
            this.tsShotClockLength2.BoxWidthMinutes = ((long)(25));
            this.tsShotClockLength2.BoxWidthSeconds = ((long)(25));
            this.tsShotClockLength2.ButtonWidth = 20;
            this.tsShotClockLength2.ButtonWidthAutoSize = false;
            this.tsShotClockLength2.CanClear = false;
            this.tsShotClockLength2.IsEmpty = false;
            this.tsShotClockLength2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShotClockLength2.LabelWidth = ((long)(205));
            this.tsShotClockLength2.Location = new System.Drawing.Point(78, 146);
            this.tsShotClockLength2.MaxHours = ((long)(0));
            this.tsShotClockLength2.MaxMinutes = ((long)(0));
            this.tsShotClockLength2.MaxSeconds = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.tsShotClockLength2.MinHours = ((long)(0));
            this.tsShotClockLength2.MinMinutes = ((long)(0));
            this.tsShotClockLength2.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsShotClockLength2.Name = "tsShotClockLength2";
            this.tsShotClockLength2.SecondsDecimals = ((byte)(0));
            this.tsShotClockLength2.ShowClearButton = false;
            this.tsShotClockLength2.Size = new System.Drawing.Size(270, 20);
            this.tsShotClockLength2.TabIndex = 6;
            this.tsShotClockLength2.Time = System.TimeSpan.Parse("00:00:00");
            this.tsShotClockLength2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShotClockLength2.TimeLabel = "Shot clock duration 2:";
            // 
            // tsShotClockLength1
            // 
            this.tsShotClockLength1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsShotClockLength1.BackColor = System.Drawing.Color.Transparent;
            this.tsShotClockLength1.BoxWidthHours = ((long)(30));
            this.tsShotClockLength1.BoxWidthMinutes = ((long)(25));
            this.tsShotClockLength1.BoxWidthSeconds = ((long)(25));
            this.tsShotClockLength1.ButtonWidth = 20;
            this.tsShotClockLength1.ButtonWidthAutoSize = false;
            this.tsShotClockLength1.CanClear = false;
            this.tsShotClockLength1.IsEmpty = false;
            this.tsShotClockLength1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShotClockLength1.LabelWidth = ((long)(205));
            this.tsShotClockLength1.Location = new System.Drawing.Point(78, 120);
            this.tsShotClockLength1.MaxHours = ((long)(0));
            this.tsShotClockLength1.MaxMinutes = ((long)(0));
            this.tsShotClockLength1.MaxSeconds = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.tsShotClockLength1.MinHours = ((long)(0));
            this.tsShotClockLength1.MinMinutes = ((long)(0));
            this.tsShotClockLength1.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsShotClockLength1.Name = "tsShotClockLength1";
            this.tsShotClockLength1.SecondsDecimals = ((byte)(0));
            this.tsShotClockLength1.ShowClearButton = false;
            this.tsShotClockLength1.Size = new System.Drawing.Size(270, 20);
            this.tsShotClockLength1.TabIndex = 5;
            this.tsShotClockLength1.Time = System.TimeSpan.Parse("00:00:00");
            this.tsShotClockLength1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShotClockLength1.TimeLabel = "Shot clock duration 1:";
            // 
            // tsTimeout2
            // 
            this.tsTimeout2.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsTimeout2.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeout2.BoxWidthHours = ((long)(30));
            this.tsTimeout2.BoxWidthMinutes = ((long)(25));
            this.tsTimeout2.BoxWidthSeconds = ((long)(25));
            this.tsTimeout2.ButtonWidth = 20;
            this.tsTimeout2.ButtonWidthAutoSize = false;
            this.tsTimeout2.CanClear = false;
            this.tsTimeout2.IsEmpty = false;
            this.tsTimeout2.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout2.LabelWidth = ((long)(130));
            this.tsTimeout2.Location = new System.Drawing.Point(78, 94);
            this.tsTimeout2.MaxHours = ((long)(0));
            this.tsTimeout2.MaxMinutes = ((long)(99));
            this.tsTimeout2.MaxSeconds = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tsTimeout2.MinHours = ((long)(0));
            this.tsTimeout2.MinMinutes = ((long)(0));
            this.tsTimeout2.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsTimeout2.Name = "tsTimeout2";
            this.tsTimeout2.SecondsDecimals = ((byte)(0));
            this.tsTimeout2.ShowClearButton = false;
            this.tsTimeout2.Size = new System.Drawing.Size(270, 20);
            this.tsTimeout2.TabIndex = 4;
            this.tsTimeout2.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout2.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout2.TimeLabel = "Timeout 2 duration:";
            // 
            // tsTimeout1
            // 
            this.tsTimeout1.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsTimeout1.BackColor = System.Drawing.Color.Transparent;
            this.tsTimeout1.BoxWidthHours = ((long)(30));
            this.tsTimeout1.BoxWidthMinutes = ((long)(25));
            this.tsTimeout1.BoxWidthSeconds = ((long)(25));
            this.tsTimeout1.ButtonWidth = 20;
            this.tsTimeout1.ButtonWidthAutoSize = false;
            this.tsTimeout1.CanClear = false;
            this.tsTimeout1.IsEmpty = false;
            this.tsTimeout1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout1.LabelWidth = ((long)(130));
            this.tsTimeout1.Location = new System.Drawing.Point(78, 68);
            this.tsTimeout1.MaxHours = ((long)(0));
            this.tsTimeout1.MaxMinutes = ((long)(99));
            this.tsTimeout1.MaxSeconds = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tsTimeout1.MinHours = ((long)(0));
            this.tsTimeout1.MinMinutes = ((long)(0));
            this.tsTimeout1.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsTimeout1.Name = "tsTimeout1";
            this.tsTimeout1.SecondsDecimals = ((byte)(0));
            this.tsTimeout1.ShowClearButton = false;
            this.tsTimeout1.Size = new System.Drawing.Size(270, 20);
            this.tsTimeout1.TabIndex = 3;
            this.tsTimeout1.Time = System.TimeSpan.Parse("00:00:00");
            this.tsTimeout1.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsTimeout1.TimeLabel = "Timeout 1 duration:";
            // 
            // tsPeriodLength
            // 
            this.tsPeriodLength.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsPeriodLength.BackColor = System.Drawing.Color.Transparent;
            this.tsPeriodLength.BoxWidthHours = ((long)(30));
            this.tsPeriodLength.BoxWidthMinutes = ((long)(25));
            this.tsPeriodLength.BoxWidthSeconds = ((long)(25));
            this.tsPeriodLength.ButtonWidth = 20;
            this.tsPeriodLength.ButtonWidthAutoSize = false;
            this.tsPeriodLength.CanClear = false;
            this.tsPeriodLength.IsEmpty = false;
            this.tsPeriodLength.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsPeriodLength.LabelWidth = ((long)(130));
            this.tsPeriodLength.Location = new System.Drawing.Point(78, 42);
            this.tsPeriodLength.MaxHours = ((long)(0));
            this.tsPeriodLength.MaxMinutes = ((long)(99));
            this.tsPeriodLength.MaxSeconds = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.tsPeriodLength.MinHours = ((long)(0));
            this.tsPeriodLength.MinMinutes = ((long)(0));
            this.tsPeriodLength.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsPeriodLength.Name = "tsPeriodLength";
            this.tsPeriodLength.SecondsDecimals = ((byte)(0));
            this.tsPeriodLength.ShowClearButton = false;
            this.tsPeriodLength.Size = new System.Drawing.Size(270, 20);
            this.tsPeriodLength.TabIndex = 2;
            this.tsPeriodLength.Time = System.TimeSpan.Parse("00:00:00");
            this.tsPeriodLength.TimeFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsPeriodLength.TimeLabel = "Period time duration:";
            // 
            // pnlTimeoutsDisplayMode
            // 
            this.pnlTimeoutsDisplayMode.AutoSize = true;
            this.pnlTimeoutsDisplayMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsTaken);
            this.pnlTimeoutsDisplayMode.Controls.Add(this.rbTimeoutsDisplayModeTimeoutsLeft);
            this.pnlTimeoutsDisplayMode.Location = new System.Drawing.Point(169, 345);
            this.pnlTimeoutsDisplayMode.Name = "pnlTimeoutsDisplayMode";
            this.pnlTimeoutsDisplayMode.Size = new System.Drawing.Size(158, 43);
            this.pnlTimeoutsDisplayMode.TabIndex = 15;
            // 
            // rbTimeoutsDisplayModeTimeoutsTaken
            // 
            this.rbTimeoutsDisplayModeTimeoutsTaken.AutoSize = true;
            this.rbTimeoutsDisplayModeTimeoutsTaken.Location = new System.Drawing.Point(0, 23);
            this.rbTimeoutsDisplayModeTimeoutsTaken.Name = "rbTimeoutsDisplayModeTimeoutsTaken";
            this.rbTimeoutsDisplayModeTimeoutsTaken.Size = new System.Drawing.Size(154, 17);
            this.rbTimeoutsDisplayModeTimeoutsTaken.TabIndex = 1;
            this.rbTimeoutsDisplayModeTimeoutsTaken.TabStop = true;
            this.rbTimeoutsDisplayModeTimeoutsTaken.Text = "Timeouts taken (counts up)";
            this.rbTimeoutsDisplayModeTimeoutsTaken.UseVisualStyleBackColor = true;
            // 
            // rbTimeoutsDisplayModeTimeoutsLeft
            // 
            this.rbTimeoutsDisplayModeTimeoutsLeft.AutoSize = true;
            this.rbTimeoutsDisplayModeTimeoutsLeft.Location = new System.Drawing.Point(0, 0);
            this.rbTimeoutsDisplayModeTimeoutsLeft.Name = "rbTimeoutsDisplayModeTimeoutsLeft";
            this.rbTimeoutsDisplayModeTimeoutsLeft.Size = new System.Drawing.Size(155, 17);
            this.rbTimeoutsDisplayModeTimeoutsLeft.TabIndex = 0;
            this.rbTimeoutsDisplayModeTimeoutsLeft.TabStop = true;
            this.rbTimeoutsDisplayModeTimeoutsLeft.Text = "Timeouts left (counts down)";
            this.rbTimeoutsDisplayModeTimeoutsLeft.UseVisualStyleBackColor = true;
            // 
            // pnlUseShotClock
            // 
            this.pnlUseShotClock.AutoSize = true;
            this.pnlUseShotClock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlUseShotClock.Controls.Add(this.tsShowTenthsOfSecondOnShotClockBelowTime);
            this.pnlUseShotClock.Controls.Add(this.chkStartShotClockWhenPeriodClockStarts);
            this.pnlUseShotClock.Controls.Add(this.pnlShotClockDisplayScreenShows);
            this.pnlUseShotClock.Controls.Add(this.lblUseShotClock);
            this.pnlUseShotClock.Controls.Add(this.chkStopPeriodClockWhenShotClockExpires);
            this.pnlUseShotClock.Controls.Add(this.chkShowTenthsOfSecondOnShotClock);
            this.pnlUseShotClock.Controls.Add(this.lblShowTenthsOfSecondOnShotClock);
            this.pnlUseShotClock.Controls.Add(this.rbUseShotClockDisabled);
            this.pnlUseShotClock.Controls.Add(this.rbUseShotClockEnabled);
            this.pnlUseShotClock.Location = new System.Drawing.Point(446, 26);
            this.pnlUseShotClock.Name = "pnlUseShotClock";
            this.pnlUseShotClock.Size = new System.Drawing.Size(412, 188);
            this.pnlUseShotClock.TabIndex = 20;
            // 
            // tsShowTenthsOfSecondOnShotClockBelowTime
            // 
            this.tsShowTenthsOfSecondOnShotClockBelowTime.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.BackColor = System.Drawing.Color.Transparent;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthHours = ((long)(30));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthMinutes = ((long)(25));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.BoxWidthSeconds = ((long)(25));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidth = 20;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.ButtonWidthAutoSize = false;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.CanClear = false;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.IsEmpty = false;
            this.tsShowTenthsOfSecondOnShotClockBelowTime.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.LabelWidth = ((long)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.Location = new System.Drawing.Point(294, 142);
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxHours = ((long)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxMinutes = ((long)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MaxSeconds = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MinHours = ((long)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MinMinutes = ((long)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.MinSeconds = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tsShowTenthsOfSecondOnShotClockBelowTime.Name = "tsShowTenthsOfSecondOnShotClockBelowTime";
            this.tsShowTenthsOfSecondOnShotClockBelowTime.SecondsDecimals = ((byte)(0));
            this.tsShowTenthsOfSecondOnShotClockBelowTime.ShowClearButton = false;
            this.InitializeTeamsScreensVideosAndKeysTabs();
            this.InitializeColorsTextAndSoundsTabs();
            this.InitializeOtherOutputAndScoreBannerTabs();
            this.InitializeRemainingControlsAndForm();
        }
    }
}
