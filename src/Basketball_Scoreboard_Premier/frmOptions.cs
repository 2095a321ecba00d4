/*
 * Declares the state of the scoreboard options dialog, a Windows Forms form that is internal to
 * its assembly. Its private fields fall into three groups: the controls and tab pages that make up
 * the dialog, the option objects it edits, and the arrays of settings and the two callbacks it
 * holds. The ScoreboardOptions, NonSavedOptions and ScoreBannerConfig fields carry the values
 * being edited. The typed option fields below them keep direct references to single options. Every
 * field is private, so only members of this class can read or change any of this state.
 */
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.ScoreBanner;
using GALRARIX.Common;

namespace Basketball_Scoreboard_Premier {
    /// <summary>
    /// Class that allows the user to set scoreboard options.
    /// </summary>
    internal partial class frmOptions : global::System.Windows.Forms.Form {
        /// <summary>
        /// Like every control field here, the type is written with global:: so that System and
        /// GALRARIX resolve from the root namespace. A nested namespace or type with the same name
        /// inside Basketball_Scoreboard_Premier therefore cannot capture them, and the using
        /// directives at the top do not change these fully qualified names.
        /// </summary>
        private global::System.Windows.Forms.Button _btnOk;

        private global::System.Windows.Forms.Button _btnCancel;

        /// <summary>
        /// KeySelect and PictureSelect come from GALRARIX.Options. That namespace also supplies the
        /// TextSelect, ColorSelect, SoundSelect, NumberSelect, DigitTypeSelect,
        /// ClockDirectionSelect and TimeSelect2 fields further down.
        /// </summary>
        private global::GALRARIX.Options.KeySelect _ksPeriodClockReset;
        private global::GALRARIX.Options.PictureSelect _psScoreboardLogo;

        /// <summary>
        /// ProfileScreenSelector belongs to GALRARIX.NetworkScoreboard, which none of the using
        /// directives names. Only its fully qualified name makes it reachable here.
        /// </summary>
        private global::GALRARIX.NetworkScoreboard.ProfileScreenSelector _pssScreens;

        private global::System.Windows.Forms.CheckBox _chkShowIntroScreenAtStartup;

        private global::System.Windows.Forms.TabControl _tcTabs;

        private global::System.Windows.Forms.TabPage _tabKeys;

        private global::System.Windows.Forms.TabPage _tabDataOutput;

        private global::System.Windows.Forms.TabPage _tabOther;

        private global::System.Windows.Forms.TabPage _tabScreenConfiguration;

        /// <summary>
        /// DataOutputSelect comes from GALRARIX.OptionsModularUI rather than GALRARIX.Options. So
        /// do the VideoPlayerSelect, ContentDisplaySelect, FontSelect and KeyDebounceSelect fields,
        /// which means two separate namespaces supply the option controls on this form.
        /// </summary>
        private global::GALRARIX.OptionsModularUI.DataOutputSelect _dosDataOutput;

        /// <summary>
        /// LogDisplay is taken from the NoticeLog namespace, which sits directly under the global
        /// namespace rather than under GALRARIX.
        /// </summary>
        private global::NoticeLog.LogDisplay _ldNotices;

        private global::System.Windows.Forms.TabPage _tabWebRemote;

        /// <summary>
        /// This is the control. The HttpRemoteServerSelectManager held in
        /// _m_oWebRemoteSelectManager is a separate object of a different type from the same
        /// GALRARIX.HttpRemote2 namespace.
        /// </summary>
        private global::GALRARIX.HttpRemote2.HttpRemoteServerSelect _hrssWebRemote;

        private global::System.Windows.Forms.Label _Label4;

        private global::System.Windows.Forms.Label _Label3;

        private global::System.Windows.Forms.TabPage _tabSounds;

        /// <summary>
        /// The same SoundSelect type is used for each of the four sound fields declared here:
        /// _ssBuzzer, _ssEndOfTimeout, _ssShotClockExpiration and _ssEndOfPeriod.
        /// </summary>
        private global::GALRARIX.Options.SoundSelect _ssBuzzer;

        private global::GALRARIX.Options.SoundSelect _ssEndOfTimeout;

