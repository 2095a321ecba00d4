using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>Fits one font size to a group of labels: RefreshFont finds the largest size at which every label's text fits inside the label,
    /// and gives it to all of them, so labels of a kind (team names, captions) keep one size. Each label keeps its font face and style.
    /// Labels with no text, or no room, do not limit the size. Call RefreshFont after texts, fonts or sizes change.</summary>
    public class TextAutoSize
    {
        private const float MIN_SIZE = 1f;
        private const float MAX_SIZE = 500f;

        private bool m_bWordWrap;
        private Control[] m_oControls;

        ///<summary>WordWrap lets a text break into lines across the label's width; false keeps every text on one line.</summary>
        public TextAutoSize(bool WordWrap, Control[] TheControls)
        {
            m_bWordWrap = WordWrap;
            m_oControls = TheControls;
        }

        public void RefreshFont()
        {
            float fSize = MAX_SIZE;
            bool bMeasured = false;
            foreach (Control oControl in m_oControls)
            {
                Size oRoom = GetRoom(oControl);
                if (string.IsNullOrEmpty(oControl.Text) || oRoom.Width <= 0 || oRoom.Height <= 0)
                {
                    continue;
                }
                fSize = Math.Min(fSize, GetLargestFittingSize(oControl, oRoom, fSize));
                bMeasured = true;
            }
            if (!bMeasured)
            {
                return;
            }
            foreach (Control oControl in m_oControls)
            {
                Font oFont = oControl.Font;
                if (Math.Abs(oFont.Size - fSize) > 0.01f)
                {
                    oControl.Font = new Font(oFont.FontFamily, fSize, oFont.Style, oFont.Unit);
                }
            }
        }

        private static Size GetRoom(Control TheControl)
        {
            return new Size(TheControl.ClientSize.Width - TheControl.Padding.Horizontal, TheControl.ClientSize.Height - TheControl.Padding.Vertical);
        }

        // Halves the range between the smallest size and Limit until it is narrower than a tenth of a point.
        private float GetLargestFittingSize(Control TheControl, Size Room, float Limit)
        {
            float fLow = MIN_SIZE;
            float fHigh = Limit;
            if (Fits(TheControl, Room, fHigh))
            {
                return fHigh;
            }
            while (fHigh - fLow > 0.1f)
            {
                float fMiddle = (fLow + fHigh) / 2f;
                if (Fits(TheControl, Room, fMiddle))
                {
                    fLow = fMiddle;
                }
                else
                {
                    fHigh = fMiddle;
                }
            }
            return (float)Math.Floor(fLow * 10f) / 10f;
        }

        private bool Fits(Control TheControl, Size Room, float FontSize)
        {
            TextFormatFlags lFlags = TextFormatFlags.NoPadding | (m_bWordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            using (Font oFont = new Font(TheControl.Font.FontFamily, FontSize, TheControl.Font.Style, TheControl.Font.Unit))
            {
                Size oText = TextRenderer.MeasureText(TheControl.Text, oFont, m_bWordWrap ? new Size(Room.Width, int.MaxValue) : new Size(int.MaxValue, int.MaxValue), lFlags);
                return oText.Width <= Room.Width && oText.Height <= Room.Height;
            }
        }
    }
}
