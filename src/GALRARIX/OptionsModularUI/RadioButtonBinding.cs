using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALRARIX.OptionsModular;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>One radio button and the value it stands for.</summary>
    public class ValueRadioButtonPair
    {
        public ValueRadioButtonPair(object TheValue, RadioButton TheRadioButton)
        {
            Value = TheValue;
            RadioButton = TheRadioButton;
        }

        public object Value { get; private set; }
        public RadioButton RadioButton { get; private set; }
    }

    ///<summary>Ties an option to a group of radio buttons, one per value: checking a button sets the option, and a change of
    /// the option checks its button. A value no button stands for checks the button of DefaultComponentValue.</summary>
    public abstract class RadioButtonBinding<TValue, TOption> : IDisposable where TOption : BaseOptionValue<TValue>
    {
        private TOption m_oOption;
        private ValueRadioButtonPair[] m_aPairs;
        private bool m_bUpdating = false;

        protected RadioButtonBinding(TOption TheOption, ValueRadioButtonPair[] TheValueRadioButtonPairs)
        {
            m_oOption = TheOption;
            m_aPairs = TheValueRadioButtonPairs;
            OptionChanged(m_oOption, m_oOption.Value);
            m_oOption.ValueChanged += OptionChanged;
            foreach (ValueRadioButtonPair oPair in m_aPairs)
                oPair.RadioButton.CheckedChanged += RadioButton_CheckedChanged;
        }

        protected abstract TValue DefaultComponentValue { get; }

        private void OptionChanged(BaseOptionValue<TValue> sender, TValue NewValue)
        {
            if (m_bUpdating) return;
            m_bUpdating = true;
            ValueRadioButtonPair oPair = Find(NewValue) ?? Find(DefaultComponentValue);
            if (oPair != null) oPair.RadioButton.Checked = true;
            m_bUpdating = false;
        }

        private ValueRadioButtonPair Find(TValue TheValue)
        {
            foreach (ValueRadioButtonPair oPair in m_aPairs)
                if (EqualityComparer<TValue>.Default.Equals((TValue)oPair.Value, TheValue))
                    return oPair;
            return null;
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton oButton = (RadioButton)sender;
            if (m_bUpdating || !oButton.Checked) return;
            foreach (ValueRadioButtonPair oPair in m_aPairs)
                if (oPair.RadioButton == oButton)
                {
                    m_bUpdating = true;
                    m_oOption.Value = (TValue)oPair.Value;
                    m_bUpdating = false;
                }
            // A refused change (the option kept or took back its value) checks the option's button again.
            if (Find(m_oOption.Value)?.RadioButton != oButton)
                OptionChanged(m_oOption, m_oOption.Value);
        }

        public void Dispose()
        {
            m_oOption.ValueChanged -= OptionChanged;
            foreach (ValueRadioButtonPair oPair in m_aPairs)
                oPair.RadioButton.CheckedChanged -= RadioButton_CheckedChanged;
        }
    }
}
