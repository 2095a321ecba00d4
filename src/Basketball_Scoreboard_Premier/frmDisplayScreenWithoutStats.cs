using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.NumberComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.Scoreboard;
using GALRARIX.Stretch;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;
using GALRARIX.Common.VideoPlayer;

namespace Basketball_Scoreboard_Premier
{
	/// <summary>
	/// This form displays the Main Board.
	/// </summary>
	/// <remarks></remarks>
	internal partial class frmDisplayScreenWithoutStats : GALRARIX.Scoreboard.BaseScoreboardForm
	{

		#region "Static Variables"

		/// <summary>
		/// The name of this screen.
		/// </summary>
		private const string SCREEN_NAME = "Display Screen";

		#endregion

		#region "Private Variables"

		private BasketballScoreboardPremier _m_oScoreboard;

		/// <summary>
		/// The scoreboard this form is connected to.
		/// </summary>
		protected virtual BasketballScoreboardPremier m_oScoreboard
		{
			get
			{
				return _m_oScoreboard;
			}

			set
			{
				// The old scoreboard is unhooked before the new one is hooked. This way
				// OptionsChanged never reaches this form twice, or from a scoreboard it no longer
				// shows. Assigning null, as Disposed does, only unhooks.
				if (_m_oScoreboard is object)
				{
					_m_oScoreboard.OptionsChanged -= m_oScoreboard_OptionsChanged;
				}

				_m_oScoreboard = value;
				if (_m_oScoreboard is object)
				{
					// From here on every options change on this scoreboard reruns ApplyOptions.
					_m_oScoreboard.OptionsChanged += m_oScoreboard_OptionsChanged;
				}
			}
		}

		/// <summary>
		/// Object which handles stretching of the dialog.
		/// </summary>
		private GALRARIX.Stretch.Stretch m_oStretch;

		/// <summary>
		/// covers the screen when redrawing.
		/// </summary>
		private GALRARIX.Common.RedrawCover m_oCover;

		/// <summary>
		/// Object which selects the source to use for the main clock
		/// </summary>
		private SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;

		// these handle the time watch controls
		private TimeHandler m_oMainClockHandler;
		private TimeHandler m_oShotClockTimeHandler;

		// these handle the score watch controls
		private NumberHandler _m_oLeftScoreHandler;
		private NumberHandler _m_oLeftFoulsHandler;
		/// <summary>
		/// The timeouts-left and period handlers have no event hooks on this form. Only score and
		/// fouls edits go through the player prompt.
		/// </summary>
		private NumberHandler m_oLeftTolHandler;
		private NumberHandler _m_oRightScoreHandler;
		private NumberHandler _m_oRightFoulsHandler;
		private NumberHandler m_oRightTolHandler;
		private NumberHandler m_oPeriodHandler;
		private PossessionHandler _m_oGamePossessionHandler;

		private SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;
		private SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;
		private SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;
		private SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;
		private SourceGenericWatcher<string> _m_oCreatedByWatcher;

		private GALRARIX.Common.VideoPlayer.ExternalController _m_oVideoPlayerController;

		private FileOptionApplierList m_oFileOptionAppliers;

		/// <summary>
        /// Handles auto-sizing for team names.
        /// </summary>
        private TextAutoSize m_oAutoSizeTeamNames;
        /// <summary>
        /// Handles auto-sizing for bonus indicators.
        /// </summary>
        private TextAutoSize m_oAutoSizeBonusIndicators;
        /// <summary>
        /// Handles auto-sizing for shot clock, period, fouls, and timeouts left.
        /// </summary>
        private TextAutoSize m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft;
		/// <summary>
		/// What the form's client size was changed to by the code.
		/// </summary>
		private Size m_CodeResizingSize;

		/// <summary>
		/// True if this form is the active form, otherwise False
		/// </summary>
		private bool m_IsFormActive;

		/// <summary>
		/// Handles debouncing keyboard presses.
		/// </summary>
		private KeyDebounce _m_oKeyDebounce;

		private NumberHandler m_oLeftScoreHandler
		{
			get
			{
				return _m_oLeftScoreHandler;
			}

			set
			{
				// Same detach-then-attach rule as the scoreboard property; every event-backed
				// property below follows it.
				if (_m_oLeftScoreHandler is object)
				{
					_m_oLeftScoreHandler.ValueSet -= m_oLeftScoreHandler_ValueSet;
					_m_oLeftScoreHandler.ValueCleared -= m_oLeftScoreHandler_ValueCleared;
					_m_oLeftScoreHandler.ValueChange -= m_oLeftScoreHandler_ValueChange;
				}

				_m_oLeftScoreHandler = value;
				if (_m_oLeftScoreHandler is object)
				{
					_m_oLeftScoreHandler.ValueSet += m_oLeftScoreHandler_ValueSet;
					_m_oLeftScoreHandler.ValueCleared += m_oLeftScoreHandler_ValueCleared;
					_m_oLeftScoreHandler.ValueChange += m_oLeftScoreHandler_ValueChange;
				}
			}
		}

		private NumberHandler m_oLeftFoulsHandler
		{
			get
			{
				return _m_oLeftFoulsHandler;
			}

			set
			{
				if (_m_oLeftFoulsHandler is object)
				{
					_m_oLeftFoulsHandler.ValueSet -= m_oLeftFoulsHandler_ValueSet;
					_m_oLeftFoulsHandler.ValueCleared -= m_oLeftFoulsHandler_ValueCleared;
					_m_oLeftFoulsHandler.ValueChange -= m_oLeftFoulsHandler_ValueChange;
				}

				_m_oLeftFoulsHandler = value;
				if (_m_oLeftFoulsHandler is object)
				{
					_m_oLeftFoulsHandler.ValueSet += m_oLeftFoulsHandler_ValueSet;
					_m_oLeftFoulsHandler.ValueCleared += m_oLeftFoulsHandler_ValueCleared;
					_m_oLeftFoulsHandler.ValueChange += m_oLeftFoulsHandler_ValueChange;
				}
			}
		}

