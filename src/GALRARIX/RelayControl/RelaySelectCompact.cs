using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALRARIX.RelayControl
{
    ///<summary>One relay on the options dialog's Data Output tab. Only the members the dialog uses stand here so far;
    /// relay control (issue 11) fills it in.</summary>
    public class RelaySelectCompact : UserControl, ISupportInitialize
    {
        public int ButtonWidth { get; set; }
        public bool ButtonWidthAutoSize { get; set; }
        public Icon Icon { get; set; }
        public Font LabelFont { get; set; }
        public long LabelWidth { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Options { get; set; }
        public Font PreviewFont { get; set; }
        public long PreviewWidth { get; set; }
        public string ProgramName { get; set; }
        public string RelayLabel { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
