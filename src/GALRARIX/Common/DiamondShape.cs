using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    /// <summary>
    /// A diamond filling the control's bounds, drawn in BackColor; the corners outside the diamond
    /// show the parent's colour. It takes the focus when clicked, so it receives keys.
    /// </summary>
    public class DiamondShape : Control
    {
        public DiamondShape()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var oBrush = new SolidBrush(Parent != null ? Parent.BackColor : SystemColors.Control))
            {
                e.Graphics.FillRectangle(oBrush, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle R = ClientRectangle;
            PointF[] oPoints =
            {
                new PointF(R.Left + R.Width / 2f, R.Top), new PointF(R.Right, R.Top + R.Height / 2f),
                new PointF(R.Left + R.Width / 2f, R.Bottom), new PointF(R.Left, R.Top + R.Height / 2f),
            };
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var oBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillPolygon(oBrush, oPoints);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }
    }
}
