// Stand-in: this project's own small replacement of the ShapeContainer and ShapeCollection classes of
// Microsoft.VisualBasic.PowerPacks, which cannot be had here. Only the members the program calls exist.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A see-through control that draws its shapes and passes clicks and keys on to them. The first
    /// shape of Shapes lies on top. A click on a shape gives it the focus; keys then go to that shape.
    /// </summary>
    public class ShapeContainer : Control
    {
        private readonly ShapeCollection m_oShapes;
        private Shape m_oFocusedShape;

        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.Transparent;
            m_oShapes = new ShapeCollection(this);
        }

        public ShapeCollection Shapes
        {
            get { return m_oShapes; }
        }

        internal void ShapeRemoved(Shape TheShape)
        {
            if (m_oFocusedShape == TheShape)
            {
                m_oFocusedShape = null;
            }
        }

        /// <summary>The topmost visible shape under the point, or null.</summary>
        private Shape ShapeAt(Point pt)
        {
            foreach (Shape oShape in m_oShapes)
            {
                if (oShape.Visible && oShape.HitTest(pt))
                {
                    return oShape;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = m_oShapes.Count - 1; i >= 0; i--)
            {
                Shape oShape = m_oShapes[i];
                if (oShape.Visible)
                {
                    oShape.Draw(e.Graphics, Focused && oShape == m_oFocusedShape);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Shape oShape = ShapeAt(e.Location);
            if (oShape != null)
            {
                m_oFocusedShape = oShape;
                Focus();
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            Shape oShape = ShapeAt(e.Location);
            if (oShape != null)
            {
                oShape.OnClick(e);
            }
            base.OnMouseClick(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            if (m_oFocusedShape != null)
            {
                m_oFocusedShape.OnPreviewKeyDown(e);
            }
            base.OnPreviewKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (m_oFocusedShape != null)
            {
                m_oFocusedShape.OnKeyDown(e);
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (m_oFocusedShape != null)
            {
                m_oFocusedShape.OnKeyPress(e);
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (m_oFocusedShape != null)
            {
                m_oFocusedShape.OnKeyUp(e);
            }
            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }
    }

    /// <summary>The shapes of a ShapeContainer. Adding a shape that is already there does nothing.</summary>
    public class ShapeCollection : IEnumerable<Shape>
    {
        /// <summary>
        /// Shapes are reached only through Count, the get-only indexer, Add, AddRange, Remove and
        /// enumeration. The library's ShapeCollection is an IList and has further members such as
        /// Contains and IndexOf, which are absent from this stub.
        /// </summary>
        private readonly List<Shape> m_oList = new List<Shape>();
        private readonly ShapeContainer m_oOwner;

        internal ShapeCollection(ShapeContainer Owner)
        {
            m_oOwner = Owner;
        }

        public int Count
        {
            get { return m_oList.Count; }
        }

        public Shape this[int Index]
        {
            get { return m_oList[Index]; }
        }

        public void Add(Shape TheShape)
        {
            if (m_oList.Contains(TheShape))
            {
                return;
            }
            if (TheShape.Parent != null && TheShape.Parent != m_oOwner)
            {
                TheShape.Parent.Shapes.Remove(TheShape);
            }
            m_oList.Add(TheShape);
            TheShape.Parent = m_oOwner;
            m_oOwner.Invalidate();
        }

        public void AddRange(Shape[] Shapes)
        {
            foreach (Shape oShape in Shapes)
            {
                Add(oShape);
            }
        }

        public void Remove(Shape TheShape)
        {
            if (!m_oList.Remove(TheShape))
            {
                return;
            }
            TheShape.Parent = null;
            m_oOwner.ShapeRemoved(TheShape);
            m_oOwner.Invalidate();
        }

        public IEnumerator<Shape> GetEnumerator()
        {
            return m_oList.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return m_oList.GetEnumerator();
        }
    }
}
