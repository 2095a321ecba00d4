/*
 * Runs one basketball display screen: a game clock, a shot clock, the period, both team scores,
 * fouls and timeouts left, bonus and possession indicators, and a per-player statistics panel for
 * each team. The constructor creates the time, number, possession and watcher objects and then
 * builds the controls with InitializeComponent. It binds each object to a source on the shared
 * BasketballScoreboardPremier and pushes the current options through ApplyOptions. Each object is
 * assigned through a wrapper property whose setter unhooks the old instance's events and hooks the
 * new one's, so assignment order decides what is wired. Edits made on the LED displays flow out
 * through handler events to UIHelper.PromptForPlayer or to the scoreboard. Source changes flow
 * back in through watcher and statistics events that recolour or refill controls. Resizes run
 * through StretchContents, and the Disposed handler releases everything and drops the scoreboard
 * reference.
 */
namespace Basketball_Scoreboard_Premier
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    internal partial class DisplayScreenWithStatsAllPlayers : ScoreboardScreenControlBase
    {
        /// <summary>
        /// Supplies every data source, controller and option this screen uses. It is set after
        /// InitializeComponent and nulled at the end of the Disposed handler.
        /// </summary>
        private BasketballScoreboardPremier m_oScoreboard;
        /// <summary>
        /// Created once in the constructor, where RecordProps is called. StretchContents later
        /// calls StretchProps on it, and that path is skipped while this is still null.
        /// </summary>
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Cover and Uncover are called as a pair around the bulk property changes in ApplyOptions
        /// and StretchContents. Any early return added between them would leave the cover in place.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        /// <summary>
        /// Maps each MainClockSourceEnum value to a MainClockSourceOption. Choosing a source calls
        /// SetMainClockSource, which rebinds m_oMainClockHandler to that option's source and
        /// controller.
        /// </summary>
        private GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        /// <summary>
        /// Holds the file-path appliers for the scoreboard logo, both team logos and both outer top
        /// pictures. It is disposed together with the screen.
        /// </summary>
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        /// <summary>
        /// Each of these five TextAutoSize groups gathers labels whose fonts are refreshed
        /// together. RefreshTextAutoSizes checks each one for null before use, and it is called
        /// after font changes and after stretching.
        /// </summary>
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeBonusIndicators;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeScore;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeShotClockPeriod;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeFoulsTimeoutsLeft;
        /// <summary>
        /// Client size captured when code resizing begins. It is compared with the size when code
        /// resizing ends, to decide whether a stretch is still owed.
        /// </summary>
        private System.Drawing.Size m_CodeResizingSize;

        public DisplayScreenWithStatsAllPlayers(BasketballScoreboardPremier TheScoreboard) : base(TheScoreboard)
        {
            // IsFormActiveChanged and CodeResizingChanged come from ScoreboardScreenControlBase.
            // SizeChanged is hooked before InitializeComponent sets this.Size, so it can fire
            // while m_oStretch is still null.
            IsFormActiveChanged += DisplayScreenWithStatsAllPlayers_IsFormActiveChanged;
            this.Disposed += DisplayScreenWithStatsAllPlayers_Disposed;
            this.SizeChanged += DisplayScreenWithStatsAllPlayers_SizeChanged;
            CodeResizingChanged += DisplayScreenWithStatsAllPlayers_CodeResizingChanged;

            // SetMainClockSource is handed over as the callback the selector uses to apply a
            // chosen MainClockSourceOption to the main clock handler.
            m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            // The main clock counts minutes and seconds and steps in minutes. The shot clock below
            // counts seconds with decimals and steps in seconds. Both accept multi-digit entry.
            m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            // These objects are assigned through their properties, not their backing fields, so
            // the setters attach events. Both score and both fouls handlers get ValueSet,
            // ValueCleared and ValueChange. The two timeouts-left handlers and the period handler
            // get no event handlers.
            m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            // The setter wires UpdateDisplay to recolour the triangles and ValueChanged to forward
            // the new possession to the scoreboard.
            m_oGamePossessionHandler = new GALRARIX.PossessionComponents.PossessionHandler();
            // Each watcher setter attaches its DataChanged handler, so the four bonus labels and
            // the created-by label follow their sources.
            m_oTeam1SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam1DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam2SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam2DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();

            // The controls exist only after this call, so every line below that touches a control
            // must stay after it.
            InitializeComponent();

            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

            // Stretch and RedrawCover take the control by ref, so a local copy of this is passed.
            // The copy is reset before the second call in case the first call replaced it.
            System.Windows.Forms.Control oThis = this;
            Microsoft.VisualBasic.Collection oExclusions = null;
            m_oStretch = new GALRARIX.Stretch.Stretch(ref oThis, ref oExclusions);
            // RecordProps is called here once, before any SizeChanged-driven StretchProps call can
            // run.
            m_oStretch.RecordProps();
            oThis = this;
            m_oCover = new GALRARIX.Common.RedrawCover(ref oThis);

            // Only the game clock option carries a controller. The timeout and time-of-day options
            // pass null, so selecting them leaves the main clock handler without a controller.
            // Time of day also passes null for its fourth argument.
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // Picks the starting main clock source from the scoreboard's current MainClockSource
            // setting.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // AddLEDTime takes the control by ref, and the result is assigned back through the
            // property. If the same instance comes back, the setter removes and re-adds the
            // Enter/Leave handlers, which still leaves exactly one subscription of each.
            GALRARIX.LED.LEDTime oLedTime = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref oLedTime);
            ledtMainClock = oLedTime;

            // The shot clock handler gets both a source and a controller. The score and fouls
            // handlers below get only a Source, so their edits reach the scoreboard through the
            // event handlers further down instead.
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            oLedTime = ledtShotClock;
            m_oShotClockTimeHandler.AddLEDTime(ref oLedTime);
            ledtShotClock = oLedTime;

            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            GALRARIX.LED.LEDNumber oLedNumber = lednLeftScore;
            m_oLeftScoreHandler.AddLEDNumber(ref oLedNumber);
            lednLeftScore = oLedNumber;

            m_oLeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
            oLedNumber = lednLeftFouls;
            m_oLeftFoulsHandler.AddLEDNumber(ref oLedNumber);
            lednLeftFouls = oLedNumber;

            // Timeouts left and the period are driven by a controller alone, with no event
            // handlers.
            m_oLeftTolHandler.Source = m_oScoreboard.Team1TolFormatted;
            m_oLeftTolHandler.Controller = m_oScoreboard.Team1TolController;
            oLedNumber = lednLeftTol;
            m_oLeftTolHandler.AddLEDNumber(ref oLedNumber);
            lednLeftTol = oLedNumber;

            m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
            oLedNumber = lednRightScore;
            m_oRightScoreHandler.AddLEDNumber(ref oLedNumber);
            lednRightScore = oLedNumber;

            m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
            oLedNumber = lednRightFouls;
            m_oRightFoulsHandler.AddLEDNumber(ref oLedNumber);
            lednRightFouls = oLedNumber;

            m_oRightTolHandler.Source = m_oScoreboard.Team2TolFormatted;
            m_oRightTolHandler.Controller = m_oScoreboard.Team2TolController;
            oLedNumber = lednRightTol;
            m_oRightTolHandler.AddLEDNumber(ref oLedNumber);
            lednRightTol = oLedNumber;

            m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
            m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
            oLedNumber = lednPeriod;
            m_oPeriodHandler.AddLEDNumber(ref oLedNumber);
            lednPeriod = oLedNumber;

            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;

            // Assigning the controller attaches StatisticsChanged. The immediate update fills the
            // panel from the controller now, instead of waiting for the first change event to
            // arrive.
            m_oTeam1PlayerStatisticsController = m_oScoreboard.Team1PlayerStatisticsController;
            UpdateTeam1Statistics();
            m_oTeam2PlayerStatisticsController = m_oScoreboard.Team2PlayerStatisticsController;
            UpdateTeam2Statistics();

            // These watchers feed UpdateBonusIndicator and the created-by label. The bonus labels
            // get their first colour in ApplyOptions.
            m_oTeam1SingleBonusWatcher.Source = m_oScoreboard.Team1SingleBonus;
            m_oTeam1DoubleBonusWatcher.Source = m_oScoreboard.Team1DoubleBonus;
            m_oTeam2SingleBonusWatcher.Source = m_oScoreboard.Team2SingleBonus;
            m_oTeam2DoubleBonusWatcher.Source = m_oScoreboard.Team2DoubleBonus;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

            // The scoreboard logo writes ImageLocation directly. The four top-row pictures go
            // through CreateTopPictureFileApplierCallback, so top-row visibility is recomputed
            // after each of them changes.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, CreateTopPictureFileApplierCallback(picTeamLogoLeft)));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, CreateTopPictureFileApplierCallback(picTeamLogoRight)));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

            // Built after InitializeComponent has given the labels their fonts, and before
            // ApplyOptions, which refreshes them.
            m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblTeamNameLeft, lblTeamNameRight });
            m_oAutoSizeBonusIndicators = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblLeftSingleBonus, lblLeftDoubleBonus, lblRightSingleBonus, lblRightDoubleBonus });
            m_oAutoSizeScore = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblLeftScore, lblRightScore });
            m_oAutoSizeShotClockPeriod = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblShotClock, lblPeriod });
            m_oAutoSizeFoulsTimeoutsLeft = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblLeftFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblRightFouls });

            // ApplyOptions must run last among the setup steps. It reads the possession value and
            // the watcher sources, and it sets ClearKey on all nine number and time handlers, so
            // every binding above must already exist.
            ApplyOptions();
            UpdateMainClockBorder();

            // Installs UIHelper.ArrowKeys_PreviewKeyDown on this control and its children. A type
            // list of Form, PowerPacks Shape and TriangleShape is passed alongside.
            GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(
                new System.Windows.Forms.PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown),
                this,
                new System.Type[] { typeof(System.Windows.Forms.Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(GALRARIX.Common.TriangleShape) },
                null);
        }

        /// <summary>
        /// Wraps the standard picture-box ImageLocation callback in a new one that also refreshes
        /// top-row visibility. The inner callback is created once per picture box and captured by
        /// the lambda.
        /// </summary>
        private GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(System.Windows.Forms.PictureBox ThePictureBox)
        {
            GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate oPictureBoxCallback = GALRARIX.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
            return (sender, TheUseFilePath) =>
            {
                oPictureBoxCallback(sender, TheUseFilePath);
                // This must follow the inner callback, because UpdateTopContentVisible reads the
                // ImageLocation that the inner callback has just written.
                UpdateTopContentVisible();
            };
        }

        /// <summary>
        /// Both team logos are shown when either logo has a path, and both outer pictures are shown
        /// when any of the four has a path. With only the left logo set, both logos and both outer
        /// pictures are visible. With only the top-left picture set, the logos are hidden and both
        /// outer pictures are visible. With nothing set, all four are hidden.
        /// </summary>
        private void UpdateTopContentVisible()
        {
            bool bShowTeamLogos = !(string.IsNullOrEmpty(picTeamLogoLeft.ImageLocation) && string.IsNullOrEmpty(picTeamLogoRight.ImageLocation));
            bool bShowTopPictures = !(string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) && string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation));
            picTeamLogoLeft.Visible = bShowTeamLogos;
            picTeamLogoRight.Visible = bShowTeamLogos;
            picPictureTopLeftPicture.Visible = bShowTeamLogos || bShowTopPictures;
            picPictureTopRightPicture.Visible = bShowTeamLogos || bShowTopPictures;
        }

        /// <summary>
        /// Pushes the current options onto every control in this order: texts, colours, fonts,
        /// statistics panels, shot clock visibility, digit type, clear keys and highlight. The
        /// whole pass sits inside one Cover/Uncover pair, and it can be called again whenever the
        /// options change.
        /// </summary>
        protected override void ApplyOptions()
        {
            Microsoft.VisualBasic.Collection oExcludedControls = new Microsoft.VisualBasic.Collection();
            m_oCover.Cover();

            ScoreboardOptions oOptions = m_oScoreboard.Options;
            lblTeamNameLeft.Text = oOptions.Team1.Name.Value;
            lblTeamNameRight.Text = oOptions.Team2.Name.Value;
            lblLeftScore.Text = oOptions.TextScore.Value;
            lblRightScore.Text = oOptions.TextScore.Value;
            lblLeftSingleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblLeftDoubleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblRightSingleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblRightDoubleBonus.Text = oOptions.TextBonusIndicator.Value;
            lblPeriod.Text = oOptions.TextPeriod.Value;
            lblShotClock.Text = oOptions.TextShotClock.Value;
            lblLeftFouls.Text = oOptions.TextFouls.Value;
            lblRightFouls.Text = oOptions.TextFouls.Value;
            lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
            lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

            // SetProperty walks this control tree and sets BackColor on each LEDNumber. All its
            // arguments are by ref, and the resulting oValue is written back into the option, with
            // null becoming default(Color).
            System.Windows.Forms.Control oThis = this;
            System.Type oType = typeof(GALRARIX.LED.LEDNumber);
            string sPropertyName = "BackColor";
            GALRARIX.OptionsModular.ColorOption oColorOption = oOptions.ColorNumberBackground;
            object oValue = oColorOption.Value;
            Microsoft.VisualBasic.Collection oNoExclusions = null;
            GALRARIX.Common.CommonFunctions.SetProperty(ref oThis, ref oType, ref sPropertyName, ref oValue, ref oNoExclusions);
            oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)oValue;

            // The same pass repeated for LEDTime controls, so both clocks share the number
            // background colour.
            oThis = this;
            oType = typeof(GALRARIX.LED.LEDTime);
            sPropertyName = "BackColor";
            oColorOption = oOptions.ColorNumberBackground;
            oValue = oColorOption.Value;
            oNoExclusions = null;
            GALRARIX.Common.CommonFunctions.SetProperty(ref oThis, ref oType, ref sPropertyName, ref oValue, ref oNoExclusions);
            oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)oValue;

            pnlLeftIndicators.BackColor = oOptions.ColorNumberBackground.Value;
            pnlRightIndicators.BackColor = oOptions.ColorNumberBackground.Value;
            lblTeamNameLeft.ForeColor = oOptions.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = oOptions.ColorTeam2Name.Value;

            // Every Label gets ColorTextAndBorders except those in this list. The team names were
            // coloured just above, and the bonus labels take their colour from bonus state in
            // UpdateBonusIndicator.
            oExcludedControls.Clear();
            oExcludedControls.Add(cdTopDisplayContent);
            oExcludedControls.Add(lblTeamNameLeft);
            oExcludedControls.Add(lblTeamNameRight);
            oExcludedControls.Add(lblLeftSingleBonus);
            oExcludedControls.Add(lblLeftDoubleBonus);
            oExcludedControls.Add(lblRightSingleBonus);
            oExcludedControls.Add(lblRightDoubleBonus);
            oThis = this;
            oType = typeof(System.Windows.Forms.Label);
            sPropertyName = "ForeColor";
            oColorOption = oOptions.ColorTextAndBorders;
            oValue = oColorOption.Value;
            GALRARIX.Common.CommonFunctions.SetProperty(ref oThis, ref oType, ref sPropertyName, ref oValue, ref oExcludedControls);
            oColorOption.Value = oValue == null ? default(System.Drawing.Color) : (System.Drawing.Color)oValue;

            // The content display and the clock border are set directly here; the Label-typed pass
            // above does not touch them.
            cdTopDisplayContent.ForeColor = oOptions.ColorTextAndBorders.Value;
            shpMainClockBorder.BorderColor = oOptions.ColorTextAndBorders.Value;
            ledtMainClock.ForeColor = oOptions.ColorPeriodClock.Value;
            ledtMainClock.SeparatorColor = oOptions.ColorPeriodClock.Value;
            ledtShotClock.ForeColor = oOptions.ColorShotClock.Value;
            ledtShotClock.SeparatorColor = oOptions.ColorShotClock.Value;
            lednLeftScore.ForeColor = oOptions.ColorScores.Value;
            lednRightScore.ForeColor = oOptions.ColorScores.Value;
            lednPeriod.ForeColor = oOptions.ColorPeriod.Value;
            lednLeftFouls.ForeColor = oOptions.ColorFouls.Value;
            lednRightFouls.ForeColor = oOptions.ColorFouls.Value;
            lednLeftTol.ForeColor = oOptions.ColorTimeouts.Value;
            lednRightTol.ForeColor = oOptions.ColorTimeouts.Value;

            // These run after the colour passes so the bonus and possession colours from the new
            // options replace any earlier ones.
            UpdateBonusIndicatorTeam1Single();
            UpdateBonusIndicatorTeam1Double();
            UpdateBonusIndicatorTeam2Single();
            UpdateBonusIndicatorTeam2Double();
            UpdatePossessionIndicators();

            // Each font is read, adjusted by ref against its option and assigned back. A font that
            // is only adjusted and never reassigned would not reach the control.
            System.Drawing.Font oFont = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontTeam1.Value);
            lblTeamNameLeft.Font = oFont;
            oFont = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontTeam2.Value);
            lblTeamNameRight.Font = oFont;
            oFont = cdTopDisplayContent.MessageFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontScoreboardTitle.Value);
            cdTopDisplayContent.MessageFont = oFont;
            oFont = lblLeftSingleBonus.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontBonusIndicators.Value);
            lblLeftSingleBonus.Font = oFont;
            oFont = lblLeftDoubleBonus.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontBonusIndicators.Value);
            lblLeftDoubleBonus.Font = oFont;
            oFont = lblRightSingleBonus.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontBonusIndicators.Value);
            lblRightSingleBonus.Font = oFont;
            oFont = lblRightDoubleBonus.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontBonusIndicators.Value);
            lblRightDoubleBonus.Font = oFont;
            oFont = lblLeftScore.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftScore.Font = oFont;
            oFont = lblRightScore.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightScore.Font = oFont;
            oFont = lblShotClock.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblShotClock.Font = oFont;
            oFont = lblPeriod.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblPeriod.Font = oFont;
            oFont = lblLeftFouls.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftFouls.Font = oFont;
            oFont = lblLeftTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblLeftTimeoutsLeft.Font = oFont;
            oFont = lblRightTimeoutsLeft.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightTimeoutsLeft.Font = oFont;
            oFont = lblRightFouls.Font;
            UIHelper.AdjustFont(ref oFont, oOptions.FontOtherFieldHeaders.Value);
            lblRightFouls.Font = oFont;
            // Runs after every font above is set, so each auto-size group starts from the new
            // fonts.
            RefreshTextAutoSizes();

            // BeginInit and EndInit bracket all statistics panel changes, including the data
            // refresh and the row count.
            spLeftStatistics.BeginInit();
            spRightStatistics.BeginInit();
            UpdateTeam1Statistics();
            UpdateTeam2Statistics();
            // Both panels get the larger roster count, at least 1, so their rows line up. For
            // rosters of 10 and 12 both panels get 12 rows; for two empty rosters both get 1.
            long lPlayerCount = System.Math.Max(oOptions.Team1.Roster.Players.Count, oOptions.Team2.Roster.Players.Count);
            lPlayerCount = System.Math.Max(lPlayerCount, 1L);
            spLeftStatistics.PlayerCount = lPlayerCount;
            spRightStatistics.PlayerCount = lPlayerCount;
            spLeftStatistics.DigitType = oOptions.DigitType.Value;
            spRightStatistics.DigitType = oOptions.DigitType.Value;
            // The fouls threshold comes from the foul-out count and pairs with FoulsThresholdColor
            // set from the fouled-out colour below.
            spLeftStatistics.FoulsThresholdAmount = oOptions.PlayerFoulsToFoulOut.Value;
            spRightStatistics.FoulsThresholdAmount = oOptions.PlayerFoulsToFoulOut.Value;
            spLeftStatistics.PlayerNameHeaderText = oOptions.TextPlayerName.Value;
            spLeftStatistics.PlayerNumberHeaderText = oOptions.TextPlayerNumber.Value;
            spLeftStatistics.FoulsHeaderText = oOptions.TextPlayerFouls.Value;
            spLeftStatistics.PointsHeaderText = oOptions.TextPlayerPoints.Value;
            spRightStatistics.PlayerNameHeaderText = oOptions.TextPlayerName.Value;
            spRightStatistics.PlayerNumberHeaderText = oOptions.TextPlayerNumber.Value;
            spRightStatistics.FoulsHeaderText = oOptions.TextPlayerFouls.Value;
            spRightStatistics.PointsHeaderText = oOptions.TextPlayerPoints.Value;
            spLeftStatistics.HeaderTextColor = oOptions.ColorTextAndBorders.Value;
            spLeftStatistics.ItemBackgroundColor = oOptions.ColorNumberBackground.Value;
            spLeftStatistics.PlayerNameColor = oOptions.ColorPlayerName.Value;
            spLeftStatistics.PlayerNumberColor = oOptions.ColorPlayerNumber.Value;
            spLeftStatistics.FoulsColor = oOptions.ColorPlayerFouls.Value;
            spLeftStatistics.FoulsThresholdColor = oOptions.ColorPlayerFoulsFouledOut.Value;
            spLeftStatistics.PointsColor = oOptions.ColorPlayerPoints.Value;
            spRightStatistics.HeaderTextColor = oOptions.ColorTextAndBorders.Value;
            spRightStatistics.ItemBackgroundColor = oOptions.ColorNumberBackground.Value;
            spRightStatistics.PlayerNameColor = oOptions.ColorPlayerName.Value;
            spRightStatistics.PlayerNumberColor = oOptions.ColorPlayerNumber.Value;
            spRightStatistics.FoulsColor = oOptions.ColorPlayerFouls.Value;
            spRightStatistics.FoulsThresholdColor = oOptions.ColorPlayerFoulsFouledOut.Value;
            spRightStatistics.PointsColor = oOptions.ColorPlayerPoints.Value;
            oFont = spLeftStatistics.HeaderFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerStatisticsHeaders.Value);
            spLeftStatistics.HeaderFont = oFont;
            oFont = spLeftStatistics.PlayerNameFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerNames.Value);
            spLeftStatistics.PlayerNameFont = oFont;
            oFont = spRightStatistics.HeaderFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerStatisticsHeaders.Value);
            spRightStatistics.HeaderFont = oFont;
            oFont = spRightStatistics.PlayerNameFont;
            UIHelper.AdjustFont(ref oFont, oOptions.FontPlayerNames.Value);
            spRightStatistics.PlayerNameFont = oFont;
            spLeftStatistics.EndInit();
            spRightStatistics.EndInit();

            cdTopDisplayContent.Options = oOptions.TopDisplayContent;

            // The shot clock shows only when the shot clock is in use and the screen option
            // selects ShotClock. Otherwise the scoreboard logo, which covers the same area, is
            // shown in its place.
            bool bShowShotClock = oOptions.UseShotClock.Value && oOptions.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
            lblShotClock.Visible = bShowShotClock;
            ledtShotClock.Visible = bShowShotClock;
            picScoreboardLogo.Visible = !bShowShotClock;

            oNoExclusions = null;
            // Runs over the whole control tree after the statistics panels were given the same
            // DigitType explicitly.
            GALRARIX.Common.CommonFunctions.SetDigitType(this, oOptions.DigitType.Value, ref oNoExclusions);

            m_oMainClockHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oShotClockTimeHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oLeftTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightScoreHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightFoulsHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oRightTolHandler.ClearKey = oOptions.KeyClearValue.Value;
            m_oPeriodHandler.ClearKey = oOptions.KeyClearValue.Value;

            // Colour and thickness are set before UpdateHighlightVisible decides whether the
            // highlight is hidden.
            ctlHighlight.BackColor = oOptions.SelectedElementDisplayScreenColor.Value;
            ctlHighlight.Thickness = oOptions.SelectedElementDisplayScreenThickness.Value;
            UpdateHighlightVisible();

            // Placed after the visibility changes, because hiding the shot clock can leave the
            // active control unable to take focus.
            UpdateActiveControl();
            m_oCover.Uncover();
        }

        /// <summary>
        /// If the active control can no longer take focus, for example a hidden ledtShotClock,
        /// focus moves forward to the next tab-stop control, searching nested children and wrapping
        /// around. A null active control is left alone.
        /// </summary>
        private void UpdateActiveControl()
        {
            if (this.ActiveControl != null && !this.ActiveControl.CanFocus)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void UpdateHighlightVisible()
        {
            // The highlight shows only when the option is enabled and the form is active; if
            // either is false it is hidden.
            ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
            ctlHighlight.SelectedElement(null, false);
        }

        /// <summary>
        /// Disposes every handler, watcher, selector and applier created in the constructor. The
        /// two statistics controllers come from the scoreboard and are not disposed here. Assigning
        /// null through their properties removes this screen's StatisticsChanged handlers instead.
        /// </summary>
        private void DisplayScreenWithStatsAllPlayers_Disposed(object sender, System.EventArgs e)
        {
            m_oMainClockSourceSelector.Dispose();
            m_oMainClockHandler.Dispose();
            m_oShotClockTimeHandler.Dispose();
            m_oLeftScoreHandler.Dispose();
            m_oLeftFoulsHandler.Dispose();
            m_oLeftTolHandler.Dispose();
            m_oRightScoreHandler.Dispose();
            m_oRightFoulsHandler.Dispose();
            m_oRightTolHandler.Dispose();
            m_oPeriodHandler.Dispose();
            m_oGamePossessionHandler.Dispose();
            m_oTeam1PlayerStatisticsController = null;
            m_oTeam2PlayerStatisticsController = null;
            m_oTeam1SingleBonusWatcher.Dispose();
            m_oTeam1DoubleBonusWatcher.Dispose();
            m_oTeam2SingleBonusWatcher.Dispose();
            m_oTeam2DoubleBonusWatcher.Dispose();
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            // Cleared last, since the dispose calls above do not read it.
            m_oScoreboard = null;
        }

        /// <summary>
        /// While code resizing is under way, stretching is deferred. The CodeResizingChanged
        /// handler stretches once at the end if the size differs.
        /// </summary>
        private void DisplayScreenWithStatsAllPlayers_SizeChanged(object sender, System.EventArgs e)
        {
            if (CodeResizing)
            {
                return;
            }
            StretchContents();
        }

        /// <summary>
        /// For example, resizing starts at 960x540, which is stored. If the control ends at
        /// 1920x1080 it stretches once; if it ends back at 960x540 nothing happens.
        /// </summary>
        private void DisplayScreenWithStatsAllPlayers_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = this.ClientSize;
            }
            else if (m_CodeResizingSize != this.ClientSize)
            {
                StretchContents();
            }
        }

        /// <summary>
        /// The m_oStretch check covers SizeChanged firing during InitializeComponent, before the
        /// constructor creates m_oStretch.
        /// </summary>
        private void StretchContents()
        {
            if (m_oStretch != null)
            {
                m_oCover.Cover();
                this.BackColor = System.Drawing.Color.Gray;
                Microsoft.VisualBasic.Collection oExclusions = null;
                // After the stretch, the clock border is resized from the moved clock and the text
                // groups refit their fonts. BackColor is then returned to Transparent, its value
                // from InitializeComponent.
                m_oStretch.StretchProps(ref oExclusions);
                UpdateMainClockBorder();
                RefreshTextAutoSizes();
                ctlHighlight.SelectedElement(null, false);
                this.BackColor = System.Drawing.Color.Transparent;
                m_oCover.Uncover();
            }
        }

        /// <summary>
        /// Each group is checked for null because this is reachable from StretchContents and
        /// ApplyOptions, and a null group is simply skipped.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames != null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
            if (m_oAutoSizeBonusIndicators != null)
            {
                m_oAutoSizeBonusIndicators.RefreshFont();
            }
            if (m_oAutoSizeScore != null)
            {
                m_oAutoSizeScore.RefreshFont();
            }
            if (m_oAutoSizeShotClockPeriod != null)
            {
                m_oAutoSizeShotClockPeriod.RefreshFont();
            }
            if (m_oAutoSizeFoulsTimeoutsLeft != null)
            {
                m_oAutoSizeFoulsTimeoutsLeft.RefreshFont();
            }
        }

        /// <summary>
        /// Score and fouls edits are not applied directly. Each event calls
        /// UIHelper.PromptForPlayer with the parent form, the matching team controller, an action
        /// (Change, Clear or Set) and an amount. Left handlers use the Team1 controllers.
        /// </summary>
        private void m_oLeftScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        /// <summary>
        /// A clear carries no amount, so 0 is passed with the Clear action.
        /// </summary>
        private void m_oLeftScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oLeftScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        private void m_oLeftFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oLeftFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oLeftFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        /// <summary>
        /// Right-side handlers use the Team2 controllers and otherwise match the left-side ones.
        /// </summary>
        private void m_oRightScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oRightScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oRightScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        private void m_oRightFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
        }

        private void m_oRightFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
        }

        private void m_oRightFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
        {
            UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this.ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
        }

        /// <summary>
        /// A possession change made through the handler is forwarded to the scoreboard via
        /// GamePossessionSet.
        /// </summary>
        private void m_oGamePossessionHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            m_oScoreboard.GamePossessionSet(NewValue);
        }

        /// <summary>
        /// When the handler asks for a display update, both triangles are recoloured from the
        /// handler's current Value.
        /// </summary>
        private void m_oGamePossessionHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
        {
            UpdatePossessionIndicators();
        }

        private void UpdatePossessionIndicators()
        {
            UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
            UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// The indicator is on only when the value equals its own team; any other value gives the
        /// off colour. With Team2 in possession, the left triangle is off and the right one is on.
        /// </summary>
        private void UpdatePossessionIndicator(GALRARIX.Common.TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
        {
            if (NewValue == IndicatorValue)
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
            }
            else
            {
                TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
            }
        }

        /// <summary>
        /// Statistics change events refill only the panel for the team that changed.
        /// </summary>
        private void m_oTeam1PlayerStatisticsController_StatisticsChanged(TeamPlayerStatistics.ExternalController sender)
        {
            UpdateTeam1Statistics();
        }

        private void m_oTeam2PlayerStatisticsController_StatisticsChanged(TeamPlayerStatistics.ExternalController sender)
        {
            UpdateTeam2Statistics();
        }

        private void UpdateTeam1Statistics()
        {
            UpdateTeamStatistics(m_oTeam1PlayerStatisticsController, spLeftStatistics);
        }

        private void UpdateTeam2Statistics()
        {
            UpdateTeamStatistics(m_oTeam2PlayerStatisticsController, spRightStatistics);
        }

        /// <summary>
        /// Both teams share this route into UIHelper.UpdateTeamStatisticsPanel, always with false
        /// as the third argument.
        /// </summary>
        private void UpdateTeamStatistics(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel)
        {
            UIHelper.UpdateTeamStatisticsPanel(TeamPlayerStatisticsController, StatisticsPanel, false);
        }

        private void lblCreatedBy_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Clicking a triangle toggles possession for that triangle's team through the possession
        /// handler, not on the scoreboard directly.
        /// </summary>
        private void tsPossessionLeft_Click(object sender, System.EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
        }

        private void tsPossessionRight_Click(object sender, System.EventArgs e)
        {
            m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
        }

        /// <summary>
        /// Each watcher event recolours only its own label; the NewData argument goes unused
        /// because UpdateBonusIndicator reads Source.Data.
        /// </summary>
        private void m_oTeam1SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam1Single();
        }

        private void m_oTeam1DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam1Double();
        }

        private void m_oTeam2SingleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Single();
        }

        private void m_oTeam2DoubleBonusWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> sender, bool NewData)
        {
            UpdateBonusIndicatorTeam2Double();
        }

        private void UpdateBonusIndicatorTeam1Single()
        {
            UpdateBonusIndicator(lblLeftSingleBonus, m_oTeam1SingleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam1Double()
        {
            UpdateBonusIndicator(lblLeftDoubleBonus, m_oTeam1DoubleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam2Single()
        {
            UpdateBonusIndicator(lblRightSingleBonus, m_oTeam2SingleBonusWatcher);
        }

        private void UpdateBonusIndicatorTeam2Double()
        {
            UpdateBonusIndicator(lblRightDoubleBonus, m_oTeam2DoubleBonusWatcher);
        }

        /// <summary>
        /// A null watcher or null source leaves the label's colour unchanged. A true Data gives the
        /// bonus-on colour and a false Data gives the bonus-off colour.
        /// </summary>
        private void UpdateBonusIndicator(System.Windows.Forms.Label TheIndicator, GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> Watcher)
        {
            if (Watcher != null)
            {
                if (Watcher.Source == null)
                {
                    return;
                }
                if (Watcher.Source.Data)
                {
                    TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOn.Value;
                }
                else
                {
                    TheIndicator.ForeColor = m_oScoreboard.Options.ColorBonusOff.Value;
                }
            }
        }

        /// <summary>
        /// Enter and Leave are wired only to the nine LED displays, so the cast to Control holds
        /// for every sender that reaches here.
        /// </summary>
        private void HighlightElement_Enter(object sender, System.EventArgs e)
        {
            ctlHighlight.SelectedElement((System.Windows.Forms.Control)sender, false);
        }

        private void HighlightElement_Leave(object sender, System.EventArgs e)
        {
            ctlHighlight.ElementNotSelected((System.Windows.Forms.Control)sender);
        }

        /// <summary>
        /// PowerPacks shapes are scaled separately with BoundsSpecified.All before the base scaling
        /// runs. The ref copy is assigned back through the ShapeContainer1 property.
        /// </summary>
        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            if (ShapeContainer1 != null)
            {
                Microsoft.VisualBasic.PowerPacks.ShapeContainer oShapeContainer = ShapeContainer1;
                GALRARIX.Common.CommonFunctions.ScaleShapes(ref oShapeContainer, factor, System.Windows.Forms.BoundsSpecified.All);
                ShapeContainer1 = oShapeContainer;
            }
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Switching form activity can show or hide the highlight, so visibility is recomputed.
        /// </summary>
        private void DisplayScreenWithStatsAllPlayers_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
        {
            UpdateHighlightVisible();
        }

        /// <summary>
        /// The label text follows the watcher's data as it arrives.
        /// </summary>
        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }

        /// <summary>
        /// Keeps equal margins between the clock and its border on all sides, using the border's
        /// current top-left corner. With the border at 366,71 and a 211x79 clock at 375,79, the
        /// size is 211+2*9 = 229 by 79+2*8 = 95.
        /// </summary>
        private void UpdateMainClockBorder()
        {
            shpMainClockBorder.Size = new System.Drawing.Size(
                ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left),
                ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
        }

        /// <summary>
        /// Called by the source selector; the controller is null for the timeout and time-of-day
        /// sources.
        /// </summary>
        private void SetMainClockSource(MainClockSourceOption SourceOption)
        {
            m_oMainClockHandler.Source = SourceOption.Source;
            m_oMainClockHandler.Controller = SourceOption.Controller;
        }
    }
}
