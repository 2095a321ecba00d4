using System;
using GALRARIX.ScoreboardComponentsGeneric;

namespace GALRARIX.PossessionComponents
{
    /// <summary>
    /// Links a possession source to the indicators of a screen. A click asks for a new possession
    /// through ValueChanged; the indicators follow the source through UpdateDisplay.
    /// </summary>
    public class PossessionHandler : IDisposable
    {
        /// <summary>
        /// A new possession was asked for; the owner passes it on to the scoreboard
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;
        public delegate void ValueChangedEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);
        /// <summary>
        /// The source's possession changed, or a source was bound: redraw the indicators
        /// </summary>
        public event UpdateDisplayEventHandler UpdateDisplay;
        public delegate void UpdateDisplayEventHandler(PossessionHandler sender, Possession.PossessionEnum NewValue);

        private Possession.PossessionEnum m_lValue;

        private ISourceGeneric<Possession.PossessionEnum> _m_oSource;
        private ISourceGeneric<Possession.PossessionEnum> m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                ISourceGeneric<Possession.PossessionEnum>.DataChangedEventHandler oH = m_oSource_DataChanged;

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

        public PossessionHandler()
        {
            m_lValue = Possession.PossessionEnum.None;
        }

        /// <summary>
        /// Binding a source shows its possession at once
        /// </summary>
        public ISourceGeneric<Possession.PossessionEnum> Source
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
                    OnUpdateDisplay(m_oSource.Data);
                }
            }
        }

        /// <summary>
        /// The possession last shown
        /// </summary>
        public Possession.PossessionEnum Value
        {
            get
            {
                return m_lValue;
            }
        }

        /// <summary>
        /// Asks for TheTeam, or for no possession when TheTeam already has it.
        /// </summary>
        public void ToggleValue(Possession.PossessionEnum TheTeam)
        {
            if (m_lValue == TheTeam)
            {
                UpdateValue(Possession.PossessionEnum.None);
            }
            else
            {
                UpdateValue(TheTeam);
            }
        }

        /// <summary>
        /// Asks for NewValue; the display changes only when the source follows.
        /// </summary>
        public void UpdateValue(Possession.PossessionEnum NewValue)
        {
            if (ValueChanged != null) ValueChanged(this, NewValue);
        }

        private void m_oSource_DataChanged(ISourceGeneric<Possession.PossessionEnum> sender, Possession.PossessionEnum NewData)
        {
            OnUpdateDisplay(NewData);
        }

        private void OnUpdateDisplay(Possession.PossessionEnum NewValue)
        {
            m_lValue = NewValue;
            if (UpdateDisplay != null) UpdateDisplay(this, NewValue);
        }

        public void Dispose()
        {
            Source = null;
        }
    }
}