		private NumberHandler m_oRightScoreHandler
		{
			get
			{
				return _m_oRightScoreHandler;
			}

			set
			{
				if (_m_oRightScoreHandler is object)
				{
					_m_oRightScoreHandler.ValueSet -= m_oRightScoreHandler_ValueSet;
					_m_oRightScoreHandler.ValueCleared -= m_oRightScoreHandler_ValueCleared;
					_m_oRightScoreHandler.ValueChange -= m_oRightScoreHandler_ValueChange;
				}

				_m_oRightScoreHandler = value;
				if (_m_oRightScoreHandler is object)
				{
					_m_oRightScoreHandler.ValueSet += m_oRightScoreHandler_ValueSet;
					_m_oRightScoreHandler.ValueCleared += m_oRightScoreHandler_ValueCleared;
					_m_oRightScoreHandler.ValueChange += m_oRightScoreHandler_ValueChange;
				}
			}
		}

		private NumberHandler m_oRightFoulsHandler
		{
			get
			{
				return _m_oRightFoulsHandler;
			}

			set
			{
				if (_m_oRightFoulsHandler is object)
				{
					_m_oRightFoulsHandler.ValueSet -= m_oRightFoulsHandler_ValueSet;
					_m_oRightFoulsHandler.ValueCleared -= m_oRightFoulsHandler_ValueCleared;
					_m_oRightFoulsHandler.ValueChange -= m_oRightFoulsHandler_ValueChange;
				}

				_m_oRightFoulsHandler = value;
				if (_m_oRightFoulsHandler is object)
				{
					_m_oRightFoulsHandler.ValueSet += m_oRightFoulsHandler_ValueSet;
					_m_oRightFoulsHandler.ValueCleared += m_oRightFoulsHandler_ValueCleared;
					_m_oRightFoulsHandler.ValueChange += m_oRightFoulsHandler_ValueChange;
				}
			}
		}