        private global::GALRARIX.Options.SoundSelect _ssShotClockExpiration;

        private global::GALRARIX.Options.SoundSelect _ssEndOfPeriod;

        private global::System.Windows.Forms.TabPage _tabTeams;

        /// <summary>
        /// Each team has its own PictureSelect, TextSelect and RosterSelect instance, so the values
        /// for the two teams live in separate controls. They are declared Team2 first, then Team1.
        /// </summary>
        private global::GALRARIX.Options.PictureSelect _psTeamLogoTeam2;

        private global::GALRARIX.Options.PictureSelect _psTeamLogoTeam1;

        private global::GALRARIX.Options.TextSelect _tsTeamNameTeam2;

        private global::GALRARIX.Options.TextSelect _tsTeamNameTeam1;

        private global::System.Windows.Forms.TabPage _tabVideos;

        private global::GALRARIX.OptionsModularUI.VideoPlayerSelect _vpsVideoPlayer;

        /// <summary>
        /// RosterSelect is qualified only by global::. It is therefore looked up in the global
        /// namespace, not in Basketball_Scoreboard_Premier or in any namespace imported at the top.
        /// </summary>
        private global::RosterSelect _rsTeamRosterTeam2;

        private global::RosterSelect _rsTeamRosterTeam1;

        private global::System.Windows.Forms.GroupBox _gbTeam1;

        private global::System.Windows.Forms.Button _btnTeam1Export;

        private global::System.Windows.Forms.Button _btnTeam1Import;

        /// <summary>
        /// SaveFileDialog and OpenFileDialog are components, not controls. ShowDialog returns a
        /// DialogResult, and FileName should only be read after that result is OK.
        /// </summary>
        private global::System.Windows.Forms.SaveFileDialog _sfdTeam;

        /// <summary>
        /// If one file dialog instance is reused, it keeps properties such as FileName and
        /// InitialDirectory between ShowDialog calls. A later use then starts from the earlier
        /// selection unless those properties are reset.
        /// </summary>
        private global::System.Windows.Forms.OpenFileDialog _ofdTeam;

        private global::System.Windows.Forms.GroupBox _gbTeam2;

        private global::System.Windows.Forms.Button _btnTeam2Import;

        private global::System.Windows.Forms.Button _btnTeam2Export;

        private global::System.Windows.Forms.Button _Button1;

        private global::System.Windows.Forms.Button _Button2;

        private global::System.Windows.Forms.Label _lblPlayersOnCourtCount;

        private global::System.Windows.Forms.Label _lblStatisticsPanelsDisplay;

        private global::System.Windows.Forms.Panel _pnlStatisticsPanelsDisplay;

        /// <summary>
        /// In Windows Forms, radio buttons are mutually exclusive only among siblings of the same
        /// parent control. Each pair of radio buttons declared here acts as one choice only when
        /// both sit in the same container.
        /// </summary>
        private global::System.Windows.Forms.RadioButton _rbStatisticsPanelsDisplayOnCourtPlayers;

        private global::System.Windows.Forms.RadioButton _rbStatisticsPanelsDisplayAllPlayers;

        private global::GALRARIX.OptionsModularUI.ContentDisplaySelect _cdsTopDisplayContent;

        private global::System.Windows.Forms.Label _lblTimeoutsPerGame;

        private global::System.Windows.Forms.Label _lblFoulsForSingleBonus;

        private global::System.Windows.Forms.Label _lblFoulsForDoubleBonus;

        private global::System.Windows.Forms.CheckBox _chkStopPeriodClockWhenShotClockExpires;

        private global::System.Windows.Forms.CheckBox _chkShowTenthsOfSecondOnShotClock;

        private global::System.Windows.Forms.Label _lblShowTenthsOfSecondOnShotClock;

        private global::GALRARIX.Options.DigitTypeSelect _dtsDigitType;

        /// <summary>
        /// This field shares its cds prefix with _cdsTopDisplayContent, but the two are different
        /// types: ClockDirectionSelect here and ContentDisplaySelect there.
        /// </summary>
        private global::GALRARIX.Options.ClockDirectionSelect _cdsPeriodClockDirection;

        private global::System.Windows.Forms.Label _lblPlayerFoulsToFoulOut;

