using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALRARIX.LED
{
    /// <summary>
    /// What LEDNumber and LEDTime share: a row of seven-segment digits (and separators) drawn in
    /// ForeColor on BackColor. The row is laid out from FontSize (the digit height), the paddings and
    /// the spacing, and then stretched to fill the control, so a stretched control draws larger digits.
    /// The control takes the focus when clicked, so a number can be typed into it.
    /// </summary>
    public abstract class LEDDisplay : Control
    {
        internal enum SlotKindEnum
        {
            Digit,
            /// <summary>A leading digit that can only show a 1 (a maximum of 19 or 199).</summary>
            HalfDigit,
            Separator,
        }

        internal struct Slot
        {
            public SlotKindEnum Kind;
            public char Character;
            public RectangleF Bounds;
        }

        // segments a, b, c, d, e, f, g as bits 0..6
        private static readonly Dictionary<char, int> m_oSegmentMasks = new Dictionary<char, int>
        {
            {'0', 0x3F}, {'1', 0x06}, {'2', 0x5B}, {'3', 0x4F}, {'4', 0x66},
            {'5', 0x6D}, {'6', 0x7D}, {'7', 0x07}, {'8', 0x7F}, {'9', 0x6F}, {'-', 0x40},
            // the letters the overtime period indicator offers
            {'A', 0x77}, {'b', 0x7C}, {'C', 0x39}, {'c', 0x58}, {'d', 0x5E}, {'E', 0x79}, {'F', 0x71},
            {'g', 0x6F}, {'H', 0x76}, {'h', 0x74}, {'I', 0x30}, {'i', 0x10}, {'J', 0x1E}, {'L', 0x38},
            {'o', 0x5C}, {'P', 0x73}, {'S', 0x6D}, {'U', 0x3E}, {'u', 0x1C}, {'y', 0x6E},
        };

        private LEDTypeEnum m_lDigitType = LEDTypeEnum.Segments;
        private Font m_oFontDigitFont;
        private int m_iFontSize = 29;
        private int m_iPaddingHoriz = 6;
        private int m_iPaddingVertical = 4;
        private int m_iSpacing = 5;

        protected LEDDisplay()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.Black;
            ForeColor = Color.Red;
            m_oFontDigitFont = Font;
        }

        public LEDTypeEnum DigitType
        {
            get { return m_lDigitType; }
            set { m_lDigitType = value; Invalidate(); }
        }

        /// <summary>Kept for the screens that set it; both digit types draw segments, not a font.</summary>
        public Font FontDigitFont
        {
            get { return m_oFontDigitFont; }
            set { m_oFontDigitFont = value; Invalidate(); }
        }

        /// <summary>The digit height in pixels of the designed layout.</summary>
        public int FontSize
        {
            get { return m_iFontSize; }
            set { m_iFontSize = value; Invalidate(); }
        }

        /// <summary>Space left and right of the digits.</summary>
        public int PaddingHoriz
        {
            get { return m_iPaddingHoriz; }
            set { m_iPaddingHoriz = value; Invalidate(); }
        }

        /// <summary>Space above and below the digits.</summary>
        public int PaddingVertical
        {
            get { return m_iPaddingVertical; }
            set { m_iPaddingVertical = value; Invalidate(); }
        }

        /// <summary>Space between two digits.</summary>
        public int Spacing
        {
            get { return m_iSpacing; }
            set { m_iSpacing = value; Invalidate(); }
        }

        /// <summary>Space on each side of a separator (LEDTime).</summary>
        internal virtual int SeparatorPadding
        {
            get { return 0; }
        }

        /// <summary>The colour of separators (LEDTime).</summary>
        internal virtual Color SeparatorDrawColor
        {
            get { return ForeColor; }
        }

        /// <summary>False hides the separators but keeps their place (LEDTime).</summary>
        internal virtual bool SeparatorsShown
        {
            get { return true; }
        }

        /// <summary>The slots from left to right.</summary>
        internal abstract SlotKindEnum[] SlotKinds();

        /// <summary>The character each slot shows, read from Text; a space shows nothing.</summary>
        internal abstract char[] SlotCharacters(SlotKindEnum[] Kinds);

        private float SegmentThickness
        {
            get { return m_iFontSize * (m_lDigitType == LEDTypeEnum.SegmentsThicker ? 0.16f : 0.1f); }
        }

        private float SlotWidth(SlotKindEnum Kind)
        {
            return Kind == SlotKindEnum.Digit ? m_iFontSize * 0.55f : SegmentThickness;
        }

        /// <summary>The number of digits of a maximum value: 9 gives 1, 19 and 99 give 2, 199 gives 3.</summary>
        internal static int DigitCount(long MaxValue)
        {
            return Math.Max(1, Math.Abs(MaxValue).ToString().Length);
        }

        /// <summary>Adds the digit slots for one maximum value; a leading 1 gives a half digit.</summary>
        internal static void AddDigitSlots(List<SlotKindEnum> Kinds, long MaxValue)
        {
            string sMax = Math.Abs(MaxValue).ToString();
            for (int i = 0; i < DigitCount(MaxValue); i++)
            {
                Kinds.Add(i == 0 && sMax.Length > 1 && sMax[0] == '1' ? SlotKindEnum.HalfDigit : SlotKindEnum.Digit);
            }
        }

        /// <summary>Right-aligns the text in Count characters, padding with spaces on the left.</summary>
        internal static string RightAlign(string TheText, int Count)
        {
            TheText = TheText ?? "";
            if (TheText.Length > Count)
            {
                return TheText.Substring(TheText.Length - Count);
            }
            return TheText.PadLeft(Count);
        }

        /// <summary>Lays the slots out in client coordinates, stretched to the control's size.</summary>
        internal List<Slot> GetSlots()
        {
            SlotKindEnum[] Kinds = SlotKinds();
            char[] Chars = SlotCharacters(Kinds);

            float fWidth = 2 * m_iPaddingHoriz;
            for (int i = 0; i < Kinds.Length; i++)
            {
                if (i > 0)
                {
                    fWidth += Gap(Kinds[i - 1], Kinds[i]);
                }
                fWidth += SlotWidth(Kinds[i]);
            }
            float fHeight = m_iFontSize + 2 * m_iPaddingVertical;
            float fScaleX = fWidth > 0 ? ClientSize.Width / fWidth : 0;
            float fScaleY = fHeight > 0 ? ClientSize.Height / fHeight : 0;

            var oSlots = new List<Slot>();
            float fX = m_iPaddingHoriz;
            for (int i = 0; i < Kinds.Length; i++)
            {
                if (i > 0)
                {
                    fX += Gap(Kinds[i - 1], Kinds[i]);
                }
                float fSlotWidth = SlotWidth(Kinds[i]);
                oSlots.Add(new Slot
                {
                    Kind = Kinds[i],
                    Character = Chars[i],
                    Bounds = new RectangleF(fX * fScaleX, m_iPaddingVertical * fScaleY, fSlotWidth * fScaleX, m_iFontSize * fScaleY),
                });
                fX += fSlotWidth;
            }
            return oSlots;
        }

        private float Gap(SlotKindEnum Before, SlotKindEnum After)
        {
            if (Before == SlotKindEnum.Separator || After == SlotKindEnum.Separator)
            {
                return SeparatorPadding;
            }
            return m_iSpacing;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintDigits(e.Graphics);
        }

        /// <summary>Draws the digits and separators (not the background) as the control shows them.</summary>
        internal void PaintDigits(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            List<Slot> oSlots = GetSlots();
            if (oSlots.Count == 0)
            {
                return;
            }
            // horizontal segments scale with the height, vertical ones with the width
            float fScaleY = oSlots[0].Bounds.Height / Math.Max(1, m_iFontSize);
            float fThickH = SegmentThickness * fScaleY;

            using (var oBrush = new SolidBrush(ForeColor))
            using (var oSeparatorBrush = new SolidBrush(SeparatorDrawColor))
            {
                foreach (Slot oSlot in oSlots)
                {
                    switch (oSlot.Kind)
                    {
                        case SlotKindEnum.Digit:
                            DrawDigit(g, oBrush, oSlot.Bounds, fThickH, oSlot.Bounds.Width * SegmentThickness / SlotWidth(SlotKindEnum.Digit), oSlot.Character);
                            break;
                        case SlotKindEnum.HalfDigit:
                            if (oSlot.Character == '1')
                            {
                                // a half digit is one vertical segment wide
                                DrawDigit(g, oBrush, oSlot.Bounds, fThickH, oSlot.Bounds.Width, '1');
                            }
                            break;
                        case SlotKindEnum.Separator:
                            if (SeparatorsShown)
                            {
                                DrawSeparator(g, oSeparatorBrush, oSlot.Bounds, fThickH, oSlot.Character);
                            }
                            break;
                    }
                }
            }
        }

        private static void DrawDigit(Graphics g, Brush TheBrush, RectangleF R, float ThickH, float ThickV, char Character)
        {
            int iMask;
            if (!m_oSegmentMasks.TryGetValue(Character, out iMask))
            {
                return;
            }
            float fGap = Math.Min(ThickH, ThickV) * 0.12f;
            float fLeft = R.Left + ThickV / 2;
            float fRight = R.Right - ThickV / 2;
            float fTop = R.Top + ThickH / 2;
            float fMiddle = R.Top + R.Height / 2;
            float fBottom = R.Bottom - ThickH / 2;

            if ((iMask & 0x01) != 0) g.FillPolygon(TheBrush, HorizontalSegment(fLeft + fGap, fRight - fGap, fTop, ThickH));
            if ((iMask & 0x02) != 0) g.FillPolygon(TheBrush, VerticalSegment(fTop + fGap, fMiddle - fGap, fRight, ThickV));
            if ((iMask & 0x04) != 0) g.FillPolygon(TheBrush, VerticalSegment(fMiddle + fGap, fBottom - fGap, fRight, ThickV));
            if ((iMask & 0x08) != 0) g.FillPolygon(TheBrush, HorizontalSegment(fLeft + fGap, fRight - fGap, fBottom, ThickH));
            if ((iMask & 0x10) != 0) g.FillPolygon(TheBrush, VerticalSegment(fMiddle + fGap, fBottom - fGap, fLeft, ThickV));
            if ((iMask & 0x20) != 0) g.FillPolygon(TheBrush, VerticalSegment(fTop + fGap, fMiddle - fGap, fLeft, ThickV));
            if ((iMask & 0x40) != 0) g.FillPolygon(TheBrush, HorizontalSegment(fLeft + fGap, fRight - fGap, fMiddle, ThickH));
        }

        /// <summary>A colon shows two dots, a full stop one dot at the bottom; anything else nothing.</summary>
        private static void DrawSeparator(Graphics g, Brush TheBrush, RectangleF R, float ThickH, char Character)
        {
            float fDot = Math.Min(R.Width, ThickH);
            float fX = R.Left + (R.Width - fDot) / 2;
            if (Character == ':')
            {
                g.FillRectangle(TheBrush, fX, R.Top + R.Height / 3 - fDot / 2, fDot, fDot);
                g.FillRectangle(TheBrush, fX, R.Top + 2 * R.Height / 3 - fDot / 2, fDot, fDot);
            }
            else if (Character == '.')
            {
                g.FillRectangle(TheBrush, fX, R.Bottom - fDot, fDot, fDot);
            }
        }

        /// <summary>A six-sided bar with pointed ends from X0 to X1 around the line Y.</summary>
        private static PointF[] HorizontalSegment(float X0, float X1, float Y, float Thick)
        {
            float fTip = Math.Min(Thick / 2, (X1 - X0) / 2);
            return new[]
            {
                new PointF(X0, Y), new PointF(X0 + fTip, Y - Thick / 2), new PointF(X1 - fTip, Y - Thick / 2),
                new PointF(X1, Y), new PointF(X1 - fTip, Y + Thick / 2), new PointF(X0 + fTip, Y + Thick / 2),
            };
        }

        private static PointF[] VerticalSegment(float Y0, float Y1, float X, float Thick)
        {
            float fTip = Math.Min(Thick / 2, (Y1 - Y0) / 2);
            return new[]
            {
                new PointF(X, Y0), new PointF(X + Thick / 2, Y0 + fTip), new PointF(X + Thick / 2, Y1 - fTip),
                new PointF(X, Y1), new PointF(X - Thick / 2, Y1 - fTip), new PointF(X - Thick / 2, Y0 + fTip),
            };
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }
    }
}
