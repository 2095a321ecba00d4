using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>A button showing a triangle of TriangleSize in its middle, pointing left or right. The triangle is filled with ForeColor
    /// (left empty when ForeColor is transparent) and has a border of BorderColor when BorderWidth is above 0.</summary>
    public class ButtonTriangleContent : Button
    {
        public enum TriangleDirectionEnum
        {
            Left,
            Right
        }

        private Color m_oBorderColor = Color.Black;
        private int m_iBorderWidth = 1;
        private TriangleDirectionEnum m_lTriangleDirection = TriangleDirectionEnum.Left;
        private Size m_oTriangleSize = new Size(16, 16);

        public Color BorderColor
        {
            get { return m_oBorderColor; }
            set { m_oBorderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return m_iBorderWidth; }
            set { m_iBorderWidth = value; Invalidate(); }
        }

        public TriangleDirectionEnum TriangleDirection
        {
            get { return m_lTriangleDirection; }
            set { m_lTriangleDirection = value; Invalidate(); }
        }

        public Size TriangleSize
        {
            get { return m_oTriangleSize; }
            set { m_oTriangleSize = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            RectangleF oBounds = new RectangleF((ClientSize.Width - m_oTriangleSize.Width) / 2f, (ClientSize.Height - m_oTriangleSize.Height) / 2f, m_oTriangleSize.Width, m_oTriangleSize.Height);
            TriangleShape.DrawTriangle(pevent.Graphics, oBounds, m_lTriangleDirection == TriangleDirectionEnum.Left, ForeColor, m_oBorderColor, m_iBorderWidth);
        }
    }
}
