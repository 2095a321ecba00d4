/*
 * Runs a fixed-size dialog, built entirely in code, with a row of number fields per value: two
 * team columns for score, fouls and timeouts, then the period, the period time and the shot clock.
 * The constructor lays out labels and fields through CreateLabel and CreateNumber. CreateNumber
 * adds each field to the form itself, while labels are added by the caller. The properties convert
 * between the caller's long and TimeSpan values and the fields' decimals, and every setter clips
 * the value to the field's Maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Basketball_Scoreboard_Premier
{
    /// <summary>
    /// Corrects the game's values in one place: both teams' scores, fouls and timeouts, the period,
    /// the period time and the shot clock. The caller fills the values, shows the dialog and, on OK,
    /// applies those that changed.
    /// </summary>
    class frmCorrectionScreen : Form
    {
        private NumericUpDown nudTeam1Score;
        private NumericUpDown nudTeam1Fouls;
        private NumericUpDown nudTeam1Timeouts;
        private NumericUpDown nudTeam2Score;
        private NumericUpDown nudTeam2Fouls;
        private NumericUpDown nudTeam2Timeouts;
        private NumericUpDown nudPeriod;
        private NumericUpDown nudPeriodTimeMinutes;
        private NumericUpDown nudPeriodTimeSeconds;
        private NumericUpDown nudShotClockSeconds;
        private Button btnOk;
        private Button btnCancel;

        public frmCorrectionScreen(string Team1Name, string Team2Name, string ScoreText, string FoulsText, string TimeoutsText, string PeriodText, string PeriodTimeText, string ShotClockText, bool UseShotClock, long TimeoutsMax, long PeriodMax)
        {
            // The team names head the two value columns, which sit at x 170 and 290, the same
            // lefts used for the fields below.
            Controls.Add(CreateLabel(Team1Name, 170, 9, ContentAlignment.MiddleCenter));
            Controls.Add(CreateLabel(Team2Name, 290, 9, ContentAlignment.MiddleCenter));

            Controls.Add(CreateLabel(ScoreText, 12, 40, ContentAlignment.MiddleLeft));
            nudTeam1Score = CreateNumber(170, 40, BasketballScoreboardPremier.TEAM_SCORE_MAX, 0);
            nudTeam2Score = CreateNumber(290, 40, BasketballScoreboardPremier.TEAM_SCORE_MAX, 0);
            Controls.Add(CreateLabel(FoulsText, 12, 72, ContentAlignment.MiddleLeft));
            nudTeam1Fouls = CreateNumber(170, 72, BasketballScoreboardPremier.TEAM_FOULS_MAX, 0);
            nudTeam2Fouls = CreateNumber(290, 72, BasketballScoreboardPremier.TEAM_FOULS_MAX, 0);
            Controls.Add(CreateLabel(TimeoutsText, 12, 104, ContentAlignment.MiddleLeft));
            // The timeouts and period maximums come from the caller, while score and fouls use the
            // scoreboard's constants.
            nudTeam1Timeouts = CreateNumber(170, 104, TimeoutsMax, 0);
            nudTeam2Timeouts = CreateNumber(290, 104, TimeoutsMax, 0);

            Controls.Add(CreateLabel(PeriodText, 12, 148, ContentAlignment.MiddleLeft));
            nudPeriod = CreateNumber(170, 148, PeriodMax, 0);
            Controls.Add(CreateLabel(PeriodTimeText + " (min:sec)", 12, 180, ContentAlignment.MiddleLeft));
            // Period time is split across two fields: whole minutes up to 99, and seconds in
            // tenths up to 59.9.
            nudPeriodTimeMinutes = CreateNumber(170, 180, 99, 0);
            nudPeriodTimeSeconds = CreateNumber(290, 180, 59.9m, 1);
            Controls.Add(CreateLabel(ShotClockText + " (sec)", 12, 212, ContentAlignment.MiddleLeft));
            nudShotClockSeconds = CreateNumber(170, 212, 99.9m, 1);
            // With no shot clock the field is only disabled; its value is still set and read
            // through ShotClockTime.
            nudShotClockSeconds.Enabled = UseShotClock;

            btnOk = new Button { Text = "OK", Location = new Point(214, 256), Size = new Size(90, 26), DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "Cancel", Location = new Point(310, 256), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);

            Text = "Correction";
            ClientSize = new Size(412, 294);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        public long Team1Score
        {
            get { return (long)nudTeam1Score.Value; }
            // Only the top is clipped. With a Maximum of 7, setting 9 stores 7, and the getter
            // then returns 7, not 9.
            set { nudTeam1Score.Value = Math.Min(value, (long)nudTeam1Score.Maximum); }
        }

        public long Team1Fouls
        {
            get { return (long)nudTeam1Fouls.Value; }
            set { nudTeam1Fouls.Value = Math.Min(value, (long)nudTeam1Fouls.Maximum); }
        }

        public long Team1Timeouts
        {
            get { return (long)nudTeam1Timeouts.Value; }
            set { nudTeam1Timeouts.Value = Math.Min(value, (long)nudTeam1Timeouts.Maximum); }
        }

        public long Team2Score
        {
            get { return (long)nudTeam2Score.Value; }
            set { nudTeam2Score.Value = Math.Min(value, (long)nudTeam2Score.Maximum); }
        }

        public long Team2Fouls
        {
            get { return (long)nudTeam2Fouls.Value; }
            set { nudTeam2Fouls.Value = Math.Min(value, (long)nudTeam2Fouls.Maximum); }
        }

        public long Team2Timeouts
        {
            get { return (long)nudTeam2Timeouts.Value; }
            set { nudTeam2Timeouts.Value = Math.Min(value, (long)nudTeam2Timeouts.Maximum); }
        }

        public long Period
        {
            get { return (long)nudPeriod.Value; }
            set { nudPeriod.Value = Math.Min(value, (long)nudPeriod.Maximum); }
        }

        /// <summary>
        /// Minutes and seconds (to the tenth); a time longer than the fields hold shows as their maximum.
        /// </summary>
        public TimeSpan PeriodTime
        {
            // Adds the two fields: 12 minutes and 34.5 seconds give 12:34.5.
            get { return TimeSpan.FromMinutes((double)nudPeriodTimeMinutes.Value) + TimeSpan.FromSeconds((double)nudPeriodTimeSeconds.Value); }
            set
            {
                // The cast truncates the minutes. For 754.56 seconds, TotalMinutes is 12.576, so
                // 12 is stored.
                nudPeriodTimeMinutes.Value = Math.Min((long)value.TotalMinutes, (long)nudPeriodTimeMinutes.Maximum);
                // The leftover seconds are floored to a tenth, not rounded: 754.56 % 60 = 34.56,
                // so 34.5 is stored.
                nudPeriodTimeSeconds.Value = Math.Min(Math.Floor((decimal)(value.TotalSeconds % 60) * 10) / 10, nudPeriodTimeSeconds.Maximum);
            }
        }

        public TimeSpan ShotClockTime
        {
            get { return TimeSpan.FromSeconds((double)nudShotClockSeconds.Value); }
            // Floors to a tenth, then clips: 23.47 seconds shows 23.4, and 120 seconds shows 99.9.
            set { nudShotClockSeconds.Value = Math.Min(Math.Floor((decimal)value.TotalSeconds * 10) / 10, nudShotClockSeconds.Maximum); }
        }

        private static Label CreateLabel(string Text, int Left, int Top, ContentAlignment Alignment)
        {
            // Row captions are 156 wide to fill the space left of the first column. Column headers
            // are 110, the width of a field. AutoEllipsis cuts long team names with an ellipsis
            // instead of spilling into the next column.
            return new Label { Text = Text, Location = new Point(Left, Top), Size = new Size(Alignment == ContentAlignment.MiddleLeft ? 156 : 110, 22), TextAlign = Alignment, AutoEllipsis = true };
        }

        /// <summary>
        /// Not static, because it adds the field to this form's Controls before returning it;
        /// callers only keep the reference.
        /// </summary>
        private NumericUpDown CreateNumber(int Left, int Top, decimal Maximum, int DecimalPlaces)
        {
            NumericUpDown oNumber = new NumericUpDown { Location = new Point(Left, Top), Size = new Size(110, 22), Maximum = Maximum, DecimalPlaces = DecimalPlaces };
            if (DecimalPlaces > 0)
            {
                // Fields with decimals step by a tenth on the arrows, matching their one decimal
                // place; whole-number fields keep the default step of 1.
                oNumber.Increment = 0.1m;
            }
            Controls.Add(oNumber);
            return oNumber;
        }
    }
}
