/*
 * Exposes the options form's designer controls for screen layout, bonus indicators, game timing,
 * background pictures and relays, plus the option objects the form listens to, through property
 * wrappers whose setters lock the form instance. Setters for the buttons, the web remote manager
 * and the option objects move an event subscription from the old instance to the new one, so
 * whatever object is assigned at the moment is the one that drives the form. The public entry
 * points work in a set order: ShowAndExecute stores the apply and close callbacks, centers the
 * form and shows it without blocking, and DoPostShowActions then shows messages. SwitchToTab and
 * the Options, NonSavedOptions, Scoreboard and ScoreBannerConfig properties let the caller aim the
 * form at a tab and hand it the data it edits.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.HttpRemote2;
using GALRARIX.Options;
using GALRARIX.OptionsModularUI;
using GALRARIX.OptionsModular;
using GALRARIX.ScoreBanner;
using GALRARIX.RelayControl;

namespace Basketball_Scoreboard_Premier
{
	internal partial class frmOptions : Form
	{

		/// <summary>
		/// Plain accessor over a backing field. Its setter, like every setter marked Synchronized
		/// in this file, locks the form instance while assigning, but the getter takes no lock.
		/// </summary>
		internal virtual TableLayoutPanel tlpScreenConfigurationItems
		{
			get
			{
				return _tlpScreenConfigurationItems;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpScreenConfigurationItems = value;
			}
		}

		/// <summary>
		/// This checkbox only stores its reference here. No Click or CheckedChanged handler is
		/// attached in this setter, unlike the buttons further down.
		/// </summary>
		internal virtual CheckBox chkShowScoreBanner
		{
			get
			{
				return _chkShowScoreBanner;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkShowScoreBanner = value;
			}
		}

		internal virtual ColorSelect csSelectedElementDisplayScreenColor
		{
			get
			{
				return _csSelectedElementDisplayScreenColor;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csSelectedElementDisplayScreenColor = value;
			}
		}

		internal virtual Label lblSelectedElementDisplayScreenThickness
		{
			get
			{
				return _lblSelectedElementDisplayScreenThickness;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSelectedElementDisplayScreenThickness = value;
			}
		}

		internal virtual CheckBox chkSelectedElementDisplayScreenEnabled
		{
			get
			{
				return _chkSelectedElementDisplayScreenEnabled;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkSelectedElementDisplayScreenEnabled = value;
			}
		}

		/// <summary>
		/// The bonus indicator text, font and help label are grouped here. Only the references are
		/// held, and no handler is attached when they are assigned.
		/// </summary>
		internal virtual TextSelect tsTextBonusIndicator
		{
			get
			{
				return _tsTextBonusIndicator;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTextBonusIndicator = value;
			}
		}

		internal virtual FontSelect fsFontBonusIndicators
		{
			get
			{
				return _fsFontBonusIndicators;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_fsFontBonusIndicators = value;
			}
		}

		internal virtual Label lblBonusIndicatorHelp
		{
			get
			{
				return _lblBonusIndicatorHelp;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblBonusIndicatorHelp = value;
			}
		}

		/// <summary>
		/// The TimeSelect2 wrappers for period length, both timeouts, both shot clock lengths and
		/// the tenths threshold hold only the control reference. Reading or writing their values
		/// happens through the returned control, not through these properties.
		/// </summary>
		internal virtual TimeSelect2 tsPeriodLength
		{
			get
			{
				return _tsPeriodLength;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsPeriodLength = value;
			}
		}

		internal virtual TimeSelect2 tsTimeout2
		{
			get
			{
				return _tsTimeout2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTimeout2 = value;
			}
		}

		internal virtual TimeSelect2 tsTimeout1
		{
			get
			{
				return _tsTimeout1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsTimeout1 = value;
			}
		}

		internal virtual TimeSelect2 tsShotClockLength2
		{
			get
			{
				return _tsShotClockLength2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsShotClockLength2 = value;
			}
		}

		internal virtual TimeSelect2 tsShotClockLength1
		{
			get
			{
				return _tsShotClockLength1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsShotClockLength1 = value;
			}
		}

		internal virtual TimeSelect2 tsShowTenthsOfSecondOnShotClockBelowTime
		{
			get
			{
				return _tsShowTenthsOfSecondOnShotClockBelowTime;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsShowTenthsOfSecondOnShotClockBelowTime = value;
			}
		}

		/// <summary>
		/// The NumberSelect wrappers for periods, timeouts, players on court, bonus fouls and
		/// foul-out count are plain accessors. nudPlayerFoulsToFoulOut keeps its name even though
		/// its type is NumberSelect.
		/// </summary>
		internal virtual NumberSelect nsNumberOfRegularPeriodsInGame
		{
			get
			{
				return _nsNumberOfRegularPeriodsInGame;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsNumberOfRegularPeriodsInGame = value;
			}
		}

		internal virtual NumberSelect nsTimeoutsPerGame
		{
			get
			{
				return _nsTimeoutsPerGame;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsTimeoutsPerGame = value;
			}
		}

		internal virtual NumberSelect nsPlayersOnCourtCount
		{
			get
			{
				return _nsPlayersOnCourtCount;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsPlayersOnCourtCount = value;
			}
		}

		internal virtual NumberSelect nsFoulsForDoubleBonus
		{
			get
			{
				return _nsFoulsForDoubleBonus;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsFoulsForDoubleBonus = value;
			}
		}

		internal virtual NumberSelect nsFoulsForSingleBonus
		{
			get
			{
				return _nsFoulsForSingleBonus;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsFoulsForSingleBonus = value;
			}
		}

		internal virtual NumberSelect nudPlayerFoulsToFoulOut
		{
			get
			{
				return _nudPlayerFoulsToFoulOut;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nudPlayerFoulsToFoulOut = value;
			}
		}

		internal virtual NumberSelect nsSelectedElementDisplayScreenThickness
		{
			get
			{
				return _nsSelectedElementDisplayScreenThickness;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_nsSelectedElementDisplayScreenThickness = value;
			}
		}

		internal virtual ColorSelect csColorShotClockExpirationBorder
		{
			get
			{
				return _csColorShotClockExpirationBorder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_csColorShotClockExpirationBorder = value;
			}
		}

		internal virtual Label lblShotClockScreenExpirationBorder
		{
			get
			{
				return _lblShotClockScreenExpirationBorder;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblShotClockScreenExpirationBorder = value;
			}
		}

		internal virtual CheckBox chkShotClockScreenExpirationBorderPeriodTimeExpires
		{
			get
			{
				return _chkShotClockScreenExpirationBorderPeriodTimeExpires;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkShotClockScreenExpirationBorderPeriodTimeExpires = value;
			}
		}

		internal virtual CheckBox chkShotClockScreenExpirationBorderShotClockExpires
		{
			get
			{
				return _chkShotClockScreenExpirationBorderShotClockExpires;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkShotClockScreenExpirationBorderShotClockExpires = value;
			}
		}

		internal virtual TableLayoutPanel tlpScreenConfigurationMain
		{
			get
			{
				return _tlpScreenConfigurationMain;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tlpScreenConfigurationMain = value;
			}
		}

		/// <summary>
		/// The background picture group and its PictureSelect controls are plain references. The
		/// top-left and top-right picture options further down are separate option objects that do
		/// have change handlers.
		/// </summary>
		internal virtual GroupBox gbBackgroundPictures
		{
			get
			{
				return _gbBackgroundPictures;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbBackgroundPictures = value;
			}
		}

		internal virtual PictureSelect psPictureBackgroundPictureShotClockScreen
		{
			get
			{
				return _psPictureBackgroundPictureShotClockScreen;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureShotClockScreen = value;
			}
		}

		internal virtual PictureSelect psPictureBackgroundPictureStatisticsScreenBothTeams
		{
			get
			{
				return _psPictureBackgroundPictureStatisticsScreenBothTeams;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureStatisticsScreenBothTeams = value;
			}
		}

		internal virtual PictureSelect psPictureBackgroundPictureStatisticsScreenTeam1
		{
			get
			{
				return _psPictureBackgroundPictureStatisticsScreenTeam1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureStatisticsScreenTeam1 = value;
			}
		}

		internal virtual PictureSelect psPictureBackgroundPictureStatisticsScreenTeam2
		{
			get
			{
				return _psPictureBackgroundPictureStatisticsScreenTeam2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_psPictureBackgroundPictureStatisticsScreenTeam2 = value;
			}
		}

		internal virtual CheckBox chkVideosEnabled
		{
			get
			{
				return _chkVideosEnabled;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkVideosEnabled = value;
			}
		}

		internal virtual Button btnRegistration
		{
			get
			{
				return _btnRegistration;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Taking the handler once as a local gives one delegate for both the removal and
				// the addition. Unhooking the old button first means a replaced button no longer
				// raises btnRegistration_Click, and assigning null only detaches.
				EventHandler eventHandler = btnRegistration_Click;
				if (_btnRegistration != null)
				{
					_btnRegistration.Click -= eventHandler;
				}

				_btnRegistration = value;
				if (_btnRegistration != null)
				{
					_btnRegistration.Click += eventHandler;
				}
			}
		}

		internal virtual Button btnUpgradeOptions
		{
			get
			{
				return _btnUpgradeOptions;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The setter swaps the subscription the same way as btnRegistration, so only the
				// button currently assigned raises btnUpgradeOptions_Click.
				EventHandler eventHandler = btnUpgradeOptions_Click;
				if (_btnUpgradeOptions != null)
				{
					_btnUpgradeOptions.Click -= eventHandler;
				}

				_btnUpgradeOptions = value;
				if (_btnUpgradeOptions != null)
				{
					_btnUpgradeOptions.Click += eventHandler;
				}
			}
		}

		internal virtual Button btnApply
		{
			get
			{
				return _btnApply;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// btnApply_Click follows whichever button is assigned. If the setter is never run
				// with a non-null button, clicking Apply does nothing in this form.
				EventHandler eventHandler = btnApply_Click;
				if (_btnApply != null)
				{
					_btnApply.Click -= eventHandler;
				}

				_btnApply = value;
				if (_btnApply != null)
				{
					_btnApply.Click += eventHandler;
				}
			}
		}

		internal virtual CheckBox chkTrackPlayerPointsAndFouls
		{
			get
			{
				return _chkTrackPlayerPointsAndFouls;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkTrackPlayerPointsAndFouls = value;
			}
		}

		internal virtual Panel pnlScoreBanner
		{
			get
			{
				return _pnlScoreBanner;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlScoreBanner = value;
			}
		}

		internal virtual Button btnResetScoreBannerWindowState
		{
			get
			{
				return _btnResetScoreBannerWindowState;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The reset-window-state handler moves with the assigned button. Assigning the
				// same button again removes the handler and then adds it back, so it never ends up
				// subscribed twice.
				EventHandler eventHandler = btnResetScoreBannerWindowState_Click;
				if (_btnResetScoreBannerWindowState != null)
				{
					_btnResetScoreBannerWindowState.Click -= eventHandler;
				}

				_btnResetScoreBannerWindowState = value;
				if (_btnResetScoreBannerWindowState != null)
				{
					_btnResetScoreBannerWindowState.Click += eventHandler;
				}
			}
		}

		/// <summary>
		/// The relay group, its labels, checkboxes, the four RelaySelectCompact controls and the
		/// delay selector are plain references with no event wiring in their setters.
		/// </summary>
		internal virtual GroupBox gbRelayControl
		{
			get
			{
				return _gbRelayControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_gbRelayControl = value;
			}
		}

		internal virtual Label lblRelayControlEvents
		{
			get
			{
				return _lblRelayControlEvents;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRelayControlEvents = value;
			}
		}

		internal virtual CheckBox chkPulseRelaysPeriodTimeExpires
		{
			get
			{
				return _chkPulseRelaysPeriodTimeExpires;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPulseRelaysPeriodTimeExpires = value;
			}
		}

		internal virtual CheckBox chkPulseRelaysShotClockExpires
		{
			get
			{
				return _chkPulseRelaysShotClockExpires;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPulseRelaysShotClockExpires = value;
			}
		}

		internal virtual Label lblRelayControlPulseRelays
		{
			get
			{
				return _lblRelayControlPulseRelays;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRelayControlPulseRelays = value;
			}
		}

		internal virtual CheckBox chkRelayControlEnabled
		{
			get
			{
				return _chkRelayControlEnabled;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkRelayControlEnabled = value;
			}
		}

		internal virtual Panel pnlRelayControl
		{
			get
			{
				return _pnlRelayControl;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_pnlRelayControl = value;
			}
		}

		internal virtual RelaySelectCompact ctlRelay1
		{
			get
			{
				return _ctlRelay1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlRelay1 = value;
			}
		}

		internal virtual RelaySelectCompact ctlRelay2
		{
			get
			{
				return _ctlRelay2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlRelay2 = value;
			}
		}

		internal virtual RelaySelectCompact ctlRelay4
		{
			get
			{
				return _ctlRelay4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlRelay4 = value;
			}
		}

		internal virtual RelaySelectCompact ctlRelay3
		{
			get
			{
				return _ctlRelay3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ctlRelay3 = value;
			}
		}

		internal virtual Label lblRelayControlEvents2
		{
			get
			{
				return _lblRelayControlEvents2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRelayControlEvents2 = value;
			}
		}

		internal virtual CheckBox chkPulseRelaysPeriodTimeExpires2
		{
			get
			{
				return _chkPulseRelaysPeriodTimeExpires2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPulseRelaysPeriodTimeExpires2 = value;
			}
		}

		internal virtual CheckBox chkPulseRelaysShotClockExpires2
		{
			get
			{
				return _chkPulseRelaysShotClockExpires2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkPulseRelaysShotClockExpires2 = value;
			}
		}

		internal virtual Label lblRelayControlPulseRelays2
		{
			get
			{
				return _lblRelayControlPulseRelays2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRelayControlPulseRelays2 = value;
			}
		}

		/// <summary>
		/// The relay delay is held as a TimeSelect2, the same control type as the game timing
		/// values. lblRelayDelaySeconds sits beside it as a separate label.
		/// </summary>
		internal virtual TimeSelect2 tsRelayDelay
		{
			get
			{
				return _tsRelayDelay;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_tsRelayDelay = value;
			}
		}

		internal virtual Label lblRelayDelaySeconds
		{
			get
			{
				return _lblRelayDelaySeconds;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblRelayDelaySeconds = value;
			}
		}

		/// <summary>
		/// Because this field is static, one value is shared by every frmOptions instance. It keeps
		/// its value between openings of the form for the life of the process and starts as an
		/// empty string.
		/// </summary>
		private static string m_sTeamExportImportPath = "";

		/// <summary>
		/// Private backing property for the public Scoreboard property. Because Scoreboard assigns
		/// through this wrapper, external assignments also take the synchronized lock.
		/// </summary>
		private BasketballScoreboardPremier m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_m_oScoreboard = value;
			}
		}

		private HttpRemoteServerSelectManager m_oWebRemoteSelectManager
		{
			get	{ return this._m_oWebRemoteSelectManager; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// RunningChanging events from the web remote manager reach
				// m_oWebRemoteSelectManager_RunningChanging only while that manager is the one
				// assigned here. Replacing the manager unhooks the old one first, so a stale
				// manager cannot keep calling into the form.
				HttpRemoteServerSelectManager.RunningChangingEventHandler eventHandler = this.m_oWebRemoteSelectManager_RunningChanging;
				if (this._m_oWebRemoteSelectManager != null) {
					this._m_oWebRemoteSelectManager.RunningChanging -= eventHandler;
				}

				this._m_oWebRemoteSelectManager = value;
				if (this._m_oWebRemoteSelectManager != null) {
					this._m_oWebRemoteSelectManager.RunningChanging += eventHandler;
				}
			}
		}

		private BooleanOption m_oUseShotClock
		{
			get { return this._m_oUseShotClock; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Each ValueChanged on the shot clock option calls m_oUseShotClock_ValueChanged.
				// Assigning a new BooleanOption moves the subscription, and assigning null leaves
				// the form with no shot clock notifications.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oUseShotClock_ValueChanged;
				if (this._m_oUseShotClock != null) {
					this._m_oUseShotClock.ValueChanged -= eventHandler;
				}

				this._m_oUseShotClock = value;
				if (this._m_oUseShotClock != null) {
					this._m_oUseShotClock.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oShowTenthsOfSecondOnShotClock
		{
			get { return this._m_oShowTenthsOfSecondOnShotClock; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The subscription swap matches m_oUseShotClock. It uses the bool variant of the
				// handler delegate, so the handler signature must match BaseOptionValue<bool>.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oShowTenthsOfSecondOnShotClock_ValueChanged;
				if (this._m_oShowTenthsOfSecondOnShotClock != null) {
					this._m_oShowTenthsOfSecondOnShotClock.ValueChanged -= eventHandler;
				}

				this._m_oShowTenthsOfSecondOnShotClock = value;
				if (this._m_oShowTenthsOfSecondOnShotClock != null) {
					this._m_oShowTenthsOfSecondOnShotClock.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oSelectedElementDisplayScreenEnabled
		{
			get { return this._m_oSelectedElementDisplayScreenEnabled; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// While this option object is assigned, its changes reach
				// m_oSelectedElementDisplayScreenEnabled_ValueChanged. The related checkbox, color
				// and thickness controls above have no wiring of their own here.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oSelectedElementDisplayScreenEnabled_ValueChanged;
				if (this._m_oSelectedElementDisplayScreenEnabled != null) {
					this._m_oSelectedElementDisplayScreenEnabled.ValueChanged -= eventHandler;
				}

				this._m_oSelectedElementDisplayScreenEnabled = value;
				if (this._m_oSelectedElementDisplayScreenEnabled != null) {
					this._m_oSelectedElementDisplayScreenEnabled.ValueChanged += eventHandler;
				}
			}
		}

		private IntegerOption m_oPlayersOnCourtCount
		{
			get { return this._m_oPlayersOnCourtCount; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Unlike the boolean options, this one is an IntegerOption, so the handler is
				// typed by BaseOptionValue<int>. Changing the handler to a bool or string
				// signature would stop it compiling.
				BaseOptionValue<int>.ValueChangedEventHandler eventHandler = this.m_oPlayersOnCourtCount_ValueChanged;
				if (this._m_oPlayersOnCourtCount != null) {
					this._m_oPlayersOnCourtCount.ValueChanged -= eventHandler;
				}

				this._m_oPlayersOnCourtCount = value;
				if (this._m_oPlayersOnCourtCount != null) {
					this._m_oPlayersOnCourtCount.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oDataOutputEnabled
		{
			get { return this._m_oDataOutputEnabled; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Data output changes are routed to m_oDataOutputEnabled_ValueChanged through the
				// same unhook-then-hook sequence, which keeps exactly one subscription per
				// assigned option.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oDataOutputEnabled_ValueChanged;
				if (this._m_oDataOutputEnabled != null) {
					this._m_oDataOutputEnabled.ValueChanged -= eventHandler;
				}

				this._m_oDataOutputEnabled = value;
				if (this._m_oDataOutputEnabled != null) {
					this._m_oDataOutputEnabled.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oShowScoreBanner
		{
			get { return this._m_oShowScoreBanner; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Score banner visibility changes reach m_oShowScoreBanner_ValueChanged. Only the
				// option object is wired here; the chkShowScoreBanner checkbox is held separately
				// without a handler.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oShowScoreBanner_ValueChanged;
				if (this._m_oShowScoreBanner != null) {
					this._m_oShowScoreBanner.ValueChanged -= eventHandler;
				}

				this._m_oShowScoreBanner = value;
				if (this._m_oShowScoreBanner != null) {
					this._m_oShowScoreBanner.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oVideosEnabled
		{
			get { return this._m_oVideosEnabled; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The video option's changes go to m_oVideosEnabled_ValueChanged, and the
				// subscription follows whichever option instance is assigned.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oVideosEnabled_ValueChanged;
				if (this._m_oVideosEnabled != null) {
					this._m_oVideosEnabled.ValueChanged -= eventHandler;
				}

				this._m_oVideosEnabled = value;
				if (this._m_oVideosEnabled != null) {
					this._m_oVideosEnabled.ValueChanged += eventHandler;
				}
			}
		}

		private BooleanOption m_oRelayControlEnabled
		{
			get { return this._m_oRelayControlEnabled; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Relay control enable changes reach m_oRelayControlEnabled_ValueChanged while
				// this option is assigned. The relay checkbox and panel above are plain
				// references.
				BaseOptionValue<bool>.ValueChangedEventHandler eventHandler = this.m_oRelayControlEnabled_ValueChanged;
				if (this._m_oRelayControlEnabled != null) {
					this._m_oRelayControlEnabled.ValueChanged -= eventHandler;
				}

				this._m_oRelayControlEnabled = value;
				if (this._m_oRelayControlEnabled != null) {
					this._m_oRelayControlEnabled.ValueChanged += eventHandler;
				}
			}
		}

		private PictureOption m_oPictureTopLeftPicture
		{
			get { return this._m_oPictureTopLeftPicture; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// Picture options carry string values, so the string form of the handler delegate
				// is used. The handler runs whenever the assigned PictureOption raises
				// ValueChanged.
				BaseOptionValue<string>.ValueChangedEventHandler eventHandler = this.m_oPictureTopLeftPicture_ValueChanged;
				if (this._m_oPictureTopLeftPicture != null) {
					this._m_oPictureTopLeftPicture.ValueChanged -= eventHandler;
				}

				this._m_oPictureTopLeftPicture = value;
				if (this._m_oPictureTopLeftPicture != null) {
					this._m_oPictureTopLeftPicture.ValueChanged += eventHandler;
				}
			}
		}

		private PictureOption m_oPictureTopRightPicture
		{
			get { return this._m_oPictureTopRightPicture; }

			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The top-right picture mirrors the top-left wiring with its own handler, so the
				// two pictures are notified independently.
				BaseOptionValue<string>.ValueChangedEventHandler eventHandler = this.m_oPictureTopRightPicture_ValueChanged;
				if (this._m_oPictureTopRightPicture != null) {
					this._m_oPictureTopRightPicture.ValueChanged -= eventHandler;
				}

				this._m_oPictureTopRightPicture = value;
				if (this._m_oPictureTopRightPicture != null) {
					this._m_oPictureTopRightPicture.ValueChanged += eventHandler;
				}
			}
		}

		/// <summary>
		/// The callbacks are stored before the form is shown so they are already in place when the
		/// user clicks. Show is non-modal, so this method returns at once, and the callbacks stay
		/// in their fields until the next call replaces them.
		/// </summary>
		public void ShowAndExecute(FormWrapper owner, ExecuteDelegate ApplyCallback, ExecuteDelegate CloseCallback)
		{
			this.m_oApplyCallback = ApplyCallback;
			this.m_oCloseCallback = CloseCallback;

			// Centering runs before Show so the form first appears at the centered position rather
			// than moving after it is visible.
			CenterInOwner(owner);

			this.Show();
		}

		/// <summary>
		/// This runs as a separate step after ShowAndExecute. The caller supplies the
		/// ShowOptionsInfo, and this method only forwards it to ShowMessages.
		/// </summary>
		public void DoPostShowActions(ShowOptionsInfo TheShowOptionsInfo)
		{
			ShowMessages(TheShowOptionsInfo);
		}

		public void CenterInOwner(FormWrapper owner)
		{
			// With no owner, the form is centered in the primary screen's working area. If
			// PrimaryScreen is also null, no centering happens and the form keeps whatever
			// location it already had.
			if (owner == null)
			{
				if (Screen.PrimaryScreen != null)
					CommonFunctions.CenterFormInParentBounds(this, Screen.PrimaryScreen.WorkingArea);
			}
			else
			{
				// With an owner, the owner's Bounds are used as the area to center in, so the form
				// centers over the owner window rather than over the screen.
				CommonFunctions.CenterFormInParentBounds(this, owner.Bounds);
			}
		}

    #region Tabs

    /// <summary>
    /// Only the Teams and Videos values change the selection. Any other OptionsTabEnum value falls
    /// through the switch and leaves the current tab selected.
    /// </summary>
    public void SwitchToTab(OptionsTabEnum TheTab)
		{
			switch (TheTab)
			{
				case OptionsTabEnum.Teams:
					this.tcTabs.SelectTab(this.tabTeams);
					break;
				case OptionsTabEnum.Videos:
					this.tcTabs.SelectTab(this.tabVideos);
					break;
			}
		}

		#endregion

		/// <summary>
		/// Plain pass-through to m_oOptions, with no copy and no lock. The form reads and writes
		/// the same ScoreboardOptions instance the caller holds.
		/// </summary>
		public ScoreboardOptions Options
		{
			get { return this.m_oOptions; }
			set { this.m_oOptions = value; }
		}

		/// <summary>
		/// The caller's NonSavedOptions object is stored as given, with no copy, so changes made
		/// through the form are seen by the caller directly.
		/// </summary>
		public NonSavedOptions NonSavedOptions
		{
			get { return this.m_oNonSavedOptions; }
			set { this.m_oNonSavedOptions = value; }
		}

		/// <summary>
		/// Unlike the other public pass-throughs, this goes through the m_oScoreboard wrapper, so
		/// setting it takes the synchronized setter.
		/// </summary>
		public BasketballScoreboardPremier Scoreboard
		{
			get { return this.m_oScoreboard; }
			set { this.m_oScoreboard = value; }
		}

		/// <summary>
		/// The banner configuration is kept by reference in m_oScoreBannerConfig, the same way as
		/// Options and NonSavedOptions.
		/// </summary>
		public ScoreBannerConfig ScoreBannerConfig
		{
			get { return this.m_oScoreBannerConfig; }
			set { this.m_oScoreBannerConfig = value; }
		}

		#region Other methods

		/// <summary>
		/// When the form is opened with Show, as ShowAndExecute does, setting DialogResult alone
		/// does not close it, so Close is called explicitly. When it is opened with ShowDialog, OK
		/// becomes the dialog's return value.
		/// </summary>
		private void btnOk_Click(System.Object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		#endregion
	}
}
