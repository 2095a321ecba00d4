/*
 * Tests three value components: a number container that clamps values between 0 and 9 and can be
 * cleared to empty, a watcher that reports its source's data when bound and when it changes, and a
 * TimeHandler that links typed keys on an LED time display to a countdown clock.
 */
using System;
using System.Collections.Generic;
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
        public void ContainerKeepsToItsLimits()
        {
            var oContainer = new NumberContainer(0, 9);
            var oController = new NumberContainer.ExternalController(oContainer);
            var oStates = new List<string>();
            // Each reported state is recorded, with "e" appended when the container is empty.
            oContainer.ValueChanged += (sender, e) => oStates.Add(e.NewState.Value + (e.NewState.IsEmpty ? "e" : ""));

            oController.SetValue(12);
            oController.ChangeValue(-3);
            oController.ChangeValue(-20);
            oController.ChangeValue(-1);
            oController.ClearValue();
            oController.ChangeValue(2);

            // 12 clamps to 9, 9−3 is 6, and 6−20 stops at 0; −1 at 0 adds nothing, clearing gives
            // the empty 0, and +2 gives 2.
            Assert.Equal(new[] { "9", "6", "0", "0e", "2" }, oStates);
            // From 2, a change of −5 is cut to −2 so the value stays at the lower limit of 0.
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
            // Binding reports the current true, the change reports false, and after unbinding the
            // later change is not seen.
            Assert.Equal(new[] { true, false }, oSeen);
        }

        private class TypedLEDTime : LEDTime
        {
            /// <summary>
            /// Feeds key presses through the protected OnKeyDown, as if typed.
            /// </summary>
            public void Type(params Keys[] TheKeys) { foreach (Keys k in TheKeys) OnKeyDown(new KeyEventArgs(k)); }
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
                // A plain local is needed because variables declared in a using statement are
                // read-only and cannot be passed by ref.
                LEDTime oLedTime = oLed;
                oHandler.AddLEDTime(ref oLedTime);
                Assert.Equal("10:00", oLed.Text);

                oLed.Type(Keys.D1, Keys.D3, Keys.D0, Keys.Enter);
                // With multi-digit entry, "130" is read as 1:30, which is 90 seconds.
                Assert.Equal(TimeSpan.FromSeconds(90), oClock.Time);
                oLed.Type(Keys.Subtract, Keys.D2, Keys.Enter);
                // Subtracting 2 minutes from 1:30 is expected to stop at zero rather than go
                // negative.
                Assert.Equal(TimeSpan.Zero, oClock.Time);
            }
        }
    }
}
