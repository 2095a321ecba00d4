using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GALRARIX.Stretch
{
    ///<summary>Makes a screen's layout grow and shrink with its window. RecordProps records the container's size and the bounds and font sizes of
    /// the controls in it (their children too, but not the children of an ISkipChildControls control, which lays out its own); StretchProps
    /// then scales those recorded values by the container's new size. Excluded controls, with what they hold, are left alone.</summary>
    public class Stretch
    {
        private Control m_oContainer;
        private Collection m_oExcludedControls;
        private Size m_oRecordedSize;
        private Dictionary<Control, Rectangle> m_oBounds = new Dictionary<Control, Rectangle>();
        private Dictionary<Control, float> m_oFontSizes = new Dictionary<Control, float>();
        // Shapes are no controls: those of a stretched shape container are recorded and stretched alongside.
        private Dictionary<Microsoft.VisualBasic.PowerPacks.SimpleShape, Rectangle> m_oShapeBounds = new Dictionary<Microsoft.VisualBasic.PowerPacks.SimpleShape, Rectangle>();

        public Stretch(ref Control TheContainer, ref Collection ExcludedControls)
        {
            m_oContainer = TheContainer;
            m_oExcludedControls = ExcludedControls;
        }

        ///<summary>Records the layout that StretchProps scales from; call it once the designed layout stands.</summary>
        public void RecordProps()
        {
            m_oBounds.Clear();
            m_oFontSizes.Clear();
            m_oShapeBounds.Clear();
            m_oRecordedSize = m_oContainer.ClientSize;
            RecordChildren(m_oContainer);
        }

        ///<summary>Scales the recorded bounds and font sizes by the container's size now against its recorded size. Fonts are scaled by the
        /// smaller of the two ratios, so text grows only as far as its box does both ways; they keep their present face and style.</summary>
        public void StretchProps(ref Collection ExcludedControls)
        {
            Size oSize = m_oContainer.ClientSize;
            // A minimised or not yet laid out container has no size to scale to.
            if (oSize.Width <= 0 || oSize.Height <= 0 || m_oRecordedSize.Width <= 0 || m_oRecordedSize.Height <= 0)
            {
                return;
            }
            float fRatioX = (float)oSize.Width / m_oRecordedSize.Width;
            float fRatioY = (float)oSize.Height / m_oRecordedSize.Height;

            m_oContainer.SuspendLayout();
            StretchChildren(m_oContainer, fRatioX, fRatioY, ExcludedControls);
            foreach (KeyValuePair<Microsoft.VisualBasic.PowerPacks.SimpleShape, Rectangle> oShape in m_oShapeBounds)
            {
                oShape.Key.Bounds = ScaleEdges(oShape.Value, fRatioX, fRatioY);
            }
            m_oContainer.ResumeLayout(true);
        }

        private void RecordChildren(Control TheParent)
        {
            foreach (Control oControl in TheParent.Controls)
            {
                if (GALRARIX.Common.CommonFunctions.IsInCollection(oControl, m_oExcludedControls))
                {
                    continue;
                }
                m_oBounds[oControl] = oControl.Bounds;
                m_oFontSizes[oControl] = oControl.Font.Size;
                if (oControl is Microsoft.VisualBasic.PowerPacks.ShapeContainer)
                {
                    foreach (Microsoft.VisualBasic.PowerPacks.Shape oShape in ((Microsoft.VisualBasic.PowerPacks.ShapeContainer)oControl).Shapes)
                    {
                        if (oShape is Microsoft.VisualBasic.PowerPacks.SimpleShape)
                        {
                            m_oShapeBounds[(Microsoft.VisualBasic.PowerPacks.SimpleShape)oShape] = ((Microsoft.VisualBasic.PowerPacks.SimpleShape)oShape).Bounds;
                        }
                    }
                }
                if (!(oControl is GALRARIX.CommonInterfaces.ISkipChildControls))
                {
                    RecordChildren(oControl);
                }
            }
        }

        ///<summary>The edges are scaled rather than the sizes, so controls that touched still touch.</summary>
        private static Rectangle ScaleEdges(Rectangle TheBounds, float RatioX, float RatioY)
        {
            int iLeft = (int)Math.Round(TheBounds.Left * RatioX);
            int iTop = (int)Math.Round(TheBounds.Top * RatioY);
            return new Rectangle(iLeft, iTop, (int)Math.Round(TheBounds.Right * RatioX) - iLeft, (int)Math.Round(TheBounds.Bottom * RatioY) - iTop);
        }

        private void StretchChildren(Control TheParent, float RatioX, float RatioY, Collection ExcludedControls)
        {
            foreach (Control oControl in TheParent.Controls)
            {
                Rectangle oBounds;
                if (GALRARIX.Common.CommonFunctions.IsInCollection(oControl, ExcludedControls) || !m_oBounds.TryGetValue(oControl, out oBounds))
                {
                    continue;
                }
                oControl.Bounds = ScaleEdges(oBounds, RatioX, RatioY);

                float fFontSize = m_oFontSizes[oControl] * Math.Min(RatioX, RatioY);
                Font oFont = oControl.Font;
                if (fFontSize > 0 && Math.Abs(oFont.Size - fFontSize) > 0.01f)
                {
                    oControl.Font = new Font(oFont.FontFamily, fFontSize, oFont.Style, oFont.Unit);
                }

                if (!(oControl is GALRARIX.CommonInterfaces.ISkipChildControls))
                {
                    oControl.SuspendLayout();
                    StretchChildren(oControl, RatioX, RatioY, ExcludedControls);
                    oControl.ResumeLayout(true);
                }
            }
        }
    }
}
