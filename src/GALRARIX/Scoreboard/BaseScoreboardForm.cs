using System.Windows.Forms;

namespace GALRARIX.Scoreboard
{
    ///<summary>The base of the scoreboard's windows. It tells its screens when the scoreboard itself is resizing the window (so they stretch once
    /// when that ends, not on every step) and when the scoreboard is force-closing it (so closing handlers neither ask nor cancel).</summary>
    public class BaseScoreboardForm : Form
    {
        public delegate void CodeResizingChangedEventHandler(BaseScoreboardForm sender, bool IsCodeResizing);
        public event CodeResizingChangedEventHandler CodeResizingChanged;

        private bool m_bIsClosing;
        private bool m_bCodeResizing;

        public BaseScoreboardForm() : base() { }

        ///<summary>True once ForceClose has begun closing this window.</summary>
        public bool IsClosing
        {
            get { return m_bIsClosing; }
        }

        ///<summary>True while code (not the user) resizes or moves the window. Raises CodeResizingChanged when it changes.</summary>
        public bool CodeResizing
        {
            get { return m_bCodeResizing; }
            set
            {
                if (m_bCodeResizing != value)
                {
                    m_bCodeResizing = value;
                    CodeResizingChanged?.Invoke(this, value);
                }
            }
        }

        ///<summary>Closes the window with IsClosing set, so its FormClosing handlers let it go without asking.</summary>
        public void ForceClose()
        {
            m_bIsClosing = true;
            Close();
        }
    }
}
