using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALRARIX.Registration
{
    ///<summary>The program's licence: asked once of the licence server, it decides whether licensed features may be
    /// switched on, and keeps the unlicensed notice on every registered screen while the program is unlicensed.</summary>
    public class RegMain
    {
        public enum FeatureStateReturn
        {
            Enable,
            Disable
        }

        private string m_sProgramName;
        private bool m_bLicensed;
        private UnlicensedNoticeContainerList m_oUnlicensedNoticeContainers;

        public RegMain(string ProgramName)
        {
            m_sProgramName = ProgramName;
            m_bLicensed = new LicenceServer().ConfirmLicence();
            m_oUnlicensedNoticeContainers = new UnlicensedNoticeContainerList(this);
        }

        public string ProgramName
        {
            get { return m_sProgramName; }
        }

        public bool IsLicensed
        {
            get { return m_bLicensed; }
        }

        ///<summary>Screens add themselves when shown and remove themselves when closed.</summary>
        public UnlicensedNoticeContainerList UnlicensedNoticeContainers
        {
            get { return m_oUnlicensedNoticeContainers; }
        }

        ///<summary>Licensed, the feature may be switched on. Unlicensed, the user is told why it stays off and Disable
        /// is returned.</summary>
        public FeatureStateReturn FeatureEnable(string FeatureName, IWin32Window Owner)
        {
            if (m_bLicensed) { return FeatureStateReturn.Enable; }

            MessageBox.Show(Owner, FeatureName + " is available only in a licensed copy of " + m_sProgramName + ".  This copy is unlicensed, so it stays off."
                + Environment.NewLine + Environment.NewLine + "See Purchase Information in the options to obtain a licence.",
                m_sProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            return FeatureStateReturn.Disable;
        }

        ///<summary>Says whether the program is licensed and, if not, what stays off and how a licence is obtained.</summary>
        public void ShowPurchaseInfo(IWin32Window Owner, IEnumerable<string> LicensedFeatureNames)
        {
            string sMessage;
            if (m_bLicensed)
            {
                sMessage = "This copy of " + m_sProgramName + " is licensed.  Thank you for your purchase.";
            }
            else
            {
                sMessage = "This copy of " + m_sProgramName + " is unlicensed." + Environment.NewLine + Environment.NewLine
                    + "While it is unlicensed, every scoreboard screen shows an unlicensed notice and these features cannot be switched on:" + Environment.NewLine;
                foreach (string sName in LicensedFeatureNames)
                {
                    sMessage += "    " + sName + Environment.NewLine;
                }
                sMessage += Environment.NewLine + "A licence is purchased from the publisher of " + m_sProgramName
                    + ".  Once the licence server confirms the licence for this computer, the notice goes away and every feature can be used.";
            }
            MessageBox.Show(Owner, sMessage, m_sProgramName + " - Purchase Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
