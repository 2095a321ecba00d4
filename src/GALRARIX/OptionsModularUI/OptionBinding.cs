/*
 * Keeps an option and the control that edits it in step in both directions. OptionBinding<T> knows
 * the control only through four delegates: read its value, write it, attach a change callback and
 * detach that callback. The constructor first copies the option into the control, then listens to
 * both sides. A shared m_bUpdating flag stops the event that one side's write raises on the other
 * side from echoing back. The OptionBindings overloads adapt each control type to those delegates,
 * and the binding lists own the bindings they create and untie them all when disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.Options;
using GALRARIX.OptionsModular;
using GALRARIX.Timing;

namespace GALRARIX.OptionsModularUI
{
    ///<summary>Ties one option to the control that edits it, both ways: the control starts at the option's value, a change
    /// made in the control is written to the option at once, and a change of the option (a reset, an import) shows in the
    /// control. Dispose unties them.</summary>
    public class OptionBinding<T> : IDisposable
    {
        /// <summary>
        /// The option is subscribed to in the constructor and released in Dispose.
        /// </summary>
        private BaseOptionValue<T> m_oOption;
        private Func<T> m_oGetControlValue;
        private Action<T> m_oSetControlValue;
        /// <summary>
        /// Called in Dispose with the same m_oControlChanged that was passed to the attach
        /// delegate.
        /// </summary>
        private Action<Action> m_oDetachControl;
        /// <summary>
        /// One delegate is created here and handed to both attach and detach.
        /// </summary>
        private Action m_oControlChanged;
        /// <summary>
        /// True while one side is being written. The change event that this write raises on the
        /// other side then returns at once instead of writing back.
        /// </summary>
        private bool m_bUpdating = false;

        public OptionBinding(BaseOptionValue<T> TheOption, Func<T> GetControlValue, Action<T> SetControlValue, Action<Action> AttachControlChanged, Action<Action> DetachControlChanged)
        {
            m_oOption = TheOption;
            m_oGetControlValue = GetControlValue;
            m_oSetControlValue = SetControlValue;
            m_oDetachControl = DetachControlChanged;
            m_oControlChanged = ControlChanged;
            // The control is set before any control callback is attached, so this first write
            // cannot flow back into the option.
            OptionChanged(m_oOption, m_oOption.Value);
            m_oOption.ValueChanged += OptionChanged;
            AttachControlChanged(m_oControlChanged);
        }

        private void OptionChanged(BaseOptionValue<T> sender, T NewValue)
        {
            if (m_bUpdating) return;
            m_bUpdating = true;
            // Setting the control raises its change event. ControlChanged sees m_bUpdating and
            // returns.
            m_oSetControlValue(NewValue);
            m_bUpdating = false;
        }

        private void ControlChanged()
        {
            if (m_bUpdating) return;
            m_bUpdating = true;
            // Writing the option raises ValueChanged, which OptionChanged ignores under the flag.
            // The refused or altered value is therefore caught by the check below.
            m_oOption.Value = m_oGetControlValue();
            // The flag is cleared before that check so that OptionChanged can actually push the
            // option's value back.
            m_bUpdating = false;
            // The option may have refused or changed the value (a licence gate sets it back): the control follows it.
            if (!EqualityComparer<T>.Default.Equals(m_oGetControlValue(), m_oOption.Value))
                OptionChanged(m_oOption, m_oOption.Value);
        }

        public void Dispose()
        {
            // After both lines run, changes on either side no longer reach this binding.
            m_oOption.ValueChanged -= OptionChanged;
            m_oDetachControl(m_oControlChanged);
        }
    }

    ///<summary>The bindings of each kind of editor control.</summary>
    public static class OptionBindings
    {
        /// <summary>
        /// Each Bind follows one pattern. The attach lambda wraps the binding's Action in the
        /// control's handler type and stores the wrapper under that Action. The detach lambda then
        /// unsubscribes that same wrapper object. Each call gets its own dictionary, captured by
        /// both lambdas.
        /// </summary>
        public static OptionBinding<bool> Bind(BooleanOption TheOption, CheckBox TheControl)
        {
            Dictionary<Action, EventHandler> oHandlers = new Dictionary<Action, EventHandler>();
            return new OptionBinding<bool>(TheOption, () => TheControl.Checked, v => TheControl.Checked = v,
                a => { oHandlers[a] = (s, e) => a(); TheControl.CheckedChanged += oHandlers[a]; }, a => TheControl.CheckedChanged -= oHandlers[a]);
        }

        public static OptionBinding<string> Bind(StringOption TheOption, TextSelect TheControl)
        {
            // The option is written on every TextChanged, so it follows each keystroke.
            Dictionary<Action, EventHandler> oHandlers = new Dictionary<Action, EventHandler>();
            return new OptionBinding<string>(TheOption, () => TheControl.Text, v => TheControl.Text = v,
                a => { oHandlers[a] = (s, e) => a(); TheControl.TextChanged += oHandlers[a]; }, a => TheControl.TextChanged -= oHandlers[a]);
        }

        ///<summary>A combo box whose text is the option's value (one of its items).</summary>
        public static OptionBinding<string> Bind(StringOption TheOption, ComboBox TheControl)
        {
            // Only SelectedIndexChanged writes the option, though the value read is Text, so text
            // typed without a change of item is not written.
            Dictionary<Action, EventHandler> oHandlers = new Dictionary<Action, EventHandler>();
            return new OptionBinding<string>(TheOption, () => TheControl.Text, v => TheControl.Text = v,
                a => { oHandlers[a] = (s, e) => a(); TheControl.SelectedIndexChanged += oHandlers[a]; }, a => TheControl.SelectedIndexChanged -= oHandlers[a]);
        }

        public static OptionBinding<Keys> Bind(KeyOption TheOption, KeySelect TheControl)
        {
            // The handler ignores the value the event carries and reads KeyCode again through the
            // getter.
            Dictionary<Action, KeySelect.KeyCodeChangedEventHandler> oHandlers = new Dictionary<Action, KeySelect.KeyCodeChangedEventHandler>();
            return new OptionBinding<Keys>(TheOption, () => TheControl.KeyCode, v => TheControl.KeyCode = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.KeyCodeChanged += oHandlers[a]; }, a => TheControl.KeyCodeChanged -= oHandlers[a]);
        }

        public static OptionBinding<string> Bind(FileOption TheOption, PictureSelect TheControl)
        {
            Dictionary<Action, PictureSelect.PictureChangedEventHandler> oHandlers = new Dictionary<Action, PictureSelect.PictureChangedEventHandler>();
            return new OptionBinding<string>(TheOption, () => TheControl.Picture, v => TheControl.Picture = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.PictureChanged += oHandlers[a]; }, a => TheControl.PictureChanged -= oHandlers[a]);
        }

        public static OptionBinding<string> Bind(FileOption TheOption, SoundSelect TheControl)
        {
            Dictionary<Action, SoundSelect.SoundChangedEventHandler> oHandlers = new Dictionary<Action, SoundSelect.SoundChangedEventHandler>();
            // DefaultSound is set from the option's default before the binding pushes the current
            // value into the control.
            TheControl.DefaultSound = TheOption.DefaultValue;
            return new OptionBinding<string>(TheOption, () => TheControl.Sound, v => TheControl.Sound = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.SoundChanged += oHandlers[a]; }, a => TheControl.SoundChanged -= oHandlers[a]);
        }

        public static OptionBinding<Color> Bind(ColorOption TheOption, ColorSelect TheControl)
        {
            Dictionary<Action, ColorSelect.SelectedColorChangedEventHandler> oHandlers = new Dictionary<Action, ColorSelect.SelectedColorChangedEventHandler>();
            return new OptionBinding<Color>(TheOption, () => TheControl.SelectedColor, v => TheControl.SelectedColor = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.SelectedColorChanged += oHandlers[a]; }, a => TheControl.SelectedColorChanged -= oHandlers[a]);
        }

        public static OptionBinding<TimeSpan> Bind(TimeSpanOption TheOption, TimeSelect2 TheControl)
        {
            Dictionary<Action, TimeSelect2.TimeChangedEventHandler> oHandlers = new Dictionary<Action, TimeSelect2.TimeChangedEventHandler>();
            return new OptionBinding<TimeSpan>(TheOption, () => TheControl.Time, v => TheControl.Time = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.TimeChanged += oHandlers[a]; }, a => TheControl.TimeChanged -= oHandlers[a]);
        }

        public static OptionBinding<int> Bind(IntegerOption TheOption, NumberSelect TheControl)
        {
            Dictionary<Action, NumberSelect.ValueChangedEventHandler> oHandlers = new Dictionary<Action, NumberSelect.ValueChangedEventHandler>();
            // The control's Value is cast to int both when read and on the way in.
            return new OptionBinding<int>(TheOption, () => (int)TheControl.Value, v => TheControl.Value = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.ValueChanged += oHandlers[a]; }, a => TheControl.ValueChanged -= oHandlers[a]);
        }

        public static OptionBinding<int> Bind(IntegerOption TheOption, NumericUpDown TheControl)
        {
            Dictionary<Action, EventHandler> oHandlers = new Dictionary<Action, EventHandler>();
            // NumericUpDown.Value throws outside Minimum..Maximum, so the value is clamped first.
            // For example, with a range of 0..10 and an option value of 15, the control shows 10.
            // The option stays 15, because the control's event during this write returns under
            // m_bUpdating.
            return new OptionBinding<int>(TheOption, () => (int)TheControl.Value, v => TheControl.Value = Math.Min(Math.Max(v, TheControl.Minimum), TheControl.Maximum),
                a => { oHandlers[a] = (s, e) => a(); TheControl.ValueChanged += oHandlers[a]; }, a => TheControl.ValueChanged -= oHandlers[a]);
        }

        public static OptionBinding<LEDTypeEnum> Bind(EnumOption<LEDTypeEnum> TheOption, DigitTypeSelect TheControl)
        {
            Dictionary<Action, DigitTypeSelect.DigitTypeSettingChangedEventHandler> oHandlers = new Dictionary<Action, DigitTypeSelect.DigitTypeSettingChangedEventHandler>();
            // The enum value passes through unchanged; equality in ControlChanged uses the enum's
            // default comparer.
            return new OptionBinding<LEDTypeEnum>(TheOption, () => TheControl.DigitTypeSetting, v => TheControl.DigitTypeSetting = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.DigitTypeSettingChanged += oHandlers[a]; }, a => TheControl.DigitTypeSettingChanged -= oHandlers[a]);
        }

        public static OptionBinding<TimeKeeper.CountDirectionEnum> Bind(EnumOption<TimeKeeper.CountDirectionEnum> TheOption, ClockDirectionSelect TheControl)
        {
            Dictionary<Action, ClockDirectionSelect.ClockDirectionSettingChangedEventHandler> oHandlers = new Dictionary<Action, ClockDirectionSelect.ClockDirectionSettingChangedEventHandler>();
            return new OptionBinding<TimeKeeper.CountDirectionEnum>(TheOption, () => TheControl.ClockDirectionSetting, v => TheControl.ClockDirectionSetting = v,
                a => { oHandlers[a] = (s, v) => a(); TheControl.ClockDirectionSettingChanged += oHandlers[a]; }, a => TheControl.ClockDirectionSettingChanged -= oHandlers[a]);
        }
    }

    ///<summary>A list of bindings (or anything disposable) that unties them all when disposed.</summary>
    public class GenericBindingList<T> : List<T>, IDisposable
    {
        public void Dispose()
        {
            // An item that is null or not IDisposable is skipped by the as/?. pair.
            foreach (T oItem in this)
                (oItem as IDisposable)?.Dispose();
            // Clearing the list makes a second Dispose do nothing.
            Clear();
        }
    }

    public class KeyBindingList : GenericBindingList<OptionBinding<Keys>>
    {
        /// <summary>
        /// The created binding is owned by this list and is untied by its Dispose.
        /// </summary>
        public void Add(KeyOption TheOption, KeySelect TheControl) { Add(OptionBindings.Bind(TheOption, TheControl)); }
    }

    public class PictureBindingList : GenericBindingList<OptionBinding<string>>
    {
        /// <summary>
        /// PictureBindingList and SoundBindingList both hold OptionBinding&lt;string&gt; for a
        /// FileOption. The control type picks the Bind overload.
        /// </summary>
        public void Add(FileOption TheOption, PictureSelect TheControl) { Add(OptionBindings.Bind(TheOption, TheControl)); }
    }

    public class CheckboxBindingList : GenericBindingList<OptionBinding<bool>>
    {
        /// <summary>
        /// Checkbox bindings, untied together with this list.
        /// </summary>
        public void Add(BooleanOption TheOption, CheckBox TheControl) { Add(OptionBindings.Bind(TheOption, TheControl)); }
    }

    public class SoundBindingList : GenericBindingList<OptionBinding<string>>
    {
        /// <summary>
        /// Uses the SoundSelect overload, which also hands the option's default to the control.
        /// </summary>
        public void Add(FileOption TheOption, SoundSelect TheControl) { Add(OptionBindings.Bind(TheOption, TheControl)); }
    }

    public class StringBindingList : GenericBindingList<OptionBinding<string>>
    {
        /// <summary>
        /// TextSelect bindings write the option on each text change.
        /// </summary>
        public void Add(StringOption TheOption, TextSelect TheControl) { Add(OptionBindings.Bind(TheOption, TheControl)); }
    }
}
