/*
 * Shows a ContentDisplayOption as two radio buttons, a message box and a picture selector, and
 * keeps both sides in step. Edits in the controls write into the options, and the options'
 * ValueChanged events call LoadOptions, which rewrites the controls with m_bLoading set so their
 * change handlers do not write back. The picture part goes through OptionBindings.Bind, whose
 * result is kept in m_oBindings and disposed when Options is set again. Whichever choice is
 * checked enables its own editor and disables the other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Edits what a ContentDisplay shows (ContentDisplayOption): either a message typed in a box, or a picture.</summary>
    public class ContentDisplaySelect : UserControl
    {
        private Label m_oHeader = new Label();
        private RadioButton m_oMessageChoice = new RadioButton();
        private TextBox m_oMessage = new TextBox();
        private RadioButton m_oPictureChoice = new RadioButton();
        private PictureSelect m_oPicture = new PictureSelect();
        private ContentDisplayOption m_oOptions;
        private GenericBindingList<System.IDisposable> m_oBindings = new GenericBindingList<System.IDisposable>();
        /// <summary>
        /// True only while LoadOptions copies option values into the controls; the handlers check
        /// it so those copies are not written back as edits.
        /// </summary>
        private bool m_bLoading = false;

        public ContentDisplaySelect()
        {
            m_oHeader.AutoSize = true;
            // The header uses this control's own font in bold.
            m_oHeader.Font = new Font(Font, FontStyle.Bold);
            m_oHeader.Location = new Point(0, 0);
            m_oMessageChoice.AutoSize = true;
            m_oMessageChoice.Location = new Point(10, 20);
            m_oMessageChoice.CheckedChanged += m_oMessageChoice_CheckedChanged;
            m_oMessage.Location = new Point(28, 40);
            m_oMessage.TextChanged += m_oMessage_TextChanged;
            m_oPictureChoice.AutoSize = true;
            m_oPictureChoice.Location = new Point(10, 66);
            m_oPictureChoice.CheckedChanged += m_oPictureChoice_CheckedChanged;
            m_oPicture.PictureLabel = "";
            m_oPicture.Location = new Point(28, 82);
            m_oMessageChoice.Text = "Scoreboard title:";
            m_oPictureChoice.Text = "Scoreboard banner:";
            Controls.AddRange(new Control[] { m_oHeader, m_oMessageChoice, m_oMessage, m_oPictureChoice, m_oPicture });
            // Set through the properties, so the picture selector's outer size is derived from the
            // picture size as well.
            MessageBoxWidth = 170;
            PictureBoxSize = new Size(230, 55);
        }

        public string HeaderText { get { return m_oHeader.Text; } set { m_oHeader.Text = value; } }
        public string MessageLabel { get { return m_oMessageChoice.Text; } set { m_oMessageChoice.Text = value; } }
        public string PictureLabel { get { return m_oPictureChoice.Text; } set { m_oPictureChoice.Text = value; } }
        public int MessageBoxWidth { get { return m_oMessage.Width; } set { m_oMessage.Width = value; } }
        public int MessageMaxLength { get { return m_oMessage.MaxLength; } set { m_oMessage.MaxLength = value; } }

        public Size PictureBoxSize
        {
            get { return m_oPicture.PictureSize; }
            set
            {
                m_oPicture.PictureSize = value;
                // Leaves room around the picture, e.g. 230×55 with a 13-pixel font gives 300×72.
                m_oPicture.Size = new Size(value.Width + 70, value.Height + m_oPicture.Font.Height + 4);
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContentDisplayOption Options
        {
            get { return m_oOptions; }
            set
            {
                // The old option's handlers are unhooked before the field is replaced, so its
                // later changes no longer reach these controls.
                m_oBindings.Dispose();
                if (m_oOptions != null)
                {
                    m_oOptions.ContentType.ValueChanged -= ContentType_ValueChanged;
                    m_oOptions.Message.ValueChanged -= Message_ValueChanged;
                }
                m_oOptions = value;
                // With null the control stays unbound and its controls keep what they showed.
                if (m_oOptions == null) return;
                m_oOptions.ContentType.ValueChanged += ContentType_ValueChanged;
                m_oOptions.Message.ValueChanged += Message_ValueChanged;
                m_oBindings.Add(OptionBindings.Bind(m_oOptions.Picture, m_oPicture));
                LoadOptions();
            }
        }

        private void m_oMessageChoice_CheckedChanged(object sender, EventArgs e)
        {
            ChoiceChanged();
        }

        private void m_oMessage_TextChanged(object sender, EventArgs e)
        {
            // Typing sets Message.Value, which raises ValueChanged and runs LoadOptions; that call
            // finds the box already matching.
            if (!m_bLoading && m_oOptions != null) m_oOptions.Message.Value = m_oMessage.Text;
        }

        private void m_oPictureChoice_CheckedChanged(object sender, EventArgs e)
        {
            ChoiceChanged();
        }

        private void ContentType_ValueChanged(BaseOptionValue<ContentDisplayOption.ContentTypeEnum> sender, ContentDisplayOption.ContentTypeEnum NewValue) { LoadOptions(); }
        private void Message_ValueChanged(BaseOptionValue<string> sender, string NewValue) { LoadOptions(); }

        private void LoadOptions()
        {
            m_bLoading = true;
            // Called only while m_oOptions is set: from the setter after its null check, and from
            // handlers hooked to the current options.
            m_oMessageChoice.Checked = m_oOptions.ContentType.Value == ContentDisplayOption.ContentTypeEnum.Message;
            m_oPictureChoice.Checked = !m_oMessageChoice.Checked;
            // Assigned only when different, so text that came from the box itself is not put back
            // into it.
            if (m_oMessage.Text != m_oOptions.Message.Value) m_oMessage.Text = m_oOptions.Message.Value;
            m_oMessage.Enabled = m_oMessageChoice.Checked;
            m_oPicture.Enabled = m_oPictureChoice.Checked;
            m_bLoading = false;
        }

        private void ChoiceChanged()
        {
            m_oMessage.Enabled = m_oMessageChoice.Checked;
            m_oPicture.Enabled = m_oPictureChoice.Checked;
            // The enabled states are updated first, in every case; only a change made by the user,
            // with options bound, sets ContentType.
            if (m_bLoading || m_oOptions == null) return;
            m_oOptions.ContentType.Value = m_oMessageChoice.Checked ? ContentDisplayOption.ContentTypeEnum.Message : ContentDisplayOption.ContentTypeEnum.Picture;
        }
    }
}
