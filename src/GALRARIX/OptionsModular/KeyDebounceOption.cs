using System;

namespace GALRARIX.OptionsModular
{
    /// <summary>
    /// Settings of the key debouncer (GALRARIX.Common.KeyDebounce): whether repeated presses of a key
    /// are filtered, and how long a key must stay released before its next press counts again.
    /// </summary>
    public class KeyDebounceOption : BaseOptionObject
    {
        public readonly BooleanOption Enabled = new BooleanOption(true);
        public readonly TimeSpanOption DebounceTime = new TimeSpanOption(TimeSpan.FromMilliseconds(100));

        public KeyDebounceOption() : base()
        {
        }
    }
}
