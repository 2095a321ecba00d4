using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>A stack of panels of which one is shown at a time, filling the stack: setting CurrentPanel shows it and hides the others.</summary>
    public class PanelStack : Panel
    {
        private PanelStackPanel m_oCurrentPanel;
        private PanelStackPanel[] m_oPanels = new PanelStackPanel[0];

        public PanelStackPanel CurrentPanel
        {
            get { return m_oCurrentPanel; }
            set
            {
                m_oCurrentPanel = value;
                ShowCurrentPanel();
            }
        }

        ///<summary>The panels of the stack; each is added to the stack's controls.</summary>
        public PanelStackPanel[] Panels
        {
            get { return m_oPanels; }
            set
            {
                m_oPanels = value ?? new PanelStackPanel[0];
                foreach (PanelStackPanel oPanel in m_oPanels)
                {
                    if (!Controls.Contains(oPanel))
                    {
                        Controls.Add(oPanel);
                    }
                }
                ShowCurrentPanel();
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is PanelStackPanel)
            {
                e.Control.Visible = e.Control == m_oCurrentPanel;
            }
        }

        private void ShowCurrentPanel()
        {
            SuspendLayout();
            foreach (Control oControl in Controls)
            {
                if (oControl is PanelStackPanel && oControl != m_oCurrentPanel)
                {
                    oControl.Visible = false;
                }
            }
            if (m_oCurrentPanel != null)
            {
                m_oCurrentPanel.Visible = true;
                m_oCurrentPanel.BringToFront();
            }
            ResumeLayout(true);
        }
    }

    ///<summary>A panel of a PanelStack. Its DoubleBuffered can be set from outside (the designer sets it).</summary>
    public class PanelStackPanel : Panel
    {
        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }
    }
}
