/*
 * Holds the game as observable numbers, flags and clocks, and turns each raw value into the
 * display text that the screens, data output and score banner read. The constructor loads the
 * options and builds the numbers (each paired with its text), the clocks and their handlers. It
 * then runs ApplyOptionsToGame, NewGame and AttachFeatures, in that order. Screens act through the
 * controllers and the public methods, and changes come back through change events that refresh the
 * texts, the bonus lights and the Can flags. ApplyOptions is how edited options reach a game in
 * progress, and OptionsChanged then tells the screens.
 */
using System;
using GALRARIX.NumberComponents;
using GALRARIX.OptionsModular;
using GALRARIX.PossessionComponents;
using GALRARIX.Scoreboard;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// The scoreboard: it holds the game (scores, fouls, timeouts, period, clocks, possession,
    /// players' statistics) and the options, and every screen reads its sources and calls its
    /// actions.
    /// </summary>
    public partial class BasketballScoreboardPremier : BaseScoreboard
    {
        /// <summary>
        /// What the main clock display follows
        /// </summary>
        public enum MainClockSourceEnum
        {
            PeriodTime,
            Timeout,
            TimeOfDay
        }

        /// <summary>
        /// Which of the two timeout lengths is running, if any
        /// </summary>
        public enum TimeoutTypeEnum
        {
            None,
            Timeout1,
            Timeout2
        }

        public delegate void OptionsChangedEventHandler(BasketballScoreboardPremier sender);
        /// <summary>
        /// Raised after the options were applied, so the screens show them.
        /// </summary>
        public event OptionsChangedEventHandler OptionsChanged;

        /// <summary>
        /// Upper bounds of each team's score and fouls numbers; a bonus threshold above
        /// TEAM_FOULS_MAX can never be reached, as ReachesThreshold compares it with those numbers.
        /// </summary>
        internal const long TEAM_SCORE_MAX = 199;
        internal const long TEAM_FOULS_MAX = 19;

        /// <summary>
        /// The live options: ApplyEditedOptions copies edits into this object with CopyFrom, so the
        /// object itself is kept for the whole run.
        /// </summary>
        private ScoreboardOptions m_oOptions;
        private NoticeLog.NoticeLogger m_oNoticeLogger;

        /// <summary>
        /// Raw game numbers; each score, fouls and timeouts number is paired in m_oNumbersFormatted
        /// with its text below, and screens and data output read that text.
        /// </summary>
        private NumberContainer m_oTeam1Score;
        private NumberContainer m_oTeam2Score;
        private NumberContainer m_oTeam1Fouls;
        private NumberContainer m_oTeam2Fouls;
        private NumberContainer m_oTeam1Tol;
        private NumberContainer m_oTeam2Tol;
        /// <summary>
        /// Not made with CreateNumber, so it is not in m_oNumbersFormatted; its text comes only
        /// from UpdatePeriodFormatted, which can show the overtime indicator.
        /// </summary>
        private NumberContainer m_oPeriod;
        private StringContainer m_oTeam1ScoreFormatted = new StringContainer();
        private StringContainer m_oTeam2ScoreFormatted = new StringContainer();
        private StringContainer m_oTeam1FoulsFormatted = new StringContainer();
        private StringContainer m_oTeam2FoulsFormatted = new StringContainer();
        private StringContainer m_oTeam1TolFormatted = new StringContainer();
        private StringContainer m_oTeam2TolFormatted = new StringContainer();
        private StringContainer m_oPeriodFormatted = new StringContainer();
        ///<summary>The text each score, fouls and timeouts number is shown by.</summary>
        private readonly System.Collections.Generic.Dictionary<INumberSource, StringContainer> m_oNumbersFormatted = new System.Collections.Generic.Dictionary<INumberSource, StringContainer>();
        /// <summary>
        /// Handed to the screens, which change the timeouts and period through these and not
        /// through the containers.
        /// </summary>
        private NumberContainer.ExternalController m_oTeam1TolController;
        private NumberContainer.ExternalController m_oTeam2TolController;
        private NumberContainer.ExternalController m_oPeriodController;
        /// <summary>
        /// The mode the timeouts numbers are counted in now; the options may have moved on.
        /// </summary>
        private ScoreboardOptions.TimeoutsDisplayModeEnum m_lTimeoutsDisplayMode;
        /// <summary>
        /// The lengths the clocks were set up with, to follow a change of them before the clock is used
        /// </summary>
        private TimeSpan m_tsPeriodLength;
        /// <summary>
        /// Example: length 1 is 24 s and the shot clock is stopped at 24 s; the options change it
        /// to 30 s, and the clock becomes 30 s. Stopped at 17 s, it keeps 17 s.
        /// </summary>
        private TimeSpan m_tsShotClockLength1;

        /// <summary>
        /// Each team's player points and fouls, tied to its roster; the score and fouls controllers
        /// below are built with both the team number's controller and this statistics controller.
        /// </summary>
        private TeamPlayerStatistics m_oTeam1PlayerStatistics;
        private TeamPlayerStatistics m_oTeam2PlayerStatistics;
        private ScoreExternalController m_oTeam1ScoreController;
        private ScoreExternalController m_oTeam2ScoreController;
        private FoulsExternalController m_oTeam1FoulsController;
        private FoulsExternalController m_oTeam2FoulsController;

        /// <summary>
        /// The scoreboard drives these itself. Screens get the ClockReadOnly wrappers to read and
        /// the ExternalController wrappers to act; the timeout clock gets no controller here and is
        /// run by TimeoutToggle and EndTimeout.
        /// </summary>
        private Clock m_oPeriodClock;
        private Clock m_oTimeoutClock;
        private Clock m_oShotClock;
        private ClockReadOnly m_oPeriodTime;
        private ClockReadOnly m_oTimeoutTime;
        private ClockReadOnly m_oShotClockTime;
        private Clock.ExternalController m_oPeriodTimeController;
        private Clock.ExternalController m_oShotClockTimeController;
        private StringContainer m_oPeriodTimeFormatted = new StringContainer();
        private StringContainer m_oTimeoutTimeFormatted = new StringContainer();
        private StringContainer m_oShotClockTimeFormatted = new StringContainer();
        /// <summary>
        /// The shot clock as a plain number, for data output's ShotClock value;
        /// m_oShotClockTimeFormatted puts a space between the two digits instead.
        /// </summary>
        private StringContainer m_oShotClockTimeNumber = new StringContainer();
        private StringContainer m_oTimeOfDay = new StringContainer();
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread, where the time-of-day text is
        /// refreshed once a second.
        /// </summary>
        private System.Windows.Forms.Timer m_oTimeOfDayTimer;

        /// <summary>
        /// Which clock the main display shows. The main clock buttons act only while it is
        /// PeriodTime, so each change re-runs UpdateCanStates.
        /// </summary>
        private SourceGenericContainer<MainClockSourceEnum> m_oMainClockSource = new SourceGenericContainer<MainClockSourceEnum>(MainClockSourceEnum.PeriodTime);
        /// <summary>
        /// The source the main clock goes back to when a timeout ends
        /// </summary>
        private MainClockSourceEnum m_lMainClockSourceBeforeTimeout = MainClockSourceEnum.PeriodTime;
        private SourceGenericContainer<TimeoutTypeEnum> m_oTimeoutType = new SourceGenericContainer<TimeoutTypeEnum>(TimeoutTypeEnum.None);
        /// <summary>
        /// These start false; the constructor's ApplyOptionsToGame gives them their first computed
        /// values through UpdateCanStates.
        /// </summary>
        private SourceGenericContainer<bool> m_oCanStartMainClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanStopMainClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanResetMainClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanToggleTimeOfDay = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanStartShotClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanStopShotClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanResetShotClock = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oCanShowScoreboard = new SourceGenericContainer<bool>(true);

        private SourceGenericContainer<Possession.PossessionEnum> m_oGamePossession = new SourceGenericContainer<Possession.PossessionEnum>(Possession.PossessionEnum.None);
        /// <summary>
        /// Set by UpdateBonus from the other team's fouls: team 1's bonus lights follow team 2's
        /// fouls.
        /// </summary>
        private SourceGenericContainer<bool> m_oTeam1SingleBonus = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oTeam1DoubleBonus = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oTeam2SingleBonus = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<bool> m_oTeam2DoubleBonus = new SourceGenericContainer<bool>(false);
        private SourceGenericContainer<string> m_oCreatedBy = new SourceGenericContainer<string>("");

        /// <summary>
        /// The looping buzzer's player. It is non-null only between SoundBuzzerStart and
        /// SoundBuzzerStop, and each start makes a new one.
        /// </summary>
        private System.Media.SoundPlayer m_oBuzzerPlayer;
        private readonly System.Collections.Generic.List<WeakReference> m_oWeakReferences = new System.Collections.Generic.List<WeakReference>();

        [STAThread]
        static void Main()
        {
            MainCore<BasketballScoreboardPremier>();
        }

        /// <summary>
        /// Loads the saved options and sets up a new game from them.
        /// </summary>
        public BasketballScoreboardPremier() : base()
        {
            // Options are loaded first, since every number bound, clock direction and handler
            // below reads them.
            m_oOptions = new ScoreboardOptions();
            m_oOptions.Load();
            // Runs right after Load, so a feature switched on in the saved file is off before
            // AttachFeatures or Launch use it.
            KeepUnlicensedFeaturesOff(m_oOptions);
            // The screens' credit line: an unlicensed copy names the program there.
            m_oCreatedBy.Data = RegistrationMain.IsLicensed ? "" : ProgramName;

            m_oNoticeLogger = new NoticeLog.NoticeLogger(100, NoticeLog.NoticeLogger.CreateLogFilePath());
            // Made before the numbers and clocks, whose sound handlers write notices to it.
            m_oNoticeLogger.Options = m_oOptions.NoticeLogger;

            // Every team number starts at 0 with its own upper bound. Timeouts are bounded by the
            // timeouts per game in both display modes: taken counts 0 up to N, left counts N down
            // to 0.
            m_oTeam1Score = CreateNumber(0, TEAM_SCORE_MAX, m_oTeam1ScoreFormatted);
            m_oTeam2Score = CreateNumber(0, TEAM_SCORE_MAX, m_oTeam2ScoreFormatted);
            m_oTeam1Fouls = CreateNumber(0, TEAM_FOULS_MAX, m_oTeam1FoulsFormatted);
            m_oTeam2Fouls = CreateNumber(0, TEAM_FOULS_MAX, m_oTeam2FoulsFormatted);
            m_oTeam1Tol = CreateNumber(0, m_oOptions.TimeoutsPerGame.Value, m_oTeam1TolFormatted);
            m_oTeam2Tol = CreateNumber(0, m_oOptions.TimeoutsPerGame.Value, m_oTeam2TolFormatted);
            // The period runs from 1 to regular periods + 1. Example: 4 regular periods give 1 to
            // 5, and the 5th shows the overtime indicator when one is set.
            m_oPeriod = new NumberContainer(1, m_oOptions.NumberOfRegularPeriodsInGame.Value + 1);
            m_oPeriod.ValueChanged += m_oPeriod_ValueChanged;
            // The fouls already have Number_ValueChanged from CreateNumber; this second handler
            // keeps the bonus lights in step with them.
            m_oTeam1Fouls.ValueChanged += m_oTeamFouls_ValueChanged;
            m_oTeam2Fouls.ValueChanged += m_oTeamFouls_ValueChanged;
            m_oTeam1TolController = new NumberContainer.ExternalController(m_oTeam1Tol);
            m_oTeam2TolController = new NumberContainer.ExternalController(m_oTeam2Tol);
            m_oPeriodController = new NumberContainer.ExternalController(m_oPeriod);
            // The mode the current timeouts numbers are counted in; ApplyOptionsToGame compares it
            // with the options to notice a switch.
            m_lTimeoutsDisplayMode = m_oOptions.TimeoutsDisplayMode.Value;

            m_oTeam1PlayerStatistics = new TeamPlayerStatistics(m_oOptions.Team1.Roster);
            m_oTeam2PlayerStatistics = new TeamPlayerStatistics(m_oOptions.Team2.Roster);
            // Scoring and fouls go through these wrappers, which hold both the team number's
            // controller and the team's player statistics controller.
            m_oTeam1ScoreController = new ScoreExternalController(new NumberContainer.ExternalController(m_oTeam1Score), m_oTeam1PlayerStatistics.Controller);
            m_oTeam2ScoreController = new ScoreExternalController(new NumberContainer.ExternalController(m_oTeam2Score), m_oTeam2PlayerStatistics.Controller);
            m_oTeam1FoulsController = new FoulsExternalController(new NumberContainer.ExternalController(m_oTeam1Fouls), m_oTeam1PlayerStatistics.Controller);
            m_oTeam2FoulsController = new FoulsExternalController(new NumberContainer.ExternalController(m_oTeam2Fouls), m_oTeam2PlayerStatistics.Controller);

            // The period clock's direction comes from the options; the timeout and shot clocks are
            // made counting down.
            m_oPeriodClock = new Clock(m_oOptions.PeriodClockDirection.Value);
            m_oTimeoutClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
            m_oShotClock = new Clock(TimeKeeper.CountDirectionEnum.Down);
            m_oPeriodTime = new ClockReadOnly(m_oPeriodClock);
            m_oTimeoutTime = new ClockReadOnly(m_oTimeoutClock);
            m_oShotClockTime = new ClockReadOnly(m_oShotClock);
            m_oPeriodTimeController = new Clock.ExternalController(m_oPeriodClock);
            m_oShotClockTimeController = new Clock.ExternalController(m_oShotClock);

            // These handlers keep the texts and Can flags current and link the clocks: starting or
            // stopping the period clock can drive the shot clock, and a shot clock expiry can stop
            // the period clock.
            m_oPeriodClock.RunningChanged += m_oPeriodClock_RunningChanged;
            m_oPeriodClock.TimeChanged += m_oPeriodClock_TimeChanged;
            m_oPeriodClock.LimitReached += m_oPeriodClock_LimitReached;
            m_oTimeoutClock.TimeChanged += m_oTimeoutClock_TimeChanged;
            m_oTimeoutClock.LimitReached += m_oTimeoutClock_LimitReached;
            m_oShotClock.RunningChanged += m_oShotClock_RunningChanged;
            m_oShotClock.TimeChanged += m_oShotClock_TimeChanged;
            m_oShotClock.LimitReached += m_oShotClock_LimitReached;
            m_oMainClockSource.DataChanged += m_oMainClockSource_DataChanged;
            m_oTimeoutType.DataChanged += m_oTimeoutType_DataChanged;

            m_oTimeOfDayTimer = new System.Windows.Forms.Timer();
            m_oTimeOfDayTimer.Interval = 1000;
            m_oTimeOfDayTimer.Tick += m_oTimeOfDayTimer_Tick;
            // Run once before Start, so the text is filled at once rather than after the first
            // 1000 ms tick.
            UpdateTimeOfDay();
            m_oTimeOfDayTimer.Start();

            // The options go into the game first, including the period clock's limit and the
            // player statistics settings. NewGame then puts every value at its start, and
            // AttachFeatures comes last, handing out values that already hold the new game.
            ApplyOptionsToGame();
            NewGame();
            AttachFeatures();
        }

        public override string ProgramName
        {
            get { return "Basketball Scoreboard Premier"; }
        }

        public override bool Launch()
        {
            // Features start before any screen opens. The control screen goes through OpenScreen,
            // so it is tracked in m_oScreens and ForceClose closes it; PlaceScreen moves it only
            // when its row is enabled.
            StartFeatures();
            frmControlScreen oControlScreen = new frmControlScreen(this);
            OpenScreen(oControlScreen, ControlScreenTypeGroup);
            ShowScoreboard();
            if (Options.ShowIntroScreenAtStartup.Value)
            {
                frmIntroScreen oIntroScreen = new frmIntroScreen(this);
                // Centred on the control screen's bounds and owned by it, so it stays in front of
                // that screen.
                GALRARIX.Common.CommonFunctions.CenterFormInParentBounds(oIntroScreen, oControlScreen.Bounds);
                oIntroScreen.Show(oControlScreen);
            }
            return true;
        }

        protected override void ForceClose()
        {
            // The web remote stops and the score banner closes before the screens.
            StopFeatures();
            // Each screen closes with IsClosing set, so its FormClosing neither asks nor cancels.
            foreach (BaseScoreboardForm oScreen in m_oScreens.ToArray())
            {
                // The loop walks a copy (ToArray), because Screen_FormClosed removes each closed
                // screen from m_oScreens while the loop runs; Clear then drops anything left.
                oScreen.ForceClose();
            }
            m_oScreens.Clear();
        }

        internal ScoreboardOptions Options
        {
            get { return m_oOptions; }
        }

        public NoticeLog.NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }
        }

        /// <summary>
        /// Takes the options as they are now (lengths, limits, display modes) into the game and
        /// tells the screens. Call it after the options were changed.
        /// </summary>
        public void ApplyOptions()
        {
            ApplyOptionsToGame();
            // Raised only after the game holds the new options, so handlers such as
            // Screens_OptionsChanged read settled values.
            if (OptionsChanged != null) OptionsChanged(this);
        }

        private void ApplyOptionsToGame()
        {
            long lTimeoutsPerGame = m_oOptions.TimeoutsPerGame.Value;
            // When the timeouts per game change with no mode switch, only this bound moves; the
            // numbers are not recounted.
            m_oTeam1Tol.MaxValue = lTimeoutsPerGame;
            m_oTeam2Tol.MaxValue = lTimeoutsPerGame;
            // Switching between timeouts left and taken turns the numbers over, so each team keeps
            // its timeouts.
            if (m_lTimeoutsDisplayMode != m_oOptions.TimeoutsDisplayMode.Value)
            {
                // Example: 5 per game and team 1 has 3 left; after a switch to taken, 5 - 3 = 2
                // taken.
                m_oTeam1Tol.Value = lTimeoutsPerGame - m_oTeam1Tol.Value;
                m_oTeam2Tol.Value = lTimeoutsPerGame - m_oTeam2Tol.Value;
                m_lTimeoutsDisplayMode = m_oOptions.TimeoutsDisplayMode.Value;
            }

            m_oPeriod.MaxValue = m_oOptions.NumberOfRegularPeriodsInGame.Value + 1;
            // Refreshed here because the regular period count or OvertimePeriodIndicator may
            // change while the period number stays the same.
            UpdatePeriodFormatted();

            if (m_oPeriodClock.CountDirection != m_oOptions.PeriodClockDirection.Value)
            {
                m_oPeriodClock.CountDirection = m_oOptions.PeriodClockDirection.Value;
            }
            if (m_oPeriodClock.CountDirection == TimeKeeper.CountDirectionEnum.Up)
            {
                // Counting up, the period length becomes the Limit, which UpdateCanStates compares
                // the time with to tell whether the period is over.
                m_oPeriodClock.Limit = m_oOptions.TimePeriodLength.Value;
            }
            // A clock still at the start of its length takes the new length.
            if (!m_oPeriodClock.Running && m_oPeriodClock.CountDirection == TimeKeeper.CountDirectionEnum.Down && m_oPeriodClock.Time == m_tsPeriodLength)
            {
                // Example: length 10:00 and the clock stopped at 10:00; the length becomes 12:00,
                // and so does the clock. Stopped at 7:31, running, or counting up, the clock keeps
                // its time.
                m_oPeriodClock.Time = m_oOptions.TimePeriodLength.Value;
            }
            // Stored after the comparison, so the next apply compares with the length in force
            // now.
            m_tsPeriodLength = m_oOptions.TimePeriodLength.Value;
            // The same rule for the shot clock, with no direction check, as it counts down.
            if (!m_oShotClock.Running && m_oShotClock.Time == m_tsShotClockLength1)
            {
                m_oShotClock.Time = m_oOptions.TimeShotClockLength1.Value;
            }
            m_tsShotClockLength1 = m_oOptions.TimeShotClockLength1.Value;
            // Re-formatted even when the times did not change, because the period clock's rounding
            // follows its direction and the shot clock's tenths follow the options.
            UpdatePeriodTimeFormatted();
            UpdateShotClockTimeFormatted();

            // The player statistics take the foul-out count, the players on court and the rosters;
            // the rosters are handed over again on each apply.
            m_oTeam1PlayerStatistics.PlayerFoulsMax = m_oOptions.PlayerFoulsToFoulOut.Value;
            m_oTeam2PlayerStatistics.PlayerFoulsMax = m_oOptions.PlayerFoulsToFoulOut.Value;
            m_oTeam1PlayerStatistics.PlayersOnCourtMax = m_oOptions.PlayersOnCourtCount.Value;
            m_oTeam2PlayerStatistics.PlayersOnCourtMax = m_oOptions.PlayersOnCourtCount.Value;
            m_oTeam1PlayerStatistics.Roster = m_oOptions.Team1.Roster;
            m_oTeam2PlayerStatistics.Roster = m_oOptions.Team2.Roster;

            // Done last: the bonus thresholds and UseShotClock may have changed, and the clocks
            // are settled by now.
            UpdateBonus();
            UpdateCanStates();
        }

        #region Scores, fouls, timeouts left, period

        private NumberContainer CreateNumber(long MinValue, long MaxValue, StringContainer TheFormatted)
        {
            // The number is registered with its text before the handler is subscribed, and the
            // text is filled at once, so it is right from the start and every later change finds
            // its entry.
            NumberContainer oNumber = new NumberContainer(MinValue, MaxValue);
            m_oNumbersFormatted.Add(oNumber, TheFormatted);
            oNumber.ValueChanged += Number_ValueChanged;
            TheFormatted.Data = FormatNumber(oNumber);
            return oNumber;
        }

        private void Number_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            // The sender is the key; within this file only numbers made by CreateNumber get this
            // handler, so the lookup finds one.
            m_oNumbersFormatted[sender].Data = FormatNumber(sender);
        }

        private void m_oPeriod_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            UpdatePeriodFormatted();
        }

        private static string FormatNumber(INumberSource TheNumber)
        {
            // A number with no value shows as an empty string, not 0.
            return TheNumber.IsEmpty ? "" : TheNumber.Value.ToString();
        }

        private void UpdatePeriodFormatted()
        {
            // After the regular periods the digit shows the overtime indicator instead.
            string sOvertime = m_oOptions.OvertimePeriodIndicator.Value;
            // Example: 4 regular periods with the indicator "OT" set: period 5 shows OT. With no
            // indicator set it shows 5, and periods 1 to 4 always show their digit.
            if (!m_oPeriod.IsEmpty && m_oPeriod.Value > m_oOptions.NumberOfRegularPeriodsInGame.Value && !string.IsNullOrEmpty(sOvertime))
            {
                m_oPeriodFormatted.Data = sOvertime;
            }
            else
            {
                m_oPeriodFormatted.Data = FormatNumber(m_oPeriod);
            }
        }

        public IStringSource Team1ScoreFormatted { get { return m_oTeam1ScoreFormatted; } }
        public IStringSource Team2ScoreFormatted { get { return m_oTeam2ScoreFormatted; } }
        public IStringSource Team1FoulsFormatted { get { return m_oTeam1FoulsFormatted; } }
        public IStringSource Team2FoulsFormatted { get { return m_oTeam2FoulsFormatted; } }
        public IStringSource Team1TolFormatted { get { return m_oTeam1TolFormatted; } }
        public IStringSource Team2TolFormatted { get { return m_oTeam2TolFormatted; } }
        public IStringSource PeriodFormatted { get { return m_oPeriodFormatted; } }

        /// <summary>
        /// Timeouts shown (left or taken, as the options say), within 0 to the timeouts per game.
        /// </summary>
        public NumberContainer.ExternalController Team1TolController { get { return m_oTeam1TolController; } }
        public NumberContainer.ExternalController Team2TolController { get { return m_oTeam2TolController; } }
        public NumberContainer.ExternalController PeriodController { get { return m_oPeriodController; } }

        internal ScoreExternalController Team1ScoreController { get { return m_oTeam1ScoreController; } }
        internal ScoreExternalController Team2ScoreController { get { return m_oTeam2ScoreController; } }
        internal FoulsExternalController Team1FoulsController { get { return m_oTeam1FoulsController; } }
        internal FoulsExternalController Team2FoulsController { get { return m_oTeam2FoulsController; } }
        internal TeamPlayerStatistics.ExternalController Team1PlayerStatisticsController { get { return m_oTeam1PlayerStatistics.Controller; } }
        internal TeamPlayerStatistics.ExternalController Team2PlayerStatisticsController { get { return m_oTeam2PlayerStatistics.Controller; } }

        /// <summary>
        /// Both teams' fouls go back to zero (e.g. at half time).
        /// </summary>
        public void ResetTeamFouls()
        {
            // When the fouls were above zero, the fouls handlers fire, so the bonus lights clear
            // as well.
            m_oTeam1Fouls.Value = 0;
            m_oTeam2Fouls.Value = 0;
        }
        #endregion

        #region Bonus

        /// <summary>
        /// A team is in the bonus when the other team's fouls reach the threshold (0 = no bonus).
        /// The single bonus stays lit with the double.
        /// </summary>
        private void UpdateBonus()
        {
            // Example: single bonus at 7, double at 10, and team 2 has 8 fouls: team 1's single
            // bonus is on and its double is off; at 10 both are on.
            m_oTeam1SingleBonus.Data = ReachesThreshold(m_oTeam2Fouls, m_oOptions.FoulsForSingleBonus.Value);
            m_oTeam1DoubleBonus.Data = ReachesThreshold(m_oTeam2Fouls, m_oOptions.FoulsForDoubleBonus.Value);
            m_oTeam2SingleBonus.Data = ReachesThreshold(m_oTeam1Fouls, m_oOptions.FoulsForSingleBonus.Value);
            m_oTeam2DoubleBonus.Data = ReachesThreshold(m_oTeam1Fouls, m_oOptions.FoulsForDoubleBonus.Value);
        }

        private void m_oTeamFouls_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
        {
            UpdateBonus();
        }

        private static bool ReachesThreshold(NumberContainer TheFouls, long Threshold)
        {
            // A threshold of 0 or below never lights, and neither does an empty fouls number.
            return Threshold > 0 && !TheFouls.IsEmpty && TheFouls.Value >= Threshold;
        }

        public ISourceGeneric<bool> Team1SingleBonus { get { return m_oTeam1SingleBonus; } }
        public ISourceGeneric<bool> Team1DoubleBonus { get { return m_oTeam1DoubleBonus; } }
        public ISourceGeneric<bool> Team2SingleBonus { get { return m_oTeam2SingleBonus; } }
        public ISourceGeneric<bool> Team2DoubleBonus { get { return m_oTeam2DoubleBonus; } }
        #endregion

        #region Possession

        public ISourceGeneric<Possession.PossessionEnum> GamePossession { get { return m_oGamePossession; } }

        public void GamePossessionSet(Possession.PossessionEnum NewPossession)
        {
            m_oGamePossession.Data = NewPossession;
        }
        #endregion

        #region Period clock

        /// <summary>
        /// Screens read the period clock through PeriodTime and act on it through
        /// PeriodTimeController; the Clock itself stays private.
        /// </summary>
        public ClockReadOnly PeriodTime { get { return m_oPeriodTime; } }
        public Clock.ExternalController PeriodTimeController { get { return m_oPeriodTimeController; } }
        public IStringSource PeriodTimeFormatted { get { return m_oPeriodTimeFormatted; } }

        /// <summary>
        /// The period clock stops and goes back to the start of a period: the period length when
        /// counting down, zero when counting up.
        /// </summary>
        public void PeriodTimeReset()
        {
            // If the clock was running, stopping it raises RunningChanged, which also stops the
            // shot clock when the linking options are on.
            m_oPeriodClock.Stop();
            if (m_oPeriodClock.CountDirection == TimeKeeper.CountDirectionEnum.Down)
            {
                m_oPeriodClock.Time = m_oOptions.TimePeriodLength.Value;
            }
            else
            {
                m_oPeriodClock.Time = TimeSpan.Zero;
            }
        }

        private void UpdatePeriodTimeFormatted()
        {
            // Rounded up when counting down and down when counting up.
            m_oPeriodTimeFormatted.Data = FormatMinutesSeconds(m_oPeriodClock.Time, m_oPeriodClock.CountDirection == TimeKeeper.CountDirectionEnum.Down);
        }

        /// <summary>
        /// m:ss. Counting down, a started second shows until it is over, so 0:00 shows only at the end.
        /// </summary>
        private static string FormatMinutesSeconds(TimeSpan TheTime, bool RoundUp)
        {
            // Example: 83.2 s counting down gives ceiling 84, shown 1:24; counting up gives floor
            // 83, shown 1:23. With 0.4 s left counting down it still shows 0:01.
            long lSeconds = RoundUp ? (long)Math.Ceiling(TheTime.TotalSeconds) : (long)Math.Floor(TheTime.TotalSeconds);
            return (lSeconds / 60).ToString() + ":" + (lSeconds % 60).ToString("00");
        }

        private void m_oPeriodClock_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            UpdatePeriodTimeFormatted();
            // Whether the period is at its end decides CanStartMainClock, so the flags follow
            // every time change.
            UpdateCanStates();
        }

        /// <summary>
        /// With the option on, the shot clock runs and stops with the period clock.
        /// </summary>
        private void m_oPeriodClock_RunningChanged(IClockSource sender, bool NewRunning)
        {
            // Both options must be on. Then any start or stop of the period clock (by the
            // operator, a timeout, or a shot clock expiry) starts or stops the shot clock too.
            if (m_oOptions.UseShotClock.Value && m_oOptions.StartShotClockWhenPeriodClockStarts.Value)
            {
                if (NewRunning)
                {
                    m_oShotClock.Start();
                }
                else
                {
                    m_oShotClock.Stop();
                }
            }
            UpdateCanStates();
        }

        private void m_oPeriodClock_LimitReached(IClockSource sender)
        {
            // The shot clock stops at the period's end whatever the linking options say, then the
            // end-of-period sound plays.
            m_oShotClock.Stop();
            PlaySound(m_oOptions.SoundEndOfPeriod);
        }
        #endregion

        #region Timeouts

        public ClockReadOnly TimeoutTime { get { return m_oTimeoutTime; } }
        public IStringSource TimeoutTimeFormatted { get { return m_oTimeoutTimeFormatted; } }
        public ISourceGeneric<TimeoutTypeEnum> TimeoutType { get { return m_oTimeoutType; } }

        /// <summary>
        /// Starts a timeout of the first length, or ends it when it is the one running.
        /// </summary>
        public void Timeout1Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout1, m_oOptions.TimeTimeout1.Value);
        }

        public void Timeout2Toggle()
        {
            TimeoutToggle(TimeoutTypeEnum.Timeout2, m_oOptions.TimeTimeout2.Value);
        }

        /// <summary>
        /// A timeout stops the game clocks and the main clock shows the timeout until it ends or
        /// is cancelled; then it shows what it showed before.
        /// </summary>
        private void TimeoutToggle(TimeoutTypeEnum TheTimeoutType, TimeSpan TheLength)
        {
            // Toggling the running type ends the timeout. Toggling the other type while one runs
            // switches to that type and restarts the timeout clock at its length.
            if (m_oTimeoutType.Data == TheTimeoutType)
            {
                EndTimeout();
                return;
            }

            // Both game clocks stop; EndTimeout does not restart them.
            m_oPeriodClock.Stop();
            m_oShotClock.Stop();
            if (m_oTimeoutType.Data == TimeoutTypeEnum.None)
            {
                // Saved only when no timeout is running, so a switch from one timeout to the other
                // keeps the source from before the first one, not Timeout.
                m_lMainClockSourceBeforeTimeout = m_oMainClockSource.Data;
            }
            m_oTimeoutClock.Stop();
            // Stopped before the time is set, so a switched timeout starts again from its full
            // length.
            m_oTimeoutClock.Time = TheLength;
            m_oTimeoutType.Data = TheTimeoutType;
            m_oMainClockSource.Data = MainClockSourceEnum.Timeout;
            m_oTimeoutClock.Start();
        }

        private void EndTimeout()
        {
            m_oTimeoutClock.Stop();
            m_oTimeoutType.Data = TimeoutTypeEnum.None;
            // The saved source is restored, so a timeout called while the time of day showed
            // returns to the time of day.
            m_oMainClockSource.Data = m_lMainClockSourceBeforeTimeout;
        }

        private void m_oTimeoutClock_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            // Rounded up, like a period clock counting down.
            m_oTimeoutTimeFormatted.Data = FormatMinutesSeconds(NewTime, true);
        }

        private void m_oTimeoutClock_LimitReached(IClockSource sender)
        {
            // The sound plays before EndTimeout puts the main clock back.
            PlaySound(m_oOptions.SoundEndOfTimeout);
            EndTimeout();
        }
        #endregion

        #region Time of day and the main clock source

        public IStringSource TimeOfDay { get { return m_oTimeOfDay; } }
        public ISourceGeneric<MainClockSourceEnum> MainClockSource { get { return m_oMainClockSource; } }

        private void m_oTimeOfDayTimer_Tick(object sender, EventArgs e)
        {
            UpdateTimeOfDay();
        }

        private void UpdateTimeOfDay()
        {
            // "h:mm" is a 12-hour clock with no AM/PM mark: 14:05 shows as 2:05.
            m_oTimeOfDay.Data = DateTime.Now.ToString("h:mm");
        }

        /// <summary>
        /// The main clock shows the time of day, or the period time again. Not during a timeout.
        /// </summary>
        public void ToggleTimeOfDay()
        {
            // The flag UpdateCanStates keeps is false while a timeout runs, so the Timeout source
            // is never replaced here.
            if (!m_oCanToggleTimeOfDay.Data) return;
            if (m_oMainClockSource.Data == MainClockSourceEnum.TimeOfDay)
            {
                m_oMainClockSource.Data = MainClockSourceEnum.PeriodTime;
            }
            else
            {
                m_oMainClockSource.Data = MainClockSourceEnum.TimeOfDay;
            }
        }
        #endregion

        #region Shot clock

        public ClockReadOnly ShotClockTime { get { return m_oShotClockTime; } }
        public Clock.ExternalController ShotClockTimeController { get { return m_oShotClockTimeController; } }
        public IStringSource ShotClockTimeFormatted { get { return m_oShotClockTimeFormatted; } }

        public void ShotClockTimeReset1()
        {
            // Length 1 is also the length ApplyOptionsToGame follows and NewGame resets to; length
            // 2 is set only here.
            m_oShotClock.Time = m_oOptions.TimeShotClockLength1.Value;
        }

        public void ShotClockTimeReset2()
        {
            m_oShotClock.Time = m_oOptions.TimeShotClockLength2.Value;
        }

        /// <summary>
        /// For the shot clock's digits (digit, separator, digit): "2 4", "9", and with tenths below
        /// the threshold "4.9"; and for the data output its number ("24", "9", "4.9").
        /// </summary>
        private void UpdateShotClockTimeFormatted()
        {
            TimeSpan tsTime = m_oShotClock.Time;
            // Tenths show only when the option is on and the time is strictly below the threshold.
            if (m_oOptions.ShowTenthsOfSecondOnShotClock.Value && tsTime < m_oOptions.TimeShowTenthsOfSecondOnShotClockBelowTime.Value)
            {
                // Example: 4.96 s gives 49 tenths, shown 4.9. Tenths are floored, so 0.05 s left
                // shows 0.0.
                long lTenths = (long)Math.Floor(tsTime.TotalSeconds * 10);
                m_oShotClockTimeFormatted.Data = (lTenths / 10).ToString() + "." + (lTenths % 10).ToString();
                m_oShotClockTimeNumber.Data = m_oShotClockTimeFormatted.Data;
                return;
            }
            // Otherwise whole seconds, rounded up: 23.1 s gives 24, shown "2 4"; 9.0 s gives 9,
            // shown "9".
            long lSeconds = (long)Math.Ceiling(tsTime.TotalSeconds);
            m_oShotClockTimeNumber.Data = lSeconds.ToString();
            if (lSeconds >= 10)
            {
                // / 10 % 10 keeps only the tens digit, so 120 s shows "2 0" while the number text
                // says 120.
                m_oShotClockTimeFormatted.Data = (lSeconds / 10 % 10).ToString() + " " + (lSeconds % 10).ToString();
            }
            else
            {
                m_oShotClockTimeFormatted.Data = lSeconds.ToString();
            }
        }

        private void m_oShotClock_RunningChanged(IClockSource sender, bool NewRunning)
        {
            UpdateCanStates();
        }

        private void m_oShotClock_TimeChanged(IClockSource sender, TimeSpan NewTime)
        {
            UpdateShotClockTimeFormatted();
            UpdateCanStates();
        }

        private void m_oShotClock_LimitReached(IClockSource sender)
        {
            PlaySound(m_oOptions.SoundShotClockExpiration);
            // After the sound, the period clock stops if the option says so; that stop can stop
            // the shot clock in turn through m_oPeriodClock_RunningChanged.
            if (m_oOptions.StopPeriodClockWhenShotClockExpires.Value)
            {
                m_oPeriodClock.Stop();
            }
        }
        #endregion

        #region What the operator can do now

        public ISourceGeneric<bool> CanStartMainClock { get { return m_oCanStartMainClock; } }
        public ISourceGeneric<bool> CanStopMainClock { get { return m_oCanStopMainClock; } }
        public ISourceGeneric<bool> CanResetMainClock { get { return m_oCanResetMainClock; } }
        public ISourceGeneric<bool> CanToggleTimeOfDay { get { return m_oCanToggleTimeOfDay; } }
        public ISourceGeneric<bool> CanStartShotClock { get { return m_oCanStartShotClock; } }
        public ISourceGeneric<bool> CanStopShotClock { get { return m_oCanStopShotClock; } }
        public ISourceGeneric<bool> CanResetShotClock { get { return m_oCanResetShotClock; } }
        public ISourceGeneric<bool> CanShowScoreboard { get { return m_oCanShowScoreboard; } }

        private void m_oMainClockSource_DataChanged(ISourceGeneric<MainClockSourceEnum> sender, MainClockSourceEnum NewData)
        {
            // Any change of source or timeout type re-evaluates every Can flag.
            UpdateCanStates();
        }

        private void m_oTimeoutType_DataChanged(ISourceGeneric<TimeoutTypeEnum> sender, TimeoutTypeEnum NewData)
        {
            UpdateCanStates();
        }

        /// <summary>
        /// The main clock buttons act on the period time only while the main clock shows it.
        /// </summary>
        private void UpdateCanStates()
        {
            bool bPeriodTimeShown = m_oMainClockSource.Data == MainClockSourceEnum.PeriodTime;
            // Counting down, the end is at or below Limit; counting up, at or above it. Example
            // counting up with a 10:00 limit: at 10:00 the main clock can be reset but no longer
            // started.
            bool bPeriodAtEnd = m_oPeriodClock.CountDirection == TimeKeeper.CountDirectionEnum.Down ? m_oPeriodClock.Time <= m_oPeriodClock.Limit : m_oPeriodClock.Time >= m_oPeriodClock.Limit;
            m_oCanStartMainClock.Data = bPeriodTimeShown && !m_oPeriodClock.Running && !bPeriodAtEnd;
            m_oCanStopMainClock.Data = bPeriodTimeShown && m_oPeriodClock.Running;
            m_oCanResetMainClock.Data = bPeriodTimeShown && !m_oPeriodClock.Running;
            // The time of day can be toggled only while no timeout runs.
            m_oCanToggleTimeOfDay.Data = m_oTimeoutType.Data == TimeoutTypeEnum.None;

            bool bUseShotClock = m_oOptions.UseShotClock.Value;
            // A shot clock at zero cannot start, and all three shot clock flags are off while
            // UseShotClock is off.
            m_oCanStartShotClock.Data = bUseShotClock && !m_oShotClock.Running && m_oShotClock.Time > TimeSpan.Zero;
            m_oCanStopShotClock.Data = bUseShotClock && m_oShotClock.Running;
            m_oCanResetShotClock.Data = bUseShotClock;
        }
        #endregion

        #region Buzzer and sounds

        /// <summary>
        /// The buzzer sounds, over and over, until SoundBuzzerStop.
        /// </summary>
        public void SoundBuzzerStart()
        {
            // Any buzzer still looping stops first, so two loops never overlap, and each start
            // makes a new player from the current sound option.
            SoundBuzzerStop();
            m_oBuzzerPlayer = CreateSoundPlayer(m_oOptions.SoundBuzzer);
            // With no sound chosen, m_oBuzzerPlayer stays null and nothing plays.
            if (m_oBuzzerPlayer == null) return;
            try
            {
                // loaded here, so a file that has gone is noted, not met on the player's own thread
                m_oBuzzerPlayer.Load();
                m_oBuzzerPlayer.PlayLooping();
            }
            catch (Exception ex)
            {
                m_oNoticeLogger.AddNotice("The buzzer sound could not be played: " + ex.Message);
            }
        }

        public void SoundBuzzerStop()
        {
            if (m_oBuzzerPlayer == null) return;
            m_oBuzzerPlayer.Stop();
            // Disposed and set to null, so a second SoundBuzzerStop returns at once.
            m_oBuzzerPlayer.Dispose();
            m_oBuzzerPlayer = null;
        }

        /// <summary>
        /// Plays the sound file chosen in the option once; none chosen plays nothing. A file that
        /// cannot be played is noted in the notice log, and the game goes on.
        /// </summary>
        private void PlaySound(SoundOption TheSound)
        {
            // A new player for each sound, kept nowhere once this method returns.
            System.Media.SoundPlayer oPlayer = CreateSoundPlayer(TheSound);
            if (oPlayer == null) return;
            try
            {
                // Load reads the file on this thread, so a missing or unreadable file throws here
                // and ends up in the notice log.
                oPlayer.Load();
                oPlayer.Play();
            }
            catch (Exception ex)
            {
                m_oNoticeLogger.AddNotice("The sound " + TheSound.Value + " could not be played: " + ex.Message);
            }
        }

        private static System.Media.SoundPlayer CreateSoundPlayer(SoundOption TheSound)
        {
            // A null or empty path means no sound is chosen.
            if (string.IsNullOrEmpty(TheSound.Value)) return null;
            return new System.Media.SoundPlayer(TheSound.Value);
        }
        #endregion

        #region Game

        /// <summary>
        /// Everything back to the start of a game: no score or fouls, all timeouts, period 1,
        /// clocks reset and stopped, no timeout, no possession, no player statistics.
        /// </summary>
        public void NewGame()
        {
            // A running timeout is ended first, so its clock stops and its type clears; the source
            // is then set to PeriodTime in any case.
            if (m_oTimeoutType.Data != TimeoutTypeEnum.None)
            {
                EndTimeout();
            }
            m_oMainClockSource.Data = MainClockSourceEnum.PeriodTime;

            m_oTeam1Score.Value = 0;
            m_oTeam2Score.Value = 0;
            ResetTeamFouls();
            // Timeouts start full in the timeouts-left mode and at 0 in the taken mode, using the
            // mode the numbers are counted in now.
            long lTimeouts = m_lTimeoutsDisplayMode == ScoreboardOptions.TimeoutsDisplayModeEnum.TimeoutsLeft ? m_oOptions.TimeoutsPerGame.Value : 0;
            m_oTeam1Tol.Value = lTimeouts;
            m_oTeam2Tol.Value = lTimeouts;
            m_oPeriod.Value = 1;

            // PeriodTimeReset stops the period clock and sets the start time for its direction;
            // the shot clock is stopped on its own, since the linking options may be off.
            PeriodTimeReset();
            m_oShotClock.Stop();
            ShotClockTimeReset1();

            m_oGamePossession.Data = Possession.PossessionEnum.None;
            m_oTeam1PlayerStatistics.Clear();
            m_oTeam2PlayerStatistics.Clear();
        }
        #endregion

        #region Other

        public ISourceGeneric<string> CreatedBy { get { return m_oCreatedBy; } }

        /// <summary>
        /// Keeps a weak reference to a screen part that uses this scoreboard, without keeping it alive.
        /// </summary>
        public void RegisterWeakReference(object TheObject)
        {
            // Dead references are dropped before each add, so entries for collected objects last
            // only until the next registration.
            m_oWeakReferences.RemoveAll(oReference => !oReference.IsAlive);
            m_oWeakReferences.Add(new WeakReference(TheObject));
        }

        #endregion
    }
}
