/*
 * Checks that a SingleInstanceCheck created under a name already held reports that it is not first
 * and passes this process's command line to the holder through StartUpNextInstance. It also checks
 * that after the holder is disposed, the name can be taken again.
 */
using System;
using System.Linq;
using System.Threading;
using GALRARIX.Common;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class SingleInstanceCheckTests
    {
        [Fact]
        public void SecondCheckIsNotFirstAndFirstHearsItsCommandLine()
        {
            string sName = "SingleInstanceCheckTests-" + Guid.NewGuid();
            string[] sHeard = null;
            using (var oSignal = new ManualResetEventSlim())
            using (var oFirst = new SingleInstanceCheck(sName))
            {
                oFirst.StartUpNextInstance += (sender, ev) => { sHeard = ev.CommandLine.ToArray(); oSignal.Set(); };
                Assert.True(oFirst.IsFirstInstance);

                using (var oSecond = new SingleInstanceCheck(sName))
                {
                    Assert.False(oSecond.IsFirstInstance);
                }

                // The event may arrive after the second check is gone, so the test waits on the
                // signal for up to 10 seconds.
                Assert.True(oSignal.Wait(TimeSpan.FromSeconds(10)));
                // The second check runs in this same process, so what arrives is this process's
                // arguments without the program path.
                Assert.Equal(Environment.GetCommandLineArgs().Skip(1), sHeard);
            }

            using (var oAfter = new SingleInstanceCheck(sName))
            {
                Assert.True(oAfter.IsFirstInstance);
            }
        }
    }
}
