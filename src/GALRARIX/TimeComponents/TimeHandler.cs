using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.StringComponents;

namespace GALRARIX.TimeComponents
{
    /// <summary>
    /// Shows a time source on LEDTime controls and turns times typed on them into calls of a
    /// clock's controller. Digits collect; Enter sets the time typed or, after "+" or "-", changes
    /// the time by the number typed in ChangeUnit. The clear key sets the time to zero. With no
    /// controller (e.g. the time of day) typing does nothing.
    /// </summary>
    public class TimeHandler : IDisposable
    {
        /// <summary>
        /// How a typed time is read
        /// </summary>
        public enum TimeModeEnum
        {
            /// <summary>
            /// The last two digits are seconds, those before them minutes ("1000" is 10:00)
            /// </summary>
            MinutesSeconds,
            /// <summary>
            /// The digits are whole seconds ("24" is 24 seconds); the clock shows tenths
            /// </summary>
            SecondsDecimals
        }

        /// <summary>
        /// The unit of a typed change ("+2" is 2 minutes or 2 seconds)
        /// </summary>
        public enum TimeChangeUnitEnum
        {
            Minutes,
            Seconds
        }

        /// <summary>
        /// How the digits of an entry are taken
        /// </summary>
        public enum TimeChangeEntryModeEnum
        {
            /// <summary>
            /// Any number of digits, taken when Enter is pressed
            /// </summary>
            MultiDigit
        }

        private readonly TimeModeEnum m_lTimeMode;
        private readonly TimeChangeUnitEnum m_lTimeChangeUnit;

        private readonly List<LEDTime> m_oLEDTimes;
        private string m_sCurVal;
        private Clock.ExternalController m_oController;
        private Keys m_lClearKey;

        /// <summary>
        /// The digits typed so far
        /// </summary>
        private string m_sTyped;
        /// <summary>
        /// 0 for a set, +1 or -1 for a change
        /// </summary>
        private int m_iChangeSign;

