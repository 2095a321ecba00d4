using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace GALRARIX.HttpRemote2
{
    ///<summary>The options dialog's Web Remote tab. Only the members the dialog uses stand here so far; the web remote
    /// (issue 11) fills it in.</summary>
    public class HttpRemoteServerSelect : UserControl
    {
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPEndPoint LocalEndPoint { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Options { get; set; }
    }

    ///<summary>Runs the web remote server from its select (issue 11).</summary>
    public class HttpRemoteServerSelectManager
    {
        public delegate void RunningChangingEventHandler(HttpRemoteServerSelectManager sender, bool NewRunning, ref bool Cancel);
        public event RunningChangingEventHandler RunningChanging;

        public void LoadOptionsToSelect() { }
    }
}
