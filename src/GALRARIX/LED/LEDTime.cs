using System.Collections.Generic;
using System.Drawing;

namespace GALRARIX.LED
{
    /// <summary>
    /// Shows a time as groups of seven-segment digits (Parts gives each group's maximum, so {99, 99}
    /// is "mm:ss" and {9, 9} is "s.d") with a separator between groups.
    /// </summary>
    public class LEDTime : LEDDisplay
    {
        /// <summary>
        /// Interpreted: Text is split at ':' and '.' into groups, each right-aligned in its digits
        /// ("23:45", "5:07"); the separator shown is the one found (':' when missing).
        /// Raw: Text gives one character per digit and separator, right-aligned ("3 5", "3.6");
        /// a separator place shows ':' or '.' or nothing.
        /// </summary>
        public enum TextModeEnum
        {
            Interpreted,
            Raw,
        }

        private long[] m_lParts = new long[] { 99, 99 };
        private int m_iPaddingSeparator = 5;
        private Color m_oSeparatorColor = Color.Empty;
        private bool m_bShowSeparators = true;
        private TextModeEnum m_lTextMode = TextModeEnum.Interpreted;

        public long[] Parts
        {
            get { return m_lParts; }
            set { m_lParts = value; Invalidate(); }
        }

        /// <summary>Space on each side of a separator.</summary>
        public int PaddingSeparator
        {
            get { return m_iPaddingSeparator; }
            set { m_iPaddingSeparator = value; Invalidate(); }
        }

        /// <summary>The separators' colour; Empty draws them in ForeColor.</summary>
        public Color SeparatorColor
        {
            get { return m_oSeparatorColor; }
            set { m_oSeparatorColor = value; Invalidate(); }
        }

        public bool ShowSeparators
        {
            get { return m_bShowSeparators; }
            set { m_bShowSeparators = value; Invalidate(); }
        }

        public TextModeEnum TextMode
        {
            get { return m_lTextMode; }
            set { m_lTextMode = value; Invalidate(); }
        }

        internal override int SeparatorPadding
        {
            get { return m_iPaddingSeparator; }
        }

        internal override Color SeparatorDrawColor
        {
            get { return m_oSeparatorColor.IsEmpty ? ForeColor : m_oSeparatorColor; }
        }

        internal override bool SeparatorsShown
        {
            get { return m_bShowSeparators; }
        }

        internal override SlotKindEnum[] SlotKinds()
        {
            var oKinds = new List<SlotKindEnum>();
            for (int i = 0; i < m_lParts.Length; i++)
            {
                if (i > 0)
                {
                    oKinds.Add(SlotKindEnum.Separator);
                }
                AddDigitSlots(oKinds, m_lParts[i]);
            }
            return oKinds.ToArray();
        }

        internal override char[] SlotCharacters(SlotKindEnum[] Kinds)
        {
            if (m_lTextMode == TextModeEnum.Raw)
            {
                return RightAlign(Text, Kinds.Length).ToCharArray();
            }

            // split into groups and the separators between them
            var oGroups = new List<string>();
            var oSeparators = new List<char>();
            string sText = Text ?? "";
            int iStart = 0;
            for (int i = 0; i < sText.Length; i++)
            {
                if (sText[i] == ':' || sText[i] == '.')
                {
                    oGroups.Add(sText.Substring(iStart, i - iStart));
                    oSeparators.Add(sText[i]);
                    iStart = i + 1;
                }
            }
            oGroups.Add(sText.Substring(iStart));

            // the last group of the text goes into the last part
            var oChars = new List<char>();
            int iOffset = oGroups.Count - m_lParts.Length;
            for (int iPart = 0; iPart < m_lParts.Length; iPart++)
            {
                int iGroup = iPart + iOffset;
                if (iPart > 0)
                {
                    int iSeparator = iGroup - 1;
                    oChars.Add(iSeparator >= 0 && iSeparator < oSeparators.Count ? oSeparators[iSeparator] : ':');
                }
                string sGroup = iGroup >= 0 ? oGroups[iGroup] : "";
                oChars.AddRange(RightAlign(sGroup, DigitCount(m_lParts[iPart])));
            }
            return oChars.ToArray();
        }
    }
}
