/*
 * Holds every scoreboard setting as a readonly option object whose initializer gives the default.
 * The option objects are created once per instance, and loading changes their values in place.
 * Load replaces the defaults from the options file only when that file exists, and Save writes
 * them back to the same path. Other code reads settings through each option's Value, for example
 * the screen forms' background colour and close confirmation. It also hands whole option objects
 * on, as the forms do with KeyDebounce.
 */
using System;
using System.Drawing;
using System.IO;
using GALRARIX.HttpRemote2;
using GALRARIX.LED;
using GALRARIX.NetworkScoreboard;
using GALRARIX.OptionsModular;
using GALRARIX.RelayControl;
using GALRARIX.ScoreBanner;
using GALRARIX.Timing;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// All the user's settings of the scoreboard. The defaults are those of a fresh game and of the
    /// screens as designed. Load() reads them at start from the options file in the user's
    /// application-data folder; Save() writes them there when the user applies or confirms them.
    /// </summary>
    internal class ScoreboardOptions : BaseOptionObject
    {
        /// <summary>
        /// Chooses whether a team's statistics panels list the whole roster or only the players on
        /// court.
        /// </summary>
        public enum StatisticsPanelsDisplayEnum
        {
            AllPlayers,
            OnCourtPlayers
        }

        /// <summary>
        /// Chooses what the shot clock display screen shows: the shot clock or the scoreboard logo.
        /// </summary>
        public enum ShotClockDisplayScreenShowsEnum
        {
            ShotClock,
            ScoreboardLogo
        }

        /// <summary>
        /// Chooses whether the timeouts field counts the timeouts left or the timeouts taken. The
        /// header text for each mode comes from TextTimeoutsLeft or TextTimeoutsTaken.
        /// </summary>
        public enum TimeoutsDisplayModeEnum
        {
            TimeoutsLeft,
            TimeoutsTaken
        }

        /// <summary>
        /// Load and Save find the settings only under this name. If it changes, earlier saved
        /// settings are no longer read and the defaults come back.
        /// </summary>
        private const string OPTIONS_FILE_NAME = "options.xml";

        // Game setup
        public readonly TimeSpanOption TimePeriodLength = new TimeSpanOption(TimeSpan.FromMinutes(10));
        /// <summary>
        /// With the default 10-minute period and Down, the period clock runs from 10:00 toward
        /// zero.
        /// </summary>
        public readonly EnumOption<TimeKeeper.CountDirectionEnum> PeriodClockDirection = new EnumOption<TimeKeeper.CountDirectionEnum>(TimeKeeper.CountDirectionEnum.Down);
        /// <summary>
        /// With the default four regular periods of 10 minutes, a game runs 40 minutes of period
        /// time before any overtime.
        /// </summary>
        public readonly IntegerOption NumberOfRegularPeriodsInGame = new IntegerOption(4);
        /// <summary>The character the period digit shows in overtime.</summary>
        public readonly StringOption OvertimePeriodIndicator = new StringOption("o");
        /// <summary>
        /// The two timeout lengths default to 30 seconds and 1 minute. KeyTimeout1 and KeyTimeout2
        /// are their matching keys.
        /// </summary>
        public readonly TimeSpanOption TimeTimeout1 = new TimeSpanOption(TimeSpan.FromSeconds(30));
        public readonly TimeSpanOption TimeTimeout2 = new TimeSpanOption(TimeSpan.FromMinutes(1));
        /// <summary>
        /// The default is 5 timeouts per game, shown as the number left.
        /// </summary>
        public readonly IntegerOption TimeoutsPerGame = new IntegerOption(5);
        public readonly EnumOption<TimeoutsDisplayModeEnum> TimeoutsDisplayMode = new EnumOption<TimeoutsDisplayModeEnum>(TimeoutsDisplayModeEnum.TimeoutsLeft);
        /// <summary>
        /// The team foul bonus steps are 7 for the single bonus and 10 for the double bonus.
        /// ColorBonusOn and ColorBonusOff colour the indicator.
        /// </summary>
        public readonly IntegerOption FoulsForSingleBonus = new IntegerOption(7);
        public readonly IntegerOption FoulsForDoubleBonus = new IntegerOption(10);
        /// <summary>
        /// A player with 5 fouls has fouled out. ColorPlayerFoulsFouledOut, red by default, sets
        /// that player apart from the normal green foul colour.
        /// </summary>
        public readonly IntegerOption PlayerFoulsToFoulOut = new IntegerOption(5);

        // Shot clock
        public readonly BooleanOption UseShotClock = new BooleanOption(true);
        /// <summary>
        /// The two shot clock lengths default to 24 and 14 seconds. KeyResetShotClock1 and
        /// KeyResetShotClock2 are their matching keys.
        /// </summary>
        public readonly EnumOption<ShotClockDisplayScreenShowsEnum> ShotClockDisplayScreenShows = new EnumOption<ShotClockDisplayScreenShowsEnum>(ShotClockDisplayScreenShowsEnum.ShotClock);
        public readonly TimeSpanOption TimeShotClockLength1 = new TimeSpanOption(TimeSpan.FromSeconds(24));
        public readonly TimeSpanOption TimeShotClockLength2 = new TimeSpanOption(TimeSpan.FromSeconds(14));
        /// <summary>
        /// By default the shot clock starts with the period clock, but an expired shot clock does
        /// not stop the period clock.
        /// </summary>
        public readonly BooleanOption StartShotClockWhenPeriodClockStarts = new BooleanOption(true);
        public readonly BooleanOption StopPeriodClockWhenShotClockExpires = new BooleanOption(false);
        public readonly BooleanOption ShowTenthsOfSecondOnShotClock = new BooleanOption(true);
        /// <summary>
        /// Tenths are shown only below this time, 5 seconds by default. They are shown only while
        /// ShowTenthsOfSecondOnShotClock is on.
        /// </summary>
        public readonly TimeSpanOption TimeShowTenthsOfSecondOnShotClockBelowTime = new TimeSpanOption(TimeSpan.FromSeconds(5));
        /// <summary>
        /// The shot clock screen border can mark either the end of the period time or the end of
        /// the shot clock, or both. Both are on by default, in ColorShotClockExpirationBorder.
        /// </summary>
        public readonly BooleanOption ShotClockScreenExpirationBorderPeriodTimeExpires = new BooleanOption(true);
        public readonly BooleanOption ShotClockScreenExpirationBorderShotClockExpires = new BooleanOption(true);

        // Statistics
        public readonly IntegerOption PlayersOnCourtCount = new IntegerOption(5);
        /// <summary>
        /// By default the statistics panels show the players on court, 5 per team. A team with
        /// nobody on court then shows the no-players panel with its link for choosing players.
        /// </summary>
        public readonly EnumOption<StatisticsPanelsDisplayEnum> StatisticsPanelsDisplay = new EnumOption<StatisticsPanelsDisplayEnum>(StatisticsPanelsDisplayEnum.OnCourtPlayers);
        /// <summary>
        /// Turning this off stops player points and fouls from being tracked.
        /// </summary>
        public readonly BooleanOption TrackPlayerPointsAndFouls = new BooleanOption(true);

        // Teams
        public readonly TeamOptions Team1 = new TeamOptions("Team 1");
        /// <summary>
        /// Each team's options start with its default name, "Team 1" or "Team 2".
        /// </summary>
        public readonly TeamOptions Team2 = new TeamOptions("Team 2");

        // Pictures
        public readonly PictureOption PictureScoreboardLogo = new PictureOption();
        /// <summary>
        /// Every picture option starts empty, so no logo or background picture is set until the
        /// user picks one.
        /// </summary>
        public readonly PictureOption PictureTopLeftPicture = new PictureOption();
        public readonly PictureOption PictureTopRightPicture = new PictureOption();
        public readonly PictureOption PictureBackgroundPictureDisplayScreen = new PictureOption();
        public readonly PictureOption PictureBackgroundPictureShotClockScreen = new PictureOption();
        public readonly PictureOption PictureBackgroundPictureStatisticsScreenBothTeams = new PictureOption();
        public readonly PictureOption PictureBackgroundPictureStatisticsScreenTeam1 = new PictureOption();
        public readonly PictureOption PictureBackgroundPictureStatisticsScreenTeam2 = new PictureOption();

        // Videos
        public readonly BooleanOption VideosEnabled = new BooleanOption(false);
        /// <summary>
        /// Videos are off by default. VideoPlayer keeps its settings even while they are off.
        /// </summary>
        public readonly VideoPlayerOption VideoPlayer = new VideoPlayerOption();

        // Screens, score banner, web remote, data output, relays
        public readonly ProfileScreensOption Screens = new ProfileScreensOption();
        public readonly BooleanOption ShowScoreBanner = new BooleanOption(false);
        public readonly ScoreBannerOption ScoreBanner = new ScoreBannerOption();
        public readonly HttpRemoteServerOption WebRemote = new HttpRemoteServerOption();
        public readonly DataOutputOption DataOutput = new DataOutputOption();
        public readonly BooleanOption RelayControlEnabled = new BooleanOption(false);
        /// <summary>
        /// There are two sets of relay pulse flags with opposite defaults. The first set pulses
        /// when the period time expires, and the second set pulses when the shot clock expires.
        /// </summary>
        public readonly BooleanOption PulseRelaysPeriodTimeExpires = new BooleanOption(true);
        public readonly BooleanOption PulseRelaysShotClockExpires = new BooleanOption(false);
        public readonly BooleanOption PulseRelaysPeriodTimeExpires2 = new BooleanOption(false);
        public readonly BooleanOption PulseRelaysShotClockExpires2 = new BooleanOption(true);
        /// <summary>
        /// The four relays are configured separately. TimeRelayDelay starts at zero, so the default
        /// adds no delay.
        /// </summary>
        public readonly RelayOption Relay1 = new RelayOption();
        public readonly RelayOption Relay2 = new RelayOption();
        public readonly RelayOption Relay3 = new RelayOption();
        public readonly RelayOption Relay4 = new RelayOption();
        public readonly TimeSpanOption TimeRelayDelay = new TimeSpanOption(TimeSpan.Zero);

        // Keys (none is bound until the user chooses one)
        public readonly KeyOption KeyBuzzerSound = new KeyOption();
        public readonly KeyOption KeyChoosePlayersOnCourt = new KeyOption();
        public readonly KeyOption KeyClearValue = new KeyOption();
        public readonly KeyOption KeyNewGame = new KeyOption();
        public readonly KeyOption KeyPeriodClockReset = new KeyOption();
        public readonly KeyOption KeyPeriodClockStart = new KeyOption();
        public readonly KeyOption KeyPeriodClockStop = new KeyOption();
        public readonly KeyOption KeyPeriodMinus1 = new KeyOption();
        public readonly KeyOption KeyPeriodPlus1 = new KeyOption();
        public readonly KeyOption KeyPossessionNone = new KeyOption();
        public readonly KeyOption KeyPossessionTeam1 = new KeyOption();
        public readonly KeyOption KeyPossessionTeam2 = new KeyOption();
        public readonly KeyOption KeyResetShotClock1 = new KeyOption();
        public readonly KeyOption KeyResetShotClock2 = new KeyOption();
        public readonly KeyOption KeyResetTeamFouls = new KeyOption();
        public readonly KeyOption KeyShowCorrectionScreen = new KeyOption();
        public readonly KeyOption KeyShowGameClockTimeOfDay = new KeyOption();
        public readonly KeyOption KeyShowScoreboard = new KeyOption();
        public readonly KeyOption KeyStartShotClock = new KeyOption();
        public readonly KeyOption KeyStopShotClock = new KeyOption();
        /// <summary>
        /// Each team has keys for score +1, +2, +3 and -1, and keys for fouls and timeouts +1 and
        /// -1.
        /// </summary>
        public readonly KeyOption KeyTeam1ScorePlus1 = new KeyOption();
        public readonly KeyOption KeyTeam1ScorePlus2 = new KeyOption();
        public readonly KeyOption KeyTeam1ScorePlus3 = new KeyOption();
        public readonly KeyOption KeyTeam1ScoreMinus1 = new KeyOption();
        public readonly KeyOption KeyTeam1FoulsPlus1 = new KeyOption();
        public readonly KeyOption KeyTeam1FoulsMinus1 = new KeyOption();
        public readonly KeyOption KeyTeam1TimeoutsPlus1 = new KeyOption();
        public readonly KeyOption KeyTeam1TimeoutsMinus1 = new KeyOption();
        public readonly KeyOption KeyTeam2ScorePlus1 = new KeyOption();
        public readonly KeyOption KeyTeam2ScorePlus2 = new KeyOption();
        public readonly KeyOption KeyTeam2ScorePlus3 = new KeyOption();
        public readonly KeyOption KeyTeam2ScoreMinus1 = new KeyOption();
        public readonly KeyOption KeyTeam2FoulsPlus1 = new KeyOption();
        public readonly KeyOption KeyTeam2FoulsMinus1 = new KeyOption();
        public readonly KeyOption KeyTeam2TimeoutsPlus1 = new KeyOption();
        public readonly KeyOption KeyTeam2TimeoutsMinus1 = new KeyOption();
        public readonly KeyOption KeyTimeout1 = new KeyOption();
        public readonly KeyOption KeyTimeout2 = new KeyOption();

        // Colours
        public readonly ColorOption ColorBackground = new ColorOption(SystemColors.Control);
        public readonly ColorOption ColorNumberBackground = new ColorOption(Color.Black);
        public readonly ColorOption ColorTextAndBorders = new ColorOption(Color.Black);
        public readonly ColorOption ColorTeam1Name = new ColorOption(Color.Black);
        public readonly ColorOption ColorTeam2Name = new ColorOption(Color.Black);
        public readonly ColorOption ColorShotClockExpirationBorder = new ColorOption(Color.Red);
        /// <summary>
        /// The green default, RGB 0, 192, 0, is shared by the period, the team fouls, the timeouts
        /// and the player fouls.
        /// </summary>
        public readonly ColorOption ColorPeriod = new ColorOption(Color.FromArgb(0, 192, 0));
        /// <summary>
        /// The on colours for bonus and possession default to the same orange as the scores. Their
        /// off colours share a dark grey.
        /// </summary>
        public readonly ColorOption ColorBonusOn = new ColorOption(Color.FromArgb(255, 128, 0));
        public readonly ColorOption ColorBonusOff = new ColorOption(Color.FromArgb(64, 64, 64));
        public readonly ColorOption ColorPossessionOn = new ColorOption(Color.FromArgb(255, 128, 0));
        public readonly ColorOption ColorPossessionOff = new ColorOption(Color.FromArgb(64, 64, 64));
        public readonly ColorOption ColorPeriodClock = new ColorOption(Color.Red);
        public readonly ColorOption ColorShotClock = new ColorOption(Color.Red);
        public readonly ColorOption ColorScores = new ColorOption(Color.FromArgb(255, 128, 0));
        public readonly ColorOption ColorFouls = new ColorOption(Color.FromArgb(0, 192, 0));
        public readonly ColorOption ColorTimeouts = new ColorOption(Color.FromArgb(0, 192, 0));
        public readonly ColorOption ColorPlayerName = new ColorOption(Color.White);
        public readonly ColorOption ColorPlayerNumber = new ColorOption(Color.FromArgb(255, 128, 0));
        public readonly ColorOption ColorPlayerFouls = new ColorOption(Color.FromArgb(0, 192, 0));
        public readonly ColorOption ColorPlayerFoulsFouledOut = new ColorOption(Color.Red);
        public readonly ColorOption ColorPlayerPoints = new ColorOption(Color.Red);
        /// <summary>
        /// The selected element highlight is on by default, orange and 3 thick.
        /// </summary>
        public readonly BooleanOption SelectedElementDisplayScreenEnabled = new BooleanOption(true);
        public readonly ColorOption SelectedElementDisplayScreenColor = new ColorOption(Color.FromArgb(255, 128, 0));
        public readonly IntegerOption SelectedElementDisplayScreenThickness = new IntegerOption(3);

        // Sounds ("" plays no sound)
        public readonly SoundOption SoundBuzzer = new SoundOption();
        /// <summary>
        /// Each sound starts empty, so no sound plays until one is chosen.
        /// </summary>
        public readonly SoundOption SoundEndOfPeriod = new SoundOption();
        public readonly SoundOption SoundShotClockExpiration = new SoundOption();
        public readonly SoundOption SoundEndOfTimeout = new SoundOption();

        // Texts
        public readonly StringOption TextPeriodTime = new StringOption("Period Time");
        /// <summary>
        /// These are default header texts. TextBonusIndicator is the single letter shown inside the
        /// bonus indicator.
        /// </summary>
        public readonly StringOption TextPeriod = new StringOption("PERIOD");
        public readonly StringOption TextShotClock = new StringOption("SHOT CLOCK");
        public readonly StringOption TextPossession = new StringOption("POSSESSION");
        public readonly StringOption TextScore = new StringOption("SCORE");
        public readonly StringOption TextFouls = new StringOption("FOULS");
        public readonly StringOption TextTimeoutsLeft = new StringOption("T.O.L.");
        public readonly StringOption TextTimeoutsTaken = new StringOption("T.O.T.");
        public readonly StringOption TextBonus = new StringOption("BONUS");
        public readonly StringOption TextBonusIndicator = new StringOption("B");
        public readonly StringOption TextPlayerName = new StringOption("Name");
        public readonly StringOption TextPlayerNumber = new StringOption("#");
        public readonly StringOption TextPlayerFouls = new StringOption("F");
        public readonly StringOption TextPlayerPoints = new StringOption("Pt");

        // Fonts
        public readonly FontOption FontTeam1 = new FontOption(new Font("Arial", 36F, FontStyle.Bold | FontStyle.Underline));
        public readonly FontOption FontTeam2 = new FontOption(new Font("Arial", 36F, FontStyle.Bold | FontStyle.Underline));
        public readonly FontOption FontOtherFieldHeaders = new FontOption(new Font("Arial", 16F, FontStyle.Bold | FontStyle.Underline));
        public readonly FontOption FontScoreboardTitle = new FontOption(new Font("Microsoft Sans Serif", 12F));
        public readonly FontOption FontPlayerNames = new FontOption(new Font("Arial", 12F, FontStyle.Bold));
        /// <summary>
        /// The player statistics headers use the smallest default font, Arial 8.25 bold.
        /// </summary>
        public readonly FontOption FontPlayerStatisticsHeaders = new FontOption(new Font("Arial", 8.25F, FontStyle.Bold));
        public readonly FontOption FontBonusIndicators = new FontOption(new Font("Arial", 28F, FontStyle.Bold));

        // Other
        public readonly ContentDisplayOption TopDisplayContent = new ContentDisplayOption("Basketball Scoreboard");
        /// <summary>
        /// Digits are drawn as segments by default.
        /// </summary>
        public readonly EnumOption<LEDTypeEnum> DigitType = new EnumOption<LEDTypeEnum>(LEDTypeEnum.Segments);
        /// <summary>
        /// The screen forms hand this same option object to their key debounce each time options
        /// are applied, so a change here reaches them on the next options change.
        /// </summary>
        public readonly KeyDebounceOption KeyDebounce = new KeyDebounceOption();
        /// <summary>
        /// Each confirmation is on by default. The screen forms pass ConfirmCloseScoreboard to the
        /// scoreboard when a user closes one, and the scoreboard may then cancel the close.
        /// </summary>
        public readonly BooleanOption ConfirmNewGame = new BooleanOption(true);
        public readonly BooleanOption ConfirmPeriodTimeReset = new BooleanOption(true);
        public readonly BooleanOption ConfirmResetTeamFouls = new BooleanOption(true);
        public readonly BooleanOption ConfirmCloseScoreboard = new BooleanOption(true);
        public readonly BooleanOption ShowIntroScreenAtStartup = new BooleanOption(true);
        public readonly NoticeLoggerOption NoticeLogger = new NoticeLoggerOption();

        /// <summary>
        /// In C#, the field initializers above run before the base constructor. Every option object
        /// therefore already exists with its default when BaseOptionObject is constructed.
        /// </summary>
        public ScoreboardOptions() : base()
        {
        }

        /// <summary>
        /// The options file: options.xml in the user's application-data folder of this program.
        /// </summary>
        public static string GetOptionsFilePath()
        {
            // The path is worked out on each call from the per-user application-data folder, so
            // Load and Save always meet at the same file.
            return Path.Combine(GALRARIX.Scoreboard.My.MyProject.Computer.FileSystem.SpecialDirectories.CurrentUserApplicationData, OPTIONS_FILE_NAME);
        }

        /// <summary>
        /// Reads the saved options; with no options file yet (first start) the defaults stay.
        /// </summary>
        public void Load()
        {
            string sFilePath = GetOptionsFilePath();
            // File.Exists is false on first start and also when the path cannot be checked. In
            // both cases LoadFromFile is skipped and every default stays.
            if (File.Exists(sFilePath))
            {
                LoadFromFile(sFilePath);
            }
        }

        public void Save()
        {
            // Saves the current values to the file that Load reads at the next start.
            SaveToFile(GetOptionsFilePath());
        }
    }
}
