/*
 * Connects .NET delegates to events raised by a COM object through its connection point. The
 * constructor keeps the object as a connection point container, and the first add_ call runs Init
 * to look up the event interface's connection point and start a list of sink helpers. Each add_
 * call creates a fresh helper, advises it, and stores the cookie and the handler in it. Each
 * remove_ call unadvises the first helper holding an equal delegate for that event, and the last
 * removal releases the connection point so the next add_ starts over.
 */
namespace FenmeTia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    internal sealed partial class _IFileUploadManagerEvents_EventProvider : _IFileUploadManagerEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and read only by Init, which can run again after the last handler
        /// has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add_ call, across all event kinds; it is null before the first
        /// add_ and again after the last remove_, and remove_ methods read null as nothing to
        /// remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or already released; add_ methods test this field, not
        /// the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer, so a wrong object fails at construction rather than at the
        /// first subscription.
        /// </summary>
        public _IFileUploadManagerEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Called only under the lock and only while m_ConnectionPoint is null, so the connection
        /// point and the helper list are always set up together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;

            // This Guid identifies the outgoing event interface whose connection point the
            // container is asked for.
            Guid CLSID_IFileUploadManagerEvents = new Guid(new byte[] { 0x94, 0x0d, 0x81, 0x56, 0x2c, 0xf7, 0x1d, 0x43,
               0xb6, 0xef, 0xd3, 0x37, 0x38, 0xff, 0x0c, 0xec });
            m_ConnectionPointContainer.FindConnectionPoint(ref CLSID_IFileUploadManagerEvents, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            // Any earlier list has already been set to null by the last removal, so a new empty
            // list is started here.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes handler with its own COM advise. Adding the same handler twice creates two
        /// helpers with two cookies, and it takes two remove calls to unadvise both.
        /// </summary>
        public  void add_OnTransfer_Click(_IFileUploadManagerEvents_OnTransfer_ClickEventHandler handler)
        {
            // Locking the instance makes Init, Advise and the append a single step relative to the
            // remove_ methods, which may release the connection point.
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                // Advise registers the helper with the COM object as an event sink and returns the
                // cookie that Unadvise needs later; the cookie is written straight into the
                // helper.
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                // Only this event's delegate field is assigned, and that field is the one
                // remove_OnTransfer_Click compares.
                _IFileUploadManagerEvents_SinkHelper.m_OnTransfer_ClickDelegate = handler;
                // The helper is recorded only after Advise returns, so a failed Advise adds
                // nothing to the list.
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose OnTransfer_Click delegate equals handler; a handler
        /// that was never added, or a null handler, matches nothing and the call changes nothing.
        /// </summary>
        public  void remove_OnTransfer_Click(_IFileUploadManagerEvents_OnTransfer_ClickEventHandler handler)
        {
            lock(this)
            {
                // A null list means that no add_ has run since construction, or that every
                // subscription has already been removed.
                if (null == m_aEventSinkHelpers)
                {
                    return;
                }
                // The count is taken before RemoveAt, but the loop returns right after removing,
                // so this count is never used to index past the end.
                int count = m_aEventSinkHelpers.Count;
                for(int index=0; index < count; index++)
                {
                    // Helpers for every event share one list, so each entry is tested through this
                    // event's own delegate field and entries for other events are skipped.
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnTransfer_ClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnTransfer_ClickDelegate.Equals(handler)))
                    {
                        // Delegate Equals compares target and method, so a new delegate made from
                        // the same method on the same object removes the one added earlier.
                        m_aEventSinkHelpers.RemoveAt(index);
                        // Unadvise uses the cookie saved by add_ to tell the COM object to stop
                        // calling this helper.
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                        // count is the size before removal, so 1 means the list is now empty. For
                        // example, with two subscribers count is 2, and removing one keeps the
                        // connection point.
                        if (count == 1)
                        {
                            // Releasing the wrapper and clearing both fields returns the provider
                            // to its starting state, so a later add_ calls Init for a fresh
                            // connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed, even if the same handler was added more
                        // than once.
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses the same steps as add_OnTransfer_Click but stores handler in the OnAddFile_Click
        /// field; every event shares one connection point and one helper list.
        /// </summary>
        public  void add_OnAddFile_Click(_IFileUploadManagerEvents_OnAddFile_ClickEventHandler handler)
        {
            lock(this)
            {
                // The connection point becomes null again after every handler of every event is
                // removed, so Init can run more than once over the provider's life.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                // Each call advises a separate helper, so the COM object holds one sink per
                // subscribed handler rather than one per provider.
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnAddFile_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Looks only at helpers whose OnAddFile_Click delegate is set and removes the first one
        /// equal to handler.
        /// </summary>
        public  void remove_OnAddFile_Click(_IFileUploadManagerEvents_OnAddFile_ClickEventHandler handler)
        {
            lock(this)
            {
                if (null == m_aEventSinkHelpers)
                {
                    return;
                }
                // Example: with one OnTransfer_Click helper and one OnAddFile_Click helper, count
                // is 2; removing the OnAddFile_Click helper unadvises it but keeps the connection
                // point for the other.
                int count = m_aEventSinkHelpers.Count;
                for(int index=0; index < count; index++)
                {
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnAddFile_ClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnAddFile_ClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                        // The release is triggered by the last helper of any event leaving the
                        // list, not by the last OnAddFile_Click helper.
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
        
        /// <summary>
        /// Registers handler for OnAddFolder_Click through a newly advised helper that is added to
        /// the shared list.
        /// </summary>
        public  void add_OnAddFolder_Click(_IFileUploadManagerEvents_OnAddFolder_ClickEventHandler handler)
        {
            // The lock is taken on the provider itself, so any other code that locks this instance
            // also blocks subscription changes.
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnAddFolder_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes one OnAddFolder_Click subscription matching handler; any duplicates are removed
        /// one call at a time.
        /// </summary>
        public  void remove_OnAddFolder_Click(_IFileUploadManagerEvents_OnAddFolder_ClickEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnAddFolder_ClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnAddFolder_ClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            // Once the wrapper is released, the field is set to null so that no
                            // later call goes through the released wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnDelete_Click; the helper takes the next position in the list,
        /// after any helpers for other events.
        /// </summary>
        public  void add_OnDelete_Click(_IFileUploadManagerEvents_OnDelete_ClickEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnDelete_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the earliest added helper whose OnDelete_Click delegate equals handler, because
        /// the list is scanned from index 0.
        /// </summary>
        public  void remove_OnDelete_Click(_IFileUploadManagerEvents_OnDelete_ClickEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnDelete_ClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnDelete_ClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                        if (count == 1)
                        {
                            // Reached only when this helper was the list's only entry, whatever
                            // event it served.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        return;
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnError; like the other add_ methods, it needs a connection point
        /// and runs Init first when there is none.
        /// </summary>
        public  void add_OnError(_IFileUploadManagerEvents_OnErrorEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnErrorDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Drops one OnError subscription; without a prior add_, the null-list check returns at
        /// once.
        /// </summary>
        public  void remove_OnError(_IFileUploadManagerEvents_OnErrorEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnErrorDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnErrorDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                        // Example: after add_OnError and add_OnDelete_Click, removing the OnError
                        // handler sees count 2, so the connection point stays for the
                        // OnDelete_Click helper.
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
        
        /// <summary>
        /// Subscribes handler to OnChangedStatus by advising a fresh helper and recording its
        /// cookie for later removal.
        /// </summary>
        public  void add_OnChangedStatus(_IFileUploadManagerEvents_OnChangedStatusEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnChangedStatusDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Unadvises the first helper whose OnChangedStatus delegate equals handler and removes it
        /// from the shared list.
        /// </summary>
        public  void remove_OnChangedStatus(_IFileUploadManagerEvents_OnChangedStatusEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnChangedStatusDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnChangedStatusDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Subscribes handler to OnDouble_Click; this is a separate event from OnFile_DoubleClick
        /// with its own delegate field.
        /// </summary>
        public  void add_OnDouble_Click(_IFileUploadManagerEvents_OnDouble_ClickEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnDouble_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only the OnDouble_Click field, so a handler subscribed to OnFile_DoubleClick is
        /// not removed here, even if it is the same delegate.
        /// </summary>
        public  void remove_OnDouble_Click(_IFileUploadManagerEvents_OnDouble_ClickEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnDouble_ClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnDouble_ClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Subscribes handler to OnFile_DoubleClick with its own helper and cookie.
        /// </summary>
        public  void add_OnFile_DoubleClick(_IFileUploadManagerEvents_OnFile_DoubleClickEventHandler handler)
        {
            lock(this)
            {
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = new _IFileUploadManagerEvents_SinkHelper();
                m_ConnectionPoint.Advise(_IFileUploadManagerEvents_SinkHelper, out _IFileUploadManagerEvents_SinkHelper.m_dwCookie);
                _IFileUploadManagerEvents_SinkHelper.m_OnFile_DoubleClickDelegate = handler;
                m_aEventSinkHelpers.Add(_IFileUploadManagerEvents_SinkHelper);
            }
        }
        
        /// <summary>
        /// Removes the first OnFile_DoubleClick helper equal to handler, releasing the connection
        /// point if it was the last helper of any kind.
        /// </summary>
        public  void remove_OnFile_DoubleClick(_IFileUploadManagerEvents_OnFile_DoubleClickEventHandler handler)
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
                    _IFileUploadManagerEvents_SinkHelper _IFileUploadManagerEvents_SinkHelper = (_IFileUploadManagerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                    
                    //
                    //Compare the delegate
                    //
                    if ((null != _IFileUploadManagerEvents_SinkHelper.m_OnFile_DoubleClickDelegate) && (_IFileUploadManagerEvents_SinkHelper.m_OnFile_DoubleClickDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        m_ConnectionPoint.Unadvise(_IFileUploadManagerEvents_SinkHelper.m_dwCookie);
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
        
        /// <summary>
        /// Runs the finalization logic at once through reflection instead of waiting for the
        /// garbage collector.
        /// </summary>
        public void Dispose()
        {
            // GetMethod with NonPublic and Instance looks up a non-public instance method named
            // Finalize, and Invoke calls it on this object with no arguments.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Suppressing finalization afterwards keeps the garbage collector from running the
            // finalizer a second time.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
