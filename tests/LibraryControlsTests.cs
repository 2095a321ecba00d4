/*
 * Checks the drawing library's controls by rendering them to bitmaps and reading back exact pixel
 * colours rather than their properties. ReadDisplay turns an LED display's rendering into text by
 * sampling seven points per digit slot and matching the lit pattern. The LED number and time tests
 * compare that text with what was set. The shape list and statistics panel tests sample lamp
 * middles or count coloured pixels inside a cell. Every check depends on drawn colours matching
 * Lit or the other chosen colours exactly.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.Common;
using GALRARIX.LED;
using GALRARIX.StatisticsPanel;
using Xunit;

namespace Basketball_Scoreboard_Premier.Tests
{
    public class LibraryControlsTests
    {
        /// <summary>
        /// Every control under test draws its lit parts in this colour, so pixels can be matched
        /// exactly.
        /// </summary>
        private static readonly Color Lit = Color.FromArgb(255, 128, 0);

        /// <summary>
        /// Draws the whole control into a new bitmap of the control's size; the caller disposes it.
        /// </summary>
        private static Bitmap Render(Control TheControl)
        {
            var oBitmap = new Bitmap(TheControl.Width, TheControl.Height);
            TheControl.DrawToBitmap(oBitmap, new Rectangle(Point.Empty, TheControl.Size));
            return oBitmap;
        }

        /// <summary>
        /// Coordinates are truncated to whole pixels and the colour must equal Lit exactly, so
        /// blended edge pixels never count; this is why samples are aimed at segment middles.
        /// </summary>
        private static bool IsLit(Bitmap TheBitmap, float X, float Y)
        {
            return TheBitmap.GetPixel((int) X, (int) Y).ToArgb() == Lit.ToArgb();
        }

        /// <summary>Reads the digits back from the drawn pixels (lit in orange): each slot's seven segment middles.</summary>
        internal static string ReadDisplay(LEDDisplay TheDisplay)
        {
            // Maps lit-segment masks to characters; a mask with no entry reads as '?', and a slot
            // with nothing lit reads as a blank.
            var oDigits = new Dictionary<int, char>
            {
                {0x3F, '0'}, {0x06, '1'}, {0x5B, '2'}, {0x4F, '3'}, {0x66, '4'},
                {0x6D, '5'}, {0x7D, '6'}, {0x07, '7'}, {0x7F, '8'}, {0x6F, '9'}, {0x5C, 'o'}, {0, ' '},
            };
            string sRead = "";
            using (Bitmap oBitmap = Render(TheDisplay))
            {
                // The text is built in GetSlots order, with one character per slot.
                foreach (LEDDisplay.Slot oSlot in TheDisplay.GetSlots())
                {
                    RectangleF R = oSlot.Bounds;
                    float fMidX = R.Left + R.Width / 2;
                    if (oSlot.Kind == LEDDisplay.SlotKindEnum.Separator)
                    {
                        // The upper point sits at a third of the height. If it is lit, the slot
                        // reads as ':' whatever the lower point shows; a lit bottom row alone
                        // gives '.', and neither gives a blank.
                        bool bUpper = IsLit(oBitmap, fMidX, R.Top + R.Height / 3);
                        bool bLower = IsLit(oBitmap, fMidX, R.Bottom - 1);
                        sRead += bUpper ? ':' : bLower ? '.' : ' ';
                        continue;
                    }
                    // Side samples sit 9% in from each edge; a half digit samples its middle
                    // column on both sides.
                    float fLeft = oSlot.Kind == LEDDisplay.SlotKindEnum.HalfDigit ? fMidX : R.Left + R.Width * 0.09f;
                    float fRight = oSlot.Kind == LEDDisplay.SlotKindEnum.HalfDigit ? fMidX : R.Right - R.Width * 0.09f;
                    // Sample points in bit order 0 to 6 are top middle, upper right, lower right,
                    // bottom middle, lower left, upper left and centre. Top and bottom sit 5% in
                    // from the edges, and the sides are sampled at a quarter and three quarters of
                    // the height.
                    PointF[] oSegments =
                    {
                        new PointF(fMidX, R.Top + R.Height * 0.05f), new PointF(fRight, R.Top + R.Height * 0.25f),
                        new PointF(fRight, R.Top + R.Height * 0.75f), new PointF(fMidX, R.Bottom - R.Height * 0.05f),
                        new PointF(fLeft, R.Top + R.Height * 0.75f), new PointF(fLeft, R.Top + R.Height * 0.25f),
                        new PointF(fMidX, R.Top + R.Height * 0.5f),
                    };
                    int iMask = 0;
                    for (int i = 0; i < 7; i++)
                    {
                        // Bit i is set when point i is lit; for example, only the top and centre
                        // lit gives 1 + 64 = 65, which has no table entry and reads as '?'.
                        if (IsLit(oBitmap, oSegments[i].X, oSegments[i].Y)) iMask |= 1 << i;
                    }
                    if (oSlot.Kind == LEDDisplay.SlotKindEnum.HalfDigit)
                    {
                        // left and right sample the same one segment pair: b and c show as b, c, e, f
                        sRead += iMask == 0 ? ' ' : iMask == 0x36 ? '1' : '?';
                    }
                    else
                    {
                        sRead += oDigits.TryGetValue(iMask, out char cDigit) ? cDigit : '?';
                    }
                }
            }
            return sRead;
        }

        [Fact]
        public void LEDNumberShowsItsDigitsRightAligned()
        {
            // MaxValue of 9999999999 gives exactly ten digit slots here, since the ten-digit text
            // reads back with no extra blank slots.
            using (var oNumber = new LEDNumber { Size = new Size(240, 80), FontSize = 55, MaxValue = 9999999999, ForeColor = Lit })
            {
                oNumber.Text = "1234567890";
                Assert.Equal("1234567890", ReadDisplay(oNumber));

                // 199 has a narrow leading digit that shows only a 1; a shorter value leaves it dark
                oNumber.MaxValue = 199;
                oNumber.Size = new Size(105, 67);
                oNumber.Text = "187";
                Assert.Equal("187", ReadDisplay(oNumber));
                oNumber.Text = "5";
                // Right alignment leaves the two leading slots dark, and ReadDisplay reads each
                // dark slot as a blank.
                Assert.Equal("  5", ReadDisplay(oNumber));
            }
        }

        [Fact]
        public void LEDTimeShowsItsPartsInBothTextModes()
        {
            // Parts of 99 and 99 give two two-digit fields with a separator, read as five
            // characters; SeparatorColor is also Lit so the colon can be sampled.
            using (var oTime = new LEDTime { Size = new Size(211, 79), FontSize = 65, Parts = new long[] { 99, 99 }, ForeColor = Lit, SeparatorColor = Lit })
            {
                oTime.Text = "23:45";
                Assert.Equal("23:45", ReadDisplay(oTime));
                oTime.Text = "5:07";
                // A one-digit first part is right-aligned in its field, leaving that field's
                // leading slot dark.
                Assert.Equal(" 5:07", ReadDisplay(oTime));

                oTime.Parts = new long[] { 9, 9 };
                // With single-digit parts in Raw mode the text is shown as given: the separator
                // shows as a lower dot for '.', and stays dark for a space.
                oTime.TextMode = LEDTime.TextModeEnum.Raw;
                oTime.Text = "3.6";
                Assert.Equal("3.6", ReadDisplay(oTime));
                oTime.Text = "3 5";
                Assert.Equal("3 5", ReadDisplay(oTime));
            }
        }

        [Fact]
        public void ShapeListLightsTheLampsItIsTold()
        {
            using (var oList = new ShapeList { Size = new Size(300, 40), ForeColor = Lit, UnlitColor = Color.Gray, BackColor = Color.Black })
            {
                oList.ShapeCount = 5;
                // With 50% spacing each gap is half a lamp wide.
                oList.ShapeSpacingPercent = 50;
                oList[2] = true;
                oList[4] = true;
                oList[6] = true; // outside the list: nothing happens

                // five lamps 300 / (5 + 4 * 0.5) wide, one lamp apart; sample each middle of the
                // container that draws them
                double dPitch = 300 / 7.0 * 1.5;
                // Each lamp is 300 / 7 ≈ 42.86 pixels wide, and lamps start 1.5 lamp widths ≈
                // 64.29 apart. Lamp i's middle is at i × 64.29 + 21.43; for example, lamp 1 is
                // read at pixel 85 on the middle row, y = 20.
                using (Bitmap oBitmap = Render(oList.ShapeContainer1))
                {
                    var oColors = Enumerable.Range(0, 5)
                        .Select(i => oBitmap.GetPixel((int) (i * dPitch + 300 / 14.0), 20).ToArgb()).ToArray();
                    // Setting oList[2] and oList[4] lights the second and fourth lamps, so the
                    // indexer counts from 1.
                    Assert.Equal(new[] { Color.Gray, Lit, Color.Gray, Lit, Color.Gray }.Select(c => c.ToArgb()), oColors);
                    // nothing is drawn between the lamps
                    Assert.DoesNotContain(oBitmap.GetPixel((int) (300 / 7.0 * 1.25), 20).ToArgb(), oColors);
                }
                // Index 6 on a five-lamp list also reads back false.
                Assert.False(oList[6]);
            }
        }

        [Fact]
        public void StatisticsPanelShowsFoulsAtTheThresholdInTheThresholdColour()
        {
            // Fouls at or above FoulsThresholdAmount (5) are expected in FoulsThresholdColor, and
            // fouls below it in FoulsColor.
            using (var oPanel = new StatisticsPanel { Size = new Size(335, 390), PlayerCount = 12, FoulsThresholdAmount = 5,
                                                      FoulsColor = Lit, FoulsThresholdColor = Color.Red })
            {
                oPanel.Statistics = new[]
                {
                    new PlayerStatistics { PlayerNumber = "12", PlayerName = "David", Points = "13", Fouls = "4" },
                    new PlayerStatistics { PlayerNumber = "23", PlayerName = "Michael", Points = "24", Fouls = "5" },
                };
                // The fouls column is looked up by kind, so its cell bounds can be requested for
                // each row.
                var oFouls = oPanel.GetColumns().Single(c => c.Kind == StatisticsPanel.ColumnEnum.Fouls);
                using (Bitmap oBitmap = Render(oPanel))
                {
                    // Counts the pixels of exactly this colour inside the rounded bounds of a
                    // row's fouls cell.
                    int CountOf(int Row, Color TheColor)
                    {
                        Rectangle R = Rectangle.Round(oPanel.CellBounds(Row, oFouls));
                        int iCount = 0;
                        for (int x = R.Left; x < R.Right; x++)
                            for (int y = R.Top; y < R.Bottom; y++)
                                if (oBitmap.GetPixel(x, y).ToArgb() == TheColor.ToArgb()) iCount++;
                        return iCount;
                    }
                    // Row 0 has 4 fouls, below the threshold, so only the normal colour should
                    // appear; row 1 has 5, equal to the threshold, so only red should appear.
                    Assert.True(CountOf(0, Lit) > 0);
                    Assert.Equal(0, CountOf(0, Color.Red));
                    Assert.True(CountOf(1, Color.Red) > 0);
                    Assert.Equal(0, CountOf(1, Lit));
                }
            }
        }
    }
}
