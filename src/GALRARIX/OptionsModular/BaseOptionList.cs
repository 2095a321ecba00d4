using System.ComponentModel;
using System.Xml.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A list of option objects (e.g. the players of a roster). It is a BindingList so a grid can edit
    /// it directly and follow its changes. Saved as one "Item" element per entry.
    /// </summary>
    public class BaseOptionList<T> : BindingList<T>, IBaseOptionSaveable where T : BaseOptionObject, new()
    {
        private const string ITEM_ELEMENT_NAME = "Item";

        public BaseOptionList() : base()
        {
        }

        XElement IBaseOptionSaveable.SaveOption(string ElementName)
        {
            XElement oElement = new XElement(ElementName);
            foreach (T oItem in this)
            {
                oElement.Add(((IBaseOptionSaveable)oItem).SaveOption(ITEM_ELEMENT_NAME));
            }
            return oElement;
        }

        void IBaseOptionSaveable.LoadOption(XElement TheElement)
        {
            Clear();
            foreach (XElement oItemElement in TheElement.Elements(ITEM_ELEMENT_NAME))
            {
                T oItem = new T();
                ((IBaseOptionSaveable)oItem).LoadOption(oItemElement);
                Add(oItem);
            }
        }
    }
}