		private PossessionHandler m_oGamePossessionHandler
		{
			get
			{
				return _m_oGamePossessionHandler;
			}

			set
			{
				if (_m_oGamePossessionHandler is object)
				{
					_m_oGamePossessionHandler.UpdateDisplay -= m_oGamePossessionHandler_UpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged -= m_oGamePossessionHandler_ValueChanged;
				}

				_m_oGamePossessionHandler = value;
				if (_m_oGamePossessionHandler is object)
				{
					_m_oGamePossessionHandler.UpdateDisplay += m_oGamePossessionHandler_UpdateDisplay;
					_m_oGamePossessionHandler.ValueChanged += m_oGamePossessionHandler_ValueChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
		{
			get
			{
				return _m_oTeam1SingleBonusWatcher;
			}

			set
			{
				if (_m_oTeam1SingleBonusWatcher is object)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged -= m_oTeam1SingleBonusWatcher_DataChanged;
				}

				_m_oTeam1SingleBonusWatcher = value;
				if (_m_oTeam1SingleBonusWatcher is object)
				{
					_m_oTeam1SingleBonusWatcher.DataChanged += m_oTeam1SingleBonusWatcher_DataChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
		{
			get
			{
				return _m_oTeam1DoubleBonusWatcher;
			}

			set
			{
				if (_m_oTeam1DoubleBonusWatcher is object)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged -= m_oTeam1DoubleBonusWatcher_DataChanged;
				}

				_m_oTeam1DoubleBonusWatcher = value;
				if (_m_oTeam1DoubleBonusWatcher is object)
				{
					_m_oTeam1DoubleBonusWatcher.DataChanged += m_oTeam1DoubleBonusWatcher_DataChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
		{
			get
			{
				return _m_oTeam2SingleBonusWatcher;
			}

			set
			{
				if (_m_oTeam2SingleBonusWatcher is object)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged -= m_oTeam2SingleBonusWatcher_DataChanged;
				}

				_m_oTeam2SingleBonusWatcher = value;
				if (_m_oTeam2SingleBonusWatcher is object)
				{
					_m_oTeam2SingleBonusWatcher.DataChanged += m_oTeam2SingleBonusWatcher_DataChanged;
				}
			}
		}

		private SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
		{
			get
			{
				return _m_oTeam2DoubleBonusWatcher;
			}

			set
			{
				if (_m_oTeam2DoubleBonusWatcher is object)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged -= m_oTeam2DoubleBonusWatcher_DataChanged;
				}

				_m_oTeam2DoubleBonusWatcher = value;
				if (_m_oTeam2DoubleBonusWatcher is object)
				{
					_m_oTeam2DoubleBonusWatcher.DataChanged += m_oTeam2DoubleBonusWatcher_DataChanged;
				}
			}
		}

		private SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get
			{
				return _m_oCreatedByWatcher;
			}

			set
			{
				if (_m_oCreatedByWatcher is object)
				{
					_m_oCreatedByWatcher.DataChanged -= m_oCreatedByWatcher_DataChanged;
				}

				_m_oCreatedByWatcher = value;
				if (_m_oCreatedByWatcher is object)
				{
					_m_oCreatedByWatcher.DataChanged += m_oCreatedByWatcher_DataChanged;
				}
			}
		}

		private GALRARIX.Common.VideoPlayer.ExternalController m_oVideoPlayerController
		{
			get
			{
				return _m_oVideoPlayerController;
			}

			set
			{
				if (_m_oVideoPlayerController is object)
				{
					_m_oVideoPlayerController.PlaybackStarted -= m_oVideoPlayerController_PlaybackStarted;
					_m_oVideoPlayerController.PlaybackEnded -= m_oVideoPlayerController_PlaybackEnded;
				}

				_m_oVideoPlayerController = value;
				if (_m_oVideoPlayerController is object)
				{
					_m_oVideoPlayerController.PlaybackStarted += m_oVideoPlayerController_PlaybackStarted;
					_m_oVideoPlayerController.PlaybackEnded += m_oVideoPlayerController_PlaybackEnded;
				}
			}
		}

		private KeyDebounce m_oKeyDebounce
		{
			get
			{
				return _m_oKeyDebounce;
			}

			set
			{
				if (_m_oKeyDebounce is object)
				{
					_m_oKeyDebounce.DebouncedKeyDown -= m_oKeyDebounce_DebouncedKeyDown;
				}

				_m_oKeyDebounce = value;
				if (_m_oKeyDebounce is object)
				{
					_m_oKeyDebounce.DebouncedKeyDown += m_oKeyDebounce_DebouncedKeyDown;
				}
			}
		}

		#endregion

		#region "Constructor"

		/// <summary>
		/// Constructs the form.
		/// </summary>
		/// <remarks></remarks>
		public frmDisplayScreenWithoutStats(BasketballScoreboardPremier TheScoreboard) : base()
		{
			this.Disposed += frmDisplayScreenWithoutStats_Disposed;
			this.FormClosed += frmDisplayScreenWithoutStats_FormClosed;
			this.FormClosing += frmDisplayScreenWithoutStats_FormClosing;
			this.KeyDown += frmDisplayScreenWithoutStats_KeyDown;
			this.KeyUp += frmDisplayScreenWithoutStats_KeyUp;
			this.Shown += frmDisplayScreenWithoutStats_Shown;
			this.Activated += frmDisplayScreenWithoutStats_Activated;
			this.Deactivate += frmDisplayScreenWithoutStats_Deactivate;
			CodeResizingChanged += frmDisplayScreenWithoutStats_CodeResizingChanged;

			m_oMainClockSourceSelector = new SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
			m_oMainClockHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oShotClockTimeHandler = new TimeHandler(TimeHandler.TimeModeEnum.SecondsDecimals, TimeHandler.TimeChangeUnitEnum.Seconds, TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oLeftScoreHandler = new NumberHandler(true, false);
			m_oLeftFoulsHandler = new NumberHandler(true, false);
			m_oLeftTolHandler = new NumberHandler(true, false);
			m_oRightScoreHandler = new NumberHandler(true, false);
			m_oRightFoulsHandler = new NumberHandler(true, false);
			m_oRightTolHandler = new NumberHandler(true, false);
			m_oPeriodHandler = new NumberHandler(true, false);
			m_oGamePossessionHandler = new PossessionHandler();
			m_oTeam1SingleBonusWatcher = new SourceGenericWatcher<bool>();
			m_oTeam1DoubleBonusWatcher = new SourceGenericWatcher<bool>();
			m_oTeam2SingleBonusWatcher = new SourceGenericWatcher<bool>();
			m_oTeam2DoubleBonusWatcher = new SourceGenericWatcher<bool>();
			m_oCreatedByWatcher = new SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new FileOptionApplierList();
			m_oKeyDebounce = new KeyDebounce();

			// This call is required by the Windows Form Designer.
			InitializeComponent();

			m_oScoreboard = TheScoreboard;
			m_oVideoPlayerController = m_oScoreboard.VideoPlayerController;

			// The board is stretched within its panel of the stack, from the designed layout.
			Control oStretched = pspMainScoreboard;
			Microsoft.VisualBasic.Collection oExclusions = null;
			m_oStretch = new GALRARIX.Stretch.Stretch(ref oStretched, ref oExclusions);
			m_oStretch.RecordProps();
			Control oThis = this;
			m_oCover = new GALRARIX.Common.RedrawCover(ref oThis);

			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

			GALRARIX.LED.LEDTime oLedTime = ledtMainClock;
			m_oMainClockHandler.AddLEDTime(ref oLedTime);
			ledtMainClock = oLedTime;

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

			m_oTeam1SingleBonusWatcher.Source = m_oScoreboard.Team1SingleBonus;
			m_oTeam1DoubleBonusWatcher.Source = m_oScoreboard.Team1DoubleBonus;
			m_oTeam2SingleBonusWatcher.Source = m_oScoreboard.Team2SingleBonus;
			m_oTeam2DoubleBonusWatcher.Source = m_oScoreboard.Team2DoubleBonus;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team1.Logo, picTeamLogoLeft, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.Team2.Logo, picTeamLogoRight, FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));
			m_oFileOptionAppliers.Add(new FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureDisplayScreen, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : Image.FromFile(TheUseFilePath)));

			m_oAutoSizeTeamNames = new TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });
			m_oAutoSizeBonusIndicators = new TextAutoSize(false, new Control[] { lblLeftSingleBonus, lblLeftDoubleBonus, lblRightSingleBonus, lblRightDoubleBonus });
			m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft = new TextAutoSize(false, new Control[] { lblShotClock, lblPeriod, lblLeftFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblRightFouls });

			ApplyOptions();
			UpdateMainClockBorder();

			CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(new PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown), this,
				new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(TriangleShape) }, null);
		}

		#endregion

		#region "Control Event Handlers"

		/// <summary>
		/// Constructs the file options which will use this form.
		/// </summary>
		/// <returns></returns>
		private GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
		{
			FileOptionApplier.ApplyDelegate BaseCallback;

			// The standard callback updates the picture box first. Then visibility of both top
			// pictures is recomputed, since one new or cleared image can change whether either
			// should show.
			BaseCallback = FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);

			// return our callback
			return (FileOptionApplier sender, string TheUseFilePath) => { BaseCallback(sender, TheUseFilePath);  UpdateTopContentVisible(); };
		}

		/// <summary>
		/// Updates whether the two top content displays are visible.
		/// </summary>
		private void UpdateTopContentVisible()
		{
			bool IsVisible;

			// A null or empty location both count as no image. Both side pictures are shown or
			// hidden together. They sit in the auto-sized outer columns with equal widths and
			// mirrored margins, so showing both keeps the middle content centred. Hiding both lets
			// the 100% middle column take the full width.
			IsVisible = !string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) || !string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation);

			picPictureTopLeftPicture.Visible = IsVisible;
			picPictureTopRightPicture.Visible = IsVisible;
		}

		/// <summary>
		/// Ensures all event handlers are removed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void frmDisplayScreenWithoutStats_Disposed(object sender, System.EventArgs e)
		{

			// remove event handlers so they no longer point to 'me'.
			m_oMainClockSourceSelector.Dispose();
			// None of these is null-checked, so every one must have been created before the form
			// is disposed.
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
			m_oTeam1SingleBonusWatcher.Dispose();
			m_oTeam1DoubleBonusWatcher.Dispose();
			m_oTeam2SingleBonusWatcher.Dispose();
			m_oTeam2DoubleBonusWatcher.Dispose();
			m_oCreatedByWatcher.Dispose();
			// Set to null rather than disposed. The setter detaches the PlaybackStarted and
			// PlaybackEnded handlers and leaves the controller itself alive.
			m_oVideoPlayerController = null;
			m_oFileOptionAppliers.Dispose();
			m_oKeyDebounce.Dispose();

			// allow the scoreboard to dispose
			m_oScoreboard = null;
		}

		/// <summary>
		/// Handles when the form is closed.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void frmDisplayScreenWithoutStats_FormClosed(object sender, FormClosedEventArgs e)
		{

			// remove the MediaPlayer from the video player
			if (m_oScoreboard.VideoPlayerController.MediaPlayer == mpVideo)
			{
				// Detached only if the controller still holds this form's player, so a player
				// registered later by another screen is left in place.
				m_oScoreboard.VideoPlayerController.MediaPlayer = null;
			}

			// Undoes the Add made when the form was shown.
			m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
		}

		/// <summary>
		/// Confirms that the user wants to close the program
		/// if the program is about to close.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void frmDisplayScreenWithoutStats_FormClosing(object sender, FormClosingEventArgs e)
		{
			// if we are already closing because of a call to FormClosing, we don't want
			// to ask if the user is sure they want to close again
			if (IsClosing)
			{
				return;
			}

			// if we are being closed because the application is exiting,
			// or when our form owner is closing, we don't need to confirm
			// that the user wants to close the form
			if (e.CloseReason == CloseReason.ApplicationExitCall || e.CloseReason == CloseReason.FormOwnerClosing)
			{
				return;
			}

			// Let the scorboard do whatever it needs to do when the form is closing
			bool Cancel = e.Cancel;
			// e.Cancel is a property and cannot be passed by ref, so the local carries it into the
			// scoreboard call and back out. The scoreboard decides whether to cancel, given the
			// confirm-close option.
			m_oScoreboard.FormClosing(ref Cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
			e.Cancel = Cancel;
		}

		/// <summary>
		/// Responds to when the options are changed.
		/// </summary>
		/// <param name="sender"></param>
		/// <remarks></remarks>
		private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
		{
			ApplyOptions();
		}

		/// <summary>
		/// Sets the proper layout, font, colors, etc for all
		/// controls.
		/// 
		/// We use this function instead of m_oScoreboard_OptionsChanged so
		/// that we still apply options even if we haven't yet run the form's
		/// constructor.
		/// </summary>
		/// <remarks></remarks>
		private void ApplyOptions()
		{
			Microsoft.VisualBasic.Collection ApplyCollection = new Microsoft.VisualBasic.Collection();
			Control PropertyControl;
			Type PropertyType;
			string PropertyName;
			object PropertyValue;
			Microsoft.VisualBasic.Collection NoControls;
			Font AdjustedFont;

			// Covers the screen for the whole update so the many property changes below are not
			// drawn one by one. The Uncover at the end must stay paired with it.
			m_oCover.Cover();

			// get easy reference
			ScoreboardOptions TheOptions;
			TheOptions = m_oScoreboard.Options;

			// apply names
			lblTeamNameLeft.Text = TheOptions.Team1.Name.Value;
			lblTeamNameRight.Text = TheOptions.Team2.Name.Value;

			// apply bonus text
			lblLeftSingleBonus.Text = TheOptions.TextBonusIndicator.Value;
			// The same bonus text is used for all four indicators.
			lblLeftDoubleBonus.Text = TheOptions.TextBonusIndicator.Value;
			lblRightSingleBonus.Text = TheOptions.TextBonusIndicator.Value;
			lblRightDoubleBonus.Text = TheOptions.TextBonusIndicator.Value;

			// apply appropriate textbox text
			lblPeriod.Text = TheOptions.TextPeriod.Value;
			lblShotClock.Text = TheOptions.TextShotClock.Value;
			lblLeftFouls.Text = TheOptions.TextFouls.Value;
			lblRightFouls.Text = TheOptions.TextFouls.Value;
			lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
			lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

			// update form window colors
			this.BackColor = TheOptions.ColorBackground.Value;
			// SetProperty takes every argument by ref, so these locals are refilled before each
			// call rather than trusted to keep their values. This call targets the form's
			// LEDNumber controls and the next one its LEDTime controls.
			PropertyControl = this;
			PropertyType = typeof(GALRARIX.LED.LEDNumber);
			PropertyName = "BackColor";
			PropertyValue = TheOptions.ColorNumberBackground.Value;
			NoControls = null;
			CommonFunctions.SetProperty(ref PropertyControl, ref PropertyType, ref PropertyName, ref PropertyValue, ref NoControls);
			PropertyControl = this;
			PropertyType = typeof(GALRARIX.LED.LEDTime);
			PropertyName = "BackColor";
			PropertyValue = TheOptions.ColorNumberBackground.Value;
			NoControls = null;
			CommonFunctions.SetProperty(ref PropertyControl, ref PropertyType, ref PropertyName, ref PropertyValue, ref NoControls);
			pnlLeftIndicators.BackColor = TheOptions.ColorNumberBackground.Value;
			pnlRightIndicators.BackColor = TheOptions.ColorNumberBackground.Value;
			lblTeamNameLeft.ForeColor = TheOptions.ColorTeam1Name.Value;
			lblTeamNameRight.ForeColor = TheOptions.ColorTeam2Name.Value;

			// update general text colors
			ApplyCollection.Clear();
			ApplyCollection.Add(cdTopDisplayContent);
			ApplyCollection.Add(lblTeamNameLeft);
			ApplyCollection.Add(lblTeamNameRight);
			ApplyCollection.Add(lblLeftSingleBonus);
			ApplyCollection.Add(lblLeftDoubleBonus);
			ApplyCollection.Add(lblRightSingleBonus);
			ApplyCollection.Add(lblRightDoubleBonus);
			PropertyControl = this;
			PropertyType = typeof(Label);
			PropertyName = "ForeColor";
			PropertyValue = TheOptions.ColorTextAndBorders.Value;
			CommonFunctions.SetProperty(ref PropertyControl, ref PropertyType, ref PropertyName, ref PropertyValue, ref ApplyCollection);
			// Set directly because it is a ContentDisplay, not a Label.
			cdTopDisplayContent.ForeColor = TheOptions.ColorTextAndBorders.Value;
			shpMainClockBorder.BorderColor = TheOptions.ColorTextAndBorders.Value;

			// update time/score number colors
			ledtMainClock.ForeColor = TheOptions.ColorPeriodClock.Value;
			// Separators take the same colour as the digits.
			ledtMainClock.SeparatorColor = TheOptions.ColorPeriodClock.Value;
			ledtShotClock.ForeColor = TheOptions.ColorShotClock.Value;
			ledtShotClock.SeparatorColor = TheOptions.ColorShotClock.Value;
			lednLeftScore.ForeColor = TheOptions.ColorScores.Value;
			lednRightScore.ForeColor = TheOptions.ColorScores.Value;
			lednPeriod.ForeColor = TheOptions.ColorPeriod.Value;
			lednLeftFouls.ForeColor = TheOptions.ColorFouls.Value;
			lednRightFouls.ForeColor = TheOptions.ColorFouls.Value;
			lednLeftTol.ForeColor = TheOptions.ColorTimeouts.Value;
			lednRightTol.ForeColor = TheOptions.ColorTimeouts.Value;

			// update the bonus indicators
			UpdateBonusIndicatorTeam1Single();
			UpdateBonusIndicatorTeam1Double();
			UpdateBonusIndicatorTeam2Single();
			UpdateBonusIndicatorTeam2Double();

			// update possession indicators
			UpdatePossessionIndicators();

			// update fonts
			AdjustedFont = lblTeamNameLeft.Font;
			// A property cannot be passed by ref, so each label's current font goes through a
			// local and the adjusted result is assigned back. Each label starts from its own font,
			// not a shared one.
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontTeam1.Value);
			lblTeamNameLeft.Font = AdjustedFont;
			AdjustedFont = lblTeamNameRight.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontTeam2.Value);
			lblTeamNameRight.Font = AdjustedFont;
			AdjustedFont = cdTopDisplayContent.MessageFont;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontScoreboardTitle.Value);
			cdTopDisplayContent.MessageFont = AdjustedFont;
			AdjustedFont = lblLeftSingleBonus.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontBonusIndicators.Value);
			lblLeftSingleBonus.Font = AdjustedFont;
			AdjustedFont = lblLeftDoubleBonus.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontBonusIndicators.Value);
			lblLeftDoubleBonus.Font = AdjustedFont;
			AdjustedFont = lblRightSingleBonus.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontBonusIndicators.Value);
			lblRightSingleBonus.Font = AdjustedFont;
			AdjustedFont = lblRightDoubleBonus.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontBonusIndicators.Value);
			lblRightDoubleBonus.Font = AdjustedFont;
			AdjustedFont = lblShotClock.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblShotClock.Font = AdjustedFont;
			AdjustedFont = lblPeriod.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblPeriod.Font = AdjustedFont;
			AdjustedFont = lblLeftFouls.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblLeftFouls.Font = AdjustedFont;
			AdjustedFont = lblLeftTimeoutsLeft.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblLeftTimeoutsLeft.Font = AdjustedFont;
			AdjustedFont = lblRightTimeoutsLeft.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblRightTimeoutsLeft.Font = AdjustedFont;
			AdjustedFont = lblRightFouls.Font;
			UIHelper.AdjustFont(ref AdjustedFont, TheOptions.FontOtherFieldHeaders.Value);
			lblRightFouls.Font = AdjustedFont;

			// update auto-sizes
			RefreshTextAutoSizes();

			// update topcontent
			cdTopDisplayContent.Options = TheOptions.TopDisplayContent;

			// update shot clock
			bool ShowShotClock = TheOptions.UseShotClock.Value && TheOptions.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
			// The label and LED show only when the shot clock is in use and the display option
			// asks for it. Otherwise the logo shows instead. It sits at the label's corner (335,
			// 393) and is 290 x 143, which covers both the label (down to 442) and the LED below
			// it (447 to 536).
			lblShotClock.Visible = ShowShotClock;
			ledtShotClock.Visible = ShowShotClock;
			picScoreboardLogo.Visible = !ShowShotClock;

			// update digit type
			NoControls = null;
			CommonFunctions.SetDigitType(this, TheOptions.DigitType.Value, ref NoControls);

			// update clear key
			m_oMainClockHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oShotClockTimeHandler.ClearKey = TheOptions.KeyClearValue.Value;
			// All number handlers and the clocks' handlers share one clear key.
			m_oLeftScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oLeftFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oLeftTolHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oRightScoreHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oRightFoulsHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oRightTolHandler.ClearKey = TheOptions.KeyClearValue.Value;
			m_oPeriodHandler.ClearKey = TheOptions.KeyClearValue.Value;

			// update highlight
			ctlHighlight.BackColor = TheOptions.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = TheOptions.SelectedElementDisplayScreenThickness.Value;
			UpdateHighlightVisible();

			// update key debouncer options
			m_oKeyDebounce.Options = TheOptions.KeyDebounce;

			// make sure the active control can still be focused
			UpdateActiveControl();

			m_oCover.Uncover();
		}

		/// <summary>
		/// Updates the ActiveControl of the system.
		/// 
		/// If the ActiveControl can no longer be focused, the next control
		/// which can be focused is selected instead.
		/// </summary>
		private void UpdateActiveControl()
		{
			// Hiding controls can leave the focused control unfocusable, for example the shot
			// clock LED when the shot clock is off. Focus then moves forward to the next tab stop,
			// searching nested controls and wrapping past the end.
			if (!(ActiveControl is null) && !ActiveControl.CanFocus)
			{
				this.SelectNextControl(ActiveControl, true, true, true, true);
			}
		}

		/// <summary>
		/// Updates whether the highlight should be visible
		/// </summary>
		private void UpdateHighlightVisible()
		{
			// The highlight shows only while the option is on and this form is active.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null);
		}

		/// <summary>
		/// Handles when a key is being pressed on the form itself, and not
		/// a control.
		/// 
		/// Handles the key if the key is executing a Scoreboard Action
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmDisplayScreenWithoutStats_KeyDown(object sender, KeyEventArgs e)
		{
			// record key for debouncing
			m_oKeyDebounce.KeyDown(e.KeyCode);

			// Every key falls to the default branch. The debouncer records the key before the
			// action runs, so it sees keys the action handles as well.
			switch (e.KeyCode)
			{
				// scoreboard controls
				default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyDownScoreboardForm(e, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
			}
		}

		/// <summary>
		/// Handles when a key is being released on the form itself, and not
		/// a control.
		/// 
		/// Handles the key if the key is executing a Scoreboard Action
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmDisplayScreenWithoutStats_KeyUp(object sender, KeyEventArgs e)
		{
			// record key for debouncing
			m_oKeyDebounce.KeyUp(e.KeyCode);

			// Same order for key-up: the debouncer sees the release before any action.
			switch (e.KeyCode)
			{
				// scoreboard controls
				default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyUpScoreboardForm(e, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
			}
		}

		/// <summary>
		/// Handles when a key is debounceded on the form itself, and not
		/// a control.
		/// 
		/// Handles the key if the key is executing a Scoreboard Action
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="TheKey"></param>
		private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
		{
			// Debounced keys go through their own action lookup; no key has a case of its own.
			switch (TheKey)
			{
				// scoreboard controls
				default:
                    {
                        if (UIHelper.ExecuteScoreboardActionForKeyDebouncedScoreboardForm(TheKey, m_oScoreboard, this))
                        {
                            return;
                        }

                        break;
                    }
			}
		}

		/// <summary>
		/// Resizes contents to fit within the new size following a resize of the form
		/// by the user.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pspMainScoreboard_SizeChanged(object sender, EventArgs e)
		{
			// Do not trigger if resize is code induced
			if (CodeResizing)
			{
			}
			// stretch the contents of the form
			else
			{
				// Only resizes not made by code stretch here. Code-driven resizes are caught up in
				// the CodeResizingChanged handler when they finish.
				StretchContents();
			}

		}

		/// <summary>
		/// Handles when the form has changed whether it is resizing.
		/// </summary>
		/// <param name="sender"></param>
		private void frmDisplayScreenWithoutStats_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
		{

			// if resizing by user code
			if (IsCodeResizing)
			{
				// record what size we resized to
				m_CodeResizingSize = pspMainScoreboard.ClientSize;
			}
			// reizing by user, and not by code
			// if the size is different, update our values
			else if (m_CodeResizingSize != pspMainScoreboard.ClientSize)
			{
				// Reached when code resizing ends. The size was recorded when it began, and
				// SizeChanged did nothing in between. So the contents are stretched once here, and
				// not at all if the size ended where it started.
				StretchContents();
			}

		}

		/// <summary>
		/// Resizes the contents of the form to fit the current size of the form.
		/// </summary>
		/// <remarks></remarks>
		private void StretchContents()
		{
			// The SizeChanged hook is attached inside InitializeComponent, so size changes arrive
			// before m_oStretch exists. Until it is created they do nothing.
			if (m_oStretch is object)
			{
				// cover the screen for redrawing
				m_oCover.Cover();

				// update the screen
				Microsoft.VisualBasic.Collection NoControls = null;
				m_oStretch.StretchProps(ref NoControls);
				// Must run after StretchProps because it reads the clock's stretched bounds. The
				// left and top gap between border and clock is reused as the margin on the far
				// sides too. With the designer values the clock is at (334, 91), 292 x 110, and
				// the border is at (326, 83), so the gap is 8. That gives a border of 292 + 16 =
				// 308 by 110 + 16 = 126.
				UpdateMainClockBorder();

				//update auto-size text
				RefreshTextAutoSizes();
				ctlHighlight.SelectedElement(null);

				// uncover the screen
				m_oCover.Uncover();

			}

		}

		/// <summary>
		/// Refreshes the auto-size for all text which is auto-sized.
		/// </summary>
		private void RefreshTextAutoSizes()
		{
			// Each auto-sizer is null-checked because ApplyOptions and StretchContents may call
			// this before the auto-sizers exist.
			if (!(m_oAutoSizeTeamNames is null))
			{
				m_oAutoSizeTeamNames.RefreshFont();
			}

			if(!(m_oAutoSizeBonusIndicators is null))
			{
				m_oAutoSizeBonusIndicators.RefreshFont();
			}

			if(!(m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft is null))
			{
				m_oAutoSizeShotClockPeriodFoulsTimeoutsLeft.RefreshFont();
			}
		}

		#endregion

		#region "Control Event Handlers"

		/// <summary>
		/// Called when the main clock source has changed.
		/// </summary>
		/// <param name="SourceOption"></param>
		/// <remarks></remarks>
		private void SetMainClockSource(MainClockSourceOption SourceOption)
		{
			// Source and controller come from the same option, so the clock shows and controls the
			// same selected source.
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}

		/// <summary>
		/// left score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oLeftScoreHandler_ValueChange(NumberHandler sender, long ChangeAmount)
		{
			// Left controls map to Team1 controllers and right controls to Team2, as with the
			// possession triangles. Each edit goes through PromptForPlayer with its amount rather
			// than straight to the controller.
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		/// <summary>
		/// left score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oLeftScoreHandler_ValueCleared(NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
		}

		/// <summary>
		/// left score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oLeftScoreHandler_ValueSet(NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		/// <summary>
		/// left fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oLeftFoulsHandler_ValueChange(NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		/// <summary>
		/// left fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oLeftFoulsHandler_ValueCleared(NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
		}

		/// <summary>
		/// left fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oLeftFoulsHandler_ValueSet(NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		/// <summary>
		/// right score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oRightScoreHandler_ValueChange(NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		/// <summary>
		/// right score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oRightScoreHandler_ValueCleared(NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
		}

		/// <summary>
		/// right score updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oRightScoreHandler_ValueSet(NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		/// <summary>
		/// right fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oRightFoulsHandler_ValueChange(NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		/// <summary>
		/// right fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void m_oRightFoulsHandler_ValueCleared(NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0);
		}

		/// <summary>
		/// right fouls updated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oRightFoulsHandler_ValueSet(NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(this), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		/// <summary>
		/// Game possession clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oGamePossessionHandler_ValueChanged(PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			// Forwards the new possession to the scoreboard. The redraw comes separately through
			// UpdateDisplay.
			m_oScoreboard.GamePossessionSet(NewValue);
		}

		/// <summary>
		/// Game possession clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oGamePossessionHandler_UpdateDisplay(PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			UpdatePossessionIndicators();
		}

		/// <summary>
		/// Updates the possession indicators.
		/// </summary>
		/// <remarks></remarks>
		private void UpdatePossessionIndicators()
		{
			// Team1 lights the left triangle and Team2 the right. Any other value leaves both in
			// the off colour.
			UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
			UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// Updates the specified possession indicator.
		/// </summary>
		/// <param name="TheIndicator"></param>
		/// <param name="NewValue"></param>
		/// <remarks></remarks>
		private void UpdatePossessionIndicator(TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
		{
			// if the new value equals this indicator's value, turn
			// the color on
			if (NewValue == IndicatorValue)
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
				// otherwise, turn it off
			}
			else
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
			}
		}

		/// <summary>
		/// left possession indicator clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void tsPossessionLeft_Click(object sender, EventArgs e)
		{
			m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
		}

		/// <summary>
		/// Right possession indicator clicked
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		/// <remarks></remarks>
		private void tsPossessionRight_Click(object sender, EventArgs e)
		{
			m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		/// <summary>
		/// left team single bonus changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oTeam1SingleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			UpdateBonusIndicatorTeam1Single();
		}

		/// <summary>
		/// left team double bonus changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oTeam1DoubleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			UpdateBonusIndicatorTeam1Double();
		}

		/// <summary>
		/// right team single bonus changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oTeam2SingleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			UpdateBonusIndicatorTeam2Single();
		}

		/// <summary>
		/// right team double bonus changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_oTeam2DoubleBonusWatcher_DataChanged(SourceGenericWatcher<bool> sender, bool NewData)
		{
			UpdateBonusIndicatorTeam2Double();
		}

		/// <summary>
		/// Updates the team 1 single bonus indicator.
		/// </summary>
		/// <remarks></remarks>
		private void UpdateBonusIndicatorTeam1Single()
		{
			UpdateBonusIndicator(lblLeftSingleBonus, m_oTeam1SingleBonusWatcher);
		}

		/// <summary>
		/// Updates the team 1 double bonus indicator.
		/// </summary>
		/// <remarks></remarks>
		private void UpdateBonusIndicatorTeam1Double()
		{
			UpdateBonusIndicator(lblLeftDoubleBonus, m_oTeam1DoubleBonusWatcher);
		}

		/// <summary>
		/// Updates the team 2 single bonus indicator.
		/// </summary>
		/// <remarks></remarks>
		private void UpdateBonusIndicatorTeam2Single()
		{
			UpdateBonusIndicator(lblRightSingleBonus, m_oTeam2SingleBonusWatcher);
		}

		/// <summary>
		/// Updates the team 2 double bonus indicator.
		/// </summary>
		/// <remarks></remarks>
		private void UpdateBonusIndicatorTeam2Double()
		{
			UpdateBonusIndicator(lblRightDoubleBonus, m_oTeam2DoubleBonusWatcher);
		}

		/// <summary>
		/// Updates the specified bonus indicator based on the watcher
		/// </summary>
		/// <param name="TheIndicator"></param>
		/// <remarks></remarks>
		private void UpdateBonusIndicator(Label TheIndicator, SourceGenericWatcher<bool> Watcher)
		{
			// make sure watcher and source are set
			if (!(Watcher is null))
			{
				// Without a watcher or a source the label keeps its current colour. ApplyOptions
				// calls this whatever state the watchers are in.
				if (Watcher.Source is null)
				{
					return;
				}

				if (Watcher.Source.Data == true)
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
		/// A control is entered.  Highlight it.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			ctlHighlight.SelectedElement(sender as Control);
		}

		/// <summary>
		/// A control is left.  Unhighlight it.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected(sender as Control);
		}

		#endregion

		#region "Form Controls"

		/// <summary>
		/// Ensures the containers are scaled when the form needs to scale.
		/// </summary>
		/// <param name="factor"></param>
		/// <param name="specified"></param>
		/// <remarks></remarks>
		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// Shapes are components, not controls, so base scaling does not reach them. The
			// container's shapes are scaled here first, on all bounds whatever was specified.
			if (ShapeContainer1 is object)
			{
				Microsoft.VisualBasic.PowerPacks.ShapeContainer TheContainer = ShapeContainer1;
				// Passed through a local because a property cannot go by ref. It is written back
				// in case the call replaced it.
				CommonFunctions.ScaleShapes(ref TheContainer, factor, BoundsSpecified.All);
				ShapeContainer1 = TheContainer;
			}

			// Controls are scaled after the shapes.
			base.ScaleControl(factor, specified);
		}

		#endregion

		#region "Video Handling"

		/// <summary>
		/// Shown fires only on the first display, so the player and the notice container are
		/// registered once. FormClosed removes both.
		/// </summary>
		private void frmDisplayScreenWithoutStats_Shown(object sender, EventArgs e)
        {
            // register the MediaPlayer with the video player
            m_oScoreboard.VideoPlayerController.MediaPlayer = mpVideo;
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        /// <summary>
        /// Removes the video player if the video is ending.
        /// </summary>
        /// <param name="sender"></param>
        /// <remarks></remarks>
        private void m_oVideoPlayerController_PlaybackEnded(GALRARIX.Common.VideoPlayer.ExternalController sender)
		{
			// if we are currently playing a video
			// remove the video player
			if (psMain.CurrentPanel == pspMainVideo)
			{
				// Returns to the scoreboard whenever the video panel is current, whichever player
				// ended.
				psMain.CurrentPanel = pspMainScoreboard;
			}

		}

		/// <summary>
		/// Shows the video player.  Called when video playback begins.
		/// </summary>
		/// <param name="sender"></param>
		/// <remarks></remarks>
		private void m_oVideoPlayerController_PlaybackStarted(GALRARIX.Common.VideoPlayer.ExternalController sender)
		{

			// if the source is our media player
			// set the current panel to the main video player
			if (m_oVideoPlayerController.MediaPlayer == mpVideo)
			{
				// The controller can hold a player other than this form's, so the switch to video
				// happens only when playback is on mpVideo.
				psMain.CurrentPanel = pspMainVideo;
			}

		}

		#endregion
		/// <summary>
		/// Sets IsFormActive 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmDisplayScreenWithoutStats_Activated(object sender, EventArgs e)
		{
			IsFormActive = true;
		}

		/// <summary>
		/// Clears IsFormActive
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmDisplayScreenWithoutStats_Deactivate(object sender, EventArgs e)
		{
			IsFormActive = false;

			// Key releases made while another window is active never reach this form, so pending
			// key-up requirements are cleared here.
			m_oKeyDebounce.ClearKeyUpRequirements();

		}

		/// <summary>
		/// True if this form is the active form, otherwise False
		/// </summary>
		/// <returns></returns>
		private bool IsFormActive
		{
			get
			{
				return m_IsFormActive;
			}
			set
			{
				// Returns on an unchanged value so the highlight is refreshed only on a real
				// change.
				if (value == m_IsFormActive)
				{
					return;
				}

				m_IsFormActive = value;

				UpdateHighlightVisible();
			}
		}

		/// <summary>
		/// Sets the created-by text.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="NewData"></param>
		private void m_oCreatedByWatcher_DataChanged(SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

		/// <summary>
		/// Updates the size of the main clock border.
		/// </summary>
		private void UpdateMainClockBorder()
		{
			// whole clock plus the border margin on each side
			shpMainClockBorder.Size = new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left),
			                                 ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top));
		}

	}
}
