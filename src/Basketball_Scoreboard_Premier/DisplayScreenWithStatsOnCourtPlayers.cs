/*
 * Runs a basketball display screen that shows live values from a BasketballScoreboardPremier
 * object. The constructor creates time and number handlers, watchers and option appliers. After
 * InitializeComponent it attaches the designer's LED displays to those handlers and points them at
 * the scoreboard's formatted sources. ApplyOptions then copies every option (texts, colors, fonts,
 * statistics panel settings and visibility) onto the controls, wrapped in a redraw cover. Edits
 * made on score and fouls displays go back to the scoreboard through UIHelper.PromptForPlayer, and
 * watcher events repaint the bonus, possession and statistics elements. Resizes go through a
 * Stretch object and wait until code-driven resizing has ended.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
	internal partial class DisplayScreenWithStatsOnCourtPlayers : ScoreboardScreenControlBase
	{
		/// <summary>
		/// The order matters here: handlers first, then InitializeComponent, then wiring and
		/// options. Most steps after InitializeComponent read designer-created controls, which are
		/// null before it runs.
		/// </summary>
		public DisplayScreenWithStatsOnCourtPlayers(BasketballScoreboardPremier TheScoreboard) : base(TheScoreboard)
		{
			// SizeChanged is subscribed before InitializeComponent, which sets Size. That is why
			// StretchContents checks m_oStretch for null.
			IsFormActiveChanged += DisplayScreenWithStatsOnCourtPlayers_IsFormActiveChanged;
			Disposed += DisplayScreenWithStatsOnCourtPlayers_Disposed;
			SizeChanged += DisplayScreenWithStatsOnCourtPlayers_SizeChanged;
			CodeResizingChanged += DisplayScreenWithStatsOnCourtPlayers_CodeResizingChanged;

			// SetMainClockSource is the selector's callback, so each source switch repoints
			// m_oMainClockHandler at that source's data and controller.
			m_oMainClockSourceSelector = new GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption>(SetMainClockSource);
			m_oMainClockHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.MinutesSeconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Minutes, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			m_oShotClockTimeHandler = new GALRARIX.TimeComponents.TimeHandler(GALRARIX.TimeComponents.TimeHandler.TimeModeEnum.SecondsDecimals, GALRARIX.TimeComponents.TimeHandler.TimeChangeUnitEnum.Seconds, GALRARIX.TimeComponents.TimeHandler.TimeChangeEntryModeEnum.MultiDigit);
			// Assigning through the property also subscribes this control's ValueSet, ValueCleared
			// and ValueChange handlers. The same holds for the left and right fouls and the right
			// score handler below.
			m_oLeftScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oLeftFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oLeftTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightScoreHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightFoulsHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oRightTolHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oPeriodHandler = new GALRARIX.NumberComponents.NumberHandler(true, false);
			m_oGamePossessionHandler = new GALRARIX.PossessionComponents.PossessionHandler();
			m_oTeam1SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oTeam1DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oTeam2SingleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oTeam2DoubleBonusWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>();
			m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();

			InitializeComponent();

			m_oScoreboard = TheScoreboard;
			// Registers this screen with the scoreboard by weak reference.
			m_oScoreboard.RegisterWeakReference(this);

			Control thisControl = this;
			Microsoft.VisualBasic.Collection stretchExclusions = null;
			// The Stretch object records the layout that InitializeComponent just produced.
			// StretchContents later scales from these recorded props, so RecordProps must not run
			// before InitializeComponent.
			m_oStretch = new GALRARIX.Stretch.Stretch(ref thisControl, ref stretchExclusions);
			m_oStretch.RecordProps();
			// The constructor took the variable by ref and may have replaced it. Resetting it
			// makes sure RedrawCover receives this control.
			thisControl = this;
			m_oCover = new GALRARIX.Common.RedrawCover(ref thisControl);

			// Only the game clock source carries a controller. Timeout and time-of-day pass null,
			// and time-of-day also passes null as its last argument.
			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.PeriodTime, new MainClockSourceOption(m_oScoreboard.PeriodTimeFormatted, m_oScoreboard.PeriodTimeController, "Game Clock", m_oScoreboard.PeriodTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.Timeout, new MainClockSourceOption(m_oScoreboard.TimeoutTimeFormatted, null, "Timeout", m_oScoreboard.TimeoutTime, MainClockSourceOption.ConstantRunningStateEnum.None));
			m_oMainClockSourceSelector.CreateSource(BasketballScoreboardPremier.MainClockSourceEnum.TimeOfDay, new MainClockSourceOption(m_oScoreboard.TimeOfDay, null, "Time of Day", null, MainClockSourceOption.ConstantRunningStateEnum.None));
			// Selects the initial main clock source from the scoreboard's current MainClockSource.
			m_oMainClockSourceSelector.CurrentSourceSource = m_oScoreboard.MainClockSource;

			// AttachLEDTime gives the display to the handler by ref and returns what comes back.
			// Storing it through the property moves the Enter/Leave highlight handlers onto the
			// resulting instance.
			ledtMainClock = AttachLEDTime(m_oMainClockHandler, ledtMainClock);

			// The shot clock has a fixed source and controller and does not go through the
			// selector.
			m_oShotClockTimeHandler.Source = m_oScoreboard.ShotClockTimeFormatted;
			m_oShotClockTimeHandler.Controller = m_oScoreboard.ShotClockTimeController;
			ledtShotClock = AttachLEDTime(m_oShotClockTimeHandler, ledtShotClock);

			// Score and fouls handlers get no Controller. Their edits arrive through the handler
			// events and are sent to PromptForPlayer instead.
			m_oLeftScoreHandler.Source = m_oScoreboard.Team1ScoreFormatted;
			lednLeftScore = AttachLEDNumber(m_oLeftScoreHandler, lednLeftScore);

			m_oLeftFoulsHandler.Source = m_oScoreboard.Team1FoulsFormatted;
			lednLeftFouls = AttachLEDNumber(m_oLeftFoulsHandler, lednLeftFouls);

			// Timeouts-left and period handlers get controllers and no event handlers in this
			// class.
			m_oLeftTolHandler.Source = m_oScoreboard.Team1TolFormatted;
			m_oLeftTolHandler.Controller = m_oScoreboard.Team1TolController;
			lednLeftTol = AttachLEDNumber(m_oLeftTolHandler, lednLeftTol);

			m_oRightScoreHandler.Source = m_oScoreboard.Team2ScoreFormatted;
			lednRightScore = AttachLEDNumber(m_oRightScoreHandler, lednRightScore);

			m_oRightFoulsHandler.Source = m_oScoreboard.Team2FoulsFormatted;
			lednRightFouls = AttachLEDNumber(m_oRightFoulsHandler, lednRightFouls);

			m_oRightTolHandler.Source = m_oScoreboard.Team2TolFormatted;
			m_oRightTolHandler.Controller = m_oScoreboard.Team2TolController;
			lednRightTol = AttachLEDNumber(m_oRightTolHandler, lednRightTol);

			m_oPeriodHandler.Source = m_oScoreboard.PeriodFormatted;
			m_oPeriodHandler.Controller = m_oScoreboard.PeriodController;
			lednPeriod = AttachLEDNumber(m_oPeriodHandler, lednPeriod);

			m_oGamePossessionHandler.Source = m_oScoreboard.GamePossession;

			// Setting the controller subscribes StatisticsChanged. The update call right after
			// fills the panel at once instead of waiting for the first change.
			m_oTeam1PlayerStatisticsController = m_oScoreboard.Team1PlayerStatisticsController;
			UpdateTeam1Statistics();
			m_oTeam2PlayerStatisticsController = m_oScoreboard.Team2PlayerStatisticsController;
			UpdateTeam2Statistics();

			// Sources are set before ApplyOptions. UpdateBonusIndicator returns early while a
			// watcher's Source is null, so the order affects the first paint.
			m_oTeam1SingleBonusWatcher.Source = m_oScoreboard.Team1SingleBonus;
			m_oTeam1DoubleBonusWatcher.Source = m_oScoreboard.Team1DoubleBonus;
			m_oTeam2SingleBonusWatcher.Source = m_oScoreboard.Team2SingleBonus;
			m_oTeam2DoubleBonusWatcher.Source = m_oScoreboard.Team2DoubleBonus;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;

			// The scoreboard logo is loaded straight into ImageLocation. The four top pictures use
			// a callback that also recomputes top-row visibility.
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureScoreboardLogo, picScoreboardLogo, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team1.Logo, CreateTopPictureFileApplierCallback(picTeamLogoLeft)));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.Team2.Logo, CreateTopPictureFileApplierCallback(picTeamLogoRight)));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopLeftPicture, CreateTopPictureFileApplierCallback(picPictureTopLeftPicture)));
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureTopRightPicture, CreateTopPictureFileApplierCallback(picPictureTopRightPicture)));

			// Each TextAutoSize covers a group of labels. They must exist before ApplyOptions,
			// whose RefreshTextAutoSizes call skips any that are still null.
			m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });
			m_oAutoSizeBonusIndicators = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblLeftSingleBonus, lblLeftDoubleBonus, lblRightSingleBonus, lblRightDoubleBonus });
			m_oAutoSizeScore = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblLeftScore, lblRightScore });
			m_oAutoSizeShotClockPeriod = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblShotClock, lblPeriod });
			m_oAutoSizeFoulsTimeoutsLeft = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblLeftFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblRightFouls });

			ApplyOptions();
			// The border is sized from the clock's current bounds, so this call must follow any
			// layout change to ledtMainClock.
			UpdateMainClockBorder();

			// Adds the arrow-key preview handler to this control and its children, except those of
			// the three listed types.
			GALRARIX.Common.CommonFunctions.AddPreviewKeyDownHandlerToContainerAndChildren(new PreviewKeyDownEventHandler(UIHelper.ArrowKeys_PreviewKeyDown), this, new Type[] { typeof(Form), typeof(Microsoft.VisualBasic.PowerPacks.Shape), typeof(GALRARIX.Common.TriangleShape) }, null);
		}

		/// <summary>
		/// Returns the display after the handler has had the chance to replace it through the ref
		/// parameter.
		/// </summary>
		private static GALRARIX.LED.LEDTime AttachLEDTime(GALRARIX.TimeComponents.TimeHandler Handler, GALRARIX.LED.LEDTime Display)
		{
			Handler.AddLEDTime(ref Display);
			return Display;
		}

		private static GALRARIX.LED.LEDNumber AttachLEDNumber(GALRARIX.NumberComponents.NumberHandler Handler, GALRARIX.LED.LEDNumber Display)
		{
			Handler.AddLEDNumber(ref Display);
			return Display;
		}

		/// <summary>
		/// Wraps the standard PictureBox ImageLocation callback so each file change is followed by
		/// UpdateTopContentVisible.
		/// </summary>
		private GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate CreateTopPictureFileApplierCallback(PictureBox ThePictureBox)
		{
			GALRARIX.OptionsModularUI.FileOptionApplier.ApplyDelegate applyToPictureBox = GALRARIX.OptionsModularUI.FileOptionApplier.CreateApplyCallbackForPictureBox(ThePictureBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
			return (GALRARIX.OptionsModularUI.FileOptionApplier sender, string TheUseFilePath) =>
			{
				applyToPictureBox(sender, TheUseFilePath);
				UpdateTopContentVisible();
			};
		}

		/// <summary>
		/// Logos show as a pair if either one has an image. Corner pictures show if any logo or any
		/// corner picture is set. Example: only the right logo is set, so both logos and both
		/// corners become visible. Only the left corner picture is set, so both logos are hidden
		/// and both corners are visible.
		/// </summary>
		private void UpdateTopContentVisible()
		{
			bool hasTeamLogos = !(string.IsNullOrEmpty(picTeamLogoLeft.ImageLocation) && string.IsNullOrEmpty(picTeamLogoRight.ImageLocation));
			bool hasTopPictures = !(string.IsNullOrEmpty(picPictureTopLeftPicture.ImageLocation) && string.IsNullOrEmpty(picPictureTopRightPicture.ImageLocation));

			picTeamLogoLeft.Visible = hasTeamLogos;
			picTeamLogoRight.Visible = hasTeamLogos;
			picPictureTopLeftPicture.Visible = hasTeamLogos || hasTopPictures;
			picPictureTopRightPicture.Visible = hasTeamLogos || hasTopPictures;
		}

		/// <summary>
		/// SetProperty takes the value by ref and may hand back a different one. The result is
		/// written back into the option, and a null result becomes default(Color), which is
		/// Color.Empty.
		/// </summary>
		private void SetColorPropertyOnChildren(Type ControlType, string PropertyName, GALRARIX.OptionsModular.ColorOption Option, ref Microsoft.VisualBasic.Collection Controls)
		{
			Control thisControl = this;
			object propertyValue = Option.Value;
			GALRARIX.Common.CommonFunctions.SetProperty(ref thisControl, ref ControlType, ref PropertyName, ref propertyValue, ref Controls);
			Option.Value = propertyValue == null ? default(Color) : (Color)propertyValue;
		}

		/// <summary>
		/// Re-applies all options. Cover and Uncover bracket the whole method, so the changes show
		/// as one redraw.
		/// </summary>
		protected override void ApplyOptions()
		{
			Microsoft.VisualBasic.Collection colorExclusions = new Microsoft.VisualBasic.Collection();
			// Passing null as the collection argument means no exclusions for those calls.
			Microsoft.VisualBasic.Collection noControls = null;

			m_oCover.Cover();

			ScoreboardOptions options = m_oScoreboard.Options;

			lblTeamNameLeft.Text = options.Team1.Name.Value;
			lblTeamNameRight.Text = options.Team2.Name.Value;
			lblLeftScore.Text = options.TextScore.Value;
			lblRightScore.Text = options.TextScore.Value;
			lblLeftSingleBonus.Text = options.TextBonusIndicator.Value;
			lblLeftDoubleBonus.Text = options.TextBonusIndicator.Value;
			lblRightSingleBonus.Text = options.TextBonusIndicator.Value;
			lblRightDoubleBonus.Text = options.TextBonusIndicator.Value;
			lblPeriod.Text = options.TextPeriod.Value;
			lblShotClock.Text = options.TextShotClock.Value;
			lblLeftFouls.Text = options.TextFouls.Value;
			lblRightFouls.Text = options.TextFouls.Value;
			lblLeftTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);
			lblRightTimeoutsLeft.Text = UIHelper.GetTimeoutsText(m_oScoreboard.Options);

			SetColorPropertyOnChildren(typeof(GALRARIX.LED.LEDNumber), "BackColor", options.ColorNumberBackground, ref noControls);
			SetColorPropertyOnChildren(typeof(GALRARIX.LED.LEDTime), "BackColor", options.ColorNumberBackground, ref noControls);
			// The indicator panels are Panels, not LED controls, so they get the number background
			// color directly.
			pnlLeftIndicators.BackColor = options.ColorNumberBackground.Value;
			pnlRightIndicators.BackColor = options.ColorNumberBackground.Value;

			// Team name colors are set before the generic label pass, and the exclusion list below
			// keeps that pass from overwriting them.
			lblTeamNameLeft.ForeColor = options.ColorTeam1Name.Value;
			lblTeamNameRight.ForeColor = options.ColorTeam2Name.Value;

			// Bonus labels are excluded because UpdateBonusIndicator gives them on/off colors just
			// afterwards. The top content display gets its ForeColor separately.
			colorExclusions.Add(cdTopDisplayContent);
			colorExclusions.Add(lblTeamNameLeft);
			colorExclusions.Add(lblTeamNameRight);
			colorExclusions.Add(lblLeftSingleBonus);
			colorExclusions.Add(lblLeftDoubleBonus);
			colorExclusions.Add(lblRightSingleBonus);
			colorExclusions.Add(lblRightDoubleBonus);
			SetColorPropertyOnChildren(typeof(Label), "ForeColor", options.ColorTextAndBorders, ref colorExclusions);
			cdTopDisplayContent.ForeColor = options.ColorTextAndBorders.Value;
			shpMainClockBorder.BorderColor = options.ColorTextAndBorders.Value;

			ledtMainClock.ForeColor = options.ColorPeriodClock.Value;
			ledtMainClock.SeparatorColor = options.ColorPeriodClock.Value;
			ledtShotClock.ForeColor = options.ColorShotClock.Value;
			ledtShotClock.SeparatorColor = options.ColorShotClock.Value;
			lednLeftScore.ForeColor = options.ColorScores.Value;
			lednRightScore.ForeColor = options.ColorScores.Value;
			lednPeriod.ForeColor = options.ColorPeriod.Value;
			lednLeftFouls.ForeColor = options.ColorFouls.Value;
			lednRightFouls.ForeColor = options.ColorFouls.Value;
			lednLeftTol.ForeColor = options.ColorTimeouts.Value;
			lednRightTol.ForeColor = options.ColorTimeouts.Value;

			// Indicators are re-evaluated here because the on/off colors may have changed, even
			// when the bonus and possession data have not.
			UpdateBonusIndicatorTeam1Single();
			UpdateBonusIndicatorTeam1Double();
			UpdateBonusIndicatorTeam2Single();
			UpdateBonusIndicatorTeam2Double();
			UpdatePossessionIndicators();

			// AdjustFont works on the control's current font by ref, so each result is assigned
			// back to the control.
			Font adjustedFont = lblTeamNameLeft.Font;
			UIHelper.AdjustFont(ref adjustedFont, options.FontTeam1.Value);
			lblTeamNameLeft.Font = adjustedFont;

			adjustedFont = lblTeamNameRight.Font;
			UIHelper.AdjustFont(ref adjustedFont, options.FontTeam2.Value);
			lblTeamNameRight.Font = adjustedFont;

			adjustedFont = cdTopDisplayContent.MessageFont;
			UIHelper.AdjustFont(ref adjustedFont, options.FontScoreboardTitle.Value);
			cdTopDisplayContent.MessageFont = adjustedFont;

			foreach (Label bonusLabel in new Label[] { lblLeftSingleBonus, lblLeftDoubleBonus, lblRightSingleBonus, lblRightDoubleBonus })
			{
				adjustedFont = bonusLabel.Font;
				UIHelper.AdjustFont(ref adjustedFont, options.FontBonusIndicators.Value);
				bonusLabel.Font = adjustedFont;
			}

			foreach (Label headerLabel in new Label[] { lblLeftScore, lblRightScore, lblShotClock, lblPeriod, lblLeftFouls, lblLeftTimeoutsLeft, lblRightTimeoutsLeft, lblRightFouls })
			{
				adjustedFont = headerLabel.Font;
				UIHelper.AdjustFont(ref adjustedFont, options.FontOtherFieldHeaders.Value);
				headerLabel.Font = adjustedFont;
			}

			// Runs after all label texts and fonts are set, so auto-sizing sees their final
			// values.
			RefreshTextAutoSizes();

			// BeginInit/EndInit group the panel changes below into a single update for each panel.
			spLeftStatistics.BeginInit();
			spRightStatistics.BeginInit();

			UpdateTeam1Statistics();
			UpdateTeam2Statistics();

			spLeftStatistics.PlayerCount = options.PlayersOnCourtCount.Value;
			spRightStatistics.PlayerCount = options.PlayersOnCourtCount.Value;
			spLeftStatistics.DigitType = options.DigitType.Value;
			spRightStatistics.DigitType = options.DigitType.Value;
			spLeftStatistics.FoulsThresholdAmount = options.PlayerFoulsToFoulOut.Value;
			spRightStatistics.FoulsThresholdAmount = options.PlayerFoulsToFoulOut.Value;

			spLeftStatistics.PlayerNameHeaderText = options.TextPlayerName.Value;
			spLeftStatistics.PlayerNumberHeaderText = options.TextPlayerNumber.Value;
			spLeftStatistics.FoulsHeaderText = options.TextPlayerFouls.Value;
			spLeftStatistics.PointsHeaderText = options.TextPlayerPoints.Value;
			spRightStatistics.PlayerNameHeaderText = options.TextPlayerName.Value;
			spRightStatistics.PlayerNumberHeaderText = options.TextPlayerNumber.Value;
			spRightStatistics.FoulsHeaderText = options.TextPlayerFouls.Value;
			spRightStatistics.PointsHeaderText = options.TextPlayerPoints.Value;

			spLeftStatistics.HeaderTextColor = options.ColorTextAndBorders.Value;
			spLeftStatistics.ItemBackgroundColor = options.ColorNumberBackground.Value;
			spLeftStatistics.PlayerNameColor = options.ColorPlayerName.Value;
			spLeftStatistics.PlayerNumberColor = options.ColorPlayerNumber.Value;
			spLeftStatistics.FoulsColor = options.ColorPlayerFouls.Value;
			spLeftStatistics.FoulsThresholdColor = options.ColorPlayerFoulsFouledOut.Value;
			spLeftStatistics.PointsColor = options.ColorPlayerPoints.Value;
			spRightStatistics.HeaderTextColor = options.ColorTextAndBorders.Value;
			spRightStatistics.ItemBackgroundColor = options.ColorNumberBackground.Value;
			spRightStatistics.PlayerNameColor = options.ColorPlayerName.Value;
			spRightStatistics.PlayerNumberColor = options.ColorPlayerNumber.Value;
			spRightStatistics.FoulsColor = options.ColorPlayerFouls.Value;
			spRightStatistics.FoulsThresholdColor = options.ColorPlayerFoulsFouledOut.Value;
			spRightStatistics.PointsColor = options.ColorPlayerPoints.Value;

			foreach (GALRARIX.StatisticsPanel.StatisticsPanel statisticsPanel in new GALRARIX.StatisticsPanel.StatisticsPanel[] { spLeftStatistics, spRightStatistics })
			{
				adjustedFont = statisticsPanel.HeaderFont;
				UIHelper.AdjustFont(ref adjustedFont, options.FontPlayerStatisticsHeaders.Value);
				statisticsPanel.HeaderFont = adjustedFont;

				adjustedFont = statisticsPanel.PlayerNameFont;
				UIHelper.AdjustFont(ref adjustedFont, options.FontPlayerNames.Value);
				statisticsPanel.PlayerNameFont = adjustedFont;
			}

			spLeftStatistics.EndInit();
			spRightStatistics.EndInit();

			cdTopDisplayContent.Options = options.TopDisplayContent;

			// The shot clock shows only if shot clocks are used and the screen option chooses the
			// shot clock. Otherwise the scoreboard logo, which the designer places at the same
			// spot, is shown.
			bool showShotClock = options.UseShotClock.Value && options.ShotClockDisplayScreenShows.Value == ScoreboardOptions.ShotClockDisplayScreenShowsEnum.ShotClock;
			lblShotClock.Visible = showShotClock;
			ledtShotClock.Visible = showShotClock;
			picScoreboardLogo.Visible = !showShotClock;

			// Applies the digit type to all LED displays under this control. The statistics panels
			// received it explicitly above.
			GALRARIX.Common.CommonFunctions.SetDigitType(this, options.DigitType.Value, ref noControls);

			m_oMainClockHandler.ClearKey = options.KeyClearValue.Value;
			m_oShotClockTimeHandler.ClearKey = options.KeyClearValue.Value;
			m_oLeftScoreHandler.ClearKey = options.KeyClearValue.Value;
			m_oLeftFoulsHandler.ClearKey = options.KeyClearValue.Value;
			m_oLeftTolHandler.ClearKey = options.KeyClearValue.Value;
			m_oRightScoreHandler.ClearKey = options.KeyClearValue.Value;
			m_oRightFoulsHandler.ClearKey = options.KeyClearValue.Value;
			m_oRightTolHandler.ClearKey = options.KeyClearValue.Value;
			m_oPeriodHandler.ClearKey = options.KeyClearValue.Value;

			ctlHighlight.BackColor = options.SelectedElementDisplayScreenColor.Value;
			ctlHighlight.Thickness = options.SelectedElementDisplayScreenThickness.Value;
			UpdateHighlightVisible();

			// Runs last, because visibility changes above (for example, a hidden shot clock) can
			// leave focus on a control that can no longer take it.
			UpdateActiveControl();

			m_oCover.Uncover();
		}

		private void UpdateActiveControl()
		{
			// Moves focus forward to the next tab stop, wrapping around, if the current control
			// cannot take focus.
			if (ActiveControl != null && !ActiveControl.CanFocus)
			{
				SelectNextControl(ActiveControl, true, true, true, true);
			}
		}

		private void UpdateHighlightVisible()
		{
			// The highlight is hidden unless the option is enabled and the form is active.
			ctlHighlight.HideHighlight = !(m_oScoreboard.Options.SelectedElementDisplayScreenEnabled.Value && IsFormActive);
			ctlHighlight.SelectedElement(null, false);
		}

		/// <summary>
		/// Disposes the handlers and watchers this class created. The statistics controllers come
		/// from the scoreboard and are only set to null, which through the property removes the
		/// StatisticsChanged subscription.
		/// </summary>
		private void DisplayScreenWithStatsOnCourtPlayers_Disposed(object sender, EventArgs e)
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
			m_oScoreboard = null;
		}

		private void DisplayScreenWithStatsOnCourtPlayers_SizeChanged(object sender, EventArgs e)
		{
			// Size changes during code resizing are skipped. CodeResizingChanged stretches once
			// when code resizing ends.
			if (CodeResizing)
			{
				return;
			}
			StretchContents();
		}

		private void DisplayScreenWithStatsOnCourtPlayers_CodeResizingChanged(ScoreboardScreenControlBase sender, bool IsCodeResizing)
		{
			// Stores the size at the start. At the end, stretching happens only if the size
			// actually changed, for example 960x540 to 1920x1080.
			if (IsCodeResizing)
			{
				m_CodeResizingSize = ClientSize;
			}
			else if (m_CodeResizingSize != ClientSize)
			{
				StretchContents();
			}
		}

		private void StretchContents()
		{
			// m_oStretch is null while InitializeComponent sets Size, before the constructor
			// creates it.
			if (m_oStretch != null)
			{
				m_oCover.Cover();
				// The background is set to Gray only while the cover is up and reset to
				// Transparent before Uncover.
				BackColor = Color.Gray;

				Microsoft.VisualBasic.Collection stretchExclusions = null;
				m_oStretch.StretchProps(ref stretchExclusions);
				// The border follows the clock's stretched bounds, so it must be recomputed after
				// StretchProps.
				UpdateMainClockBorder();
				RefreshTextAutoSizes();
				ctlHighlight.SelectedElement(null, false);

				BackColor = Color.Transparent;
				m_oCover.Uncover();
			}
		}

		private void RefreshTextAutoSizes()
		{
			// Null checks cover calls that arrive before the constructor has created the
			// auto-sizers.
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
		/// The handler does not change the score here. It passes the change amount, the team 1
		/// score controller and TeamActionEnum.Change to PromptForPlayer. The other score and fouls
		/// handlers follow the same pattern with their own team, controller and action.
		/// </summary>
		private void m_oLeftScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		private void m_oLeftScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
		{
			// Clear carries no value, so 0 is passed as the amount.
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
		}

		private void m_oLeftScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		private void m_oLeftFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		private void m_oLeftFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
		}

		private void m_oLeftFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team1FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		private void m_oRightScoreHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		private void m_oRightScoreHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
		}

		private void m_oRightScoreHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2ScoreController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		private void m_oRightFoulsHandler_ValueChange(GALRARIX.NumberComponents.NumberHandler sender, long ChangeAmount)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Change, ChangeAmount);
		}

		private void m_oRightFoulsHandler_ValueCleared(GALRARIX.NumberComponents.NumberHandler sender)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Clear, 0L);
		}

		private void m_oRightFoulsHandler_ValueSet(GALRARIX.NumberComponents.NumberHandler sender, long NewValue)
		{
			UIHelper.PromptForPlayer(new GALRARIX.Common.FormWrapper(ParentForm), m_oScoreboard, m_oScoreboard.Team2FoulsController, TeamAndPlayerExternalController.TeamActionEnum.Set, NewValue);
		}

		private void m_oGamePossessionHandler_ValueChanged(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			// Possession chosen on this screen is written back to the scoreboard. The repaint
			// happens through UpdateDisplay.
			m_oScoreboard.GamePossessionSet(NewValue);
		}

		private void m_oGamePossessionHandler_UpdateDisplay(GALRARIX.PossessionComponents.PossessionHandler sender, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue)
		{
			UpdatePossessionIndicators();
		}

		private void UpdatePossessionIndicators()
		{
			// The left triangle stands for Team1 and the right one for Team2.
			UpdatePossessionIndicator(tsPossessionLeft, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
			UpdatePossessionIndicator(tsPossessionRight, m_oGamePossessionHandler.Value, GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

		private void UpdatePossessionIndicator(GALRARIX.Common.TriangleShape TheIndicator, GALRARIX.PossessionComponents.Possession.PossessionEnum NewValue, GALRARIX.PossessionComponents.Possession.PossessionEnum IndicatorValue)
		{
			// Example: if possession is Team2, the left triangle gets ColorPossessionOff and the
			// right one ColorPossessionOn. Any value other than Team1 or Team2 turns both off.
			if (NewValue == IndicatorValue)
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOn.Value;
			}
			else
			{
				TheIndicator.BackColor = m_oScoreboard.Options.ColorPossessionOff.Value;
			}
		}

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

		private void UpdateTeamStatistics(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel)
		{
			// Both teams share this one path. The true flag is passed unchanged to
			// UIHelper.UpdateTeamStatisticsPanel.
			UIHelper.UpdateTeamStatisticsPanel(TeamPlayerStatisticsController, StatisticsPanel, true);
		}

		private void lblCreatedBy_Click(object sender, EventArgs e)
		{
		}

		private void tsPossessionLeft_Click(object sender, EventArgs e)
		{
			// Clicking a triangle asks the possession handler to toggle that team's possession.
			m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team1);
		}

		private void tsPossessionRight_Click(object sender, EventArgs e)
		{
			m_oGamePossessionHandler.ToggleValue(GALRARIX.PossessionComponents.Possession.PossessionEnum.Team2);
		}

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

		private void UpdateBonusIndicator(Label TheIndicator, GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> Watcher)
		{
			// With no watcher or no source, the label keeps its current color.
			if (Watcher == null || Watcher.Source == null)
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

		private void HighlightElement_Enter(object sender, EventArgs e)
		{
			// The sender is cast to Control. These handlers are only attached to the LED displays
			// in the designer property setters.
			ctlHighlight.SelectedElement((Control)sender, false);
		}

		private void HighlightElement_Leave(object sender, EventArgs e)
		{
			ctlHighlight.ElementNotSelected((Control)sender);
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			// The PowerPacks shapes are scaled here before base scaling. The shape container goes
			// by ref and is stored back in case it was replaced.
			if (ShapeContainer1 != null)
			{
				Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer = ShapeContainer1;
				GALRARIX.Common.CommonFunctions.ScaleShapes(ref shapeContainer, factor, BoundsSpecified.All);
				ShapeContainer1 = shapeContainer;
			}
			base.ScaleControl(factor, specified);
		}

		private void DisplayScreenWithStatsOnCourtPlayers_IsFormActiveChanged(ScoreboardScreenControlBase sender, bool IsFormActive)
		{
			UpdateHighlightVisible();
		}

		private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
		{
			lblCreatedBy.Text = NewData;
		}

		private void UpdateMainClockBorder()
		{
			// The border is the clock's size plus twice the clock's offset inside it, giving equal
			// margins. With the designer values (clock at 375,79 size 211x79, border at 366,71)
			// the border becomes 229x95. Because of checked, an overflow throws instead of
			// wrapping.
			shpMainClockBorder.Size = checked(new Size(ledtMainClock.Width + 2 * (ledtMainClock.Left - shpMainClockBorder.Left), ledtMainClock.Height + 2 * (ledtMainClock.Top - shpMainClockBorder.Top)));
		}

		private void SetMainClockSource(MainClockSourceOption SourceOption)
		{
			// For the timeout and time-of-day sources the Controller is null.
			m_oMainClockHandler.Source = SourceOption.Source;
			m_oMainClockHandler.Controller = SourceOption.Controller;
		}
	}
}
