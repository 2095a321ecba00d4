/*
 * Shows a drop-down of digit looks with a sample "88" under it, and raises DigitTypeSettingChanged
 * whenever the chosen look changes. A choice can come from the user's pick in the box or from
 * DigitTypeSetting. Either way it passes through SetSetting, which stores it, redraws the sample
 * and raises the event. Changes to the label, box width or digit size re-run the layout, which
 * places the label, then the box, then the sample below the box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.Options
{
    ///<summary>Chooses the look of the scoreboard's digits among AllowedDigitTypes, with a sample "88" of DigitSize
    /// pixels below the list (the thicker types drawn bold).</summary>
    public class DigitTypeSelect : UserControl
    {
        /// <summary>
        /// Raised with the newly stored setting, and only when it differs from the previous one.
        /// </summary>
        public delegate void DigitTypeSettingChangedEventHandler(DigitTypeSelect sender, LEDTypeEnum NewSetting);
        public event DigitTypeSettingChangedEventHandler DigitTypeSettingChanged;

        private Label m_oLabel = new Label();
        private ComboBox m_oBox = new ComboBox();
        private Label m_oSample = new Label();
        private long m_lBoxWidth = 120;
        private long m_lDigitSize = 45;
        /// <summary>
        /// The stored choice; it is kept even while AllowedDigitTypes leaves it out of the box.
        /// </summary>
        private LEDTypeEnum m_lSetting = LEDTypeEnum.Segments;

        public DigitTypeSelect()
        {
            m_oLabel.AutoSize = true;
            m_oBox.DropDownStyle = ComboBoxStyle.DropDownList;
            m_oBox.SelectedIndexChanged += Box_SelectedIndexChanged;
            m_oSample.Text = "88";
            m_oSample.AutoSize = true;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox, m_oSample });
            // Starts with every value of the enum on offer.
            AllowedDigitTypes = (LEDTypeEnum[])Enum.GetValues(typeof(LEDTypeEnum));
        }

        public string DigitTypeLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; PerformLayout(); } }
        public long BoxWidth { get { return m_lBoxWidth; } set { m_lBoxWidth = value; PerformLayout(); } }
        public long DigitSize { get { return m_lDigitSize; } set { m_lDigitSize = value; ShowSample(); } }

        public LEDTypeEnum[] AllowedDigitTypes
        {
            get
            {
                LEDTypeEnum[] aTypes = new LEDTypeEnum[m_oBox.Items.Count];
                for (int i = 0; i < aTypes.Length; i++) aTypes[i] = (LEDTypeEnum)m_oBox.Items[i];
                return aTypes;
            }
            set
            {
                // Clearing the list drops the selection, so the stored setting is selected again
                // afterwards. If it is not in the new list the box stays unselected, and the
                // change handler's null check ignores that.
                m_oBox.Items.Clear();
                foreach (LEDTypeEnum eType in value)
                    m_oBox.Items.Add(eType);
                m_oBox.SelectedItem = m_lSetting;
            }
        }

        public LEDTypeEnum DigitTypeSetting
        {
            get { return m_lSetting; }
            // Selecting the item fires the box's handler, which stores the value. The direct
            // SetSetting call then finds it stored and returns, so the event is raised at most
            // once. It also stores the value when the box's selection does not change.
            set { m_oBox.SelectedItem = value; SetSetting(value); }
        }

        private void Box_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_oBox.SelectedItem != null)
                SetSetting((LEDTypeEnum)m_oBox.SelectedItem);
        }

        private void SetSetting(LEDTypeEnum eSetting)
        {
            // Repeats, such as re-selecting the stored type, raise no event.
            if (m_lSetting == eSetting) return;
            m_lSetting = eSetting;
            ShowSample();
            DigitTypeSettingChanged?.Invoke(this, eSetting);
        }

        private void ShowSample()
        {
            // Type names containing "Thick" get a bold sample.
            bool bThick = m_lSetting.ToString().Contains("Thick");
            // The font is half the digit size in pixels, never below 6: DigitSize 45 gives 22.5,
            // and DigitSize 10 gives 6.
            m_oSample.Font = new Font(FontFamily.GenericMonospace, Math.Max(6, m_lDigitSize / 2f), bThick ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            m_oLabel.Location = new Point(0, 3);
            // The box sits 3 pixels right of the label's preferred width, and the label sits 3
            // pixels lower to line up with the box's text.
            m_oBox.SetBounds(m_oLabel.PreferredWidth + 3, 0, (int)m_lBoxWidth, m_oBox.Height);
            m_oSample.Location = new Point(m_oBox.Left, m_oBox.Bottom + 2);
        }
    }
}
