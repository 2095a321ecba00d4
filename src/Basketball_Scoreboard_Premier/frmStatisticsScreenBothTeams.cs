/*
 * Shows both teams' player statistics side by side, team 1 in the left panel and team 2 in the
 * right, with team names above and a created-by line. The constructor builds the layout helpers
 * after InitializeComponent, then hooks the scoreboard's options, both teams' statistics
 * controllers and the created-by source through property setters that move their event handlers,
 * then applies options and fills both panels. An options change reruns ApplyOptions, a statistics
 * change refreshes only that team's panel, and resizes stretch the recorded layout unless the base
 * form is resizing in code. Keys go to the scoreboard's action helpers both directly and through a
 * debouncer.
 */
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
	partial class frmStatisticsScreenBothTeams
	{
		/// <summary>
		/// The setter detaches OptionsChanged from the old scoreboard before attaching to the new
		/// one, so assigning null, as Disposed does, stops ApplyOptions from running on a torn-down
		/// form. Removing a freshly built delegate works because delegate equality compares target
		/// and method.
		/// </summary>
		protected virtual BasketballScoreboardPremier m_oScoreboard
		{
			get {
				return _m_oScoreboard;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evtHandler = new BasketballScoreboardPremier.OptionsChangedEventHandler(m_oScoreboard_OptionsChanged);
				if (!(_m_oScoreboard == null)) {
					_m_oScoreboard.OptionsChanged -= evtHandler;
				}
				_m_oScoreboard = value;
				if (!(_m_oScoreboard == null)) {
					_m_oScoreboard.OptionsChanged += evtHandler;
				}
			}
		}

		/// <summary>
		/// Same swap pattern as m_oScoreboard: assigning a controller subscribes StatisticsChanged
		/// so the left panel refreshes, and null unsubscribes.
		/// </summary>
		private TeamPlayerStatistics.ExternalController m_oTeam1PlayerStatisticsController
		{
			get {
				return _m_oTeam1PlayerStatisticsController;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evtHandler = new TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler(m_oTeam1PlayerStatisticsController_StatisticsChanged);
				if (!(_m_oTeam1PlayerStatisticsController == null)) {
					_m_oTeam1PlayerStatisticsController.StatisticsChanged -= evtHandler;
				}
				_m_oTeam1PlayerStatisticsController = value;
				if (!(_m_oTeam1PlayerStatisticsController == null)) {
					_m_oTeam1PlayerStatisticsController.StatisticsChanged += evtHandler;
				}
			}
		}
		/// <summary>
		/// Mirrors the team 1 property, feeding the right panel.
		/// </summary>
		private TeamPlayerStatistics.ExternalController m_oTeam2PlayerStatisticsController
		{
			get {
				return _m_oTeam2PlayerStatisticsController;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evtHandler = new TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler(m_oTeam2PlayerStatisticsController_StatisticsChanged);
				if (!(_m_oTeam2PlayerStatisticsController == null)) {
					_m_oTeam2PlayerStatisticsController.StatisticsChanged -= evtHandler;
				}
				_m_oTeam2PlayerStatisticsController = value;
				if (!(_m_oTeam2PlayerStatisticsController == null)) {
					_m_oTeam2PlayerStatisticsController.StatisticsChanged += evtHandler;
				}
			}
		}
		
		/// <summary>
		/// Assigning subscribes DataChanged, whose handler copies each new string into
		/// lblCreatedBy.
		/// </summary>
		private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
		{
			get {
				return _m_oCreatedByWatcher;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var evtHandler = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler(m_oCreatedByWatcher_DataChanged);
				if (!(_m_oCreatedByWatcher == null)) {
					_m_oCreatedByWatcher.DataChanged -= evtHandler;
				}
				_m_oCreatedByWatcher = value;
				if (!(_m_oCreatedByWatcher == null)) {
					_m_oCreatedByWatcher.DataChanged += evtHandler;
				}
			}
		}

		#region "Member Variables"
		
		/// <summary>
		/// Used as the form's Text by InitializeComponent.
		/// </summary>
		private const string SCREEN_NAME = "Statistics Screen For Both Teams";
        private BasketballScoreboardPremier _m_oScoreboard;
        /// <summary>
        /// Built once in the constructor from the designer layout and used by StretchContents; it
        /// is null until then, which StretchContents checks.
        /// </summary>
        private GALRARIX.Stretch.Stretch m_oStretch;
        /// <summary>
        /// Brackets the bulk updates in ApplyOptions and StretchContents with Cover and Uncover.
        /// </summary>
        private GALRARIX.Common.RedrawCover m_oCover;
        private TeamPlayerStatistics.ExternalController _m_oTeam1PlayerStatisticsController;
        private TeamPlayerStatistics.ExternalController _m_oTeam2PlayerStatisticsController;
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        private GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        /// <summary>
        /// Client size captured when a code resize starts, compared when it ends to decide whether
        /// contents must be stretched.
        /// </summary>
        private Size m_CodeResizingSize;
        private bool m_IsFormActive;
        private GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
		#endregion

		/// <summary>
		/// The order below matters: the scoreboard must be assigned before the controllers, the
		/// CreatedBy source and Options are read from it, and m_oCover must exist before
		/// ApplyOptions calls Cover. A null TheScoreboard fails with NullReferenceException once
		/// its controllers are read.
		/// </summary>
		public frmStatisticsScreenBothTeams(BasketballScoreboardPremier TheScoreboard) : base()
		{
			this.Disposed += frmStatisticsScreenBothTeams_Disposed;
			this.FormClosing += frmStatisticsScreenBothTeams_FormClosing;
			this.FormClosed += frmStatisticsScreenBothTeams_FormClosed;
			this.KeyDown += frmStatisticsScreenBothTeams_KeyDown;
			this.KeyUp += frmStatisticsScreenBothTeams_KeyUp;
			this.Deactivate += frmStatisticsScreenBothTeams_Deactivate;
			this.Shown += frmStatisticsScreenBothTeams_Shown;
			// The base form raises this around resizes it performs itself; the handler stretches
			// once at the end instead of on each SizeChanged.
			CodeResizingChanged += frmStatisticsScreenBothTeams_CodeResizingChanged;

			// Created before InitializeComponent; assigning through the properties hooks
			// DataChanged here and DebouncedKeyDown for the debouncer.
			m_oCreatedByWatcher = new GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>();
			m_oFileOptionAppliers = new GALRARIX.OptionsModularUI.FileOptionApplierList();
			m_oKeyDebounce = new GALRARIX.Common.KeyDebounce();

			InitializeComponent();

			m_oScoreboard = TheScoreboard;

			Control oThis = this;
			Microsoft.VisualBasic.Collection oExclusions = null;
			// Stretch gets the form and no exclusion collection, and RecordProps runs right after
			// InitializeComponent so the designer layout is what later stretches scale from.
			m_oStretch = new GALRARIX.Stretch.Stretch(ref oThis, ref oExclusions);
			m_oStretch.RecordProps();
			// oThis is reset because it was passed by ref to the Stretch constructor.
			oThis = this;
			m_oCover = new GALRARIX.Common.RedrawCover(ref oThis);
			// Hooked only now: the designer's sizing must not stretch before the layout is recorded.
			this.SizeChanged += frmStatisticsScreenBothTeams_SizeChanged;

			// Assigning through the properties subscribes StatisticsChanged for each team.
			m_oTeam1PlayerStatisticsController = m_oScoreboard.Team1PlayerStatisticsController;
			m_oTeam2PlayerStatisticsController = m_oScoreboard.Team2PlayerStatisticsController;
			m_oCreatedByWatcher.Source = m_oScoreboard.CreatedBy;
			// The applier's callback clears BackgroundImage for an empty path and otherwise loads
			// the file with Image.FromFile, which throws if the file is missing or not a valid
			// image.
			m_oFileOptionAppliers.Add(new GALRARIX.OptionsModularUI.FileOptionApplier(m_oScoreboard.Options.PictureBackgroundPictureStatisticsScreenBothTeams, (sender, TheUseFilePath) => BackgroundImage = TheUseFilePath.Length == 0 ? null : Image.FromFile(TheUseFilePath)));

			// Covers both team-name labels; RefreshTextAutoSizes re-fits them after text, font or
			// size changes.
			m_oAutoSizeTeamNames = new GALRARIX.Common.TextAutoSize(false, new Control[] { lblTeamNameLeft, lblTeamNameRight });

			// Brings labels, colours, fonts and both panels in line with the current options and
			// statistics before the form is shown.
			ApplyOptions();
			UpdateTeam1Statistics();
			UpdateTeam2Statistics();
		}
		
		#region "Event handlers"

        /// <summary>
        /// Nulling the properties unsubscribes from both controllers and the scoreboard so they
        /// stop calling into this form; any handler that reads m_oScoreboard afterwards would
        /// throw.
        /// </summary>
        private void frmStatisticsScreenBothTeams_Disposed(object sender, EventArgs e)
        {
            m_oTeam1PlayerStatisticsController = null;
            m_oTeam2PlayerStatisticsController = null;
            m_oCreatedByWatcher.Dispose();
            m_oFileOptionAppliers.Dispose();
            m_oKeyDebounce.Dispose();
            m_oScoreboard = null;
        }

        private void frmStatisticsScreenBothTeams_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Once the base form reports it is closing, no confirmation is asked again.
            if (IsClosing)
                return;

            // Closes caused by Application.Exit or by the owner form closing skip the check; any
            // other close lets the scoreboard decide, given the confirm-close option. Cancel goes
            // through a local because a property cannot be passed by ref.
            if (e.CloseReason != CloseReason.ApplicationExitCall && e.CloseReason != CloseReason.FormOwnerClosing)
            {
                //prevent the form from closing if configured this way...
                bool cancel = e.Cancel;
                m_oScoreboard.FormClosing(ref cancel, m_oScoreboard.Options.ConfirmCloseScoreboard.Value);
                e.Cancel = cancel;
            }
        }

        private void m_oScoreboard_OptionsChanged(BasketballScoreboardPremier sender)
        {
            ApplyOptions();
        }

        /// <summary>
        /// Pushes the scoreboard's options onto the labels and both panels in one pass, hidden
        /// behind the redraw cover; panel settings are batched between BeginInit and EndInit so
        /// each panel applies them together.
        /// </summary>
        private void ApplyOptions()
        {
            // Lists the team-name labels, whose colours come from their own options, and is handed
            // to SetProperty along with the Label type and the shared text colour.
            var controls = new Collection();
            int playerCount = 0;

            m_oCover.Cover();

            var options = m_oScoreboard.Options;

            //needs to come first because of automatic label width changing...
            lblTeamNameLeft.Text = options.Team1.Name.Value;
            lblTeamNameRight.Text = options.Team2.Name.Value;


            this.BackColor = options.ColorBackground.Value;


            lblTeamNameLeft.ForeColor = options.ColorTeam1Name.Value;
            lblTeamNameRight.ForeColor = options.ColorTeam2Name.Value;

            controls.Add(lblTeamNameLeft);
            controls.Add(lblTeamNameRight);
            {
                var oColorOption = options.ColorTextAndBorders;
                Control container = this;
                Type controlType = typeof(Label);
                string propertyName = "ForeColor";
                object propertyValue = oColorOption.Value;
                GALRARIX.Common.CommonFunctions.SetProperty(ref container, ref controlType, ref propertyName, ref propertyValue, ref controls);
                // The colour is read back from propertyValue after the by-ref call; a null result
                // stores the default Color.
                oColorOption.Value = propertyValue == null ? default(Color) : (Color)propertyValue;
            }

            Font font = lblTeamNameLeft.Font;
            UIHelper.AdjustFont(ref font, options.FontTeam1.Value);
            lblTeamNameLeft.Font = font;
            font = lblTeamNameRight.Font;
            UIHelper.AdjustFont(ref font, options.FontTeam2.Value);
            lblTeamNameRight.Font = font;



            // Re-fits team names after the text and font changes above.
            RefreshTextAutoSizes();




            //reconfigure statistics panels
            spLeftStatistics.BeginInit();
            spRightStatistics.BeginInit();

            // Names show only in AllPlayers mode; the updates that follow pass the OnCourtPlayers
            // flag to the panel helper.
            spLeftStatistics.PlayerNameVisible = options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            UpdateTeam1Statistics();
            spRightStatistics.PlayerNameVisible = options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers;
            UpdateTeam2Statistics();


            // Example: AllPlayers with rosters of 10 and 12 gives both panels 12 rows so the sides
            // line up, and two empty rosters still give 1 row. OnCourtPlayers takes
            // PlayersOnCourtCount as is. Any other value leaves playerCount at 0.
            switch (options.StatisticsPanelsDisplay.Value)
            {
                case ScoreboardOptions.StatisticsPanelsDisplayEnum.AllPlayers:
                    {
                        playerCount = System.Math.Max(options.Team1.Roster.Players.Count, options.Team2.Roster.Players.Count);
                        playerCount = System.Math.Max(playerCount, 1);
                        break;
                    }

                case ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers:
                    {
                        playerCount = options.PlayersOnCourtCount.Value;
                        break;
                    }
            }

            spLeftStatistics.PlayerCount = playerCount;

            spRightStatistics.PlayerCount = playerCount;

            spLeftStatistics.DigitType = options.DigitType.Value;
            spRightStatistics.DigitType = options.DigitType.Value;

            // The foul-out count becomes each panel's threshold; the panel's threshold colour
            // comes from ColorPlayerFoulsFouledOut below.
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

            font = spLeftStatistics.HeaderFont;
            UIHelper.AdjustFont(ref font, options.FontPlayerStatisticsHeaders.Value);
            spLeftStatistics.HeaderFont = font;
            font = spLeftStatistics.PlayerNameFont;
            UIHelper.AdjustFont(ref font, options.FontPlayerNames.Value);
            spLeftStatistics.PlayerNameFont = font;
            font = spRightStatistics.HeaderFont;
            UIHelper.AdjustFont(ref font, options.FontPlayerStatisticsHeaders.Value);
            spRightStatistics.HeaderFont = font;
            font = spRightStatistics.PlayerNameFont;
            UIHelper.AdjustFont(ref font, options.FontPlayerNames.Value);
            spRightStatistics.PlayerNameFont = font;





            // Closes the batch opened before the panel updates.
            spLeftStatistics.EndInit();
            spRightStatistics.EndInit();


            // Debounce settings follow the options on every apply.
            m_oKeyDebounce.Options = options.KeyDebounce;


            m_oCover.Uncover();
        }

        /// <summary>
        /// Each key goes to the debouncer first, then to the scoreboard's key-down action helper;
        /// the switch has only a default branch, so every key takes the same path.
        /// </summary>
        private void frmStatisticsScreenBothTeams_KeyDown(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyDown(e.KeyCode);
            switch (e.KeyCode)
            {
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
        /// Mirror of KeyDown for key release, using the key-up action helper.
        /// </summary>
        private void frmStatisticsScreenBothTeams_KeyUp(object sender, KeyEventArgs e)
        {
            m_oKeyDebounce.KeyUp(e.KeyCode);
            switch (e.KeyCode)
            {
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
        /// Raised by the debouncer through the handler hooked in the m_oKeyDebounce setter; the key
        /// goes to the helper for debounced actions.
        /// </summary>
        private void m_oKeyDebounce_DebouncedKeyDown(object sender, Keys TheKey)
        {
            switch (TheKey)
            {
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
        /// While the base form resizes in code, stretching waits for CodeResizingChanged.
        /// </summary>
        private void frmStatisticsScreenBothTeams_SizeChanged(object sender, EventArgs e)
        {
            if (CodeResizing)
            {
                return;
            }

            StretchContents();
        }



        /// <summary>
        /// Example: a code resize from 800x540 to 1024x768 records 800x540 at the start; at the end
        /// the sizes differ, so contents stretch once. A resize that ends at the starting size does
        /// nothing.
        /// </summary>
        private void frmStatisticsScreenBothTeams_CodeResizingChanged(GALRARIX.Scoreboard.BaseScoreboardForm sender, bool IsCodeResizing)
        {
            if (IsCodeResizing)
            {
                m_CodeResizingSize = ClientSize;
            }
            else if (m_CodeResizingSize != ClientSize)
            {
                StretchContents();
            }
        }



        #endregion


        #region "Functions"



        /// <summary>
        /// The background image is detached while controls are stretched and team names re-fitted,
        /// then the same Image object is put back.
        /// </summary>
        private void StretchContents()
        {
            Collection props = null;

            if (m_oStretch != null)
            {
                m_oCover.Cover();

                {
                    var oBackgroundImage = this.BackgroundImage;
                    this.BackgroundImage = null;

                    m_oStretch.StretchProps(ref props);
                    RefreshTextAutoSizes();

                    this.BackgroundImage = oBackgroundImage;
                }

                m_oCover.Uncover();
            }
        }



        /// <summary>
        /// The null check covers a SizeChanged stretch that arrives after the handler is hooked but
        /// before m_oAutoSizeTeamNames is built in the constructor.
        /// </summary>
        private void RefreshTextAutoSizes()
        {
            if (m_oAutoSizeTeamNames != null)
            {
                m_oAutoSizeTeamNames.RefreshFont();
            }
        }




        #endregion



        /// <summary>
        /// Same swap pattern as the other properties, for DebouncedKeyDown; the constructor assigns
        /// it before InitializeComponent.
        /// </summary>
        private GALRARIX.Common.KeyDebounce m_oKeyDebounce
        {
            get => _m_oKeyDebounce;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler evtHandler = m_oKeyDebounce_DebouncedKeyDown;
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown -= evtHandler;
                }

                _m_oKeyDebounce = value;
                if (_m_oKeyDebounce != null)
                {
                    _m_oKeyDebounce.DebouncedKeyDown += evtHandler;
                }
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

        /// <summary>
        /// Team 1 always feeds the left panel and team 2 the right.
        /// </summary>
        private void UpdateTeam1Statistics()
        {
            UpdateTeamStatistics(m_oTeam1PlayerStatisticsController, spLeftStatistics);
        }

        private void UpdateTeam2Statistics()
        {
            UpdateTeamStatistics(m_oTeam2PlayerStatisticsController, spRightStatistics);
        }

        /// <summary>
        /// The flag is true only in OnCourtPlayers mode. It reads m_oScoreboard.Options, so it must
        /// not run after Disposed has cleared the scoreboard.
        /// </summary>
        private void UpdateTeamStatistics(TeamPlayerStatistics.ExternalController TeamPlayerStatisticsController, GALRARIX.StatisticsPanel.StatisticsPanel StatisticsPanel)
        {
            UIHelper.UpdateTeamStatisticsPanel(TeamPlayerStatisticsController, StatisticsPanel, m_oScoreboard.Options.StatisticsPanelsDisplay.Value == ScoreboardOptions.StatisticsPanelsDisplayEnum.OnCourtPlayers);
        }









        /// <summary>
        /// Cleared when the form loses activation, because KeyUp for keys still held then goes to
        /// another window.
        /// </summary>
        private void frmStatisticsScreenBothTeams_Deactivate(object sender, EventArgs e)
        {
            m_oKeyDebounce.ClearKeyUpRequirements();
        }

        /// <summary>
        /// Registered while shown and removed in FormClosed, so the pair keeps the list from
        /// holding a closed form.
        /// </summary>
        private void frmStatisticsScreenBothTeams_Shown(object sender, EventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Add(this);
        }

        private void frmStatisticsScreenBothTeams_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_oScoreboard.RegistrationMain.UnlicensedNoticeContainers.Remove(this);
        }

        /// <summary>
        /// Each new string from the CreatedBy source replaces the label text.
        /// </summary>
        private void m_oCreatedByWatcher_DataChanged(GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> sender, string NewData)
        {
            lblCreatedBy.Text = NewData;
        }
    }
}
