using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.Common
{
    ///<summary>Turns a window's key-downs into debounced key-downs: a key held down (the keyboard repeats its key-down) gives one
    /// DebouncedKeyDown, and the next one only after its key-up; a press that comes within Options.DebounceTime of the key's release counts
    /// as a bounce of the last press and gives none either. With Options.Enabled off every key-down passes; without Options held keys
    /// are debounced with no wait after the release.</summary>
    public class KeyDebounce : IDisposable
    {
        public delegate void DebouncedKeyDownEventHandler(object sender, Keys TheKey);
        public event DebouncedKeyDownEventHandler DebouncedKeyDown;

        private KeyDebounceOption m_oOptions;
        // Keys that went down and must come up before they count again.
        private HashSet<Keys> m_oKeyUpRequired = new HashSet<Keys>();
        private Dictionary<Keys, DateTime> m_oReleaseTimes = new Dictionary<Keys, DateTime>();

        public KeyDebounceOption Options
        {
            get { return m_oOptions; }
            set { m_oOptions = value; }
        }

        public void KeyDown(Keys TheKey)
        {
            if (m_oOptions != null && !m_oOptions.Enabled.Value)
            {
                DebouncedKeyDown?.Invoke(this, TheKey);
                return;
            }
            if (!m_oKeyUpRequired.Add(TheKey))
            {
                return;
            }
            DateTime oReleaseTime;
            if (m_oOptions != null && m_oReleaseTimes.TryGetValue(TheKey, out oReleaseTime) && DateTime.UtcNow - oReleaseTime < m_oOptions.DebounceTime.Value)
            {
                return;
            }
            DebouncedKeyDown?.Invoke(this, TheKey);
        }

        public void KeyUp(Keys TheKey)
        {
            m_oKeyUpRequired.Remove(TheKey);
            m_oReleaseTimes[TheKey] = DateTime.UtcNow;
        }

        ///<summary>Forgets which keys are down, so each counts at its next press. Called when the window loses the focus, since it does not
        /// get the key-ups of keys released in another window.</summary>
        public void ClearKeyUpRequirements()
        {
            m_oKeyUpRequired.Clear();
        }

        public void Dispose()
        {
            DebouncedKeyDown = null;
            m_oOptions = null;
            m_oKeyUpRequired.Clear();
            m_oReleaseTimes.Clear();
        }
    }
}
