/*
 * Builds the control screen around one scoreboard object, in a fixed order. First the form hooks
 * its own events and creates its clock, number and possession handlers and its watchers. Then
 * InitializeComponent creates the designer controls, and the handlers and watchers are pointed at
 * the scoreboard's values, with the LED controls attached to the handlers. The main clock has
 * three sources, held in a source selector that passes the chosen one to SetMainClockSource.
 * Stretch and RedrawCover take the form once its designed layout exists, and ApplyOptions runs
 * near the end because it uses what was set up before it.
 */
namespace Basketball_Scoreboard_Premier
{
    internal partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        /// <summary>
        /// The scoreboard passed in is kept in m_oScoreboard and becomes the source for every
        /// handler and watcher wired below.
        /// </summary>
        public frmControlScreen(BasketballScoreboardPremier TheScoreboard) : base()
        {
            // The form's own events are hooked before any control exists, so the handlers are in
            // place by the time the form is shown.
            this.Activated += frmControlScreen_Activated;
            this.Deactivate += frmControlScreen_Deactivate;
            this.Shown += frmControlScreen_Shown;
            this.FormClosed += frmControlScreen_FormClosed;
            this.Disposed += frmControlScreen_Disposed;
            this.FormClosing += frmControlScreen_FormClosing;
            this.KeyDown += frmControlScreen_KeyDown;
            this.KeyUp += frmControlScreen_KeyUp;
            this.SizeChanged += frmControlScreen_SizeChanged;
            // CodeResizingChanged is hooked without a this qualifier; it is an event the form
            // inherits, not one of the standard Form events above it.
            CodeResizingChanged += frmControlScreen_CodeResizingChanged;

            // The selector is given SetMainClockSource as its callback; choosing a source later
            // hands that source to the method.
            m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
            // The main clock edits in minutes and seconds, with changes counted in minutes. The
            // shot clock edits in seconds with decimals. Both take multi-digit entry.
            m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            m_oShotClockTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
            // All seven number handlers are built with the same two settings; the team and period
            // values differ only in the Source and Controller given to them after
            // InitializeComponent.
            m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oLeftTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oRightTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
            m_oGamePossessionHandler = new GALRARIX.PossessionComponents.PossessionHandler();
            // The watchers start without a Source; each gets its scoreboard value further down,
            // after the designer controls exist.
            m_oTeam1SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam1DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam2SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTeam2DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
            m_oCanStartMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanStopMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanResetMainClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oTimeoutTypeWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPremier.TimeoutTypeEnum>();
            m_oCanToggleTimeOfDayWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanStartShotClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanStopShotClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanResetShotClockWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            m_oCanShowScoreboardWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
            // Collects the pairings of file options and picture boxes that are added further down.
            m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
            m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

            // Creates the designer controls, such as ledtMainClock and lednLeftScore, that the
            // rest of the constructor uses, so nothing that touches a control can move above this
            // call.
            InitializeComponent();

            // From here on every line reads from m_oScoreboard; the form hands itself to the
            // scoreboard only through RegisterWeakReference.
            m_oScoreboard = TheScoreboard;
            m_oScoreboard.RegisterWeakReference(this);

            // Stretch takes the form and the exclusion list by ref, so both go through locals; the
            // exclusion list is passed as null.
            System.Windows.Forms.Control oThis = this;
            Microsoft.VisualBasic.Collection oExclusions = null;
            m_oStretch = new GALRARIX.Stretch.Stretch(ref oThis, ref oExclusions);
            // The designed positions and sizes are what StretchProps later scales from.
            m_oStretch.RecordProps();
            // oThis is set back to the form before RedrawCover, since the ref call to Stretch
            // could have changed the local.
            oThis = this;
            m_oCover = new GALRARIX.Common.RedrawCover(ref oThis);

            // Each source pairs a formatted value, a controller, a caption and a time. The game
            // clock has a controller. Timeout and Time of Day get null for the controller, and
            // Time of Day also gets null for the time.
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
            m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
            // Selecting the current source calls SetMainClockSource, so all three sources exist first.
            m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

            // A property cannot be passed by ref, so each LED goes through a local and is assigned
            // back; the setter re-adds its Enter/Leave highlight handlers once.
            GALRARIX.LED.LEDTime oLedTime = ledtMainClock;
            m_oMainClockHandler.AddLEDTime(ref oLedTime);
            ledtMainClock = oLedTime;

            // Unlike the main clock handler, which gets no Source or Controller in this
            // constructor, the shot clock handler is given both directly.
            m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
            m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
            oLedTime = ledtShotClock;
            m_oShotClockTimeHandler.AddLEDTime(ref oLedTime);
            ledtShotClock = oLedTime;
            // The shot clock time is stored and the LED attached before
            // UpdateShotClockRunningDisplay is called once here.
            m_oShotClockTime = m_oScoreboard.ShotClockTime;
            UpdateShotClockRunningDisplay();

            // Score and fouls handlers get no Controller: their keyboard edits come back as
            // ValueSet, ValueCleared and ValueChange events and go through PromptForPlayer.
            m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
            // One local, oLedNumber, is reused for every number LED below, each time copied in,
            // passed by ref and copied back to the property.
            GALRARIX.LED.LEDNumber oLedNumber = lednLeftScore;
            m_oLeftScoreHandler.AddLEDNumber(ref oLedNumber);
            lednLeftScore = oLedNumber;

            m_oLeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
            oLedNumber = lednLeftFouls;
            m_oLeftFoulsHandler.AddLEDNumber(ref oLedNumber);
            lednLeftFouls = oLedNumber;

            // Timeouts-left, like the period below, does get a Controller, unlike score and fouls.
            m_oLeftTolHandler.Source = m_oScoreboard.Team1TolFormatted;
            m_oLeftTolHandler.Controller = m_oScoreboard.Team1TolController;
            oLedNumber = lednLeftTol;
            m_oLeftTolHandler.AddLEDNumber(ref oLedNumber);
            lednLeftTol = oLedNumber;

            // The right-hand handlers repeat the left-hand ones with Team2 values; left is always
            // wired to Team1 and right to Team2 here.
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

            // The possession handler gets only a Source; no LED or controller is attached to it
            // here.
            m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;

            // ApplyOptions below fills the statistics panels once.
            m_oTeam1PlayerStatisticsController = m_oScoreboard.Team1PlayerStatisticsController;
            m_oTeam2PlayerStatisticsController = m_oScoreboard.Team2PlayerStatisticsController;
            // Both panels named NoPlayers get the scoreboard and this form as their owner.
            ctlLeftNoPlayers.Scoreboard = m_oScoreboard;
            ctlLeftNoPlayers.OwningForm = this;
            ctlRightNoPlayers.Scoreboard = m_oScoreboard;
            ctlRightNoPlayers.OwningForm = this;
            // The video player control gets the scoreboard's controller and its video player
            // options.
            vpcVideoPlayerControl.VideoPlayerController = m_oScoreboard.VideoPlayerController;
            vpcVideoPlayerControl.VideoPlayerOptions = m_oScoreboard.Options.VideoPlayer;

            // Each team has its own single-bonus and double-bonus flag, each watched separately.
            m_oTeam1SingleBonusWatcher.Source = m_oScoreboard.Team1SingleBonus;
            m_oTeam1DoubleBonusWatcher.Source = m_oScoreboard.Team1DoubleBonus;
            m_oTeam2SingleBonusWatcher.Source = m_oScoreboard.Team2SingleBonus;
            m_oTeam2DoubleBonusWatcher.Source = m_oScoreboard.Team2DoubleBonus;
            m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
            // The Can... watchers follow whether each clock action is allowed, one watcher per
            // action for the main clock, the time of day, the shot clock and showing the
            // scoreboard.
            m_oCanStartMainClockWatcher.Source = m_oScoreboard.CanStartMainClock;
            m_oCanStopMainClockWatcher.Source = m_oScoreboard.CanStopMainClock;
            m_oCanResetMainClockWatcher.Source = m_oScoreboard.CanResetMainClock;
            m_oTimeoutTypeWatcher.Source = m_oScoreboard.TimeoutType;
            m_oCanToggleTimeOfDayWatcher.Source = m_oScoreboard.CanToggleTimeOfDay;
            m_oCanStartShotClockWatcher.Source = m_oScoreboard.CanStartShotClock;
            m_oCanStopShotClockWatcher.Source = m_oScoreboard.CanStopShotClock;
            m_oCanResetShotClockWatcher.Source = m_oScoreboard.CanResetShotClock;
            m_oCanShowScoreboardWatcher.Source = m_oScoreboard.CanShowScoreboard;

            // The scoreboard logo option feeds two picture boxes, one used with the shot clock and
            // one without, and each team logo feeds one box. All four set the box's ImageLocation.
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogoNoShotClock, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
            m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));

            // Team names are auto-sized as one group and the ten caption labels as another, so
            // each group is sized apart from the other.
            m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblTeamNameLeft, lblTeamNameRight });
            m_oAutoSizeLabels = new GALRARIX.Common.TextAutoSize(false, new System.Windows.Forms.Control[] { lblLeftScore, lblRightScore, lblLeftFouls, lblRightFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblPeriod, lblShotClock, lblPossession, lblBonus });

            // ApplyOptions needs the handlers, watchers and statistics controllers set up above.
            ApplyOptions();

            // The arrow-key preview handler goes on this form and its children, except PowerPacks
            // shapes and triangle shapes. Forms are not excluded, as this container is one.
            GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(
                new System.Windows.Forms.PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown),
                this,
                new System.Type[] { typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(GALRARIX.Common.TriangleShape) },
                null);
        }
    }
}
