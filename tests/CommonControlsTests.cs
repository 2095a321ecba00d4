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
        private class SelfLaidOutPanel : Panel, GALRARIX.CommonInterfaces.ISkipChildControls { }

        [Fact]
        public void StretchScalesBoundsAndFontsInProportionAndLeavesExcludedAlone()
        {
            using (var oContainer = new Panel { Size = new Size(200, 100) })
            {
                var oLabel = new Label { Bounds = new Rectangle(10, 20, 50, 30), Font = new Font(FontFamily.GenericSansSerif, 10f) };
                var oExcluded = new Label { Bounds = new Rectangle(100, 20, 50, 30) };
                var oOwnLayout = new SelfLaidOutPanel { Bounds = new Rectangle(0, 50, 100, 50) };
                var oInner = new Label { Bounds = new Rectangle(5, 5, 20, 10) };
                oOwnLayout.Controls.Add(oInner);
                oContainer.Controls.AddRange(new Control[] { oLabel, oExcluded, oOwnLayout });
                Control oThis = oContainer;
                var oExclusions = new Microsoft.VisualBasic.Collection();
                oExclusions.Add(oExcluded);
                var oStretch = new GALRARIX.Stretch.Stretch(ref oThis, ref oExclusions);
                oStretch.RecordProps();

                oContainer.Size = new Size(400, 300);
                Microsoft.VisualBasic.Collection oNone = null;
                oStretch.StretchProps(ref oNone);

                Assert.Equal(new Rectangle(20, 60, 100, 90), oLabel.Bounds);
                Assert.Equal(20f, oLabel.Font.Size, 1);
                Assert.Equal(new Rectangle(100, 20, 50, 30), oExcluded.Bounds);
                Assert.Equal(new Rectangle(0, 150, 200, 150), oOwnLayout.Bounds);
                Assert.Equal(new Rectangle(5, 5, 20, 10), oInner.Bounds);

                // Back to the recorded size gives the recorded layout, not a rounding drift.
                oContainer.Size = new Size(200, 100);
                oStretch.StretchProps(ref oNone);
                Assert.Equal(new Rectangle(10, 20, 50, 30), oLabel.Bounds);
            }
        }

        [Fact]
        public void KeyDebounceGivesOneKeyDownPerPress()
        {
            var oOptions = new KeyDebounceOption();
            oOptions.DebounceTime.Value = TimeSpan.Zero;
            int iCount = 0;
            using (var oDebounce = new KeyDebounce { Options = oOptions })
            {
                oDebounce.DebouncedKeyDown += (sender, TheKey) => iCount++;
                // A held key repeats its key-down.
                oDebounce.KeyDown(Keys.A);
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
            oOptions.DebounceTime.Value = TimeSpan.FromHours(1);
            int iCount = 0;
            using (var oDebounce = new KeyDebounce { Options = oOptions })
            {
                oDebounce.DebouncedKeyDown += (sender, TheKey) => iCount++;
                oDebounce.KeyDown(Keys.Space);
                oDebounce.KeyUp(Keys.Space);
                oDebounce.KeyDown(Keys.Space);
                Assert.Equal(1, iCount);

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

                Control oThis = oContainer;
                Type oType = typeof(Label);
                string sName = "ForeColor";
                object oValue = Color.Red;
                var oExclusions = new Microsoft.VisualBasic.Collection();
                oExclusions.Add(oExcluded);
                CommonFunctions.SetProperty(ref oThis, ref oType, ref sName, ref oValue, ref oExclusions);

                Assert.Equal(Color.Red, oPlain.ForeColor);
                Assert.Equal(Color.Red, oNested.ForeColor);
                Assert.NotEqual(Color.Red, oExcluded.ForeColor);
                Assert.NotEqual(Color.Red, oOwnLabel.ForeColor);
            }
        }
    }
}
