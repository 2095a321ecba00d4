using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>A triangle filling the control and pointing left or right, such as a possession arrow. The fill is BackColor; outside the
    /// triangle the control is cut away (its Region), so what lies behind shows. BorderWidth above 0 draws a border of BorderColor inside the edge.</summary>
    public class TriangleShape : Control
    {
        public enum TriangleDirectionEnum
        {
            Left,
            Right
        }

        private Color m_oBorderColor = Color.Black;
        private int m_iBorderWidth;
        private TriangleDirectionEnum m_lTriangleDirection = TriangleDirectionEnum.Left;

        public TriangleShape()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            UpdateRegion();
        }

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
            set { m_lTriangleDirection = value; UpdateRegion(); Invalidate(); }
        }

        ///<summary>The corners of a triangle filling Bounds: the point in the middle of the left or right side, the base on the other side.</summary>
        internal static PointF[] GetTrianglePoints(RectangleF Bounds, bool PointsLeft)
        {
            float fMiddle = Bounds.Top + Bounds.Height / 2f;
            if (PointsLeft)
            {
                return new PointF[] { new PointF(Bounds.Left, fMiddle), new PointF(Bounds.Right, Bounds.Top), new PointF(Bounds.Right, Bounds.Bottom) };
            }
            return new PointF[] { new PointF(Bounds.Right, fMiddle), new PointF(Bounds.Left, Bounds.Bottom), new PointF(Bounds.Left, Bounds.Top) };
        }

        ///<summary>Fills the triangle in FillColor (nothing if it is transparent) and draws a border of BorderWidth inside its edge.</summary>
        internal static void DrawTriangle(Graphics g, RectangleF Bounds, bool PointsLeft, Color FillColor, Color BorderColor, int BorderWidth)
        {
            using (GraphicsPath oPath = new GraphicsPath())
            {
                oPath.AddPolygon(GetTrianglePoints(Bounds, PointsLeft));
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (FillColor.A > 0)
                {
                    using (SolidBrush oBrush = new SolidBrush(FillColor))
                    {
                        g.FillPath(oBrush, oPath);
                    }
                }
                if (BorderWidth > 0)
                {
                    // A pen of twice the width centred on the edge, clipped to the triangle, leaves the border inside it.
                    Region oOldClip = g.Clip;
                    g.SetClip(oPath, CombineMode.Intersect);
                    using (Pen oPen = new Pen(BorderColor, BorderWidth * 2))
                    {
                        oPen.LineJoin = LineJoin.Miter;
                        g.DrawPath(oPen, oPath);
                    }
                    g.Clip = oOldClip;
                }
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTriangle(e.Graphics, ClientRectangle, m_lTriangleDirection == TriangleDirectionEnum.Left, BackColor, m_oBorderColor, m_iBorderWidth);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Outside the triangle the parent's background is painted, for where the Region does not cut the control (as under Mono).
            if (Parent != null)
            {
                GraphicsState oState = e.Graphics.Save();
                e.Graphics.TranslateTransform(-Left, -Top);
                Rectangle oClip = e.ClipRectangle;
                oClip.Offset(Left, Top);
                using (PaintEventArgs oParentArgs = new PaintEventArgs(e.Graphics, oClip))
                {
                    InvokePaintBackground(Parent, oParentArgs);
                }
                e.Graphics.Restore(oState);
            }
        }

        private void UpdateRegion()
        {
            using (GraphicsPath oPath = new GraphicsPath())
            {
                oPath.AddPolygon(GetTrianglePoints(ClientRectangle, m_lTriangleDirection == TriangleDirectionEnum.Left));
                Region oOldRegion = Region;
                Region = new Region(oPath);
                oOldRegion?.Dispose();
            }
        }
    }
}
