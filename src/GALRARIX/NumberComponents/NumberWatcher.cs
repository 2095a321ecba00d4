using System;
using System.Linq;

namespace GALRARIX.NumberComponents
{
    /// <summary>
    /// NumberWatcher
    /// Keeps track of a number source's (INumberSource) value and
    /// is an object that fires the event when the data changes and is bound as
    /// the prime data holder.  It can also fire an event when the data
    /// is orginally bound, telling the object to refresh the data
    /// </summary>
	class NumberWatcher : IDisposable
	{
        public event DataChangedEventHandler DataChanged;
        public delegate void DataChangedEventHandler(NumberWatcher sender, NumberContainer.ValueChangedEventArgs NewData);

		#region Member Declarations

        /// <summary>
        /// The object to be watched and reported from
        /// </summary>
        private INumberSource _m_oSource;
		/// <summary>
		/// Same swap pattern: the old source is unhooked before the new one is hooked.
		/// </summary>
		private INumberSource m_oSource
		{
			get
			{
				return this._m_oSource;
			}
			set
			{
				INumberSource.ValueChangedEventHandler oH = m_oSource_ValueChanged;

				if (this._m_oSource != null)
				{
                    this._m_oSource.ValueChanged -= oH;
				}
				this._m_oSource = value;
                if (this._m_oSource != null)
                {
                    this._m_oSource.ValueChanged += oH;
				}
			}
		}

		#endregion

		#region Constructor

		public NumberWatcher() : base()
		{
		}

		#endregion

		#region Properties

        /// <summary>
        /// The object to be watched and reported from
        /// </summary>
        public INumberSource Source
		{
			get
			{
				return m_oSource;
			}
			set
			{
				// A non-null source fires DataChanged at once, so listeners get the starting value
				// when it is bound.
				m_oSource = value;
				if (m_oSource != null)
				{
					OnDataChanged();
				}
			}
		}

		#endregion

		#region Event Action

		private void m_oSource_ValueChanged(INumberSource sender, NumberContainer.ValueChangedEventArgs e)
		{
			OnDataChanged();
		}

		#endregion

		#region Event Handling

		private void OnDataChanged()
		{
			// The event args are built from the source's current Value and IsEmpty, not from the
			// incoming event's args.
			if (DataChanged != null) DataChanged(this, new NumberContainer.ValueChangedEventArgs(new NumberContainer.EventArgsState(m_oSource.Value, m_oSource.IsEmpty)));
		}

		#endregion


    
            #region IDisposable Support
            private bool disposedValue = false; // To detect redundant calls

            protected virtual void Dispose(bool disposing)
            {
                if (!this.disposedValue)
                {
                    if (disposing)
                    {
                        // Going through the property unhooks the watched source's event.
                        this.Source = null;
                    }
                }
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
