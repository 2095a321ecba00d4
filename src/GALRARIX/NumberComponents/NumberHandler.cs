/*
 * Keeps one displayed number in step across several controls and passes value requests on to a
 * controller. It has two separate value paths: the string Value writes text into every registered
 * LEDNumber, while the long value and empty flag from SetValueNumber decide how many shapes light
 * up in every registered ShapeList. Neither path updates the other. Attaching an IStringSource or
 * an INumberSource feeds the matching path, both straight away and on each later change event.
 * Set, change and clear requests go through a cancellable "-ing" event, then a "-ed" event, then
 * the Controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GALRARIX.LED;
using GALRARIX.StringComponents;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// Handles inputting numbers into controls
    /// </summary>
    partial class NumberHandler : IDisposable
    {
        /// <summary>
        /// Indicates if the up and down keys will be used to increment/decrement the value
        /// </summary>
        private bool m_UpDownKeysIncrementDecrement;
        /// <summary>
        /// Indicates if the switch to calc all digits when changes
        /// </summary>
        private bool m_MultiDigitCalc;

        /// <summary>
        /// A list of LED's being controlled
        /// </summary>
        private readonly List<LEDNumber> m_oLEDNumbers;

        /// <summary>
        /// A list of ShapeList's being controlled
        /// </summary>
        private readonly Dictionary<GALRARIX.Common.ShapeList, ShapeListInfo> m_oShapeLists;

        /// <summary>
        /// Tells of user input is enabled or not
        /// </summary>
        private bool m_AllowUserInput;
        /// <summary>
        /// The key used to clear the current value
        /// </summary>
        private Keys m_lClearKey;

        /// <summary>
        /// Holds the current value as a string
        /// </summary>
        private string m_sCurVal;
        /// <summary>
        /// Keeps track of the current typed value
        /// </summary>
        private string m_sTyped;
        /// <summary>
        /// Keeps track of the current value as a long
        /// </summary>
        private long m_lCurVal;
        /// <summary>
        /// Indicates if the current value is empty or undefined
        /// </summary>
        private bool m_CurValIsEmpty;

        /// <summary>
        /// Keeps track of the current entry mode
        /// </summary>
        private ModeEnum m_Mode;

        /// <summary>
        /// Unknown is 0, the enum default, so m_Mode reads Unknown until it is assigned;
        /// ResetEntryState also puts it back to Unknown.
        /// </summary>
        private enum ModeEnum
        {
            Unknown = 0,
            Add = 1,
            Substract = -1
        }

        /// <summary>
        /// Indicates the direction the number is entered
        /// </summary>
        public enum NumberDirectionEnum
        {
            /// <summary>
            /// Counts from left to right
            /// </summary>
            LeftToRight,
            /// <summary>
            /// Counts from right to left
            /// </summary>
            RightToLeft
        }

        /// <summary>
        /// The text box or whatever that is the source of the data
        /// </summary>
        private StringComponents.IStringSource _m_oSource;
        /// <summary>
        /// The setter unhooks the handler from the old source before it hooks it to the new one, so
        /// an old source never keeps calling this handler. Assigning the same source again unhooks
        /// and then re-hooks it, so the handler is not subscribed twice. A fresh delegate works for
        /// removal because delegates compare equal by target and method.
        /// </summary>
        private StringComponents.IStringSource m_oSource
        {
            get
            {
                return this._m_oSource;
            }
            set
            {
                ScoreboardComponentsGeneric.ISourceGeneric<string>.DataChangedEventHandler oH = m_oSource_DataChanged;

                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged -= oH;
                }
                this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.DataChanged += oH;
                }
            }
        }
        /// <summary>
        /// The NumberSource object that is the source of the data
        /// </summary>
        private INumberSource _m_oSourceNumber;
        /// <summary>
        /// Uses the same detach-then-attach pattern as m_oSource, for the ValueChanged event of a
        /// number source.
        /// </summary>
        private INumberSource m_oSourceNumber
        {
            get
            {
                return this._m_oSourceNumber;
            }
            set
            {
                INumberSource.ValueChangedEventHandler oH = m_oSourceNumber_ValueChanged;

                if (this._m_oSourceNumber != null)
                {
                    this._m_oSourceNumber.ValueChanged -= oH;
                }
                this._m_oSourceNumber = value;
                if (this._m_oSourceNumber != null)
                {
                    this._m_oSourceNumber.ValueChanged += oH;
                }
            }
        }

        /// <summary>
        /// The object that recieves the value changes
        /// </summary>
        private INumberController m_oController;

        public event ValueSettingEventHandler ValueSetting;
        /// <summary>
        /// Any ValueSetting handler can set Cancel to true; that stops the ValueSet event and the
        /// controller call for this request.
        /// </summary>
        public delegate void ValueSettingEventHandler(NumberHandler sender, long NewValue, ref bool Cancel);
        public event ValueChangingEventHandler ValueChanging;
        /// <summary>
        /// ChangeAmount is a signed delta and not a new total. Setting Cancel stops ValueChange and
        /// the controller call.
        /// </summary>
        public delegate void ValueChangingEventHandler(NumberHandler sender, long ChangeAmount, ref bool Cancel);
        public event ValueClearingEventHandler ValueClearing;
        public delegate void ValueClearingEventHandler(NumberHandler sender, ref bool Cancel);
        public event ValueSetEventHandler ValueSet;
        public delegate void ValueSetEventHandler(NumberHandler sender, long NewValue);
        public event ValueChangeEventHandler ValueChange;
        public delegate void ValueChangeEventHandler(NumberHandler sender, long ChangeAmount);
        public event ValueClearedEventHandler ValueCleared;
        public delegate void ValueClearedEventHandler(NumberHandler sender);

        /// <summary>
        /// Starts as the non-empty value 0 with the text "0", so each control added before any
        /// source is attached shows zero. The two flags are only stored here.
        /// </summary>
        public NumberHandler(bool UpDownKeysIncrementDecrement, bool MultiDigitCalc)
        {
            m_oLEDNumbers = new List<LEDNumber>();
            m_oShapeLists = new Dictionary<GALRARIX.Common.ShapeList, ShapeListInfo>();

            m_AllowUserInput = true;
            m_sCurVal = "0";
            m_lCurVal = 0;
            m_CurValIsEmpty = false;

            this.m_UpDownKeysIncrementDecrement = UpDownKeysIncrementDecrement;
            this.m_MultiDigitCalc = MultiDigitCalc;
        }

        /// <summary>
        /// The text box or whatever that is the source of the data
        /// </summary>
        public StringComponents.IStringSource Source
        {
            get
            {
                return m_oSource;
            }
            set
            {
                // Goes through the private property so the DataChanged subscription moves to the
                // new source. The source's current Data is then pulled at once, so the LEDs match
                // without waiting for a change. Assigning null only detaches.
                m_oSource = value;
                if (m_oSource != null)
                {
                    Value = m_oSource.Data;
                }
            }
        }

        /// <summary>
        /// The NumberSource object that is the source of the data
        /// </summary>
        public INumberSource SourceNumber
        {
            get
            {
                return m_oSourceNumber;
            }
            set
            {
                // Like Source, this rewires ValueChanged and then copies the source's current
                // Value and IsEmpty into the shape lists. Null only detaches.
                m_oSourceNumber = value;
                if (m_oSourceNumber != null)
                {
                    SetValueNumber(m_oSourceNumber.Value, m_oSourceNumber.IsEmpty);
                }
            }
        }

        private void m_oSource_DataChanged(ScoreboardComponentsGeneric.ISourceGeneric<string> sender, string NewData)
        {
            Value = NewData;
        }

        private void m_oSourceNumber_ValueChanged(INumberSource sender, NumberComponents.NumberContainer.ValueChangedEventArgs e)
        {
            // Uses the event's NewState rather than reading the sender again, so the display shows
            // the state that came with the event.
            SetValueNumber(e.NewState.Value, e.NewState.IsEmpty);
        }

        /// <summary>
        /// The object that recieves the value changes
        /// </summary>
        public INumberController Controller
        {
            get
            {
                return m_oController;
            }
            set
            {
                m_oController = value;
            }
        }

        public void AddLEDNumber(ref LEDNumber NewNumber)
        {
            // A duplicate add returns early. Without that, the control would get a second copy of
            // each handler and every key press would be handled twice.
            if (m_oLEDNumbers.Contains(NewNumber)) return;
            m_oLEDNumbers.Add(NewNumber);
            // Shows the current string value at once, instead of waiting for the next Value
            // assignment.
            NewNumber.Text = m_sCurVal;

            NewNumber.KeyDown += LEDNumberKeyDown;
            NewNumber.Leave += LEDNumberLeave;
        }

        public void RemoveLEDNumber(ref LEDNumber TheNumber)
        {
            if (!m_oLEDNumbers.Contains(TheNumber)) return;
            // Removal unhooks both handlers so the control no longer drives this handler. Removing
            // a control that was never added does nothing.
            m_oLEDNumbers.Remove(TheNumber);

            TheNumber.KeyDown -= LEDNumberKeyDown;
            TheNumber.Leave -= LEDNumberLeave;
        }

        public void AddShapeList(GALRARIX.Common.ShapeList NewShapeList, NumberDirectionEnum NumberDirection)
        {
            if (NewShapeList == null) return;
            // Null and already-registered lists are ignored. The list is drawn at once from the
            // current number and empty flag.
            if (m_oShapeLists.ContainsKey(NewShapeList)) return;

            ShapeListInfo oInfo = new ShapeListInfo(NewShapeList, NumberDirection);

            m_oShapeLists.Add(NewShapeList, oInfo);
            UpdateDisplayShapeListSingle(oInfo);

            NewShapeList.KeyDown += LEDNumberKeyDown;
            NewShapeList.Leave += LEDNumberLeave;
        }

        public void RemoveShapeList(GALRARIX.Common.ShapeList TheShapeList)
        {
            if (TheShapeList == null) return;
            if (!m_oShapeLists.ContainsKey(TheShapeList)) return;

            m_oShapeLists.Remove(TheShapeList);

            TheShapeList.KeyDown -= LEDNumberKeyDown;
            TheShapeList.Leave -= LEDNumberLeave;
        }


        /// <summary>
        /// The value as a string.  Do not using for calculation.  Use the ValueNumber property for that
        /// </summary>
        public string Value
        {
            get
            {
                return m_sCurVal;
            }
            set
            {
                // Only the LED text is updated. ValueNumber and the shape lists keep their old
                // state, so numeric callers must use SetValueNumber.
                m_sCurVal = value;
                UpdateDisplay();
            }
        }

        /// <summary>
        /// The value of the number as a number (long)
        /// </summary>
        public long ValueNumber
        {
            get
            {
                return m_lCurVal;
            }
        }

        public bool ValueNumberIsEmpty
        {
            get
            {
                return m_CurValIsEmpty;
            }
        }

        public void SetValueNumber(long Value, bool IsEmpty)
        {
            // Only the shape lists are redrawn. The string Value and the LED text stay as they
            // were.
            m_lCurVal = Value;
            m_CurValIsEmpty = IsEmpty;
            UpdateDisplayNumber();
        }

        /// <summary>
        /// The key used to clear the current value
        /// </summary>
        public Keys ClearKey
        {
            get
            {
                return m_lClearKey;
            }
            set
            {
                m_lClearKey = value;
            }
        }


        /// <summary>
        /// True if the user is allowed to enter the number using by hand
        /// </summary>
        public bool AllowUserEntry
        {
            get
            {
                return m_AllowUserInput;
            }
            set
            {
                m_AllowUserInput = value;
            }
        }

        private void UpdateDisplay()
        {
            foreach (LEDNumber oNumber in m_oLEDNumbers)
            {
                oNumber.Text = m_sCurVal;
            }
        }

        private void UpdateDisplayNumber()
        {
            UpdateDisplayShapeLists();
        }

        private void UpdateDisplayShapeLists()
        {
            foreach(ShapeListInfo oInfo in m_oShapeLists.Values)
            {
                UpdateDisplayShapeListSingle(oInfo);
            }
        }

        private void UpdateDisplayShapeListSingle(ShapeListInfo TheShapeListInfo)
        {
            if (TheShapeListInfo == null) return;
            if (TheShapeListInfo.ShapeList == null) return;
            // Shapes are indexed from 1 to ShapeCount. When the value is empty, every shape is
            // off. Otherwise the value is how many shapes to light: zero or a negative value
            // lights none, and a value of ShapeCount or more lights all.
            for (int i = 1; i <= TheShapeListInfo.ShapeList.ShapeCount; i++)
            {
                bool bOn;

                if (m_CurValIsEmpty)
                {
                    bOn = false;
                }
                else
                {
                    switch (TheShapeListInfo.NumberDirection)
                    {
                        case NumberDirectionEnum.RightToLeft:
                            // Lights shapes from the high end. With 5 shapes and value 3: i=5
                            // gives 0<3, on; i=4 gives 1<3, on; i=3 gives 2<3, on; i=2 gives 3<3,
                            // off. So shapes 3, 4 and 5 light.
                            bOn = (TheShapeListInfo.ShapeList.ShapeCount - i) < m_lCurVal;
                            break;

                        default:
                            // Lights shapes from the low end. With 5 shapes and value 3, shapes 1,
                            // 2 and 3 light.
                            bOn = i <= m_lCurVal;
                            break;
                    }
                }

                TheShapeListInfo.ShapeList[i] = bOn;
            }
        }

        private void LEDNumberLeave(object sender, EventArgs e)
        {
            // Focus leaving any registered control throws away partly typed input and the entry
            // mode, so the next entry starts fresh.
            ResetEntryState();
        }

        private void OnValueSet(long NewValue)
        {
            bool bCancel = false;
            // Handlers run before the controller is told. The controller gets NewValue as
            // requested; the local value and display are not changed here.
            if (ValueSetting != null) ValueSetting(this, NewValue, ref bCancel);
            if (bCancel) return;

            if (ValueSet != null) ValueSet(this, NewValue);
            if (m_oController != null)
            {
                m_oController.SetValue(NewValue);
            }
        }

        private void OnValueChange(long TheValueChange)
        {
            bool bCancel = false;
            if (ValueChanging != null) ValueChanging(this, TheValueChange, ref bCancel);
            if (bCancel) return;

            if (ValueChange != null) ValueChange(this, TheValueChange);
            if (m_oController != null)
            {
                // The controller receives the delta and applies it on its own side.
                m_oController.ChangeValue(TheValueChange);
            }
        }

        private void OnValueCleared()
        {
            bool bCancel = false;
            if (ValueClearing != null) ValueClearing(this, ref bCancel);
            if (bCancel) return;

            if (ValueCleared != null) ValueCleared(this);
            if (m_oController != null)
            {
                // Clearing is passed on without a value. The displayed number changes only if a
                // source reports the new state back.
                m_oController.ClearValue();
            }
        }

        private void ResetEntryState()
        {
            m_sTyped = "";
            m_Mode = ModeEnum.Unknown;
        }

        /// <summary>
        /// Pairs a shape list with the direction its count is lit from. Both are fixed at
        /// construction.
        /// </summary>
        private class ShapeListInfo
        {
            private GALRARIX.Common.ShapeList m_oShapeList;
            private NumberDirectionEnum m_lNumberDirection;

            public ShapeListInfo(GALRARIX.Common.ShapeList ShapeList, NumberDirectionEnum NumberDirection)
            {
                m_oShapeList = ShapeList;
                m_lNumberDirection = NumberDirection;
            }

            public GALRARIX.Common.ShapeList ShapeList
            {
                get
                {
                    return m_oShapeList;
                }
            }

            public NumberDirectionEnum NumberDirection
            {
                get
                {
                    return m_lNumberDirection;
                }
            }
        }

        #region IDisposable Support
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    {
                        // Copies the list first, because RemoveLEDNumber removes items from
                        // m_oLEDNumbers. Enumerating the live list while removing would throw
                        // InvalidOperationException.
                        List<LEDNumber> oNumbers = new List<LEDNumber>();
                        oNumbers.AddRange(m_oLEDNumbers);
                        foreach (LEDNumber oNumber in oNumbers)
                        {
                            LEDNumber oCurNumber = oNumber;
                            RemoveLEDNumber(ref oCurNumber);
                        }
                    }
                    {
                        // The keys are copied for the same reason: RemoveShapeList changes the
                        // dictionary during the loop.
                        List<GALRARIX.Common.ShapeList> oShapeLists = new List<GALRARIX.Common.ShapeList>();
                        oShapeLists.AddRange(m_oShapeLists.Keys);
                        foreach (GALRARIX.Common.ShapeList oShapeList in oShapeLists)
                        {
                            RemoveShapeList(oShapeList);
                        }
                    }
                    // Going through the public setters with null unhooks the source events without
                    // pulling any data.
                    Source = null;
                    SourceNumber = null;
                    Controller = null;
                }
            }
            // The flag is set even when disposing is false, so a later Dispose(true) does no
            // cleanup.
            this.disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