        private global::System.Windows.Forms.TabPage _tabGameSetup;

        private global::System.Windows.Forms.Label _lblUseShotClock;

        private global::System.Windows.Forms.Label _lblShotClockDisplayScreenShows;

        private global::System.Windows.Forms.RadioButton _rbShotClockDisplayScreenShowsScoreboardLogo;

        private global::System.Windows.Forms.RadioButton _rbShotClockDisplayScreenShowsShotClock;

        private global::System.Windows.Forms.RadioButton _rbUseShotClockDisabled;

        private global::System.Windows.Forms.RadioButton _rbUseShotClockEnabled;

        /// <summary>
        /// A Panel gives the radio buttons inside it a selection group of their own. Two sets of
        /// radio buttons on the same tab page can then each keep one checked button without
        /// clearing the other set.
        /// </summary>
        private global::System.Windows.Forms.Panel _pnlShotClockDisplayScreenShows;

        private global::System.Windows.Forms.Panel _pnlUseShotClock;

        private global::System.Windows.Forms.TabPage _tabText;

        /// <summary>
        /// The TextSelect fields with the _tsText prefix are declared here and also further down
        /// (_tsTextTimeoutsTaken, _tsTextPeriodTime, _tsTextBonusIndicator). Code that walks all of
        /// them must name each one rather than rely on where it appears.
        /// </summary>
        private global::GALRARIX.Options.TextSelect _tsTextPeriod;

        private global::GALRARIX.Options.TextSelect _tsTextPlayerPoints;

        private global::GALRARIX.Options.TextSelect _tsTextPlayerFouls;

        private global::GALRARIX.Options.TextSelect _tsTextPlayerNumber;

        private global::GALRARIX.Options.TextSelect _tsTextPlayerName;

        private global::GALRARIX.Options.TextSelect _tsTextBonus;

        private global::GALRARIX.Options.TextSelect _tsTextTimeoutsLeft;

        private global::GALRARIX.Options.TextSelect _tsTextFouls;

        private global::GALRARIX.Options.TextSelect _tsTextScore;

        private global::GALRARIX.Options.TextSelect _tsTextPossession;

        private global::GALRARIX.Options.TextSelect _tsTextShotClock;

        private global::System.Windows.Forms.Button _btnTextReset;

        private global::System.Windows.Forms.TabPage _tabColors;

        /// <summary>
        /// ColorSelect fields are spread across the rest of the class, not only in this run. The
        /// bonus and possession On and Off colors, the two team name colors, the selected element
        /// color and the shot clock expiration border color are all declared further down.
        /// </summary>
        private global::GALRARIX.Options.ColorSelect _csColorBackground;

        private global::GALRARIX.Options.ColorSelect _csColorPlayerPoints;

        private global::GALRARIX.Options.ColorSelect _csColorPlayerFoulsFouledOut;

        private global::GALRARIX.Options.ColorSelect _csColorPlayerFouls;

        private global::GALRARIX.Options.ColorSelect _csColorPlayerNumber;

        private global::GALRARIX.Options.ColorSelect _csColorPlayerName;

        private global::GALRARIX.Options.ColorSelect _csColorTimeouts;

        private global::GALRARIX.Options.ColorSelect _csColorFouls;

        private global::GALRARIX.Options.ColorSelect _csColorPeriod;

        private global::GALRARIX.Options.ColorSelect _csColorScores;

        private global::GALRARIX.Options.ColorSelect _csColorShotClock;

        private global::GALRARIX.Options.ColorSelect _csColorPeriodClock;

        private global::GALRARIX.Options.ColorSelect _csColorTextAndBorders;

        private global::GALRARIX.Options.ColorSelect _csColorNumberBackground;

        private global::System.Windows.Forms.Button _btnColorsReset;

        private global::GALRARIX.Options.ColorSelect _csColorBonusOn;

        private global::GALRARIX.Options.ColorSelect _csColorPossessionOn;

        private global::GALRARIX.Options.ColorSelect _csColorTeam1Name;

