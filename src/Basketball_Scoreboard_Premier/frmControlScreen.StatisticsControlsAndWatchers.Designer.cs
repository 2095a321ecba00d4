using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GALRARIX.NumberComponents;

namespace Basketball_Scoreboard_Premier
{
    internal partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        internal virtual GALRARIX.Common.ButtonTriangleContent btnPossessionRight
        {
            get
            {
                return _btnPossessionRight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnPossessionRight_Click;
                if (_btnPossessionRight != null)
                {
                    _btnPossessionRight.Click -= handler;
                }

                _btnPossessionRight = value;
                if (_btnPossessionRight != null)
                {
                    _btnPossessionRight.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Common.VideoPlayerControl vpcVideoPlayerControl
        {
            get
            {
                return _vpcVideoPlayerControl;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.VideoPlayerControl.ConfigureClickedEventHandler handler = vpcVideoPlayerControl_ConfigureClicked;
                if (_vpcVideoPlayerControl != null)
                {
                    _vpcVideoPlayerControl.ConfigureClicked -= handler;
                }

                _vpcVideoPlayerControl = value;
                if (_vpcVideoPlayerControl != null)
                {
                    _vpcVideoPlayerControl.ConfigureClicked += handler;
                }
            }
        }

        internal virtual Button btnShowScoreboard
        {
            get
            {
                return _btnShowScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnShowScoreboard_Click;
                if (_btnShowScoreboard != null)
                {
                    _btnShowScoreboard.Click -= handler;
                }

                _btnShowScoreboard = value;
                if (_btnShowScoreboard != null)
                {
                    _btnShowScoreboard.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spLeftStatistics
        {
            get
            {
                return _spLeftStatistics;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _spLeftStatistics = value;
            }
        }

        internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spRightStatistics
        {
            get
            {
                return _spRightStatistics;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _spRightStatistics = value;
            }
        }

        internal virtual Button btnChoosePlayersOnCourt
        {
            get
            {
                return _btnChoosePlayersOnCourt;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnChoosePlayersOnCourt_Click;
                if (_btnChoosePlayersOnCourt != null)
                {
                    _btnChoosePlayersOnCourt.Click -= handler;
                }

                _btnChoosePlayersOnCourt = value;
                if (_btnChoosePlayersOnCourt != null)
                {
                    _btnChoosePlayersOnCourt.Click += handler;
                }
            }
        }

        internal virtual Button btnResetTeamFouls
        {
            get
            {
                return _btnResetTeamFouls;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnResetTeamFouls_Click;
                if (_btnResetTeamFouls != null)
                {
                    _btnResetTeamFouls.Click -= handler;
                }

                _btnResetTeamFouls = value;
                if (_btnResetTeamFouls != null)
                {
                    _btnResetTeamFouls.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Common.ContentDisplay cdTopDisplayContent
        {
            get
            {
                return _cdTopDisplayContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cdTopDisplayContent = value;
            }
        }

        internal virtual Label lblBonus
        {
            get
            {
                return _lblBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpLeftDoubleBonus
        {
            get
            {
                return _shpLeftDoubleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpLeftDoubleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpLeftSingleBonus
        {
            get
            {
                return _shpLeftSingleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpLeftSingleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpRightSingleBonus
        {
            get
            {
                return _shpRightSingleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpRightSingleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.OvalShape shpRightDoubleBonus
        {
            get
            {
                return _shpRightDoubleBonus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _shpRightDoubleBonus = value;
            }
        }

        internal virtual Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1
        {
            get
            {
                return _ShapeContainer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ShapeContainer1 = value;
            }
        }

        internal virtual PictureBox picScoreboardLogoNoShotClock
        {
            get
            {
                return _picScoreboardLogoNoShotClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picScoreboardLogoNoShotClock = value;
            }
        }

        internal virtual Button btnMainClockStart
        {
            get
            {
                return _btnMainClockStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnMainClockStart_Click;
                if (_btnMainClockStart != null)
                {
                    _btnMainClockStart.Click -= handler;
                }

                _btnMainClockStart = value;
                if (_btnMainClockStart != null)
                {
                    _btnMainClockStart.Click += handler;
                }
            }
        }

        internal virtual Button btnMainClockStop
        {
            get
            {
                return _btnMainClockStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnMainClockStop_Click;
                if (_btnMainClockStop != null)
                {
                    _btnMainClockStop.Click -= handler;
                }

                _btnMainClockStop = value;
                if (_btnMainClockStop != null)
                {
                    _btnMainClockStop.Click += handler;
                }
            }
        }

        internal virtual Button btnShotClockStop
        {
            get
            {
                return _btnShotClockStop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnShotClockStop_Click;
                if (_btnShotClockStop != null)
                {
                    _btnShotClockStop.Click -= handler;
                }

                _btnShotClockStop = value;
                if (_btnShotClockStop != null)
                {
                    _btnShotClockStop.Click += handler;
                }
            }
        }

        internal virtual Button btnShotClockStart
        {
            get
            {
                return _btnShotClockStart;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnShotClockStart_Click;
                if (_btnShotClockStart != null)
                {
                    _btnShotClockStart.Click -= handler;
                }

                _btnShotClockStart = value;
                if (_btnShotClockStart != null) {
                    _btnShotClockStart.Click += handler;
                }
            }
        }

        internal virtual GALRARIX.Common.Highlight ctlHighlight
        {
            get
            {
                return _ctlHighlight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlHighlight = value;
            }
        }

        internal virtual StatisticsNoPlayers ctlRightNoPlayers
        {
            get
            {
                return _ctlRightNoPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlRightNoPlayers = value;
            }
        }

        internal virtual StatisticsNoPlayers ctlLeftNoPlayers
        {
            get
            {
                return _ctlLeftNoPlayers;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ctlLeftNoPlayers = value;
            }
        }

        protected virtual BasketballScoreboardPremier m_oScoreboard
        {
            get
            {
                return _m_oScoreboard;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                BasketballScoreboardPremier.OptionsChangedEventHandler handler = m_oScoreboard_OptionsChanged;
                if (_m_oScoreboard != null)
                {
                    _m_oScoreboard.OptionsChanged -= handler;
                }

                _m_oScoreboard = value;
                if (_m_oScoreboard != null) {
                    _m_oScoreboard.OptionsChanged += handler;
                }
            }
        }
        private GALRARIX.TimeComponents.IClockSource m_oMainClockRunningStateClock
        {
            get
            {
                return _m_oMainClockRunningStateClock;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler handler = m_oMainClockRunningStateClock_RunningChanged;

                if (_m_oMainClockRunningStateClock != null)
                {
                    _m_oMainClockRunningStateClock.RunningChanged -= handler;
                }

                _m_oMainClockRunningStateClock = value;
                if (_m_oMainClockRunningStateClock != null) {
                    _m_oMainClockRunningStateClock.RunningChanged += handler;
                }
            }
        }

        private GALRARIX.TimeComponents.TimeHandler m_oMainClockHandler
        {
            get
            {
                return _m_oMainClockHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oMainClockHandler = value;
            }
        }

        private GALRARIX.TimeComponents.TimeHandler m_oShotClockTimeHandler
        {
            get
            {
                return _m_oShotClockTimeHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oShotClockTimeHandler = value;
            }
        }

        private GALRARIX.TimeComponents.ClockReadOnly m_oShotClockTime
        {
            get
            {
                return _m_oShotClockTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.TimeComponents.IClockSource.RunningChangedEventHandler handler = m_oShotClockTime_RunningChanged;

                if (_m_oShotClockTime != null)
                {
                    ((GALRARIX.TimeComponents.IClockSource)_m_oShotClockTime).RunningChanged -= handler;
                }

                _m_oShotClockTime = value;
                if (_m_oShotClockTime != null)
                {
                    ((GALRARIX.TimeComponents.IClockSource)_m_oShotClockTime).RunningChanged += handler;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftScoreHandler
        {
            get
            {
                return _m_oLeftScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler eventHandlerValueSet = m_oLeftScoreHandler_ValueSet;
                NumberHandler.ValueClearedEventHandler eventHandlerValueCleared = m_oLeftScoreHandler_ValueCleared;
                NumberHandler.ValueChangeEventHandler eventHandlerValueChange = m_oLeftScoreHandler_ValueChange;

                if (_m_oLeftScoreHandler != null)
                {
                    _m_oLeftScoreHandler.ValueSet -= eventHandlerValueSet;
                    _m_oLeftScoreHandler.ValueCleared -= eventHandlerValueCleared;
                    _m_oLeftScoreHandler.ValueChange -= eventHandlerValueChange;
                }

                _m_oLeftScoreHandler = value;
                if (_m_oLeftScoreHandler != null) {
                    _m_oLeftScoreHandler.ValueSet += eventHandlerValueSet;
                    _m_oLeftScoreHandler.ValueCleared += eventHandlerValueCleared;
                    _m_oLeftScoreHandler.ValueChange += eventHandlerValueChange;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftFoulsHandler
        {
            get
            {
                return _m_oLeftFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler eventHandlerValueSet = m_oLeftFoulsHandler_ValueSet;
                NumberHandler.ValueClearedEventHandler eventHandlerValueCleared = m_oLeftFoulsHandler_ValueCleared;
                NumberHandler.ValueChangeEventHandler eventHandlerValueChange = m_oLeftFoulsHandler_ValueChange;

                if (_m_oLeftFoulsHandler != null)
                {
                    _m_oLeftFoulsHandler.ValueSet -= eventHandlerValueSet;
                    _m_oLeftFoulsHandler.ValueCleared -= eventHandlerValueCleared;
                    _m_oLeftFoulsHandler.ValueChange -= eventHandlerValueChange;
                }

                _m_oLeftFoulsHandler = value;
                if (_m_oLeftFoulsHandler != null) {
                    _m_oLeftFoulsHandler.ValueSet += eventHandlerValueSet;
                    _m_oLeftFoulsHandler.ValueCleared += eventHandlerValueCleared;
                    _m_oLeftFoulsHandler.ValueChange += eventHandlerValueChange;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oLeftTolHandler
        {
            get
            {
                return _m_oLeftTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oLeftTolHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightScoreHandler
        {
            get
            {
                return _m_oRightScoreHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler eventHandlerValueSet = m_oRightScoreHandler_ValueSet;
                NumberHandler.ValueClearedEventHandler eventHandlerValueCleared = m_oRightScoreHandler_ValueCleared;
                NumberHandler.ValueChangeEventHandler eventHandlerValueChange = m_oRightScoreHandler_ValueChange;

                if (_m_oRightScoreHandler != null)
                {
                    _m_oRightScoreHandler.ValueSet -= eventHandlerValueSet;
                    _m_oRightScoreHandler.ValueCleared -= eventHandlerValueCleared;
                    _m_oRightScoreHandler.ValueChange -= eventHandlerValueChange;
                }

                _m_oRightScoreHandler = value;
                if (_m_oRightScoreHandler != null) {
                    _m_oRightScoreHandler.ValueSet += eventHandlerValueSet;
                    _m_oRightScoreHandler.ValueCleared += eventHandlerValueCleared;
                    _m_oRightScoreHandler.ValueChange += eventHandlerValueChange;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightFoulsHandler
        {
            get
            {
                return _m_oRightFoulsHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                NumberHandler.ValueSetEventHandler eventHandlerValueSet = m_oRightFoulsHandler_ValueSet;
                NumberHandler.ValueClearedEventHandler eventHandlerValueCleared = m_oRightFoulsHandler_ValueCleared;
                NumberHandler.ValueChangeEventHandler eventHandlerValueChange = m_oRightFoulsHandler_ValueChange;

                if (_m_oRightFoulsHandler != null)
                {
                    _m_oRightFoulsHandler.ValueSet -= eventHandlerValueSet;
                    _m_oRightFoulsHandler.ValueCleared -= eventHandlerValueCleared;
                    _m_oRightFoulsHandler.ValueChange -= eventHandlerValueChange;
                }

                _m_oRightFoulsHandler = value;
                if (_m_oRightFoulsHandler != null) {
                    _m_oRightFoulsHandler.ValueSet += eventHandlerValueSet;
                    _m_oRightFoulsHandler.ValueCleared += eventHandlerValueCleared;
                    _m_oRightFoulsHandler.ValueChange += eventHandlerValueChange;
                }
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oRightTolHandler
        {
            get
            {
                return _m_oRightTolHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oRightTolHandler = value;
            }
        }

        private GALRARIX.NumberComponents.NumberHandler m_oPeriodHandler
        {
            get
            {
                return _m_oPeriodHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_oPeriodHandler = value;
            }
        }

        private GALRARIX.PossessionComponents.PossessionHandler m_oGamePossessionHandler
        {
            get
            {
                return _m_oGamePossessionHandler;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.PossessionComponents.PossessionHandler.UpdateDisplayEventHandler updateDisplayHandler = m_oGamePossessionHandler_UpdateDisplay;
                GALRARIX.PossessionComponents.PossessionHandler.ValueChangedEventHandler valueChangedHandler = m_oGamePossessionHandler_ValueChanged;

                if (_m_oGamePossessionHandler != null)
                {
                    _m_oGamePossessionHandler.UpdateDisplay -= updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged -= valueChangedHandler;
                }

                _m_oGamePossessionHandler = value;
                if (_m_oGamePossessionHandler != null) {
                    _m_oGamePossessionHandler.UpdateDisplay += updateDisplayHandler;
                    _m_oGamePossessionHandler.ValueChanged += valueChangedHandler;
                }
            }
        }

        private TeamPlayerStatistics.ExternalController m_oTeam1PlayerStatisticsController
        {
            get
            {
                return _m_oTeam1PlayerStatisticsController;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler handler = m_oTeam1PlayerStatisticsController_StatisticsChanged;
                if (_m_oTeam1PlayerStatisticsController != null)
                {
                    _m_oTeam1PlayerStatisticsController.StatisticsChanged -= handler;
                }

                _m_oTeam1PlayerStatisticsController = value;
                if (_m_oTeam1PlayerStatisticsController != null) {
                    _m_oTeam1PlayerStatisticsController.StatisticsChanged += handler;
                }
            }
        }

        private TeamPlayerStatistics.ExternalController m_oTeam2PlayerStatisticsController
        {
            get
            {
                return _m_oTeam2PlayerStatisticsController;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                TeamPlayerStatistics.ExternalController.StatisticsChangedEventHandler handler = m_oTeam2PlayerStatisticsController_StatisticsChanged;
                if (_m_oTeam2PlayerStatisticsController != null)
                {
                    _m_oTeam2PlayerStatisticsController.StatisticsChanged -= handler;
                }

                _m_oTeam2PlayerStatisticsController = value;
                if (_m_oTeam2PlayerStatisticsController != null) {
                    _m_oTeam2PlayerStatisticsController.StatisticsChanged += handler;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1SingleBonusWatcher
        {
            get
            {
                return _m_oTeam1SingleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1SingleBonusWatcher_DataChanged;
                if (m_oTeam1SingleBonusWatcher != null)
                {
                    m_oTeam1SingleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam1SingleBonusWatcher = value;
                if (m_oTeam1SingleBonusWatcher != null)
                {
                    m_oTeam1SingleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam1DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam1DoubleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam1DoubleBonusWatcher_DataChanged;
                if (m_oTeam1DoubleBonusWatcher != null)
                {
                    m_oTeam1DoubleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam1DoubleBonusWatcher = value;
                if (m_oTeam1DoubleBonusWatcher != null)
                {
                    m_oTeam1DoubleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2SingleBonusWatcher
        {
            get
            {
                return _m_oTeam2SingleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2SingleBonusWatcher_DataChanged;
                if (m_oTeam2SingleBonusWatcher != null)
                {
                    m_oTeam2SingleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam2SingleBonusWatcher = value;
                if (m_oTeam2SingleBonusWatcher != null)
                {
                    m_oTeam2SingleBonusWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oTeam2DoubleBonusWatcher
        {
            get
            {
                return _m_oTeam2DoubleBonusWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oTeam2DoubleBonusWatcher_DataChanged;
                if (m_oTeam2DoubleBonusWatcher != null)
                {
                    m_oTeam2DoubleBonusWatcher.DataChanged -= handler;
                }

                _m_oTeam2DoubleBonusWatcher = value;
                if (m_oTeam2DoubleBonusWatcher != null) {
                    m_oTeam2DoubleBonusWatcher.DataChanged += handler;
                }
            }
        }
        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> m_oCreatedByWatcher
        {
            get
            {
                return _m_oCreatedByWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string>.DataChangedEventHandler handler = m_oCreatedByWatcher_DataChanged;
                if (m_oCreatedByWatcher != null)
                {
                    m_oCreatedByWatcher.DataChanged -= handler;
                }

                _m_oCreatedByWatcher = value;
                if (m_oCreatedByWatcher != null)
                {
                    m_oCreatedByWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.Common.KeyDebounce m_oKeyDebounce
        {
            get
            {
                return _m_oKeyDebounce;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.Common.KeyDebounce.DebouncedKeyDownEventHandler handler = m_oKeyDebounce_DebouncedKeyDown;
                if (m_oKeyDebounce != null)
                {
                    m_oKeyDebounce.DebouncedKeyDown -= handler;
                }

                _m_oKeyDebounce = value;
                if (m_oKeyDebounce != null)
                {
                    m_oKeyDebounce.DebouncedKeyDown += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStartMainClockWatcher
        {
            get
            {
                return _m_oCanStartMainClockWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStartMainClockWatcher_DataChanged;
                if (m_oCanStartMainClockWatcher != null)
                {
                    m_oCanStartMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanStartMainClockWatcher = value;
                if (m_oCanStartMainClockWatcher != null)
                {
                    m_oCanStartMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanStopMainClockWatcher
        {
            get
            {
                return _m_oCanStopMainClockWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanStopMainClockWatcher_DataChanged;
                if (m_oCanStopMainClockWatcher != null)
                {
                    m_oCanStopMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanStopMainClockWatcher = value;
                if (m_oCanStopMainClockWatcher != null)
                {
                    m_oCanStopMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> m_oCanResetMainClockWatcher
        {
            get
            {
                return _m_oCanResetMainClockWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool>.DataChangedEventHandler handler = m_oCanResetMainClockWatcher_DataChanged;
                if (m_oCanResetMainClockWatcher != null)
                {
                    m_oCanResetMainClockWatcher.DataChanged -= handler;
                }

                _m_oCanResetMainClockWatcher = value;
                if (m_oCanResetMainClockWatcher != null)
                {
                    m_oCanResetMainClockWatcher.DataChanged += handler;
                }
            }
        }

        private GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPremier.TimeoutTypeEnum> m_oTimeoutTypeWatcher
        {
            get
            {
                return _m_oTimeoutTypeWatcher;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPremier.TimeoutTypeEnum>.DataChangedEventHandler handler = m_oTimeoutTypeWatcher_DataChanged;
                if (m_oTimeoutTypeWatcher != null)
                {
                    m_oTimeoutTypeWatcher.DataChanged -= handler;
                }

                _m_oTimeoutTypeWatcher = value;
                if (m_oTimeoutTypeWatcher != null)
                {
                    m_oTimeoutTypeWatcher.DataChanged += handler;
                }
            }
        }
    }
}
