/*
 * Checks that option objects survive a save and load through an XML file, that applying an edited
 * copy with CopyFrom carries each change and raises ValueChanged only where a value moved, and
 * that the UI helpers keep controls and options in step. The round-trip tests write to a uniquely
 * named temp file, load it into a fresh instance, delete the file, then compare values. The
 * binding and applier tests change the option or the control and check that the other side
 * follows; the applier stops following once it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALRARIX.OptionsModular;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Holds one option of each kind the round trip must cover. Content is a property rather
        /// than a field, so its assertions show that options exposed as properties are written too.
        /// </summary>
        private class AllKinds : BaseOptionObject
        {
            public readonly BooleanOption Boolean = new BooleanOption(false);
            public readonly StringOption Text = new StringOption("a");
            public readonly IntegerOption Integer = new IntegerOption(1);
            public readonly TimeSpanOption Time = new TimeSpanOption(TimeSpan.FromMinutes(10));
            public readonly KeyOption Key = new KeyOption(Keys.F1);
            public readonly ColorOption NamedColor = new ColorOption(Color.Black);
            public readonly ColorOption ArgbColor = new ColorOption(Color.Black);
            public readonly FontOption Font = new FontOption(new Font("Arial", 12F));
            public readonly PictureOption Picture = new PictureOption();
            public readonly EnumOption<GALRARIX.LED.LEDTypeEnum> Digits = new EnumOption<GALRARIX.LED.LEDTypeEnum>(GALRARIX.LED.LEDTypeEnum.Segments);
            public readonly KeyDebounceOption Debounce = new KeyDebounceOption();
            public ContentDisplayOption Content { get; } = new ContentDisplayOption("Title");
        }

        private static string TempFile()
        {
            // A GUID in the name keeps tests running at the same time from sharing a file.
            return Path.Combine(Path.GetTempPath(), "OptionsTests-" + Guid.NewGuid() + ".xml");
        }

        [Fact]
        public void EveryKindOfValueComesBackFromTheFile()
        {
            var oSaved = new AllKinds();
            oSaved.Boolean.Value = true;
            // The angle brackets, ampersand and quotes have to be escaped in XML and still come
            // back unchanged.
            oSaved.Text.Value = "Home <&> \"team\"";
            oSaved.Integer.Value = -42;
            // 7 minutes, 30 seconds and 250 milliseconds, so milliseconds must be kept.
            oSaved.Time.Value = new TimeSpan(0, 0, 7, 30, 250);
            oSaved.Key.Value = Keys.A | Keys.Control | Keys.Shift;
            oSaved.NamedColor.Value = Color.Orange;
            // An alpha of 128 checks that transparency is stored along with the color channels.
            oSaved.ArgbColor.Value = Color.FromArgb(128, 10, 20, 30);
            oSaved.Font.Value = new Font("Arial", 20.5F, FontStyle.Bold | FontStyle.Italic);
            oSaved.Picture.Value = "/tmp/logo.png";
            oSaved.Digits.Value = GALRARIX.LED.LEDTypeEnum.SegmentsThicker;
            oSaved.Debounce.DebounceTime.Value = TimeSpan.FromMilliseconds(300);
            oSaved.Content.ContentType.Value = ContentDisplayOption.ContentTypeEnum.Picture;
            string sFile = TempFile();
            oSaved.SaveToFile(sFile);

            var oLoaded = new AllKinds();
            oLoaded.LoadFromFile(sFile);
            // The file is removed before the asserts, so a failing assertion leaves nothing in the
            // temp folder.
            File.Delete(sFile);

            Assert.True(oLoaded.Boolean.Value);
            Assert.Equal(oSaved.Text.Value, oLoaded.Text.Value);
            Assert.Equal(-42, oLoaded.Integer.Value);
            Assert.Equal(oSaved.Time.Value, oLoaded.Time.Value);
            Assert.Equal(oSaved.Key.Value, oLoaded.Key.Value);
            // This compares directly with Color.Orange, so the loaded value must equal the named
            // color. The ARGB color is compared only through ToArgb, because Color equality also
            // looks at whether a color is named.
            Assert.Equal(Color.Orange, oLoaded.NamedColor.Value);
            Assert.Equal(oSaved.ArgbColor.Value.ToArgb(), oLoaded.ArgbColor.Value.ToArgb());
            Assert.Equal(oSaved.Font.Value.Name, oLoaded.Font.Value.Name);
            Assert.Equal(20.5F, oLoaded.Font.Value.Size);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, oLoaded.Font.Value.Style);
            Assert.Equal("/tmp/logo.png", oLoaded.Picture.Value);
            Assert.Equal(GALRARIX.LED.LEDTypeEnum.SegmentsThicker, oLoaded.Digits.Value);
            Assert.Equal(TimeSpan.FromMilliseconds(300), oLoaded.Debounce.DebounceTime.Value);
            Assert.Equal(ContentDisplayOption.ContentTypeEnum.Picture, oLoaded.Content.ContentType.Value);
            // Message was never changed, so it has to come back as its constructor default.
            Assert.Equal("Title", oLoaded.Content.Message.Value);
        }

        [Fact]
        public void AnEditedCopyAppliedAndSavedComesBackWhole()
        {
            var oOptions = new ScoreboardOptions();
            var oEdited = new ScoreboardOptions();
            // oEdited starts as a copy of the defaults and then takes the edits, so applying it
            // back changes only the edited values.
            oEdited.CopyFrom(oOptions);
            oEdited.TimePeriodLength.Value = TimeSpan.FromMinutes(12);
            // A roster entry added to the copy checks that CopyFrom carries list contents, not
            // just single values.
            oEdited.Team2.Roster.Players.Add(new RosterPlayer());
            oEdited.KeyDebounce.Enabled.Value = false;
            oEdited.NoticeLogger.LogLevel.Value = NoticeLoggerOption.LogLevelEnum.Errors;
            var oHeard = new List<string>();
            // The handlers are attached after the edits. TimeTimeout1 is not edited, so it must
            // stay silent when the copy is applied.
            oOptions.TimePeriodLength.ValueChanged += (sender, NewValue) => oHeard.Add("period");
            oOptions.TimeTimeout1.ValueChanged += (sender, NewValue) => oHeard.Add("timeout");

            oOptions.CopyFrom(oEdited);
            string sFile = TempFile();
            oOptions.SaveToFile(sFile);
            var oLoaded = new ScoreboardOptions();
            oLoaded.LoadFromFile(sFile);
            File.Delete(sFile);

            Assert.Equal(new[] { "period" }, oHeard);
            Assert.Equal(TimeSpan.FromMinutes(12), oLoaded.TimePeriodLength.Value);
            Assert.Single(oLoaded.Team2.Roster.Players);
            Assert.False(oLoaded.KeyDebounce.Enabled.Value);
            Assert.Equal(NoticeLoggerOption.LogLevelEnum.Errors, oLoaded.NoticeLogger.LogLevel.Value);
            // Options that the edit never touched must keep their defaults through both the copy
            // and the file.
            Assert.Equal(SystemColors.Control, oLoaded.ColorBackground.Value);
            Assert.Equal(TimeSpan.FromSeconds(24), oLoaded.TimeShotClockLength1.Value);
        }
    

        /// <summary>
        /// Binds true to the first button and false to the second, and supplies the default
        /// component value that the base class asks for.
        /// </summary>
        private class OnOffBinding : GALRARIX.OptionsModularUI.RadioButtonBinding<bool, BooleanOption>
        {
            public OnOffBinding(BooleanOption TheOption, RadioButton On, RadioButton Off)
                : base(TheOption, new[] { new GALRARIX.OptionsModularUI.ValueRadioButtonPair(true, On), new GALRARIX.OptionsModularUI.ValueRadioButtonPair(false, Off) }) { }
            protected override bool DefaultComponentValue { get { return false; } }
        }

        [Fact]
        public void RadioButtonBindingMovesTheValueBothWays()
        {
            var oOption = new BooleanOption(false);
            using (var oPanel = new Panel())
            {
                var oOn = new RadioButton();
                var oOff = new RadioButton();
                // Both buttons share one container, so checking one unchecks the other, as Windows
                // Forms radio buttons do.
                oPanel.Controls.AddRange(new Control[] { oOn, oOff });
                using (new OnOffBinding(oOption, oOn, oOff))
                {
                    // Creating the binding pushes the option's false into the controls at once.
                    Assert.True(oOff.Checked);
                    oOn.Checked = true;
                    Assert.True(oOption.Value);
                    oOption.Value = false;
                    Assert.True(oOff.Checked);
                    Assert.False(oOn.Checked);
                }
            }
        }

        [Fact]
        public void FileApplierPutsThePicturesFileOnItsPictureBoxAndFollowsAChange()
        {
            string sFile = TempFile();
            // An empty file is enough, because only the file's existence matters to what the box
            // shows.
            File.WriteAllText(sFile, "");
            var oOption = new PictureOption();
            using (var oBox = new PictureBox())
            {
                oOption.Value = sFile;
                // The applier is built after the value is set, so the first assert shows that it
                // reads the current value when constructed.
                var oApplier = new GALRARIX.OptionsModularUI.FileOptionApplier(oOption, oBox, GALRARIX.OptionsModularUI.FileOptionApplier.PictureBoxPropertyEnum.ImageLocation);
                Assert.Equal(sFile, oBox.ImageLocation);
                // A path with no file behind it clears ImageLocation rather than keeping the last
                // picture.
                oOption.Value = sFile + ".missing";
                Assert.True(string.IsNullOrEmpty(oBox.ImageLocation));
                oOption.Value = "";
                // After Dispose the applier no longer follows the option, so pointing the option
                // back at the existing file leaves the box empty.
                oApplier.Dispose();
                oOption.Value = sFile;
                Assert.True(string.IsNullOrEmpty(oBox.ImageLocation));
            }
            File.Delete(sFile);
        }
    }
}
