/*
 * Draws the whole player table itself in OnPaint, with no child controls. Every public setter goes
 * through SetValue, which stores the value and repaints unless BeginInit is in effect. On each
 * paint the layout is worked out again from the client size: HeaderHeight and RowCount give
 * RowHeight, RowHeight gives Gap and the cell height, and GetColumns turns the visible columns'
 * natural widths into scaled left edges and widths, which CellBounds pairs with a row index. The
 * panel holds one LEDNumber that PaintDigits sets up again for every number cell and draws through
 * a shifted Graphics, so its settings always belong to the last cell drawn.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;

namespace GALRARIX.StatisticsPanel
{
    /// <summary>
    /// A table of players: a header row, then one row per player with the player number, name,
    /// points and fouls, each column shown or hidden on its own. Numbers are drawn as LED digits,
    /// names as text cut to PlayerNameCharacterCount characters; every cell is filled with
    /// ItemBackgroundColor. Fouls at or above FoulsThresholdAmount show in FoulsThresholdColor.
    /// The columns share the width in proportion to what they hold (digits of their maximum values,
    /// characters of a name). Between BeginInit and EndInit changes are gathered and drawn once.
    /// </summary>
    public class StatisticsPanel : UserControl, ISupportInitialize
    {
        internal enum ColumnEnum
        {
            PlayerNumber,
            PlayerName,
            Points,
            Fouls,
        }

        /// <summary>
        /// Left and Width are pixels inside the client area. GetColumns computes them again on
        /// every paint, so they are never stored between paints.
        /// </summary>
        internal struct Column
        {
            public ColumnEnum Kind;
            public float Left;
            public float Width;
        }

        // The LED digits of every number cell are drawn by this one display, sized to each cell.
        // Its layout, in units of a digit 100 high, decides the natural width of a number column.
        private readonly LEDNumber m_oDigits = new LEDNumber { FontSize = 100, PaddingHoriz = 12, PaddingVertical = 12, Spacing = 15 };

        /// <summary>
        /// Set by BeginInit and cleared by EndInit. A single EndInit ends it, however many
        /// BeginInit calls came before.
        /// </summary>
        private bool m_bInitializing;
        /// <summary>
        /// Never null, because the Statistics setter turns null into an empty array. RowCount and
        /// OnPaint read Length without checking.
        /// </summary>
        private PlayerStatistics[] m_oStatistics = new PlayerStatistics[0];
        /// <summary>
        /// Only used while CondensePlayersToTop is true. Otherwise the number of players sets the
        /// row count.
        /// </summary>
        private long m_lPlayerCount = 12;
        private bool m_bCondensePlayersToTop = true;
        private LEDTypeEnum m_lDigitType = LEDTypeEnum.Segments;
        private Font m_oHeaderFont = new Font("Arial", 8F, FontStyle.Bold);
        private Font m_oPlayerNameFont = new Font("Arial", 12F, FontStyle.Bold);
        private Color m_oHeaderTextColor = Color.Black;
        private Color m_oItemBackgroundColor = Color.Black;
        private Color m_oPlayerNumberColor = Color.FromArgb(255, 128, 0);
        private Color m_oPlayerNameColor = Color.White;
        private Color m_oPointsColor = Color.FromArgb(255, 128, 0);
        private Color m_oFoulsColor = Color.FromArgb(255, 128, 0);
        private Color m_oFoulsThresholdColor = Color.Red;
        private long m_lFoulsThresholdAmount = 5;
        private string m_sPlayerNumberHeaderText = "PLYR";
        private string m_sPlayerNameHeaderText = "NAME";
        private string m_sPointsHeaderText = "PTS";
        private string m_sFoulsHeaderText = "FL";
        private long m_lPlayerNumberMaxValue = 99;
        private long m_lPlayerNameCharacterCount = 12;
        private long m_lPointsMaxValue = 99;
        private long m_lFoulsMaxValue = 9;
        private bool m_bPlayerNumberVisible = true;
        private bool m_bPlayerNameVisible = true;
        private bool m_bPointsVisible = true;
        private bool m_bFoulsVisible = true;

        public StatisticsPanel()
        {
            // ResizeRedraw repaints on every resize, which the layout needs because it is derived
            // from ClientSize. UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint.
            // Double buffering hides the cell-by-cell drawing.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// The value is stored and repainted even when it equals the old one. There is no
        /// comparison.
        /// </summary>
        private void SetValue<T>(ref T Field, T Value)
        {
            Field = Value;
            if (!m_bInitializing)
            {
                Invalidate();
            }
        }

        public void BeginInit()
        {
            m_bInitializing = true;
        }

        public void EndInit()
        {
            m_bInitializing = false;
            Invalidate();
        }

        public PlayerStatistics[] Statistics
        {
            get { return m_oStatistics; }
            // An empty array stands for null, so an empty panel still draws its header and blank
            // rows.
            set { SetValue(ref m_oStatistics, value ?? new PlayerStatistics[0]); }
        }

        /// <summary>The number of rows the height is divided into.</summary>
        public long PlayerCount
        {
            get { return m_lPlayerCount; }
            set { SetValue(ref m_lPlayerCount, value); }
        }

        /// <summary>
        /// True: the rows are PlayerCount high and fewer players stay at the top. False: the players
        /// there are share the whole height.
        /// </summary>
        public bool CondensePlayersToTop
        {
            get { return m_bCondensePlayersToTop; }
            set { SetValue(ref m_bCondensePlayersToTop, value); }
        }

        public LEDTypeEnum DigitType
        {
            get { return m_lDigitType; }
            set { SetValue(ref m_lDigitType, value); }
        }

        public Font HeaderFont
        {
            get { return m_oHeaderFont; }
            set { SetValue(ref m_oHeaderFont, value); }
        }

        public Font PlayerNameFont
        {
            get { return m_oPlayerNameFont; }
            set { SetValue(ref m_oPlayerNameFont, value); }
        }

        public Color HeaderTextColor
        {
            get { return m_oHeaderTextColor; }
            set { SetValue(ref m_oHeaderTextColor, value); }
        }

        public Color ItemBackgroundColor
        {
            get { return m_oItemBackgroundColor; }
            set { SetValue(ref m_oItemBackgroundColor, value); }
        }

        public Color PlayerNumberColor
        {
            get { return m_oPlayerNumberColor; }
            set { SetValue(ref m_oPlayerNumberColor, value); }
        }

        public Color PlayerNameColor
        {
            get { return m_oPlayerNameColor; }
            set { SetValue(ref m_oPlayerNameColor, value); }
        }

        public Color PointsColor
        {
            get { return m_oPointsColor; }
            set { SetValue(ref m_oPointsColor, value); }
        }

        public Color FoulsColor
        {
            get { return m_oFoulsColor; }
            set { SetValue(ref m_oFoulsColor, value); }
        }

        public Color FoulsThresholdColor
        {
            get { return m_oFoulsThresholdColor; }
            set { SetValue(ref m_oFoulsThresholdColor, value); }
        }

        /// <summary>Fouls at or above this amount show in FoulsThresholdColor; 0 turns that off.</summary>
        public long FoulsThresholdAmount
        {
            get { return m_lFoulsThresholdAmount; }
            set { SetValue(ref m_lFoulsThresholdAmount, value); }
        }

        public string PlayerNumberHeaderText
        {
            get { return m_sPlayerNumberHeaderText; }
            set { SetValue(ref m_sPlayerNumberHeaderText, value); }
        }

        public string PlayerNameHeaderText
        {
            get { return m_sPlayerNameHeaderText; }
            set { SetValue(ref m_sPlayerNameHeaderText, value); }
        }

        public string PointsHeaderText
        {
            get { return m_sPointsHeaderText; }
            set { SetValue(ref m_sPointsHeaderText, value); }
        }

        public string FoulsHeaderText
        {
            get { return m_sFoulsHeaderText; }
            set { SetValue(ref m_sFoulsHeaderText, value); }
        }

        public long PlayerNumberMaxValue
        {
            get { return m_lPlayerNumberMaxValue; }
            set { SetValue(ref m_lPlayerNumberMaxValue, value); }
        }

        public long PlayerNameCharacterCount
        {
            get { return m_lPlayerNameCharacterCount; }
            set { SetValue(ref m_lPlayerNameCharacterCount, value); }
        }

        public long PointsMaxValue
        {
            get { return m_lPointsMaxValue; }
            set { SetValue(ref m_lPointsMaxValue, value); }
        }

        public long FoulsMaxValue
        {
            get { return m_lFoulsMaxValue; }
            set { SetValue(ref m_lFoulsMaxValue, value); }
        }

        public bool PlayerNumberVisible
        {
            get { return m_bPlayerNumberVisible; }
            set { SetValue(ref m_bPlayerNumberVisible, value); }
        }

        public bool PlayerNameVisible
        {
            get { return m_bPlayerNameVisible; }
            set { SetValue(ref m_bPlayerNameVisible, value); }
        }

        public bool PointsVisible
        {
            get { return m_bPointsVisible; }
            set { SetValue(ref m_bPointsVisible, value); }
        }

        public bool FoulsVisible
        {
            get { return m_bFoulsVisible; }
            set { SetValue(ref m_bFoulsVisible, value); }
        }

        internal float HeaderHeight
        {
            // Example: a header font 13 pixels high gives a 15 pixel header strip.
            get { return m_oHeaderFont.Height + 2; }
        }

        internal long RowCount
        {
            // At least 1, so RowHeight never divides by zero. With no players and condensing off,
            // or a PlayerCount of 0 or less, one blank row fills the height.
            get { return Math.Max(1, m_bCondensePlayersToTop ? m_lPlayerCount : m_oStatistics.Length); }
        }

        internal float RowHeight
        {
            // Example: client height 255, header 15 and 12 rows give rows 20 high. A control
            // shorter than its header gives 0.
            get { return Math.Max(0, (ClientSize.Height - HeaderHeight) / RowCount); }
        }

        /// <summary>The gap between rows and between columns.</summary>
        private float Gap
        {
            // Example: rows 20 high give a gap of 2. Rows under 10 high still get 1 pixel.
            get { return Math.Max(1, RowHeight * 0.1f); }
        }

        /// <summary>The cell of a row and column (row 0 is the first player).</summary>
        internal RectangleF CellBounds(int Row, Column TheColumn)
        {
            // The gap is taken off the bottom of every cell, so it sits below each row rather than
            // above it.
            return new RectangleF(TheColumn.Left, HeaderHeight + Row * RowHeight, TheColumn.Width, RowHeight - Gap);
        }

        /// <summary>The visible columns, sharing the width in proportion to their natural widths.</summary>
        internal List<Column> GetColumns()
        {
            // Number columns get their natural width from this height. The name column's natural
            // width comes from its font only, so the name column's share of the width changes as
            // rows grow or shrink.
            float fCellHeight = RowHeight - Gap;
            var oKinds = new List<ColumnEnum>();
            var oWidths = new List<float>();
            if (m_bPlayerNumberVisible) { oKinds.Add(ColumnEnum.PlayerNumber); oWidths.Add(DigitsWidth(m_lPlayerNumberMaxValue, fCellHeight)); }
            if (m_bPlayerNameVisible)
            {
                oKinds.Add(ColumnEnum.PlayerName);
                // The name width is measured as that many '0' characters, with at least one, in
                // PlayerNameFont.
                oWidths.Add(TextRenderer.MeasureText(new string('0', (int) Math.Max(1, m_lPlayerNameCharacterCount)), m_oPlayerNameFont).Width);
            }
            if (m_bPointsVisible) { oKinds.Add(ColumnEnum.Points); oWidths.Add(DigitsWidth(m_lPointsMaxValue, fCellHeight)); }
            if (m_bFoulsVisible) { oKinds.Add(ColumnEnum.Fouls); oWidths.Add(DigitsWidth(m_lFoulsMaxValue, fCellHeight)); }

            var oColumns = new List<Column>();
            float fNatural = 0;
            oWidths.ForEach(w => fNatural += w);
            // The gaps sit only between columns. Example: four columns, width 450 and gap 2 leave
            // 444.
            float fAvailable = ClientSize.Width - Gap * Math.Max(0, oKinds.Count - 1);
            // Example: natural widths 40, 120, 40 and 20 add up to 220. With 444 available the
            // scale is about 2.018, giving widths of about 80.7, 242.2, 80.7 and 40.4. With no
            // visible columns the total is 0 and the scale stays 0.
            float fScale = fNatural > 0 ? Math.Max(0, fAvailable) / fNatural : 0;
            float fLeft = 0;
            for (int i = 0; i < oKinds.Count; i++)
            {
                oColumns.Add(new Column { Kind = oKinds[i], Left = fLeft, Width = oWidths[i] * fScale });
                // No gap is added after the last column, so the columns end at the right edge.
                fLeft += oWidths[i] * fScale + Gap;
            }
            return oColumns;
        }

        /// <summary>The width LED digits for the maximum value take at the given height.</summary>
        private float DigitsWidth(long MaxValue, float Height)
        {
            // Example: 99 gives 2 digits, 9 gives 1. A maximum of 0 or below counts its digits
            // without the sign, and is never fewer than 1.
            int iDigits = Math.Max(1, Math.Abs(MaxValue).ToString().Length);
            // In the display's units each digit counts 55, with Spacing between digits and
            // PaddingHoriz on both sides. Example: 2 digits give 24 + 110 + 15 = 149.
            float fUnits = 2 * m_oDigits.PaddingHoriz + iDigits * 55 + (iDigits - 1) * m_oDigits.Spacing;
            // The height in units is FontSize plus both vertical paddings, 124. Example: a cell 18
            // high and 149 units wide gives 18 × 149 / 124 ≈ 21.6 pixels.
            return Height * fUnits / (m_oDigits.FontSize + 2 * m_oDigits.PaddingVertical);
        }

        private string HeaderText(ColumnEnum Kind)
        {
            switch (Kind)
            {
                case ColumnEnum.PlayerNumber: return m_sPlayerNumberHeaderText;
                case ColumnEnum.PlayerName: return m_sPlayerNameHeaderText;
                case ColumnEnum.Points: return m_sPointsHeaderText;
                // Fouls is the only ColumnEnum value that reaches the default.
                default: return m_sFoulsHeaderText;
            }
        }

        /// <summary>The fouls colour, or the threshold colour once the fouls reach the threshold.</summary>
        private Color FoulsColorFor(string Fouls)
        {
            long lFouls;
            // Example: with a threshold of 5, "5" and "7" show in the threshold colour and "4" in
            // FoulsColor. Null, empty or non-numeric text, and any threshold of 0 or less, keep
            // FoulsColor.
            if (m_lFoulsThresholdAmount > 0 && long.TryParse(Fouls, out lFouls) && lFouls >= m_lFoulsThresholdAmount)
            {
                return m_oFoulsThresholdColor;
            }
            return m_oFoulsColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics oGraphics = e.Graphics;
            List<Column> oColumns = GetColumns();

            foreach (Column oColumn in oColumns)
            {
                // Headers fill the column's full width in the strip above the rows, with no
                // background fill.
                var oHeader = Rectangle.Round(new RectangleF(oColumn.Left, 0, oColumn.Width, HeaderHeight));
                TextRenderer.DrawText(oGraphics, HeaderText(oColumn.Kind), m_oHeaderFont, oHeader, m_oHeaderTextColor,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.SingleLine);
            }

            // Set once per paint, because every number cell reuses the same display.
            m_oDigits.DigitType = m_lDigitType;
            using (var oBackground = new SolidBrush(m_oItemBackgroundColor))
            {
                // Every row up to RowCount gets its background. When condensing, players past
                // PlayerCount are not drawn.
                for (int iRow = 0; iRow < RowCount; iRow++)
                {
                    PlayerStatistics oPlayer = iRow < m_oStatistics.Length ? m_oStatistics[iRow] : null;
                    foreach (Column oColumn in oColumns)
                    {
                        RectangleF oCell = CellBounds(iRow, oColumn);
                        oGraphics.FillRectangle(oBackground, oCell);
                        // Rows with no player keep the filled background only.
                        if (oPlayer == null)
                        {
                            continue;
                        }
                        switch (oColumn.Kind)
                        {
                            case ColumnEnum.PlayerNumber:
                                PaintDigits(oGraphics, oCell, oPlayer.PlayerNumber, m_lPlayerNumberMaxValue, m_oPlayerNumberColor);
                                break;
                            case ColumnEnum.PlayerName:
                                string sName = oPlayer.PlayerName ?? "";
                                // Example: a count of 12 cuts a 15-character name to 12. A
                                // negative count cuts every name to the empty text.
                                if (sName.Length > m_lPlayerNameCharacterCount)
                                {
                                    sName = sName.Substring(0, (int) Math.Max(0, m_lPlayerNameCharacterCount));
                                }
                                // EndEllipsis shortens names further if the cut text still
                                // overflows the cell.
                                TextRenderer.DrawText(oGraphics, sName, m_oPlayerNameFont, Rectangle.Round(oCell), m_oPlayerNameColor,
                                                      TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                                break;
                            case ColumnEnum.Points:
                                PaintDigits(oGraphics, oCell, oPlayer.Points, m_lPointsMaxValue, m_oPointsColor);
                                break;
                            case ColumnEnum.Fouls:
                                PaintDigits(oGraphics, oCell, oPlayer.Fouls, m_lFoulsMaxValue, FoulsColorFor(oPlayer.Fouls));
                                break;
                        }
                    }
                }
            }
        }

        private void PaintDigits(Graphics g, RectangleF Cell, string Value, long MaxValue, Color TheColor)
        {
            // Cell sizes and positions are truncated to whole pixels here.
            m_oDigits.Size = new Size((int) Cell.Width, (int) Cell.Height);
            m_oDigits.MaxValue = MaxValue;
            m_oDigits.ForeColor = TheColor;
            m_oDigits.Text = Value ?? "";
            // The saved state is restored after each cell, so the shift to this cell's corner does
            // not carry into the next one.
            var oState = g.Save();
            g.TranslateTransform((int) Cell.Left, (int) Cell.Top);
            m_oDigits.PaintDigits(g);
            g.Restore(oState);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The panel creates the display and uses it only to draw, so it is disposed
                // together with the panel.
                m_oDigits.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
