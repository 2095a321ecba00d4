// Stand-in: this project's own small replacement of the shape classes of Microsoft.VisualBasic.PowerPacks,
// which cannot be had here. Only the members the program calls exist. Shapes are components drawn by
// their ShapeContainer; they are not controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public enum FillStyle
    {
        Transparent,
        Solid
    }

    public enum BackStyle
    {
        Transparent,
        Opaque
    }

    /// <summary>A shape drawn by the ShapeContainer it belongs to. Its input events are raised by that container.</summary>
    public abstract class Shape : Component
    {
        private Color m_oBorderColor = Color.Black;
        private int m_iBorderWidth = 1;
        private DashStyle m_lBorderStyle = DashStyle.Solid;
        private bool m_bVisible = true;

        protected Shape()
        {
        }

        /// <summary>The new shape is added to the container's Shapes at once.</summary>
        protected Shape(ShapeContainer parent)
        {
            parent.Shapes.Add(this);
        }

        /// <summary>
        /// Parent can be set only from inside this assembly in this stub, whereas in PowerPacks
        /// Shape.Parent is a public property that callers can both get and set.
        /// </summary>
        public ShapeContainer Parent { get; internal set; }

        public string Name { get; set; } = "";

        /// <summary>The colour of the dotted frame drawn while the shape has the focus; Transparent draws none.</summary>
        public Color SelectionColor { get; set; } = SystemColors.Highlight;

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

        /// <summary>Custom draws no border.</summary>
        public DashStyle BorderStyle
        {
            get { return m_lBorderStyle; }
            set { m_lBorderStyle = value; Invalidate(); }
        }

        public bool Visible
        {
            get { return m_bVisible; }
            set { m_bVisible = value; Invalidate(); }
        }

        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyUp;
        public event PreviewKeyDownEventHandler PreviewKeyDown;

        protected internal virtual void OnClick(EventArgs e) { Click?.Invoke(this, e); }
        protected internal virtual void OnKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal virtual void OnKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected internal virtual void OnKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected internal virtual void OnPreviewKeyDown(PreviewKeyDownEventArgs e) { PreviewKeyDown?.Invoke(this, e); }

        /// <summary>Draws the shape in its container's coordinates.</summary>
        internal abstract void Draw(Graphics g, bool Focused);

        /// <summary>True when the point (container coordinates) lies on the shape.</summary>
        internal abstract bool HitTest(Point pt);

        /// <summary>
        /// This stub's Invalidate is protected, takes no arguments and repaints the whole
        /// container, whereas PowerPacks Shape.Invalidate is public and has overloads.
        /// </summary>
        protected void Invalidate()
        {
            if (Parent != null)
            {
                Parent.Invalidate();
            }
        }
    }

    /// <summary>A shape with bounds, a fill and a back colour.</summary>
    public abstract class SimpleShape : Shape
    {
        private Rectangle m_oBounds = new Rectangle(0, 0, 75, 23);
        private Color m_oFillColor = Color.Black;
        private FillStyle m_lFillStyle = FillStyle.Transparent;
        private Color m_oBackColor = SystemColors.Control;
        private BackStyle m_lBackStyle = BackStyle.Transparent;

        protected SimpleShape()
        {
        }

        protected SimpleShape(ShapeContainer parent) : base(parent)
        {
        }

        public Rectangle Bounds
        {
            get { return m_oBounds; }
            set { m_oBounds = value; Invalidate(); }
        }

        public Point Location
        {
            get { return m_oBounds.Location; }
            set { Bounds = new Rectangle(value, m_oBounds.Size); }
        }

        public Size Size
        {
            get { return m_oBounds.Size; }
            set { Bounds = new Rectangle(m_oBounds.Location, value); }
        }

        public int Left { get { return m_oBounds.Left; } }
        public int Top { get { return m_oBounds.Top; } }

        /// <summary>Used when FillStyle is Solid.</summary>
        public Color FillColor
        {
            get { return m_oFillColor; }
            set { m_oFillColor = value; Invalidate(); }
        }

        public FillStyle FillStyle
        {
            get { return m_lFillStyle; }
            set { m_lFillStyle = value; Invalidate(); }
        }

        /// <summary>Used when BackStyle is Opaque; drawn under the fill.</summary>
        public Color BackColor
        {
            get { return m_oBackColor; }
            set { m_oBackColor = value; Invalidate(); }
        }

        public BackStyle BackStyle
        {
            get { return m_lBackStyle; }
            set { m_lBackStyle = value; Invalidate(); }
        }

        /// <summary>The outline of the shape within the given rectangle.</summary>
        protected abstract GraphicsPath CreatePath(RectangleF Bounds);

        internal override void Draw(Graphics g, bool Focused)
        {
            if (m_oBounds.Width <= 0 || m_oBounds.Height <= 0)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (GraphicsPath oPath = CreatePath(m_oBounds))
            {
                if (m_lBackStyle == BackStyle.Opaque)
                {
                    using (var oBrush = new SolidBrush(m_oBackColor)) g.FillPath(oBrush, oPath);
                }
                if (m_lFillStyle == FillStyle.Solid)
                {
                    using (var oBrush = new SolidBrush(m_oFillColor)) g.FillPath(oBrush, oPath);
                }
            }
            // The border lies inside the bounds, so a wide border does not grow the shape.
            if (BorderStyle != DashStyle.Custom && BorderWidth > 0)
            {
                float fInset = BorderWidth / 2f;
                RectangleF oInner = new RectangleF(m_oBounds.X + fInset, m_oBounds.Y + fInset, m_oBounds.Width - BorderWidth, m_oBounds.Height - BorderWidth);
                if (oInner.Width > 0 && oInner.Height > 0)
                {
                    using (GraphicsPath oPath = CreatePath(oInner))
                    using (var oPen = new Pen(BorderColor, BorderWidth) { DashStyle = BorderStyle })
                    {
                        g.DrawPath(oPen, oPath);
                    }
                }
            }
            if (Focused && SelectionColor.A != 0)
            {
                using (var oPen = new Pen(SelectionColor) { DashStyle = DashStyle.Dot })
                {
                    g.DrawRectangle(oPen, m_oBounds.X, m_oBounds.Y, m_oBounds.Width - 1, m_oBounds.Height - 1);
                }
            }
        }

        internal override bool HitTest(Point pt)
        {
            using (GraphicsPath oPath = CreatePath(m_oBounds))
            {
                return oPath.IsVisible(pt);
            }
        }
    }

    public class RectangleShape : SimpleShape
    {
        private int m_iCornerRadius;

        public RectangleShape()
        {
        }

        public RectangleShape(ShapeContainer parent) : base(parent)
        {
        }

        /// <summary>Radius of the rounded corners in pixels; 0 gives square corners.</summary>
        public int CornerRadius
        {
            get { return m_iCornerRadius; }
            set { m_iCornerRadius = value; Invalidate(); }
        }

        protected override GraphicsPath CreatePath(RectangleF Bounds)
        {
            var oPath = new GraphicsPath();
            float fDiameter = Math.Min(2f * m_iCornerRadius, Math.Min(Bounds.Width, Bounds.Height));
            if (fDiameter <= 0)
            {
                oPath.AddRectangle(Bounds);
                return oPath;
            }
            oPath.AddArc(Bounds.X, Bounds.Y, fDiameter, fDiameter, 180, 90);
            oPath.AddArc(Bounds.Right - fDiameter, Bounds.Y, fDiameter, fDiameter, 270, 90);
            oPath.AddArc(Bounds.Right - fDiameter, Bounds.Bottom - fDiameter, fDiameter, fDiameter, 0, 90);
            oPath.AddArc(Bounds.X, Bounds.Bottom - fDiameter, fDiameter, fDiameter, 90, 90);
            oPath.CloseFigure();
            return oPath;
        }
    }

    public class OvalShape : SimpleShape
    {
        public OvalShape()
        {
        }

        public OvalShape(ShapeContainer parent) : base(parent)
        {
        }

        protected override GraphicsPath CreatePath(RectangleF Bounds)
        {
            var oPath = new GraphicsPath();
            oPath.AddEllipse(Bounds);
            return oPath;
        }
    }
}
