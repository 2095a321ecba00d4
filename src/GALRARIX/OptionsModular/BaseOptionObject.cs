using System.Collections.Generic;
using System.Reflection;
using System.Xml.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// A group of options. Its parts are its public fields and properties that are options, option
    /// objects or option lists; each is saved as a child element named after the member, so a file
    /// from an older version (members missing) or a newer one (members unknown) still loads.
    /// </summary>
    public abstract class BaseOptionObject : IBaseOptionSaveable
    {
        protected BaseOptionObject()
        {
        }

        private IEnumerable<KeyValuePair<string, IBaseOptionSaveable>> GetParts()
        {
            foreach (FieldInfo oField in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IBaseOptionSaveable).IsAssignableFrom(oField.FieldType))
                {
                    yield return new KeyValuePair<string, IBaseOptionSaveable>(oField.Name, (IBaseOptionSaveable)oField.GetValue(this));
                }
            }
            foreach (PropertyInfo oProperty in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IBaseOptionSaveable).IsAssignableFrom(oProperty.PropertyType) && oProperty.CanRead && oProperty.GetIndexParameters().Length == 0)
                {
                    yield return new KeyValuePair<string, IBaseOptionSaveable>(oProperty.Name, (IBaseOptionSaveable)oProperty.GetValue(this));
                }
            }
        }

        XElement IBaseOptionSaveable.SaveOption(string ElementName)
        {
            XElement oElement = new XElement(ElementName);
            foreach (KeyValuePair<string, IBaseOptionSaveable> oPart in GetParts())
            {
                if (oPart.Value != null)
                {
                    oElement.Add(oPart.Value.SaveOption(oPart.Key));
                }
            }
            return oElement;
        }

        void IBaseOptionSaveable.LoadOption(XElement TheElement)
        {
            foreach (KeyValuePair<string, IBaseOptionSaveable> oPart in GetParts())
            {
                XElement oPartElement = TheElement.Element(oPart.Key);
                if (oPart.Value != null && oPartElement != null)
                {
                    oPart.Value.LoadOption(oPartElement);
                }
            }
        }

        /// <summary>
        /// Writes these options to an XML file (the whole options, or one team as a .team file).
        /// </summary>
        public void SaveToFile(string FilePath)
        {
            new XDocument(((IBaseOptionSaveable)this).SaveOption(GetType().Name)).Save(FilePath);
        }

        /// <summary>
        /// Reads the options back from a file written by SaveToFile. Options the file does not hold
        /// keep their values; every option that changes raises its ValueChanged.
        /// </summary>
        public void LoadFromFile(string FilePath)
        {
            ((IBaseOptionSaveable)this).LoadOption(XDocument.Load(FilePath).Root);
        }

        /// <summary>
        /// Takes every value of another object of the same kind, e.g. to apply an edited copy.
        /// </summary>
        public void CopyFrom(BaseOptionObject Source)
        {
            ((IBaseOptionSaveable)this).LoadOption(((IBaseOptionSaveable)Source).SaveOption(GetType().Name));
        }
    }
}
