/*
 * Edits a TimeSpan as up to three boxes for hours, minutes and seconds, and raises TimeChanged
 * when it changes. ShowTime pushes the stored Time into the boxes, and Box_ValueChanged turns the
 * boxes' values back into a Time. The m_bShowing flag keeps the first from setting off the second.
 * Between BeginInit and EndInit both directions are paused, and EndInit shows the time and lays
 * out the control. Emptying blanks the boxes' text but keeps Time, and it is allowed only with
 * CanClear.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Options
{
    ///<summary>A labelled length of time: boxes for hours, minutes and seconds (a box whose maximum is 0 is not shown,
    /// its part going to the next box), seconds with SecondsDecimals decimals, and an optional clear button.</summary>
    public class TimeSelect2 : UserControl, ISupportInitialize
    {
        public delegate void TimeChangedEventHandler(TimeSelect2 sender, TimeSpan NewTime);
        public event TimeChangedEventHandler TimeChanged;

        private Label m_oLabel = new Label();
        private NumericUpDown m_oHours = new NumericUpDown();
        private NumericUpDown m_oMinutes = new NumericUpDown();
        private NumericUpDown m_oSeconds = new NumericUpDown();
        private Button m_oClear = new Button();
        private long m_lLabelWidth = 100;
        private long m_lBoxWidthHours = 30, m_lBoxWidthMinutes = 25, m_lBoxWidthSeconds = 25;
        private int m_iButtonWidth = 20;
        private bool m_bButtonWidthAutoSize = false;
        private bool m_bCanClear = false;
        /// <summary>
        /// True while the boxes show blank text; Time keeps its value.
        /// </summary>
        private bool m_bIsEmpty = false;
        /// <summary>
        /// Set between BeginInit and EndInit so that limits can be set in any order before the time
        /// is shown.
        /// </summary>
        private bool m_bInitializing = false;
        /// <summary>
        /// True while ShowTime is writing the boxes, so their change events are not read as user
        /// edits.
        /// </summary>
        private bool m_bShowing = false;
        /// <summary>
        /// The authoritative value; the boxes only show it.
        /// </summary>
        private TimeSpan m_oTime = TimeSpan.Zero;

        public TimeSelect2()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            foreach (NumericUpDown oBox in new[] { m_oHours, m_oMinutes, m_oSeconds })
            {
                // A Maximum of 0 hides the hours and minutes boxes until MaxHours or MaxMinutes is
                // raised. The seconds box is always shown, with 59 set just below.
                oBox.Maximum = 0;
                oBox.ValueChanged += Box_ValueChanged;
            }
            m_oSeconds.Maximum = 59;
            m_oClear.Text = "Clear";
            m_oClear.Visible = false;
            m_oClear.Click += m_oClear_Click;
            Controls.AddRange(new Control[] { m_oLabel, m_oHours, m_oMinutes, m_oSeconds, m_oClear });
        }

        public void BeginInit() { m_bInitializing = true; }
        /// <summary>
        /// Shows the time once, after every limit set during initialisation is in place.
        /// </summary>
        public void EndInit() { m_bInitializing = false; ShowTime(); PerformLayout(); }

        public string TimeLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; PerformLayout(); } }
        public Font LabelFont { get { return m_oLabel.Font; } set { m_oLabel.Font = value; } }
        public Font TimeFont { get { return m_oSeconds.Font; } set { m_oHours.Font = value; m_oMinutes.Font = value; m_oSeconds.Font = value; } }
        public long LabelWidth { get { return m_lLabelWidth; } set { m_lLabelWidth = value; PerformLayout(); } }
        public long BoxWidthHours { get { return m_lBoxWidthHours; } set { m_lBoxWidthHours = value; PerformLayout(); } }
        public long BoxWidthMinutes { get { return m_lBoxWidthMinutes; } set { m_lBoxWidthMinutes = value; PerformLayout(); } }
        public long BoxWidthSeconds { get { return m_lBoxWidthSeconds; } set { m_lBoxWidthSeconds = value; PerformLayout(); } }
        public int ButtonWidth { get { return m_iButtonWidth; } set { m_iButtonWidth = value; PerformLayout(); } }
        public bool ButtonWidthAutoSize { get { return m_bButtonWidthAutoSize; } set { m_bButtonWidthAutoSize = value; PerformLayout(); } }
        public bool ShowClearButton { get { return m_oClear.Visible; } set { m_oClear.Visible = value; PerformLayout(); } }
        public bool CanClear { get { return m_bCanClear; } set { m_bCanClear = value; m_oClear.Enabled = value; } }
        /// <summary>
        /// Raising the maximum from 0 shows the hours box, so the time is spread again and the
        /// layout redone. Minimum setters do neither.
        /// </summary>
        public long MaxHours { get { return (long)m_oHours.Maximum; } set { m_oHours.Maximum = value; ShowTime(); PerformLayout(); } }
        public long MinHours { get { return (long)m_oHours.Minimum; } set { m_oHours.Minimum = value; } }
        public long MaxMinutes { get { return (long)m_oMinutes.Maximum; } set { m_oMinutes.Maximum = value; ShowTime(); PerformLayout(); } }
        public long MinMinutes { get { return (long)m_oMinutes.Minimum; } set { m_oMinutes.Minimum = value; } }
        public decimal MaxSeconds { get { return m_oSeconds.Maximum; } set { m_oSeconds.Maximum = value; ShowTime(); } }
        public decimal MinSeconds { get { return m_oSeconds.Minimum; } set { m_oSeconds.Minimum = value; } }

        public byte SecondsDecimals
        {
            get { return (byte)m_oSeconds.DecimalPlaces; }
            // Any number of decimals above 0 steps by 0.1; with 2 decimals the arrows still move
            // by tenths.
            set { m_oSeconds.DecimalPlaces = value; m_oSeconds.Increment = value == 0 ? 1m : 0.1m; }
        }

        public bool IsEmpty
        {
            get { return m_bIsEmpty; }
            set
            {
                // Emptying without CanClear is ignored; un-emptying always refills the boxes from
                // Time.
                if (value && !m_bCanClear) return;
                m_bIsEmpty = value;
                if (value)
                    foreach (NumericUpDown oBox in new[] { m_oHours, m_oMinutes, m_oSeconds }) oBox.Text = "";
                else
                    ShowTime();
            }
        }

        public TimeSpan Time
        {
            get { return m_oTime; }
            set
            {
                m_bIsEmpty = false;
                // Setting the same time still redraws the boxes, which refills them after a clear,
                // but it raises no event.
                if (m_oTime == value) { ShowTime(); return; }
                m_oTime = value;
                ShowTime();
                TimeChanged?.Invoke(this, value);
            }
        }

        private void m_oClear_Click(object sender, EventArgs e)
        {
            IsEmpty = true;
        }

        ///<summary>Puts the time into the shown boxes, each taking what the boxes before it do not show, within its limits.</summary>
        private void ShowTime()
        {
            if (m_bInitializing) return;
            m_bShowing = true;
            // Example with MaxHours 23, MaxMinutes 59 and 1 decimal: 1:02:03.5 is 3723.5 seconds,
            // shown as 1 hour, 2 minutes and 3.5 seconds. With the hours box hidden and MaxMinutes
            // 999, the same time shows 62 minutes and 3.5 seconds.
            decimal dLeft = (decimal)m_oTime.TotalSeconds;
            // The amount taken off is the clamped box value, so a part beyond a box's Maximum is
            // left for the boxes after it.
            if (m_oHours.Maximum > 0) { m_oHours.Value = Clamp(Math.Floor(dLeft / 3600), m_oHours); dLeft -= m_oHours.Value * 3600; }
            if (m_oMinutes.Maximum > 0) { m_oMinutes.Value = Clamp(Math.Floor(dLeft / 60), m_oMinutes); dLeft -= m_oMinutes.Value * 60; }
            // Seconds are rounded to the shown decimals and clamped to their limits.
            m_oSeconds.Value = Clamp(Math.Round(dLeft, m_oSeconds.DecimalPlaces), m_oSeconds);
            m_bShowing = false;
        }

        private static decimal Clamp(decimal d, NumericUpDown oBox)
        {
            return Math.Min(Math.Max(d, oBox.Minimum), oBox.Maximum);
        }

        private void Box_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while ShowTime is writing, because half-updated boxes would give a wrong
            // time and raise a false event.
            if (m_bShowing || m_bInitializing) return;
            // Hidden boxes have a Maximum of 0, so their values add nothing above 0.
            decimal dSeconds = m_oHours.Value * 3600 + m_oMinutes.Value * 60 + m_oSeconds.Value;
            // Seconds become ticks at 10,000,000 per second, cut to a whole number: 3723.5 s gives
            // 37,235,000,000 ticks.
            TimeSpan oTime = TimeSpan.FromTicks((long)(dSeconds * TimeSpan.TicksPerSecond));
            // Any user edit ends the empty state, even when the total is unchanged.
            m_bIsEmpty = false;
            if (oTime == m_oTime) return;
            m_oTime = oTime;
            TimeChanged?.Invoke(this, oTime);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int iHeight = ClientSize.Height, iX = 0;
            m_oLabel.Visible = !string.IsNullOrEmpty(m_oLabel.Text);
            // With no label text the label is hidden and the boxes start at x 0.
            if (m_oLabel.Visible) { m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, iHeight); iX = (int)m_lLabelWidth; }
            m_oHours.Visible = m_oHours.Maximum > 0;
            // Each box is 16 pixels wider than its BoxWidth and followed by a 2-pixel gap. With
            // LabelWidth 100 and BoxWidthHours 30, the hours box spans x 100 to 146 and the
            // minutes box starts at 148.
            if (m_oHours.Visible) { m_oHours.SetBounds(iX, 0, (int)m_lBoxWidthHours + 16, iHeight); iX = m_oHours.Right + 2; }
            m_oMinutes.Visible = m_oMinutes.Maximum > 0;
            if (m_oMinutes.Visible) { m_oMinutes.SetBounds(iX, 0, (int)m_lBoxWidthMinutes + 16, iHeight); iX = m_oMinutes.Right + 2; }
            m_oSeconds.SetBounds(iX, 0, (int)m_lBoxWidthSeconds + 16, iHeight);
            // When auto-sized, the button is 10 pixels wider than its text.
            int iButton = m_bButtonWidthAutoSize ? TextRenderer.MeasureText(m_oClear.Text, m_oClear.Font).Width + 10 : m_iButtonWidth;
            m_oClear.SetBounds(m_oSeconds.Right + 2, 0, iButton, iHeight);
        }
    }
}
