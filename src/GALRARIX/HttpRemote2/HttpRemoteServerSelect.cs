/*
 * A settings panel and its manager for the web remote server. HttpRemoteServerSelect shows the
 * address and port held in an HttpRemoteServerOption, writes the user's edits back into it, and
 * raises StartStopClicked when its button is pressed. HttpRemoteServerSelectManager ties one
 * select to one HttpRemoteServer and one options object. On a click it asks RunningChanging
 * whether to go on, starts the server at the options' endpoint or stops it, and then stores the
 * server's actual running state in Enabled. The server's RunningChanged pushes LocalEndPoint back
 * into the select, which locks the address and port boxes while that endpoint is non-null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.HttpRemote2
{
    ///<summary>The web remote's settings: the address and port its server listens on, a button that starts or stops it
    /// (through its HttpRemoteServerSelectManager) and where it runs now (LocalEndPoint; null while stopped).</summary>
    public class HttpRemoteServerSelect : UserControl
    {
        public delegate void StartStopClickedEventHandler(HttpRemoteServerSelect sender);
        public event StartStopClickedEventHandler StartStopClicked;

        /// <summary>
        /// The settings that edits are written into; while it is null both change handlers write
        /// nothing.
        /// </summary>
        private HttpRemoteServerOption m_oOptions;
        /// <summary>
        /// Non-null means the server is running; it is set through LocalEndPoint so that ShowState
        /// refreshes the button, the boxes and the state text.
        /// </summary>
        private IPEndPoint m_oLocalEndPoint;
        private Label m_oAddressLabel = new Label();
        private TextBox m_oAddress = new TextBox();
        private Label m_oPortLabel = new Label();
        private NumericUpDown m_oPort = new NumericUpDown();
        private Button m_oStartStop = new Button();
        private Label m_oState = new Label();
        /// <summary>
        /// True while Options copies stored values into the boxes, so the TextChanged and
        /// ValueChanged events those assignments raise do not write the same values back.
        /// </summary>
        private bool m_bLoading = false;

        public HttpRemoteServerSelect()
        {
            m_oAddressLabel.Text = "Address (empty: all of this computer's):";
            m_oAddressLabel.SetBounds(0, 3, 220, 18);
            m_oAddress.SetBounds(222, 0, 120, 20);
            m_oAddress.TextChanged += m_oAddress_TextChanged;
            m_oPortLabel.Text = "Port:";
            m_oPortLabel.SetBounds(0, 29, 220, 18);
            m_oPort.Minimum = 1;
            m_oPort.Maximum = 65535;
            m_oPort.SetBounds(222, 26, 70, 20);
            m_oPort.ValueChanged += m_oPort_ValueChanged;
            m_oStartStop.SetBounds(0, 54, 120, 25);
            m_oStartStop.Click += m_oStartStop_Click;
            m_oState.SetBounds(126, 59, 320, 18);
            Controls.AddRange(new Control[] { m_oAddressLabel, m_oAddress, m_oPortLabel, m_oPort, m_oStartStop, m_oState });
            // No endpoint is set yet, so the control starts with the Start label and the text
            // "Stopped".
            ShowState();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPEndPoint LocalEndPoint
        {
            get { return m_oLocalEndPoint; }
            set
            {
                m_oLocalEndPoint = value;
                ShowState();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public HttpRemoteServerOption Options
        {
            get { return m_oOptions; }
            set
            {
                m_oOptions = value;
                if (m_oOptions == null) return;
                m_bLoading = true;
                m_oAddress.Text = m_oOptions.Address.Value;
                // NumericUpDown throws on a value outside its range, so a stored port such as 0 or
                // 70000 is shown as 1 or 65535. The option keeps its stored value, because
                // m_bLoading blocks the write back.
                m_oPort.Value = Math.Max(m_oPort.Minimum, Math.Min(m_oPort.Maximum, m_oOptions.Port.Value));
                m_bLoading = false;
            }
        }

        private void m_oAddress_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse, such as a half-typed "192.168.", is not stored, so the
            // option keeps its last valid value. Blank text stores "" (all addresses), and
            // surrounding spaces are trimmed.
            if (!m_bLoading && m_oOptions != null && IsAddress(m_oAddress.Text)) m_oOptions.Address.Value = m_oAddress.Text.Trim();
        }

        private void m_oPort_ValueChanged(object sender, EventArgs e)
        {
            if (!m_bLoading && m_oOptions != null) m_oOptions.Port.Value = (int)m_oPort.Value;
        }

        private void m_oStartStop_Click(object sender, EventArgs e)
        {
            // The select only reports the click; a handler such as HttpRemoteServerSelectManager
            // decides whether to start or stop.
            StartStopClicked?.Invoke(this);
        }

        private void ShowState()
        {
            bool bRunning = m_oLocalEndPoint != null;
            m_oStartStop.Text = bRunning ? "Stop web remote" : "Start web remote";
            // The address and port are locked while running, so the boxes keep matching the
            // endpoint shown.
            m_oAddress.Enabled = !bRunning;
            m_oPort.Enabled = !bRunning;
            m_oState.Text = bRunning ? "Running at http://" + (m_oLocalEndPoint.Address.Equals(IPAddress.Any) ? Dns.GetHostName() : m_oLocalEndPoint.Address.ToString()) + ":" + m_oLocalEndPoint.Port + "/" : "Stopped";
        }

        private static bool IsAddress(string TheText)
        {
            IPAddress oAddress;
            // Blank counts as valid because HttpRemoteServerOption.EndPoint turns "" into
            // IPAddress.Any.
            return TheText.Trim() == "" || IPAddress.TryParse(TheText.Trim(), out oAddress);
        }
    }

    ///<summary>Runs the web remote server from its select: the select's button starts or stops the server (RunningChanging
    /// may cancel that), the running state is kept in the options so the server starts with the program next time, and
    /// the select shows where the server runs.</summary>
    public class HttpRemoteServerSelectManager
    {
        /// <summary>
        /// NewRunning is the state the click asks for; a handler sets Cancel to true to leave the
        /// server as it is.
        /// </summary>
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
        public event RunningChangingEventHandler RunningChanging;

        private HttpRemoteServerSelect m_oSelect;
        private HttpRemoteServer m_oServer;
        private HttpRemoteServerOption m_oOptions;

        public HttpRemoteServerSelectManager(HttpRemoteServerSelect TheSelect, HttpRemoteServer TheServer, HttpRemoteServerOption TheOptions)
        {
            m_oSelect = TheSelect;
            m_oServer = TheServer;
            m_oOptions = TheOptions;
            m_oSelect.StartStopClicked += m_oSelect_StartStopClicked;
            m_oServer.RunningChanged += m_oServer_RunningChanged;
            m_oSelect.Disposed += m_oSelect_Disposed;
            // Fills the select at once, so it shows the stored address, the port and the server's
            // current state before any click.
            LoadOptionsToSelect();
        }

        public void LoadOptionsToSelect()
        {
            m_oSelect.Options = m_oOptions;
            // Taken from the server rather than from Enabled, so the select shows whether the
            // server really runs.
            m_oSelect.LocalEndPoint = m_oServer.LocalEndPoint;
        }

        private void m_oSelect_StartStopClicked(HttpRemoteServerSelect sender)
        {
            // The click toggles: a running server is stopped and a stopped one is started.
            bool bNewRunning = !m_oServer.Running;
            bool bCancel = false;
            RunningChanging?.Invoke(this, bNewRunning, ref bCancel);
            if (bCancel) return;
            if (bNewRunning)
            {
                try
                {
                    // Only a SocketException, such as a port already in use, is caught here and
                    // shown to the user.
                    m_oServer.Start(m_oOptions.EndPoint);
                }
                catch (SocketException ex)
                {
                    MessageBox.Show(m_oSelect, "The web remote cannot listen on port " + m_oOptions.Port.Value + ": " + ex.Message, "Web Remote", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                m_oServer.Stop();
            }
            // Stored from the server's state after the attempt, not from bNewRunning, so a start
            // that failed records false.
            m_oOptions.Enabled.Value = m_oServer.Running;
        }

        private void m_oSelect_Disposed(object sender, EventArgs e)
        {
            // After the select is disposed, clicks and server state changes no longer reach it.
            m_oSelect.StartStopClicked -= m_oSelect_StartStopClicked;
            m_oServer.RunningChanged -= m_oServer_RunningChanged;
        }

        private void m_oServer_RunningChanged(HttpRemoteServer sender, bool NewRunning)
        {
            // Refreshes the select whenever the server's state changes, whatever caused the
            // change.
            m_oSelect.LocalEndPoint = m_oServer.LocalEndPoint;
        }
    }
}
