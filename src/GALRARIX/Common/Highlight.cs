using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>An outline of BackColor drawn around the selected element (the control that has the focus), so the operator sees which field
    /// a key goes to. It sits in the elements' container and is cut to a frame (its Region) Thickness × ThicknessProportion pixels wide.
    /// It shows nothing while no element is selected or HideHighlight is set.</summary>
    public class Highlight : Control
    {
        private Control m_oSelectedElement;
        private bool m_bHideHighlight;
        private long m_lThickness = 3;
        private float m_fThicknessProportion = 1f;

        public Highlight()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Visible = false;
        }

        ///<summary>True hides the outline whatever is selected.</summary>
        public bool HideHighlight
        {
            get { return m_bHideHighlight; }
            set { m_bHideHighlight = value; UpdateHighlight(false); }
        }

        ///<summary>The width of the outline in pixels, before ThicknessProportion.</summary>
        public long Thickness
        {
            get { return m_lThickness; }
            set { m_lThickness = value; UpdateHighlight(false); }
        }

        ///<summary>Scales Thickness, e.g. with the size of a stretched screen.</summary>
        public float ThicknessProportion
        {
            get { return m_fThicknessProportion; }
            set { m_fThicknessProportion = value; UpdateHighlight(false); }
        }

        ///<summary>Outlines TheElement; null clears the outline. ForceShow shows it even while HideHighlight is set.</summary>
        public void SelectedElement(Control TheElement, bool ForceShow = false)
        {
            m_oSelectedElement = TheElement;
            UpdateHighlight(ForceShow);
        }

        ///<summary>Clears the outline if TheElement is the one outlined (the focus left it).</summary>
        public void ElementNotSelected(Control TheElement)
        {
            if (TheElement == m_oSelectedElement)
            {
                SelectedElement(null);
            }
        }

        private void UpdateHighlight(bool ForceShow)
        {
            if (m_oSelectedElement == null || Parent == null || (m_bHideHighlight && !ForceShow))
            {
                Visible = false;
                return;
            }

            int iThickness = Math.Max(1, (int)Math.Round(m_lThickness * m_fThicknessProportion));
            // The element may sit in another container than the highlight, so its bounds go through screen coordinates.
            Rectangle oElement = m_oSelectedElement.Parent == Parent ? m_oSelectedElement.Bounds : Parent.RectangleToClient(m_oSelectedElement.Parent.RectangleToScreen(m_oSelectedElement.Bounds));
            Rectangle oOuter = Rectangle.Inflate(oElement, iThickness, iThickness);
            Bounds = oOuter;

            Region oFrame = new Region(new Rectangle(0, 0, oOuter.Width, oOuter.Height));
            oFrame.Exclude(new Rectangle(iThickness, iThickness, oElement.Width, oElement.Height));
            Region oOldRegion = Region;
            Region = oFrame;
            oOldRegion?.Dispose();

            // Just behind an element of the same container the element covers the middle, also where the Region does not cut the
            // control (as under Mono); an element elsewhere gets the outline in front.
            if (m_oSelectedElement.Parent == Parent)
            {
                int iElementIndex = Parent.Controls.GetChildIndex(m_oSelectedElement);
                Parent.Controls.SetChildIndex(this, Parent.Controls.GetChildIndex(this) < iElementIndex ? iElementIndex : iElementIndex + 1);
            }
            else
            {
                BringToFront();
            }
            Visible = true;
        }
    }
}
