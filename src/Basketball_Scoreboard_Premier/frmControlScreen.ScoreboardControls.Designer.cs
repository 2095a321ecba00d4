using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier 
{
    partial class frmControlScreen : GALRARIX.Scoreboard.BaseScoreboardForm
    {
        internal virtual PictureBox picTeamLogoLeft { get; set; }

        internal virtual Label lblLeftScore { get; set; }

        internal virtual GALRARIX.LED.LEDNumber lednLeftFouls {
            get { return _lednLeftFouls; }
            set { if (_lednLeftFouls != null) { _lednLeftFouls.Leave -= HighlightElement_Leave; _lednLeftFouls.Enter -= HighlightElement_Enter; } _lednLeftFouls = value; if (_lednLeftFouls != null) { _lednLeftFouls.Leave += HighlightElement_Leave; _lednLeftFouls.Enter += HighlightElement_Enter; } }
        }

        internal virtual GALRARIX.LED.LEDNumber lednLeftTol {
            get { return _lednLeftTol; }
            set { if (_lednLeftTol != null) { _lednLeftTol.Leave -= HighlightElement_Leave; _lednLeftTol.Enter -= HighlightElement_Enter; } _lednLeftTol = value; if (_lednLeftTol != null) { _lednLeftTol.Leave += HighlightElement_Leave; _lednLeftTol.Enter += HighlightElement_Enter; } }
        }

        internal virtual Label lblLeftTimeoutsLeft { get; set; }

        internal virtual Label lblLeftFouls { get; set; }

        internal virtual Button btnLeftFoulsPlus1 {
            get { return _btnLeftFoulsPlus1; }
            set { if (_btnLeftFoulsPlus1 != null) { _btnLeftFoulsPlus1.Click -= btnLeftFoulsPlus1_Click; } _btnLeftFoulsPlus1 = value; if (_btnLeftFoulsPlus1 != null) { _btnLeftFoulsPlus1.Click += btnLeftFoulsPlus1_Click; } }
        }

        internal virtual Button btnLeftFoulsMinus1 {
            get { return _btnLeftFoulsMinus1; }
            set { if (_btnLeftFoulsMinus1 != null) { _btnLeftFoulsMinus1.Click -= btnLeftFoulsMinus1_Click; } _btnLeftFoulsMinus1 = value; if (_btnLeftFoulsMinus1 != null) { _btnLeftFoulsMinus1.Click += btnLeftFoulsMinus1_Click; } }
        }

        internal virtual Button btnLeftTolMinus1 {
            get { return _btnLeftTolMinus1; }
            set { if (_btnLeftTolMinus1 != null) { _btnLeftTolMinus1.Click -= btnLeftTolMinus1_Click; } _btnLeftTolMinus1 = value; if (_btnLeftTolMinus1 != null) { _btnLeftTolMinus1.Click += btnLeftTolMinus1_Click; } }
        }

        internal virtual Button btnLeftTolPlus1 {
            get { return _btnLeftTolPlus1; }
            set { if (_btnLeftTolPlus1 != null) { _btnLeftTolPlus1.Click -= btnLeftTolPlus1_Click; } _btnLeftTolPlus1 = value; if (_btnLeftTolPlus1 != null) { _btnLeftTolPlus1.Click += btnLeftTolPlus1_Click; } }
        }

        internal virtual GALRARIX.LED.LEDNumber lednLeftScore {
            get { return _lednLeftScore; }
            set { if (_lednLeftScore != null) { _lednLeftScore.Leave -= HighlightElement_Leave; _lednLeftScore.Enter -= HighlightElement_Enter; } _lednLeftScore = value; if (_lednLeftScore != null) { _lednLeftScore.Leave += HighlightElement_Leave; _lednLeftScore.Enter += HighlightElement_Enter; } }
        }

        internal virtual Button btnLeftScorePlus2 {
            get { return _btnLeftScorePlus2; }
            set { if (_btnLeftScorePlus2 != null) { _btnLeftScorePlus2.Click -= btnLeftScorePlus2_Click; } _btnLeftScorePlus2 = value; if (_btnLeftScorePlus2 != null) { _btnLeftScorePlus2.Click += btnLeftScorePlus2_Click; } }
        }

        internal virtual Button btnLeftScorePlus3 {
            get { return _btnLeftScorePlus3; }
            set { if (_btnLeftScorePlus3 != null) { _btnLeftScorePlus3.Click -= btnLeftScorePlus3_Click; } _btnLeftScorePlus3 = value; if (_btnLeftScorePlus3 != null) { _btnLeftScorePlus3.Click += btnLeftScorePlus3_Click; } }
        }

        internal virtual Button btnLeftScorePlus1 {
            get { return _btnLeftScorePlus1; }
            set { if (_btnLeftScorePlus1 != null) { _btnLeftScorePlus1.Click -= btnLeftScorePlus1_Click; } _btnLeftScorePlus1 = value; if (_btnLeftScorePlus1 != null) { _btnLeftScorePlus1.Click += btnLeftScorePlus1_Click; } }
        }

        internal virtual Button btnLeftScoreMinus1 {
            get { return _btnLeftScoreMinus1; }
            set { if (_btnLeftScoreMinus1 != null) { _btnLeftScoreMinus1.Click -= btnLeftScoreMinus1_Click; } _btnLeftScoreMinus1 = value; if (_btnLeftScoreMinus1 != null) { _btnLeftScoreMinus1.Click += btnLeftScoreMinus1_Click; } }
        }

        internal virtual Label lblTeamNameLeft { get; set; }

        internal virtual Label lblRightScore { get; set; }

        internal virtual GALRARIX.LED.LEDNumber lednRightFouls {
            get { return _lednRightFouls; }
            set { if (_lednRightFouls != null) { _lednRightFouls.Leave -= HighlightElement_Leave; _lednRightFouls.Enter -= HighlightElement_Enter; } _lednRightFouls = value; if (_lednRightFouls != null) { _lednRightFouls.Leave += HighlightElement_Leave; _lednRightFouls.Enter += HighlightElement_Enter; } }
        }

        internal virtual GALRARIX.LED.LEDNumber lednRightTol {
            get { return _lednRightTol; }
            set { if (_lednRightTol != null) { _lednRightTol.Leave -= HighlightElement_Leave; _lednRightTol.Enter -= HighlightElement_Enter; } _lednRightTol = value; if (_lednRightTol != null) { _lednRightTol.Leave += HighlightElement_Leave; _lednRightTol.Enter += HighlightElement_Enter; } }
        }

        internal virtual Label lblRightTimeoutsLeft { get; set; }

        internal virtual Label lblRightFouls { get; set; }

        internal virtual Button btnRightFoulsPlus1 {
            get { return _btnRightFoulsPlus1; }
            set { if (_btnRightFoulsPlus1 != null) { _btnRightFoulsPlus1.Click -= btnRightFoulsPlus1_Click; } _btnRightFoulsPlus1 = value; if (_btnRightFoulsPlus1 != null) { _btnRightFoulsPlus1.Click += btnRightFoulsPlus1_Click; } }
        }

        internal virtual Button btnRightFoulsMinus1 {
            get { return _btnRightFoulsMinus1; }
            set { if (_btnRightFoulsMinus1 != null) { _btnRightFoulsMinus1.Click -= btnRightFoulsMinus1_Click; } _btnRightFoulsMinus1 = value; if (_btnRightFoulsMinus1 != null) { _btnRightFoulsMinus1.Click += btnRightFoulsMinus1_Click; } }
        }

        internal virtual Button btnRightTolMinus1 {
            get { return _btnRightTolMinus1; }
            set { if (_btnRightTolMinus1 != null) { _btnRightTolMinus1.Click -= btnRightTolMinus1_Click; } _btnRightTolMinus1 = value; if (_btnRightTolMinus1 != null) { _btnRightTolMinus1.Click += btnRightTolMinus1_Click; } }
        }

        internal virtual Button btnRightTolPlus1 {
            get { return _btnRightTolPlus1; }
            set { if (_btnRightTolPlus1 != null) { _btnRightTolPlus1.Click -= btnRightTolPlus1_Click; } _btnRightTolPlus1 = value; if (_btnRightTolPlus1 != null) { _btnRightTolPlus1.Click += btnRightTolPlus1_Click; } }
        }

        internal virtual Label lblPeriod { get; set; }

        internal virtual Label lblShotClock { get; set; }

        internal virtual Label lblMainClockSource { get; set; }

        internal virtual GALRARIX.LED.LEDNumber lednRightScore {
            get { return _lednRightScore; }
            set { if (_lednRightScore != null) { _lednRightScore.Leave -= HighlightElement_Leave; _lednRightScore.Enter -= HighlightElement_Enter; } _lednRightScore = value; if (_lednRightScore != null) { _lednRightScore.Leave += HighlightElement_Leave; _lednRightScore.Enter += HighlightElement_Enter; } }
        }

        internal virtual Label lblShotClockRunningState { get; set; }

        internal virtual Label lblMainClockRunningState { get; set; }

        internal virtual Button btnRightScorePlus2 {
            get { return _btnRightScorePlus2; }
            set { if (_btnRightScorePlus2 != null) { _btnRightScorePlus2.Click -= btnRightScorePlus2_Click; } _btnRightScorePlus2 = value; if (_btnRightScorePlus2 != null) { _btnRightScorePlus2.Click += btnRightScorePlus2_Click; } }
        }

        internal virtual GALRARIX.LED.LEDTime ledtMainClock {
            get { return _ledtMainClock; }
            set { if (_ledtMainClock != null) { _ledtMainClock.Leave -= HighlightElement_Leave; _ledtMainClock.Enter -= HighlightElement_Enter; } _ledtMainClock = value; if (_ledtMainClock != null) { _ledtMainClock.Leave += HighlightElement_Leave; _ledtMainClock.Enter += HighlightElement_Enter; } }
        }

        internal virtual Button btnRightScorePlus3 {
            get { return _btnRightScorePlus3; }
            set { if (_btnRightScorePlus3 != null) { _btnRightScorePlus3.Click -= btnRightScorePlus3_Click; } _btnRightScorePlus3 = value; if (_btnRightScorePlus3 != null) { _btnRightScorePlus3.Click += btnRightScorePlus3_Click; } }
        }

        internal virtual GALRARIX.LED.LEDTime ledtShotClock {
            get { return _ledtShotClock; }
            set { if (_ledtShotClock != null) { _ledtShotClock.Leave -= HighlightElement_Leave; _ledtShotClock.Enter -= HighlightElement_Enter; } _ledtShotClock = value; if (_ledtShotClock != null) { _ledtShotClock.Leave += HighlightElement_Leave; _ledtShotClock.Enter += HighlightElement_Enter; } }
        }

        internal virtual Button btnRightScorePlus1 {
            get { return _btnRightScorePlus1; }
            set { if (_btnRightScorePlus1 != null) { _btnRightScorePlus1.Click -= btnRightScorePlus1_Click; } _btnRightScorePlus1 = value; if (_btnRightScorePlus1 != null) { _btnRightScorePlus1.Click += btnRightScorePlus1_Click; } }
        }

        internal virtual GALRARIX.LED.LEDNumber lednPeriod {
            get { return _lednPeriod; }
            set { if (_lednPeriod != null) { _lednPeriod.Leave -= HighlightElement_Leave; _lednPeriod.Enter -= HighlightElement_Enter; } _lednPeriod = value; if (_lednPeriod != null) { _lednPeriod.Leave += HighlightElement_Leave; _lednPeriod.Enter += HighlightElement_Enter; } }
        }

        internal virtual Button btnRightScoreMinus1 {
            get { return _btnRightScoreMinus1; }
            set { if (_btnRightScoreMinus1 != null) { _btnRightScoreMinus1.Click -= btnRightScoreMinus1_Click; } _btnRightScoreMinus1 = value; if (_btnRightScoreMinus1 != null) { _btnRightScoreMinus1.Click += btnRightScoreMinus1_Click; } }
        }

        internal virtual Button btnPeriodMinus1 {
            get { return _btnPeriodMinus1; }
            set { if (_btnPeriodMinus1 != null) { _btnPeriodMinus1.Click -= btnPeriodMinus1_Click; } _btnPeriodMinus1 = value; if (_btnPeriodMinus1 != null) { _btnPeriodMinus1.Click += btnPeriodMinus1_Click; } }
        }

        internal virtual Button btnPeriodPlus1 {
            get { return _btnPeriodPlus1; }
            set { if (_btnPeriodPlus1 != null) { _btnPeriodPlus1.Click -= btnPeriodPlus1_Click; } _btnPeriodPlus1 = value; if (_btnPeriodPlus1 != null) { _btnPeriodPlus1.Click += btnPeriodPlus1_Click; } }
        }

        internal virtual Button btnShotClockReset2 {
            get { return _btnShotClockReset2; }
            set { if (_btnShotClockReset2 != null) { _btnShotClockReset2.Click -= btnShotClockReset2_Click; } _btnShotClockReset2 = value; if (_btnShotClockReset2 != null) { _btnShotClockReset2.Click += btnShotClockReset2_Click; } }
        }

        internal virtual Button btnMainClockReset {
            get { return _btnMainClockReset; }
            set { if (_btnMainClockReset != null) { _btnMainClockReset.Click -= btnMainClockReset_Click; } _btnMainClockReset = value; if (_btnMainClockReset != null) { _btnMainClockReset.Click += btnMainClockReset_Click; } }
        }

        internal virtual Button btnSoundBuzzer {
            get { return _btnSoundBuzzer; }
            set { if (_btnSoundBuzzer != null) { _btnSoundBuzzer.MouseUp -= btnSoundBuzzer_MouseUp; _btnSoundBuzzer.MouseDown -= btnSoundBuzzer_MouseDown; } _btnSoundBuzzer = value; if (_btnSoundBuzzer != null) { _btnSoundBuzzer.MouseUp += btnSoundBuzzer_MouseUp; _btnSoundBuzzer.MouseDown += btnSoundBuzzer_MouseDown; } }
        }

        internal virtual Button btnExit {
            get { return _btnExit; }
            set { if (_btnExit != null) { _btnExit.Click -= btnExit_Click; } _btnExit = value; if (_btnExit != null) { _btnExit.Click += btnExit_Click; } }
        }

        internal virtual Button btnNewGame {
            get { return _btnNewGame; }
            set { if (_btnNewGame != null) { _btnNewGame.Click -= btnNewGame_Click; } _btnNewGame = value; if (_btnNewGame != null) { _btnNewGame.Click += btnNewGame_Click; } }
        }

        internal virtual Label lblPossession { get; set; }

        internal virtual Button btnPossessionNone {
            get { return _btnPossessionNone; }
            set { if (_btnPossessionNone != null) { _btnPossessionNone.Click -= btnPossessionNone_Click; } _btnPossessionNone = value; if (_btnPossessionNone != null) { _btnPossessionNone.Click += btnPossessionNone_Click; } }
        }

        internal virtual PictureBox picScoreboardLogo { get; set; }

        internal virtual Label lblCreatedBy { get; set; }

        internal virtual Button btnOptions {
            get { return _btnOptions; }
            set { if (_btnOptions != null) { _btnOptions.Click -= btnOptions_Click; } _btnOptions = value; if (_btnOptions != null) { _btnOptions.Click += btnOptions_Click; } }
        }

        internal virtual Button btnHelp {
            get { return _btnHelp; }
            set { if (_btnHelp != null) { _btnHelp.Click -= btnHelp_Click; } _btnHelp = value; if (_btnHelp != null) { _btnHelp.Click += btnHelp_Click; } }
        }

        internal virtual Button btnShotClockReset1 {
            get { return _btnShotClockReset1; }
            set { if (_btnShotClockReset1 != null) { _btnShotClockReset1.Click -= btnShotClockReset1_Click; } _btnShotClockReset1 = value; if (_btnShotClockReset1 != null) { _btnShotClockReset1.Click += btnShotClockReset1_Click; } }
        }

        internal virtual Button btnTimeout2 {
            get { return _btnTimeout2; }
            set { if (_btnTimeout2 != null) { _btnTimeout2.Click -= btnTimeout2_Click; } _btnTimeout2 = value; if (_btnTimeout2 != null) { _btnTimeout2.Click += btnTimeout2_Click; } }
        }

        internal virtual Button btnTimeout1 {
            get { return _btnTimeout1; }
            set { if (_btnTimeout1 != null) { _btnTimeout1.Click -= btnTimeout1_Click; } _btnTimeout1 = value; if (_btnTimeout1 != null) { _btnTimeout1.Click += btnTimeout1_Click; } }
        }

        internal virtual Button btnCorrection {
            get { return _btnCorrection; }
            set { if (_btnCorrection != null) { _btnCorrection.Click -= btnCorrection_Click; } _btnCorrection = value; if (_btnCorrection != null) { _btnCorrection.Click += btnCorrection_Click; } }
        }

        internal virtual Button btnMainClockToggleTimeOfDay {
            get { return _btnMainClockToggleTimeOfDay; }
            set { if (_btnMainClockToggleTimeOfDay != null) { _btnMainClockToggleTimeOfDay.Click -= btnMainClockToggleTimeOfDay_Click; } _btnMainClockToggleTimeOfDay = value; if (_btnMainClockToggleTimeOfDay != null) { _btnMainClockToggleTimeOfDay.Click += btnMainClockToggleTimeOfDay_Click; } }
        }

        internal virtual Label lblTeamNameRight { get; set; }

        internal virtual PictureBox picTeamLogoRight { get; set; }

        internal virtual GALRARIX.Common.ButtonTriangleContent btnPossessionLeft {
            get { return _btnPossessionLeft; }
            set { if (_btnPossessionLeft != null) { _btnPossessionLeft.Click -= btnPossessionLeft_Click; } _btnPossessionLeft = value; if (_btnPossessionLeft != null) { _btnPossessionLeft.Click += btnPossessionLeft_Click; } }
        }
    }
}