        private global::GALRARIX.Options.ColorSelect _csColorTeam2Name;
        /// <summary>
        /// FontSelect is the OptionsModularUI control used for all seven font fields:
        /// _fsFontOtherFieldHeaders, _fsFontTeam2, _fsFontTeam1, _fsFontPlayerStatisticsHeaders,
        /// _fsFontPlayerNames, _fsFontScoreboardTitle and _fsFontBonusIndicators.
        /// </summary>
        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontOtherFieldHeaders;

        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontTeam2;

        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontTeam1;

        /// <summary>
        /// Bonus and possession each have both an On and an Off ColorSelect. The On fields
        /// (_csColorBonusOn, _csColorPossessionOn) are declared earlier, apart from these Off
        /// fields.
        /// </summary>
        private global::GALRARIX.Options.ColorSelect _csColorBonusOff;

        private global::GALRARIX.Options.ColorSelect _csColorPossessionOff;

        private global::System.Windows.Forms.Button _btnFontReset;

        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontPlayerStatisticsHeaders;
        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontPlayerNames;

        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontScoreboardTitle;

        private global::System.Windows.Forms.Label _lblText;

        private global::System.Windows.Forms.Label _lblFonts;

        private global::System.Windows.Forms.Label _lblNumberOfRegularPeriodsInGame;

        private global::System.Windows.Forms.Label _lblOvertimePeriodIndicator;

        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 when no item is chosen. Code reading this
        /// selection has to handle that value as well as the valid indexes.
        /// </summary>
        private global::System.Windows.Forms.ComboBox _cboOvertimePeriodIndicator;

        private global::GALRARIX.Options.PictureSelect _psPictureTopRightPicture;

        private global::GALRARIX.Options.PictureSelect _psPictureTopLeftPicture;

        private global::GALRARIX.Options.PictureSelect _psPictureBackgroundPictureDisplayScreen;

        private global::System.Windows.Forms.Panel _pnlTimeoutsDisplayMode;

        private global::System.Windows.Forms.RadioButton _rbTimeoutsDisplayModeTimeoutsTaken;

        private global::System.Windows.Forms.RadioButton _rbTimeoutsDisplayModeTimeoutsLeft;

        private global::System.Windows.Forms.Label _lblTimeoutsDisplayMode;

        private global::GALRARIX.Options.TextSelect _tsTextTimeoutsTaken;

        private global::System.Windows.Forms.CheckBox _chkStartShotClockWhenPeriodClockStarts;

        /// <summary>
        /// All of the _ks fields from here down are KeySelect controls of the same GALRARIX.Options
        /// type as _ksPeriodClockReset above, each holding one key assignment.
        /// </summary>
        private global::GALRARIX.Options.KeySelect _ksPossessionTeam2;

        private global::GALRARIX.Options.KeySelect _ksPossessionTeam1;

        private global::GALRARIX.Options.KeySelect _ksPeriodMinus1;

        private global::GALRARIX.Options.KeySelect _ksPeriodPlus1;

        private global::GALRARIX.Options.KeySelect _ksShowGameClockTimeOfDay;

        private global::GALRARIX.Options.KeySelect _ksResetShotClock2;

        private global::GALRARIX.Options.KeySelect _ksResetShotClock1;

        private global::GALRARIX.Options.KeySelect _ksTimeout2;

        private global::GALRARIX.Options.KeySelect _ksTimeout1;

        private global::GALRARIX.Options.KeySelect _ksShowScoreboard;

        private global::GALRARIX.Options.KeySelect _ksBuzzerSound;

        private global::GALRARIX.Options.KeySelect _ksNewGame;

        private global::GALRARIX.Options.KeySelect _ksClearValue;

        private global::GALRARIX.Options.KeySelect _ksPossessionNone;

        private global::GALRARIX.Options.KeySelect _ksTeam1ScorePlus1;

        private global::GALRARIX.Options.KeySelect _ksTeam1FoulsMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam1FoulsPlus1;

        private global::GALRARIX.Options.KeySelect _ksTeam1ScoreMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam1ScorePlus3;

        private global::GALRARIX.Options.KeySelect _ksTeam1ScorePlus2;

        private global::GALRARIX.Options.KeySelect _ksTeam1TimeoutsMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam1TimeoutsPlus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2TimeoutsMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2TimeoutsPlus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2FoulsMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2FoulsPlus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2ScoreMinus1;

