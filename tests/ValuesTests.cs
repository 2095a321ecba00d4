using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.NumberComponents;
using GALRARIX.StringComponents;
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

        private class TypedLEDNumber : LEDNumber
        {
            public void Type(params Keys[] TheKeys) { foreach (Keys k in TheKeys) OnKeyDown(new KeyEventArgs(k)); }
            public void LeaveIt() { OnLeave(EventArgs.Empty); }
        }

        private class TypedLEDTime : LEDTime
        {
            public void Type(params Keys[] TheKeys) { foreach (Keys k in TheKeys) OnKeyDown(new KeyEventArgs(k)); }
        }

        [Fact]
        public void TypedEntryOnLEDNumberSetsChangesAndClears()
        {
            var oContainer = new NumberContainer(0, 99);
            var oTyped = new List<string>();
            using (var oLed = new TypedLEDNumber())
            using (var oHandler = new NumberHandler(true, false))
            {
                oHandler.Controller = new NumberContainer.ExternalController(oContainer);
                oHandler.ClearKey = Keys.Delete;
                oHandler.ValueSet += (sender, NewValue) => oTyped.Add("=" + NewValue);
                oHandler.ValueChange += (sender, ChangeAmount) => oTyped.Add(ChangeAmount.ToString("+0;-0"));
                oHandler.ValueCleared += sender => oTyped.Add("clear");
                LEDNumber oLedNumber = oLed;
                oHandler.AddLEDNumber(ref oLedNumber);

                oLed.Type(Keys.D5);
                oLed.LeaveIt();
                oLed.Type(Keys.D1, Keys.NumPad2, Keys.Enter);
                Assert.Equal(12, oContainer.Value);
                oLed.Type(Keys.Add, Keys.D3);
                oLed.Type(Keys.OemMinus, Keys.NumPad2);
                oLed.Type(Keys.Up);
                oLed.Type(Keys.Delete);
            }
            Assert.Equal(new[] { "=12", "+3", "-2", "+1", "clear" }, oTyped);
            Assert.Equal(14, oContainer.Value);
            Assert.True(oContainer.IsEmpty);
        }

        [Fact]
        public void TypedTimeOnLEDTimeSetsAndChangesTheClock()
        {
            using (var oClock = new Clock(TimeKeeper.CountDirectionEnum.Down))
            using (var oLed = new TypedLEDTime())
            using (var oHandler = new TimeHandler(TimeHandler.TimeModeEnum.MinutesSeconds, TimeHandler.TimeChangeUnitEnum.Minutes, TimeHandler.TimeChangeEntryModeEnum.MultiDigit))
            {
                var oFormatted = new StringContainer { Data = "10:00" };
                oHandler.Source = oFormatted;
                oHandler.Controller = new Clock.ExternalController(oClock);
                LEDTime oLedTime = oLed;
                oHandler.AddLEDTime(ref oLedTime);
                Assert.Equal("10:00", oLed.Text);

                oLed.Type(Keys.D1, Keys.D3, Keys.D0, Keys.Enter);
                Assert.Equal(TimeSpan.FromSeconds(90), oClock.Time);
                oLed.Type(Keys.Subtract, Keys.D2, Keys.Enter);
                Assert.Equal(TimeSpan.Zero, oClock.Time);
            }
        }
    }
}
