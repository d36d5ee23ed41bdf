/*
 * Connects .NET handlers to the single OnError event of a COM progress source. The first
 * add_OnError looks up the connection point lazily, each handler gets its own advised sink helper,
 * and removing the last helper releases the connection point. Every add and remove runs under a
 * lock on the instance.
 */
namespace FenmeTia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _IProgressEvents_EventProvider : _IProgressEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// In this provider the list only ever holds OnError helpers, so a count of 1 in
        /// remove_OnError means the last OnError subscriber.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public _IProgressEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;

            // This Guid identifies the event interface whose connection point the container is
            // asked for.
            Guid CLSID_IProgressEvents = new Guid(new byte[] { 0x0a, 0x51, 0xa3, 0x4a, 0xde, 0x2c, 0x3f, 0x43, 0x8e,
               0x21, 0x29, 0x1e, 0x74, 0x4e, 0x0b, 0x11 });
            m_ConnectionPointContainer.FindConnectionPoint(ref CLSID_IProgressEvents, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public  void add_OnError(_IProgressEvents_OnErrorEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IProgressEvents_SinkHelper _IProgressEvents_SinkHelper = new _IProgressEvents_SinkHelper();
                // The cookie returned by Advise is stored in the helper, and it is what
                // remove_OnError later passes to Unadvise.
                m_ConnectionPoint.Advise(_IProgressEvents_SinkHelper, out _IProgressEvents_SinkHelper.m_dwCookie);
                _IProgressEvents_SinkHelper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(_IProgressEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnError delegate equals handler; an unknown or null
        /// handler leaves everything unchanged.
        /// </summary>
        public  void remove_OnError(_IProgressEvents_OnErrorEventHandler handler)
        {
            lock(this)
            {
                if (null == m_aEventSinkHelpers)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for(int index=0; index < count; index++)
                {
                    _IProgressEvents_SinkHelper _IProgressEvents_SinkHelper = (_IProgressEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IProgressEvents_SinkHelper.m_OnErrorDelegate) && (_IProgressEvents_SinkHelper.m_OnErrorDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IProgressEvents_SinkHelper.m_dwCookie);
                        // Example: after two add_OnError calls, the first removal sees count 2 and
                        // keeps the connection point, and the second sees count 1 and releases it.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        #region IDisposable Members
        
        public void Dispose()
        {
            // Invokes the non-public Finalize found by reflection, then suppresses finalization so
            // that it does not run again.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