        private global::GALRARIX.Options.KeySelect _ksTeam2ScorePlus3;

        private global::GALRARIX.Options.KeySelect _ksTeam2ScorePlus2;

        private global::GALRARIX.Options.KeySelect _ksTeam2ScorePlus1;

        private global::System.Windows.Forms.Label _lblKeysTeam2;

        private global::System.Windows.Forms.Label _lblKeysClick;

        private global::System.Windows.Forms.Label _lblKeysClock;

        private global::System.Windows.Forms.Label _lblKeysTeam1;

        private global::System.Windows.Forms.Label _lblKeysPeriod;

        private global::System.Windows.Forms.Label _lblKeysPossession;

        private global::System.Windows.Forms.Label _lblKeysOther;

        private global::System.Windows.Forms.Button _btnKeysReset;

        private global::System.Windows.Forms.Button _btnKeysPrint;

        private global::GALRARIX.OptionsModularUI.KeyDebounceSelect _kdsKeyDebounce;

        private global::GALRARIX.Options.TextSelect _tsTextPeriodTime;

        private global::GALRARIX.Options.KeySelect _ksPeriodClockStop;

        private global::GALRARIX.Options.KeySelect _ksPeriodClockStart;

        private global::GALRARIX.Options.KeySelect _ksStopShotClock;

        private global::GALRARIX.Options.KeySelect _ksStartShotClock;

        private global::System.Windows.Forms.Label _lblKeysShotClock;

        /// <summary>
        /// _tlpScreenConfiguration, _tlpScreenConfigurationItems and _tlpScreenConfigurationMain
        /// are three distinct TableLayoutPanel objects despite their shared stem.
        /// </summary>
        private global::System.Windows.Forms.TableLayoutPanel _tlpScreenConfiguration;

        private global::GALRARIX.Options.KeySelect _ksResetTeamFouls;

        private global::System.Windows.Forms.CheckBox _chkConfirmCloseScoreboard;
        private global::System.Windows.Forms.CheckBox _chkConfirmResetTeamFouls;

        private global::System.Windows.Forms.CheckBox _chkConfirmPeriodTimeReset;

        private global::System.Windows.Forms.CheckBox _chkConfirmNewGame;

        private global::System.Windows.Forms.Label _lblOtherConfirm;

        private global::GALRARIX.Options.KeySelect _ksChoosePlayersOnCourt;
        private global::GALRARIX.Options.KeySelect _ksShowCorrectionScreen;

        private global::System.Windows.Forms.TabPage _tabScoreBannerDisplay;

        private global::System.Windows.Forms.TabPage _tabScoreBannerColors;
        /// <summary>
        /// DisplaySettings and ColorSettings are controls from GALRARIX.ScoreBanner. That namespace
        /// also supplies the ScoreBannerConfig held in m_oScoreBannerConfig.
        /// </summary>
        private global::GALRARIX.ScoreBanner.DisplaySettings _ctlScoreBannerDisplaySettings;

        private global::GALRARIX.ScoreBanner.ColorSettings _ctlScoreBannerColorSettings;

        private global::System.Windows.Forms.TableLayoutPanel _tlpScoreBannerColors;

        private global::System.Windows.Forms.TableLayoutPanel _tlpScreenConfigurationItems;

        private global::System.Windows.Forms.CheckBox _chkShowScoreBanner;
        private global::GALRARIX.Options.ColorSelect _csSelectedElementDisplayScreenColor;

        private global::System.Windows.Forms.Label _lblSelectedElementDisplayScreenThickness;

        private global::System.Windows.Forms.CheckBox _chkSelectedElementDisplayScreenEnabled;

        private global::GALRARIX.Options.TextSelect _tsTextBonusIndicator;

        private global::GALRARIX.OptionsModularUI.FontSelect _fsFontBonusIndicators;

        private global::System.Windows.Forms.Label _lblBonusIndicatorHelp;

