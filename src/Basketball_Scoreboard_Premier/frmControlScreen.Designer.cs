using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    internal partial class frmControlScreen : global::GALRARIX.Scoreboard.BaseScoreboardForm
    {
        private IContainer components;

        private PictureBox _picTeamLogoLeft;
        private Label _lblLeftScore;
        private global::GALRARIX.LED.LEDNumber _lednLeftFouls;
        private global::GALRARIX.LED.LEDNumber _lednLeftTol;
        private Label _lblLeftTimeoutsLeft;
        private Label _lblLeftFouls;
        private Button _btnLeftFoulsPlus1;
        private Button _btnLeftFoulsMinus1;
        private Button _btnLeftTolMinus1;
        private Button _btnLeftTolPlus1;
        private global::GALRARIX.LED.LEDNumber _lednLeftScore;
        private Button _btnLeftScorePlus2;
        private Button _btnLeftScorePlus3;
        private Button _btnLeftScorePlus1;
        private Button _btnLeftScoreMinus1;
        private Label _lblTeamNameLeft;
        private Label _lblRightScore;
        private global::GALRARIX.LED.LEDNumber _lednRightFouls;
        private global::GALRARIX.LED.LEDNumber _lednRightTol;
        private Label _lblRightTimeoutsLeft;
        private Label _lblRightFouls;
        private Button _btnRightFoulsPlus1;
        private Button _btnRightFoulsMinus1;
        private Button _btnRightTolMinus1;
        private Button _btnRightTolPlus1;
        private Label _lblPeriod;
        private Label _lblShotClock;
        private Label _lblMainClockSource;
        private global::GALRARIX.LED.LEDNumber _lednRightScore;
        private Label _lblShotClockRunningState;
        private Label _lblMainClockRunningState;
        private Button _btnRightScorePlus2;
        private global::GALRARIX.LED.LEDTime _ledtMainClock;
        private Button _btnRightScorePlus3;
        private global::GALRARIX.LED.LEDTime _ledtShotClock;
        private Button _btnRightScorePlus1;
        private global::GALRARIX.LED.LEDNumber _lednPeriod;
        private Button _btnRightScoreMinus1;
        private Button _btnPeriodMinus1;
        private Button _btnPeriodPlus1;
        private Button _btnShotClockReset2;
        private Button _btnMainClockReset;
        private Button _btnSoundBuzzer;
        private Button _btnExit;
        private Button _btnNewGame;
        private Label _lblPossession;
        private Button _btnPossessionNone;
        private PictureBox _picScoreboardLogo;
        private Label _lblCreatedBy;
        private Button _btnOptions;
        private Button _btnHelp;
        private Button _btnShotClockReset1;
        private Button _btnTimeout2;
        private Button _btnTimeout1;
        private Button _btnCorrection;
        private Button _btnMainClockToggleTimeOfDay;
        private Label _lblTeamNameRight;
        private PictureBox _picTeamLogoRight;
        private global::GALRARIX.Common.ButtonTriangleContent _btnPossessionLeft;
        private global::GALRARIX.Common.ButtonTriangleContent _btnPossessionRight;
        private global::GALRARIX.Common.VideoPlayerControl _vpcVideoPlayerControl;
        private Button _btnShowScoreboard;
        private global::GALRARIX.StatisticsPanel.StatisticsPanel _spLeftStatistics;
        private global::GALRARIX.StatisticsPanel.StatisticsPanel _spRightStatistics;
        private Button _btnChoosePlayersOnCourt;
        private Button _btnResetTeamFouls;
        private global::GALRARIX.Common.ContentDisplay _cdTopDisplayContent;
        private Label _lblBonus;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _shpLeftDoubleBonus;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _shpLeftSingleBonus;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _shpRightSingleBonus;
        private global::Microsoft.VisualBasic.PowerPacks.OvalShape _shpRightDoubleBonus;
        private global::Microsoft.VisualBasic.PowerPacks.ShapeContainer _ShapeContainer1;
        private PictureBox _picScoreboardLogoNoShotClock;
        private Button _btnMainClockStart;
        private Button _btnMainClockStop;
        private Button _btnShotClockStop;
        private Button _btnShotClockStart;
        private global::GALRARIX.Common.Highlight _ctlHighlight;
        private StatisticsNoPlayers _ctlRightNoPlayers;
        private StatisticsNoPlayers _ctlLeftNoPlayers;

        private const string SCREEN_NAME = "Control Screen";

        private BasketballScoreboardPremier _m_oScoreboard;
        private bool m_Constructed;
        private global::GALRARIX.Stretch.Stretch m_oStretch;
        private global::GALRARIX.Common.RedrawCover m_oCover;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceSelector<BasketballScoreboardPremier.MainClockSourceEnum, MainClockSourceOption> m_oMainClockSourceSelector;
        private global::GALRARIX.TimeComponents.IClockSource _m_oMainClockRunningStateClock;
        private MainClockSourceOption.ConstantRunningStateEnum m_lMainClockConstantRunningState;
        private global::GALRARIX.TimeComponents.TimeHandler _m_oMainClockHandler;
        private global::GALRARIX.TimeComponents.TimeHandler _m_oShotClockTimeHandler;
        private global::GALRARIX.TimeComponents.ClockReadOnly _m_oShotClockTime;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oLeftScoreHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oLeftFoulsHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oLeftTolHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oRightScoreHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oRightFoulsHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oRightTolHandler;
        private global::GALRARIX.NumberComponents.NumberHandler _m_oPeriodHandler;
        private global::GALRARIX.PossessionComponents.PossessionHandler _m_oGamePossessionHandler;
        private TeamPlayerStatistics.ExternalController _m_oTeam1PlayerStatisticsController;
        private TeamPlayerStatistics.ExternalController _m_oTeam2PlayerStatisticsController;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1SingleBonusWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam1DoubleBonusWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2SingleBonusWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oTeam2DoubleBonusWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<string> _m_oCreatedByWatcher;
        private global::GALRARIX.OptionsModularUI.FileOptionApplierList m_oFileOptionAppliers;
        private global::GALRARIX.Common.TextAutoSize m_oAutoSizeTeamNames;
        private global::GALRARIX.Common.TextAutoSize m_oAutoSizeLabels;
        private Size m_CodeResizingSize;
        private bool m_IsFormActive;
        private global::GALRARIX.Common.KeyDebounce _m_oKeyDebounce;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartMainClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopMainClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetMainClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<BasketballScoreboardPremier.TimeoutTypeEnum> _m_oTimeoutTypeWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanToggleTimeOfDayWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStartShotClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanStopShotClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanResetShotClockWatcher;
        private global::GALRARIX.ScoreboardComponentsGeneric.SourceGenericWatcher<bool> _m_oCanShowScoreboardWatcher;

        // Form overrides Dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
