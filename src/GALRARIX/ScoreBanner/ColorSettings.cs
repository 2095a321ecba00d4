/*
 * Shows four colour selects in a row and ties each one to one of the score banner's colour
 * options. The constructor labels the selects and lays them out. Setting Options drops any earlier
 * bindings and binds select i to the i-th colour option, so the label order here must match the
 * option order there. Setting MainLayout lays the selects out again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.OptionsModularUI;

namespace GALRARIX.ScoreBanner
{
    ///<summary>The score banner's colours, each with its colour select, laid out as MainLayout says.</summary>
    public class ColorSettings : UserControl
    {
        public enum MainLayoutEnum
        {
            FourColumns
        }

        private const int SELECT_WIDTH = 130;
        private const int SELECT_HEIGHT = 44;

        private ScoreBannerOption m_oOptions;
        /// <summary>
        /// There are four selects, one per colour option. The Options setter indexes this array
        /// with the option array's indexes, so both must keep the same length and order.
        /// </summary>
        private ColorSelect[] m_oSelects = new ColorSelect[] { new ColorSelect(), new ColorSelect(), new ColorSelect(), new ColorSelect() };
        private OptionBinding<Color>[] m_oBindings = new OptionBinding<Color>[0];
        private MainLayoutEnum m_lMainLayout = MainLayoutEnum.FourColumns;

        public ColorSettings()
        {
            m_oSelects[0].ColorLabel = "Background:";
            m_oSelects[1].ColorLabel = "Team names:";
            m_oSelects[2].ColorLabel = "Score background:";
            m_oSelects[3].ColorLabel = "Scores:";
            Controls.AddRange(m_oSelects);
            LayoutSelects();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScoreBannerConfig Config { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScoreBannerOption Options
        {
            get { return m_oOptions; }
            set
            {
                // Earlier bindings are disposed first so that no select stays tied to the options
                // it showed before. A null value leaves every select unbound.
                foreach (OptionBinding<Color> oBinding in m_oBindings) oBinding.Dispose();
                m_oBindings = new OptionBinding<Color>[0];
                m_oOptions = value;
                if (m_oOptions != null)
                {
                    ColorOption[] aOptions = new ColorOption[] { m_oOptions.ColorBackground, m_oOptions.ColorTeamName, m_oOptions.ColorScoreBackground, m_oOptions.ColorScore };
                    m_oBindings = new OptionBinding<Color>[aOptions.Length];
                    for (int i = 0; i < aOptions.Length; i++) m_oBindings[i] = OptionBindings.Bind(aOptions[i], m_oSelects[i]);
                }
            }
        }

        public string ProgramName { get; set; }

        public MainLayoutEnum MainLayout
        {
            get { return m_lMainLayout; }
            set
            {
                m_lMainLayout = value;
                LayoutSelects();
            }
        }

        /// <summary>
        /// Each select is 130 wide with a 6 pixel gap, so select i starts at i × 136. The four
        /// start at 0, 136, 272 and 408, and the row ends at 538.
        /// </summary>
        private void LayoutSelects()
        {
            // FourColumns: all four side by side.
            for (int i = 0; i < m_oSelects.Length; i++) m_oSelects[i].SetBounds(i * (SELECT_WIDTH + 6), 0, SELECT_WIDTH, SELECT_HEIGHT);
        }
    }
}
