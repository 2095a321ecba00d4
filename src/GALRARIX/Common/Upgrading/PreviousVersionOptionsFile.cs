using System;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.Common.Upgrading
{
    ///<summary>The options file a previous version left in its own application data directory. Each version keeps its
    /// data in a directory named after its version number, side by side under the program's directory.</summary>
    public class PreviousVersionOptionsFile : IOptionsUpgrader
    {
        private string m_sFilePath;
        private string m_sPreviousVersionProgramName;

        private PreviousVersionOptionsFile(string FilePath, string PreviousVersionProgramName)
        {
            m_sFilePath = FilePath;
            m_sPreviousVersionProgramName = PreviousVersionProgramName;
        }

        ///<summary>Looks through the version directories in VersionsDirectory for the newest one of the given major
        /// version that holds the options file. Returns null if there is none.</summary>
        public static PreviousVersionOptionsFile Find(string VersionsDirectory, int PreviousMajorVersion, string OptionsFileName, string PreviousVersionProgramName)
        {
            if (!Directory.Exists(VersionsDirectory)) { return null; }

            Version oNewest = null;
            string sFound = null;
            foreach (string sDirectory in Directory.GetDirectories(VersionsDirectory))
            {
                Version oVersion;
                if (!Version.TryParse(Path.GetFileName(sDirectory), out oVersion) || oVersion.Major != PreviousMajorVersion) { continue; }
                string sFile = Path.Combine(sDirectory, OptionsFileName);
                if (File.Exists(sFile) && (oNewest == null || oVersion > oNewest))
                {
                    oNewest = oVersion;
                    sFound = sFile;
                }
            }
            return sFound == null ? null : new PreviousVersionOptionsFile(sFound, PreviousVersionProgramName);
        }

        public string PreviousVersionProgramName
        {
            get { return m_sPreviousVersionProgramName; }
        }

        ///<summary>Every option the file holds replaces the current value; options the previous version did not have keep
        /// theirs.</summary>
        public void InsertPreviousVersionOptions(BaseOptionObject Options, BaseScoreboard Scoreboard, IWin32Window Owner)
        {
            Options.LoadFromFile(m_sFilePath);
        }
    }
}
