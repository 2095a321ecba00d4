/*
 * Checks how options are imported from an earlier major version. PreviousVersionOptionsFile.Find
 * picks a version directory under a folder, and the upgrader it returns copies the values stored
 * there into a current options object. The test builds version directories in a random temp
 * folder, each holding a file written from a class with fewer options, and removes the folder
 * afterwards.
 */
using System.IO;
using GALRARIX.Common.Upgrading;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class OptionsUpgradeTests
    {
        public class TryOptions : BaseOptionObject
        {
            public StringOption TextPeriod = new StringOption("PERIOD");
            public StringOption TextScore = new StringOption("SCORE");
        }

        /// <summary>
        /// Stands for the older options layout: it has TextPeriod but no TextScore.
        /// </summary>
        public class PreviousTryOptions : BaseOptionObject
        {
            public StringOption TextPeriod = new StringOption("PERIOD");
        }

        private static void WritePrevious(string VersionsDirectory, string Version, string TextPeriod)
        {
            Directory.CreateDirectory(Path.Combine(VersionsDirectory, Version));
            var oPrevious = new PreviousTryOptions();
            oPrevious.TextPeriod.Value = TextPeriod;
            oPrevious.SaveToFile(Path.Combine(VersionsDirectory, Version, "options.xml"));
        }

        [Fact]
        public void ImportInsertsTheNewestVersion2ValuesAndKeepsTheRest()
        {
            string sVersions = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                WritePrevious(sVersions, "2.0.0.0", "QTR");
                WritePrevious(sVersions, "2.10.0.0", "HALF");
                WritePrevious(sVersions, "3.0.0.0", "NEWER");
                Directory.CreateDirectory(Path.Combine(sVersions, "2.20.0.0"));

                IOptionsUpgrader oUpgrader = PreviousVersionOptionsFile.Find(sVersions, 2, "options.xml", "Previous");
                var oOptions = new TryOptions();
                oOptions.TextScore.Value = "PTS";
                // TextScore is absent from the old file, so the value set just above must survive
                // the import.
                oUpgrader.InsertPreviousVersionOptions(oOptions, null, null);

                Assert.Equal("HALF", oOptions.TextPeriod.Value);
                Assert.Equal("PTS", oOptions.TextScore.Value);
                // A versions folder that does not exist yields null rather than an upgrader.
                Assert.Null(PreviousVersionOptionsFile.Find(Path.Combine(sVersions, "none"), 2, "options.xml", "Previous"));
            }
            finally
            {
                Directory.Delete(sVersions, true);
            }
        }
    }
}
