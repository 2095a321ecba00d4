using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.NumberComponents;
using GALRARIX.PossessionComponents;
using GALRARIX.ScoreboardComponentsGeneric;
using GALRARIX.TimeComponents;
using GALRARIX.Timing;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class ValuesTests
    {
        [Fact]
        public void CountDownClockReachesZeroStopsAndSaysSo()
        {
            using (var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down))
            {
                var oRunning = new List<bool>();
                int iLimitReached = 0;
                TimeSpan tsLastTime = TimeSpan.MaxValue;
                oClock.RunningChanged += (sender, NewRunning) => oRunning.Add(NewRunning);
                oClock.TimeChanged += (sender, NewTime) => tsLastTime = NewTime;
                oClock.LimitReached += sender => iLimitReached++;

                var oController = new Clock.ExternalController(oClock);
                oController.SetTime(TimeSpan.FromMilliseconds(300));
                oController.StartRunning();
                Assert.True(oClock.Running);

                Stopwatch oWatch = Stopwatch.StartNew();
                while (iLimitReached == 0 && oWatch.Elapsed < TimeSpan.FromSeconds(10))
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }

                Assert.Equal(1, iLimitReached);
                Assert.False(oClock.Running);
                Assert.Equal(TimeSpan.Zero, oClock.Time);
                Assert.Equal(TimeSpan.Zero, tsLastTime);
                Assert.Equal(new[] { true, false }, oRunning);

                // At its limit the clock does not start again.
                oController.StartRunning();
                Assert.False(oClock.Running);
            }
        }

        [Fact]
        public void ContainerKeepsToItsLimits()
        {
            var oContainer = new NumberContainer(0, 9);
            var oController = new NumberContainer.ExternalController(oContainer);
            var oStates = new List<string>();
            oContainer.ValueChanged += (sender, e) => oStates.Add(e.NewState.Value + (e.NewState.IsEmpty ? "e" : ""));

            oController.SetValue(12);
            oController.ChangeValue(-3);
            oController.ChangeValue(-20);
            oController.ChangeValue(-1);
            oController.ClearValue();
            oController.ChangeValue(2);

            Assert.Equal(new[] { "9", "6", "0", "0e", "2" }, oStates);
            Assert.Equal(-2, oController.PushChangeAmountIntoLimits(-5).Value);
        }

        [Fact]
        public void WatcherFiresOnBindAndOnChange()
        {
            var oSource = new SourceGenericContainer<bool>(true);
            var oSeen = new List<bool>();
            using (var oWatcher = new SourceGenericWatcher<bool>())
            {
                oWatcher.DataChanged += (sender, NewData) => oSeen.Add(NewData);
                oWatcher.Source = oSource;
                oSource.Data = false;
                oWatcher.Source = null;
                oSource.Data = true;
            }
            Assert.Equal(new[] { true, false }, oSeen);
        }

        [Fact]
        public void PossessionToggles()
        {
            var oGamePossession = new SourceGenericContainer<Possession.PossessionEnum>();
            var oShown = new List<Possession.PossessionEnum>();
            using (var oHandler = new PossessionHandler())
            {
                oHandler.ValueChanged += (sender, NewValue) => oGamePossession.Data = NewValue;
                oHandler.UpdateDisplay += (sender, NewValue) => oShown.Add(NewValue);
                oHandler.Source = oGamePossession;

                oHandler.ToggleValue(Possession.PossessionEnum.Team1);
                oHandler.ToggleValue(Possession.PossessionEnum.Team2);
                oHandler.ToggleValue(Possession.PossessionEnum.Team2);
                Assert.Equal(Possession.PossessionEnum.None, oHandler.Value);
            }
            Assert.Equal("None Team1 Team2 None", string.Join(" ", oShown));
        }
    }
}
