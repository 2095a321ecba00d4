/*
 * Tests for shared controls and helpers. KeyDebounce must turn repeated key-downs into one
 * DebouncedKeyDown per press, gated by the key-up and by a debounce time after the release.
 * PanelStack must keep only its current panel visible. CommonFunctions.SetProperty must set a
 * property on every control of a given type in a container tree, except controls in an exclusion
 * collection and the children of containers that implement ISkipChildControls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class CommonControlsTests
    {
        /// <summary>
        /// Carries the ISkipChildControls marker only; the SetProperty test expects the label
        /// inside it to keep its colour.
        /// </summary>
        private class SelfLaidOutPanel : Panel, GALRARIX.CommonInterfaces.ISkipChildControls { }

        [Fact]
        public void KeyDebounceGivesOneKeyDownPerPress()
        {
            var oOptions = new KeyDebounceOption();
            // With a zero debounce time only the key-up rule applies, so a press right after its
            // release counts at once.
            oOptions.DebounceTime.Value = TimeSpan.Zero;
            int iCount = 0;
            using (var oDebounce = new KeyDebounce { Options = oOptions })
            {
                oDebounce.DebouncedKeyDown += (sender, TheKey) => iCount++;
                // A held key repeats its key-down.
                oDebounce.KeyDown(Keys.A);
                // Trace: the first A counts (1) and the repeated A's do not; B is another key and
                // counts (2); after A's key-up the next A counts again (3).
                oDebounce.KeyDown(Keys.A);
                oDebounce.KeyDown(Keys.A);
                Assert.Equal(1, iCount);
                oDebounce.KeyDown(Keys.B);
                Assert.Equal(2, iCount);
                oDebounce.KeyUp(Keys.A);
                oDebounce.KeyDown(Keys.A);
                Assert.Equal(3, iCount);
                // The key-up was missed (another window had the focus).
                oDebounce.ClearKeyUpRequirements();
                oDebounce.KeyDown(Keys.A);
                Assert.Equal(4, iCount);
            }
        }

        [Fact]
        public void KeyDebounceIgnoresAPressSoonAfterTheReleaseUnlessDisabled()
        {
            var oOptions = new KeyDebounceOption();
            // A one-hour window puts the second press, just after the release, inside the debounce
            // time, so it is dropped and the count stays 1.
            oOptions.DebounceTime.Value = TimeSpan.FromHours(1);
            int iCount = 0;
            using (var oDebounce = new KeyDebounce { Options = oOptions })
            {
                oDebounce.DebouncedKeyDown += (sender, TheKey) => iCount++;
                oDebounce.KeyDown(Keys.Space);
                oDebounce.KeyUp(Keys.Space);
                oDebounce.KeyDown(Keys.Space);
                Assert.Equal(1, iCount);

                // With debouncing disabled both presses count, even the second with no key-up in
                // between: 1 + 2 = 3.
                oOptions.Enabled.Value = false;
                oDebounce.KeyDown(Keys.Space);
                oDebounce.KeyDown(Keys.Space);
                Assert.Equal(3, iCount);
            }
        }

        [Fact]
        public void PanelStackShowsOnlyTheCurrentPanel()
        {
            using (var oForm = new Form())
            {
                // The order of the designer: panels added, CurrentPanel set, then Panels.
                var oStack = new PanelStack { Dock = DockStyle.Fill };
                var oScoreboard = new PanelStackPanel { Dock = DockStyle.Fill };
                var oVideo = new PanelStackPanel { Dock = DockStyle.Fill };
                oStack.Controls.Add(oScoreboard);
                oStack.Controls.Add(oVideo);
                oStack.CurrentPanel = oScoreboard;
                // Panels is assigned last, after CurrentPanel, and the visibility checks run right
                // after Show.
                oStack.Panels = new PanelStackPanel[] { oScoreboard, oVideo };
                oForm.Controls.Add(oStack);
                oForm.Show();

                Assert.True(oScoreboard.Visible);
                Assert.False(oVideo.Visible);

                oStack.CurrentPanel = oVideo;
                Assert.True(oVideo.Visible);
                Assert.False(oScoreboard.Visible);
            }
        }

        [Fact]
        public void SetPropertySkipsExcludedControlsAndChildrenOfSelfLaidOutControls()
        {
            using (var oContainer = new Panel())
            {
                var oPlain = new Label();
                var oExcluded = new Label();
                var oNested = new Label();
                var oNestedPanel = new Panel();
                oNestedPanel.Controls.Add(oNested);
                var oOwnLabel = new Label();
                var oOwnLayout = new SelfLaidOutPanel();
                oOwnLayout.Controls.Add(oOwnLabel);
                oContainer.Controls.AddRange(new Control[] { oPlain, oExcluded, oNestedPanel, oOwnLayout });

                // SetProperty takes every argument by ref, and a ref argument must be a variable
                // of the parameter's exact type, so each value is first placed in such a local.
                Control oThis = oContainer;
                Type oType = typeof(Label);
                string sName = "ForeColor";
                object oValue = Color.Red;
                var oExclusions = new Microsoft.VisualBasic.Collection();
                oExclusions.Add(oExcluded);
                CommonFunctions.SetProperty(ref oThis, ref oType, ref sName, ref oValue, ref oExclusions);

                Assert.Equal(Color.Red, oPlain.ForeColor);
                // The label inside a plain nested Panel changes too, so SetProperty descends into
                // child containers.
                Assert.Equal(Color.Red, oNested.ForeColor);
                Assert.NotEqual(Color.Red, oExcluded.ForeColor);
                // The excluded label and the label inside the self-laid-out panel both keep their
                // original colour.
                Assert.NotEqual(Color.Red, oOwnLabel.ForeColor);
            }
        }
    }
}
