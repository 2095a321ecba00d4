using System.ComponentModel;
using System.Windows.Forms;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>The options dialog's data output settings. Only the members the dialog uses stand here so far; data
    /// output (issue 11) fills it in.</summary>
    public class DataOutputSelect : UserControl
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Options { get; set; }
    }
}
