using System.ComponentModel;
using System.Windows.Forms;

namespace GALRARIX.ScoreBanner
{
    ///<summary>The options dialog's Score Banner Colors tab. Only the members the dialog uses stand here so far; the
    /// score banner (issue 11) fills it in.</summary>
    public class ColorSettings : UserControl
    {
        public enum MainLayoutEnum
        {
            FourColumns
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScoreBannerConfig Config { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Options { get; set; }
        public string ProgramName { get; set; }
        public MainLayoutEnum MainLayout { get; set; }
    }
}
