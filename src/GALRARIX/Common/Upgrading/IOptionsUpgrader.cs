using System.Windows.Forms;
using GALRARIX.OptionsModular;
using GALRARIX.Scoreboard;

namespace GALRARIX.Common.Upgrading
{
    ///<summary>Options of a previous version found on this computer, ready to be put into the current options.</summary>
    public interface IOptionsUpgrader
    {
        string PreviousVersionProgramName { get; }
        void InsertPreviousVersionOptions(BaseOptionObject Options, BaseScoreboard Scoreboard, IWin32Window Owner);
    }
}
