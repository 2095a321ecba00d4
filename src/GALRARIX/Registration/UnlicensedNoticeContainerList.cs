using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    ///<summary>The screens that show the unlicensed notice. While the program is unlicensed, each added screen gets a
    /// notice strip across its top, above everything else on it; removing the screen takes the notice away.</summary>
    public class UnlicensedNoticeContainerList
    {
        private RegMain m_oRegMain;
        private Dictionary<Control, Label> m_oNotices = new Dictionary<Control, Label>();

        public UnlicensedNoticeContainerList(RegMain TheRegMain)
        {
            m_oRegMain = TheRegMain;
        }

        public void Add(Control Container)
        {
            // A licensed program shows no notice; a screen added twice keeps its one notice.
            if (m_oRegMain.IsLicensed || m_oNotices.ContainsKey(Container)) { return; }
            Label oNotice = new Label();
            oNotice.Name = "lblUnlicensedNotice";
            oNotice.Text = "Unlicensed copy of " + m_oRegMain.ProgramName;
            oNotice.Font = new Font("Arial", 10F, FontStyle.Bold);
            oNotice.ForeColor = Color.White;
            oNotice.BackColor = Color.Red;
            oNotice.TextAlign = ContentAlignment.MiddleCenter;
            oNotice.UseMnemonic = false;
            oNotice.Location = new Point(0, 0);
            oNotice.Size = new Size(Container.ClientSize.Width, 22);
            oNotice.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Container.Controls.Add(oNotice);
            oNotice.BringToFront();
            m_oNotices.Add(Container, oNotice);
        }

        public void Remove(Control Container)
        {
            Label oNotice;
            if (!m_oNotices.TryGetValue(Container, out oNotice)) { return; }
            m_oNotices.Remove(Container);
            Container.Controls.Remove(oNotice);
            oNotice.Dispose();
        }
    }
}
