/*
 * A WinForms control binds to a NoticeLogger and a NoticeLoggerOption through two properties, each
 * of which moves its event handlers from the old object to the new one. Option changes made
 * anywhere flow into the combo box and check box through LoadOptions. User edits to those boxes
 * are written back to the option values, and m_bLoading keeps the two directions from feeding each
 * other. The notice text is replaced whenever the logger reports a change, on the UI thread.
 * OnLayout stretches the text box under the fixed top row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace NoticeLog
{
    ///<summary>Shows a NoticeLogger's notices, newest first, as they come, and edits its options: which notices are kept and
    /// whether they are also written to the log file.</summary>
    public class LogDisplay : UserControl
    {
        private Label m_oLevelLabel = new Label();
        private ComboBox m_oLevel = new ComboBox();
        private CheckBox m_oToFile = new CheckBox();
        private TextBox m_oNotices = new TextBox();
        private NoticeLogger m_oNoticeLogger;
        private NoticeLoggerOption m_oOptions;
        /// <summary>
        /// True only while LoadOptions copies option values into the controls. The resulting
        /// SelectedIndexChanged and CheckedChanged events then do not write the same values back to
        /// the options.
        /// </summary>
        private bool m_bLoading = false;

        public LogDisplay()
        {
            m_oLevelLabel.Text = "Notices:";
            m_oLevelLabel.AutoSize = true;
            m_oLevelLabel.Location = new Point(0, 4);
            m_oLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            // The item index is cast straight to LogLevelEnum and back, in both directions. So
            // item 0 pairs with the enum value 0, item 1 with value 1, and the item order must
            // follow the enum's numbers.
            m_oLevel.Items.AddRange(new object[] { "Errors", "Errors and warnings" });
            m_oLevel.SetBounds(55, 0, 130, 21);
            m_oLevel.SelectedIndexChanged += m_oLevel_SelectedIndexChanged;
            m_oToFile.Text = "Log notices to file";
            m_oToFile.AutoSize = true;
            m_oToFile.Location = new Point(200, 2);
            m_oToFile.CheckedChanged += m_oToFile_CheckedChanged;
            m_oNotices.Multiline = true;
            m_oNotices.ReadOnly = true;
            m_oNotices.ScrollBars = ScrollBars.Vertical;
            // The text box starts 26 pixels down, below the top row. OnLayout subtracts the same
            // 26 from the height.
            m_oNotices.Location = new Point(0, 26);
            m_oNotices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.AddRange(new Control[] { m_oLevelLabel, m_oLevel, m_oToFile, m_oNotices });
        }

        private void m_oLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_bLoading && m_oOptions != null) m_oOptions.LogLevel.Value = (NoticeLoggerOption.LogLevelEnum)m_oLevel.SelectedIndex;
        }

        private void m_oToFile_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_bLoading && m_oOptions != null) m_oOptions.LogNoticesToFile.Value = m_oToFile.Checked;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NoticeLogger NoticeLogger
        {
            get { return m_oNoticeLogger; }
            set
            {
                // The old logger is unhooked first so that this control stops following it.
                // ShowNotices then shows the new logger's text, or empty text for null.
                if (m_oNoticeLogger != null) m_oNoticeLogger.NoticesChanged -= NoticeLogger_NoticesChanged;
                m_oNoticeLogger = value;
                if (m_oNoticeLogger != null) m_oNoticeLogger.NoticesChanged += NoticeLogger_NoticesChanged;
                ShowNotices();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public NoticeLoggerOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The same detach-then-attach pattern as the logger applies here. LoadOptions then
                // enables or disables the inputs and shows the new values.
                if (m_oOptions != null)
                {
                    m_oOptions.LogLevel.ValueChanged -= LogLevel_ValueChanged;
                    m_oOptions.LogNoticesToFile.ValueChanged -= LogNoticesToFile_ValueChanged;
                }
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    m_oOptions.LogLevel.ValueChanged += LogLevel_ValueChanged;
                    m_oOptions.LogNoticesToFile.ValueChanged += LogNoticesToFile_ValueChanged;
                }
                LoadOptions();
            }
        }

        /// <summary>
        /// Each option change reloads both inputs. That includes changes this control just made
        /// itself; during the reload m_bLoading stops them from being written a second time.
        /// </summary>
        private void LogLevel_ValueChanged(BaseOptionValue<NoticeLoggerOption.LogLevelEnum> sender, NoticeLoggerOption.LogLevelEnum NewValue) { LoadOptions(); }
        private void LogNoticesToFile_ValueChanged(BaseOptionValue<bool> sender, bool NewValue) { LoadOptions(); }

        private void LoadOptions()
        {
            // With no options, both inputs are disabled but keep whatever values they showed last.
            m_oLevel.Enabled = m_oOptions != null;
            m_oToFile.Enabled = m_oOptions != null;
            if (m_oOptions == null) return;
            m_bLoading = true;
            m_oLevel.SelectedIndex = (int)m_oOptions.LogLevel.Value;
            m_oToFile.Checked = m_oOptions.LogNoticesToFile.Value;
            m_bLoading = false;
        }

        /// <summary>
        /// BeginInvoke queues the refresh on the control's thread and returns at once, so the
        /// logger's thread is not held up waiting for the UI.
        /// </summary>
        private void NoticeLogger_NoticesChanged(NoticeLogger sender)
        {
            // Notices may come from another thread.
            if (InvokeRequired) BeginInvoke((MethodInvoker)ShowNotices);
            else ShowNotices();
        }

        private void ShowNotices()
        {
            // The whole text is rebuilt from the logger on each change, rather than appended to.
            m_oNotices.Text = m_oNoticeLogger == null ? "" : m_oNoticeLogger.GetNoticesForDisplay();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // For a client area of 300×200 the text box becomes 300×174. For a height of 30, 30−26
            // gives 4, which is raised to the minimum height of 20.
            m_oNotices.Size = new Size(ClientSize.Width, System.Math.Max(ClientSize.Height - 26, 20));
        }
    }
}