        /// <summary>
        /// The ts prefix is used both by TextSelect fields and by these TimeSelect2 fields
        /// (_tsPeriodLength, _tsTimeout1, _tsTimeout2, the shot clock lengths,
        /// _tsShowTenthsOfSecondOnShotClockBelowTime and _tsRelayDelay). Check the declared type
        /// before treating one kind as the other.
        /// </summary>
        private global::GALRARIX.Options.TimeSelect2 _tsPeriodLength;

        private global::GALRARIX.Options.TimeSelect2 _tsTimeout2;

        private global::GALRARIX.Options.TimeSelect2 _tsTimeout1;

        private global::GALRARIX.Options.TimeSelect2 _tsShotClockLength2;

        private global::GALRARIX.Options.TimeSelect2 _tsShotClockLength1;

        private global::GALRARIX.Options.TimeSelect2 _tsShowTenthsOfSecondOnShotClockBelowTime;

        private global::GALRARIX.Options.NumberSelect _nsNumberOfRegularPeriodsInGame;

        private global::GALRARIX.Options.NumberSelect _nsTimeoutsPerGame;

        private global::GALRARIX.Options.NumberSelect _nsPlayersOnCourtCount;

        private global::GALRARIX.Options.NumberSelect _nsFoulsForDoubleBonus;

        private global::GALRARIX.Options.NumberSelect _nsFoulsForSingleBonus;

        /// <summary>
        /// Despite its different prefix, this field is declared as a NumberSelect, like the ns
        /// fields around it.
        /// </summary>
        private global::GALRARIX.Options.NumberSelect _nudPlayerFoulsToFoulOut;

        private global::GALRARIX.Options.NumberSelect _nsSelectedElementDisplayScreenThickness;

        private global::GALRARIX.Options.ColorSelect _csColorShotClockExpirationBorder;

        private global::System.Windows.Forms.Label _lblShotClockScreenExpirationBorder;

        private global::System.Windows.Forms.CheckBox _chkShotClockScreenExpirationBorderPeriodTimeExpires;

        private global::System.Windows.Forms.CheckBox _chkShotClockScreenExpirationBorderShotClockExpires;

        private global::System.Windows.Forms.TableLayoutPanel _tlpScreenConfigurationMain;

        private global::System.Windows.Forms.GroupBox _gbBackgroundPictures;

        private global::GALRARIX.Options.PictureSelect _psPictureBackgroundPictureShotClockScreen;

        private global::GALRARIX.Options.PictureSelect _psPictureBackgroundPictureStatisticsScreenBothTeams;

        private global::GALRARIX.Options.PictureSelect _psPictureBackgroundPictureStatisticsScreenTeam1;

        private global::GALRARIX.Options.PictureSelect _psPictureBackgroundPictureStatisticsScreenTeam2;

        private global::System.Windows.Forms.CheckBox _chkVideosEnabled;

        private global::System.Windows.Forms.Button _btnRegistration;

        private global::System.Windows.Forms.Button _btnUpgradeOptions;

        private global::System.Windows.Forms.Button _btnApply;

        private global::System.Windows.Forms.CheckBox _chkTrackPlayerPointsAndFouls;

        private global::System.Windows.Forms.Panel _pnlScoreBanner;

        private global::System.Windows.Forms.Button _btnResetScoreBannerWindowState;

        private global::System.Windows.Forms.GroupBox _gbRelayControl;

        private global::System.Windows.Forms.Label _lblRelayControlEvents;

        private global::System.Windows.Forms.CheckBox _chkPulseRelaysPeriodTimeExpires;

        private global::System.Windows.Forms.CheckBox _chkPulseRelaysShotClockExpires;

        private global::System.Windows.Forms.Label _lblRelayControlPulseRelays;

        private global::System.Windows.Forms.CheckBox _chkRelayControlEnabled;

        private global::System.Windows.Forms.Panel _pnlRelayControl;

        /// <summary>
        /// Four RelaySelectCompact controls are declared, named 1 to 4 but in the order 1, 2, 4, 3.
        /// Code that treats them as a numbered set has to pick each by name.
        /// </summary>
        private global::GALRARIX.RelayControl.RelaySelectCompact _ctlRelay1;

        private global::GALRARIX.RelayControl.RelaySelectCompact _ctlRelay2;

        private global::GALRARIX.RelayControl.RelaySelectCompact _ctlRelay4;

