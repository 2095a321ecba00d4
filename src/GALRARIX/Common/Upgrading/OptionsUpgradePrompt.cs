using System;
using System.Windows.Forms;

namespace GALRARIX.Common.Upgrading
{
    ///<summary>Offers a previous version's options to the user.</summary>
    public class OptionsUpgradePrompt
    {
        public enum UpgradeModeEnum
        {
            UserChoseToUpgrade
        }

        ///<summary>With no previous options found, says so (the user asked for the import) and returns null. Otherwise asks
        /// whether to import them and returns the upgrader if the user agrees, null if not.</summary>
        public static IOptionsUpgrader Prompt(IOptionsUpgrader FoundUpgrader, string PreviousVersionProgramName, string ProgramName, IWin32Window Owner)
        {
            if (FoundUpgrader == null)
            {
                MessageBox.Show(Owner, "No options from " + PreviousVersionProgramName + " were found on this computer, so there is nothing to import.",
                    ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }

            if (MessageBox.Show(Owner, "Options from " + PreviousVersionProgramName + " were found on this computer." + Environment.NewLine + Environment.NewLine
                + "Import them into " + ProgramName + "?  Every option they hold replaces the current one.",
                ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return null;
            }
            return FoundUpgrader;
        }
    }
}
