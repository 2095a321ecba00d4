/*
 * A label and a drop-down list holding the two count directions, laid side by side. The list
 * starts on Down. Any change of selection, whether picked by the user or set through
 * ClockDirectionSetting, raises ClockDirectionSettingChanged with the direction now selected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Timing;

namespace GALRARIX.Options
{
    ///<summary>Chooses whether a clock counts down or up.</summary>
    public class ClockDirectionSelect : UserControl
    {
        public delegate void ClockDirectionSettingChangedEventHandler(ClockDirectionSelect sender, TimeKeeper.CountDirectionEnum NewSetting);
        public event ClockDirectionSettingChangedEventHandler ClockDirectionSettingChanged;

        private Label m_oLabel = new Label();
        private ComboBox m_oBox = new ComboBox();
        private long m_lLabelWidth = 140;
        private long m_lBoxWidth = 70;

        public ClockDirectionSelect()
        {
            m_oLabel.AutoSize = false;
            m_oLabel.TextAlign = ContentAlignment.MiddleLeft;
            m_oBox.DropDownStyle = ComboBoxStyle.DropDownList;
            m_oBox.Items.AddRange(new object[] { TimeKeeper.CountDirectionEnum.Down, TimeKeeper.CountDirectionEnum.Up });
            // The first item is selected before the handler is attached on the next line, so
            // building the control raises no change event.
            m_oBox.SelectedIndex = 0;
            m_oBox.SelectedIndexChanged += m_oBox_SelectedIndexChanged;
            Controls.AddRange(new Control[] { m_oLabel, m_oBox });
        }

        public string ClockDirectionLabel { get { return m_oLabel.Text; } set { m_oLabel.Text = value; } }
        /// <summary>
        /// Changing either width lays the control out again at once.
        /// </summary>
        public long LabelWidth { get { return m_lLabelWidth; } set { m_lLabelWidth = value; PerformLayout(); } }
        public long BoxWidth { get { return m_lBoxWidth; } set { m_lBoxWidth = value; PerformLayout(); } }

        public TimeKeeper.CountDirectionEnum ClockDirectionSetting
        {
            // The list holds only CountDirectionEnum values, so the selected item unboxes straight
            // to the direction.
            get { return (TimeKeeper.CountDirectionEnum)m_oBox.SelectedItem; }
            set { m_oBox.SelectedItem = value; }
        }

        private void m_oBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClockDirectionSettingChanged?.Invoke(this, ClockDirectionSetting);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The list starts where the label ends. Both fill the full height, and the widths are
            // cast to int for SetBounds.
            m_oLabel.SetBounds(0, 0, (int)m_lLabelWidth, ClientSize.Height);
            m_oBox.SetBounds((int)m_lLabelWidth, 0, (int)m_lBoxWidth, ClientSize.Height);
        }
    }
}