        private global::GALRARIX.RelayControl.RelaySelectCompact _ctlRelay3;

        private global::System.Windows.Forms.Label _lblRelayControlEvents2;

        private global::System.Windows.Forms.CheckBox _chkPulseRelaysPeriodTimeExpires2;

        private global::System.Windows.Forms.CheckBox _chkPulseRelaysShotClockExpires2;

        private global::System.Windows.Forms.Label _lblRelayControlPulseRelays2;

        /// <summary>
        /// The relay delay uses the same TimeSelect2 control type as the period, timeout and shot
        /// clock lengths, rather than a NumberSelect.
        /// </summary>
        private global::GALRARIX.Options.TimeSelect2 _tsRelayDelay;

        private global::System.Windows.Forms.Label _lblRelayDelaySeconds;

        /// <summary>
        /// Screen name to be used in logging.
        /// </summary>
        private const string SCREEN_NAME = "Options";
        #region "Options variables"

        // Holds the current options value that can be modified in this screen.
        private ScoreboardOptions m_oOptions;

        private NonSavedOptions m_oNonSavedOptions;
        /// <summary>
        /// As a reference field it starts as null. It has to be assigned before any member is
        /// called on it, or a NullReferenceException follows.
        /// </summary>
        private BasketballScoreboardPremier _m_oScoreboard;

        /// <summary>
        /// The manager is a separate object from the _hrssWebRemote control. Both fields start as
        /// null until assigned.
        /// </summary>
        private GALRARIX.HttpRemote2.HttpRemoteServerSelectManager _m_oWebRemoteSelectManager;

        // Score banner config
        private GALRARIX.ScoreBanner.ScoreBannerConfig m_oScoreBannerConfig;

        // For readability
        private GALRARIX.OptionsModular.BooleanOption _m_oUseShotClock;
        /// <summary>
        /// These typed option fields, together with _m_oUseShotClock, come from
        /// GALRARIX.OptionsModular, not OptionsModularUI. They start as null, so each must be
        /// assigned before its value is read.
        /// </summary>
        private GALRARIX.OptionsModular.BooleanOption _m_oShowTenthsOfSecondOnShotClock;
        private GALRARIX.OptionsModular.BooleanOption _m_oSelectedElementDisplayScreenEnabled;
        private GALRARIX.OptionsModular.IntegerOption _m_oPlayersOnCourtCount;
        private GALRARIX.OptionsModular.BooleanOption _m_oDataOutputEnabled;
        private GALRARIX.OptionsModular.BooleanOption _m_oShowScoreBanner;
        private GALRARIX.OptionsModular.BooleanOption _m_oVideosEnabled;
        private GALRARIX.OptionsModular.BooleanOption _m_oRelayControlEnabled;
        /// <summary>
        /// This PictureOption shares its name stem with the _psPictureTopLeftPicture control, but
        /// the two fields have different types: an option object here and a PictureSelect control
        /// there.
        /// </summary>
        private GALRARIX.OptionsModular.PictureOption _m_oPictureTopLeftPicture;
        private GALRARIX.OptionsModular.PictureOption _m_oPictureTopRightPicture;
        #endregion

        /// <summary>
        /// Array fields start as null. Indexing one or reading its Length before it is assigned
        /// throws a NullReferenceException.
        /// </summary>
        private KeySetting[] m_oKeysSettings;
        private TextSetting[] m_oTextTabTextSettings;
        private FontSetting[] m_oTextTabFontSettings;
        /// <summary>
        /// Like the key, text and font arrays above, this holds an array of setting objects rather
        /// than controls, and it follows the same null-until-assigned rule.
        /// </summary>
        private ColorSetting[] m_oColorTabColorSettings;
        /// <summary>
        /// Invoking a delegate field that is still null throws a NullReferenceException. A call
        /// through this field needs it assigned first or a null check such as ?.Invoke.
        /// </summary>
        private ExecuteDelegate m_oApplyCallback;
        /// <summary>
        /// Kept separate from m_oApplyCallback, so either one can be set or left null without
        /// affecting the other.
        /// </summary>
        private ExecuteDelegate m_oCloseCallback;
    }
}
