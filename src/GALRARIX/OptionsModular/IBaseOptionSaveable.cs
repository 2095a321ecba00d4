using System.Xml.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Every option, option object and option list writes itself to one XML element and reads itself
    /// back from it; BaseOptionObject finds its parts through this interface.
    /// </summary>
    internal interface IBaseOptionSaveable
    {
        XElement SaveOption(string ElementName);
        void LoadOption(XElement TheElement);
    }
}
