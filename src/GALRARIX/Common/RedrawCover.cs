using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Common
{
    ///<summary>Hides a window's contents while they are rearranged, so the in-between layouts are not drawn. Cover lays a picture of the
    /// contents as they are over them and holds back their layout; Uncover lifts it and lays out and redraws what is below once.
    /// Covers nest: only the last Uncover of a Cover/Uncover pair within another lifts the cover.</summary>
    public class RedrawCover
    {
        private Control m_oControl;
        private PictureBox m_oCover;
        private int m_iCoverCount;

        public RedrawCover(ref Control TheControl)
        {
            m_oControl = TheControl;
        }

        public void Cover()
        {
            m_iCoverCount++;
            if (m_iCoverCount > 1)
            {
                return;
            }
            m_oControl.SuspendLayout();
            // A control not yet shown has nothing on the screen to keep.
            if (m_oControl.IsHandleCreated && m_oControl.Visible && m_oControl.ClientSize.Width > 0 && m_oControl.ClientSize.Height > 0)
            {
                Bitmap oPicture = new Bitmap(m_oControl.ClientSize.Width, m_oControl.ClientSize.Height);
                // Taken from the screen: what the user sees now is what the cover shows. Only the part that lies on the
                // screen can be copied; the rest of a window reaching past the screen's edge stays blank.
                Rectangle oOnScreen = Rectangle.Intersect(m_oControl.RectangleToScreen(m_oControl.ClientRectangle), SystemInformation.VirtualScreen);
                using (Graphics oGraphics = Graphics.FromImage(oPicture))
                {
                    if (!oOnScreen.IsEmpty) { oGraphics.CopyFromScreen(oOnScreen.Location, m_oControl.PointToClient(oOnScreen.Location), oOnScreen.Size); }
                }
                m_oCover = new PictureBox();
                m_oCover.Image = oPicture;
                m_oCover.SizeMode = PictureBoxSizeMode.Normal;
                m_oCover.Bounds = new Rectangle(Point.Empty, oPicture.Size);
                m_oCover.TabStop = false;
                m_oControl.Controls.Add(m_oCover);
                m_oCover.BringToFront();
                m_oCover.Update();
            }
        }

        public void Uncover()
        {
            if (m_iCoverCount == 0)
            {
                return;
            }
            m_iCoverCount--;
            if (m_iCoverCount > 0)
            {
                return;
            }
            if (m_oCover != null)
            {
                m_oControl.Controls.Remove(m_oCover);
                m_oCover.Image.Dispose();
                m_oCover.Dispose();
                m_oCover = null;
            }
            m_oControl.ResumeLayout(true);
            m_oControl.Invalidate(true);
        }
    }
}
