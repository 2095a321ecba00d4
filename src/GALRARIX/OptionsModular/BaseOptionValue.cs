using System.Collections.Generic;
using System.Xml.Linq;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// One value of the options. It starts at its default and tells its listeners when the value
    /// really changes. In the options file it is written as text.
    /// </summary>
    public abstract class BaseOptionValue<T> : IBaseOptionHasDefault, IBaseOptionSaveable
    {
        public delegate void ValueChangedEventHandler(BaseOptionValue<T> sender, T NewValue);
        public event ValueChangedEventHandler ValueChanged;

        private T m_oValue;
        private readonly T m_oDefaultValue;

        protected BaseOptionValue(T TheDefaultValue)
        {
            m_oDefaultValue = TheDefaultValue;
            m_oValue = TheDefaultValue;
        }

        public T Value
        {
            get
            {
                return m_oValue;
            }
            set
            {
                // Setting the value it already has raises nothing.
                if (EqualityComparer<T>.Default.Equals(m_oValue, value))
                {
                    return;
                }
                m_oValue = value;
                ValueChanged?.Invoke(this, value);
            }
        }

        public T DefaultValue
        {
            get
            {
                return m_oDefaultValue;
            }
        }

        public void ResetToDefault()
        {
            Value = m_oDefaultValue;
        }

        protected abstract string ValueToText(T TheValue);
        protected abstract T TextToValue(string TheText);

        XElement IBaseOptionSaveable.SaveOption(string ElementName)
        {
            return new XElement(ElementName, ValueToText(m_oValue));
        }

        void IBaseOptionSaveable.LoadOption(XElement TheElement)
        {
            Value = TextToValue(TheElement.Value);
        }
    }
}
