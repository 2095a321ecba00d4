using System;
using System.Collections.Generic;

namespace GALRARIX.Common
{
    ///<summary>Objects that are disposed together with their owner: Dispose disposes every one added, last added first.</summary>
    public class DisposableList : IDisposable
    {
        private List<IDisposable> m_oItems = new List<IDisposable>();

        public void Add(IDisposable Item)
        {
            m_oItems.Add(Item);
        }

        public void Dispose()
        {
            for (int i = m_oItems.Count - 1; i >= 0; i--)
            {
                m_oItems[i].Dispose();
            }
            m_oItems.Clear();
        }
    }
}