        private IStringSource _m_oSource;
        private IStringSource m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                ISourceGeneric<string>.DataChangedEventHandler oH = m_oSource_DataChanged;

                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged -= oH;
                }
                this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged += oH;
                }
            }
        }

        public TimeHandler(TimeModeEnum TimeMode, TimeChangeUnitEnum TimeChangeUnit, TimeChangeEntryModeEnum TimeChangeEntryMode)
        {
            m_lTimeMode = TimeMode;
            m_lTimeChangeUnit = TimeChangeUnit;
            m_oLEDTimes = new List<LEDTime>();
            m_sCurVal = "";
            ResetEntryState();
        }

        /// <summary>
        /// The formatted time shown; binding a source shows its text at once
        /// </summary>
        public IStringSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                m_oSource = value;
                if (m_oSource != null)
                {
                    SetDisplay(m_oSource.Data);
                }
            }
        }

        /// <summary>
        /// The clock typed entries go to; may be null
        /// </summary>
        public Clock.ExternalController Controller
        {
            get
            {
                return m_oController;
            }
            set
            {
                m_oController = value;
                ResetEntryState();
            }
        }

        public Keys ClearKey
        {
            get
            {
                return m_lClearKey;
            }
            set
            {
                m_lClearKey = value;
            }
        }

        /// <summary>
        /// Adding the same LED twice is ignored; the new LED shows the current time at once.
        /// </summary>
        public void AddLEDTime(ref LEDTime NewTime)
        {
            if (m_oLEDTimes.Contains(NewTime)) return;
            m_oLEDTimes.Add(NewTime);
            NewTime.Text = m_sCurVal;

            NewTime.KeyDown += LEDTimeKeyDown;
            NewTime.Leave += LEDTimeLeave;
        }

        public void RemoveLEDTime(ref LEDTime TheTime)
        {
            if (!m_oLEDTimes.Contains(TheTime)) return;
            m_oLEDTimes.Remove(TheTime);

            TheTime.KeyDown -= LEDTimeKeyDown;
            TheTime.Leave -= LEDTimeLeave;
        }

        private void m_oSource_DataChanged(ISourceGeneric<string> sender, string NewData)
        {
            SetDisplay(NewData);
        }

        private void SetDisplay(string NewValue)
        {
            m_sCurVal = NewValue;
            foreach (LEDTime oTime in m_oLEDTimes)
            {
                oTime.Text = m_sCurVal;
            }
        }

        private void LEDTimeLeave(object sender, EventArgs e)
        {
            ResetEntryState();
        }

        private void LEDTimeKeyDown(object sender, KeyEventArgs e)
        {
            if (m_oController == null) return;

            if (e.KeyCode == m_lClearKey && m_lClearKey != Keys.None)
            {
                ResetEntryState();
                m_oController.SetTime(TimeSpan.Zero);
                e.Handled = true;
                return;
            }

            int iDigit = -1;
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift) iDigit = e.KeyCode - Keys.D0;
            if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) iDigit = e.KeyCode - Keys.NumPad0;

            if (iDigit >= 0)
            {
                m_sTyped += iDigit.ToString();
                e.Handled = true;
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Add:
                case Keys.Oemplus:
                    m_sTyped = "";
                    m_iChangeSign = 1;
                    e.Handled = true;
                    break;

                case Keys.Subtract:
                case Keys.OemMinus:
                    m_sTyped = "";
                    m_iChangeSign = -1;
                    e.Handled = true;
                    break;

                case Keys.Enter:
                    CommitEntry((LEDTime)sender);
                    e.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// Nothing typed commits nothing; the entry starts afresh either way. A time set is kept to
        /// the largest the LED typed on shows.
        /// </summary>
        private void CommitEntry(LEDTime TheTime)
        {
            string sTyped = m_sTyped;
            int iChangeSign = m_iChangeSign;
            ResetEntryState();
            long lTyped;
            if (!long.TryParse(sTyped, out lTyped)) return;

            if (iChangeSign == 0)
            {
                m_oController.SetTime(TypedTime(Math.Min(lTyped, LargestShown(TheTime))));
            }
            else if (m_lTimeChangeUnit == TimeChangeUnitEnum.Minutes)
            {
                m_oController.ChangeTime(TimeSpan.FromMinutes(iChangeSign * lTyped));
            }
            else
            {
                m_oController.ChangeTime(TimeSpan.FromSeconds(iChangeSign * lTyped));
            }
        }

        private TimeSpan TypedTime(long Typed)
        {
            if (m_lTimeMode == TimeModeEnum.MinutesSeconds)
            {
                return TimeSpan.FromMinutes(Typed / 100) + TimeSpan.FromSeconds(Typed % 100);
            }
            return TimeSpan.FromSeconds(Typed);
        }

        /// <summary>
        /// The LED's largest time as typed: its parts' largest digits, seconds of a minute at most 59
        /// ({99, 99} is 9959, 99:59; the shot clock's {9, 9} is 99 seconds).
        /// </summary>
        private long LargestShown(LEDTime TheTime)
        {
            string sLargest = "";
            foreach (long lPart in TheTime.Parts)
            {
                sLargest += lPart.ToString();
            }
            long lLargest = long.Parse(sLargest);
            if (m_lTimeMode == TimeModeEnum.MinutesSeconds)
            {
                lLargest = lLargest / 100 * 100 + Math.Min(lLargest % 100, 59);
            }
            return lLargest;
        }

        private void ResetEntryState()
        {
            m_sTyped = "";
            m_iChangeSign = 0;
        }

        public void Dispose()
        {
            foreach (LEDTime oTime in m_oLEDTimes.ToArray())
            {
                LEDTime oCurTime = oTime;
                RemoveLEDTime(ref oCurTime);
            }
            Source = null;
            Controller = null;
        }
    }
}
