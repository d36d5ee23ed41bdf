/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method finds the
 * connection point on the wrapped container the first time it is needed, advises a fresh sink
 * helper that carries the one handler, and records that sink in a shared list. Each remove_ method
 * finds the first sink whose delegate for that event equals the handler, unadvises it by its
 * cookie and drops it from the list. All seven event kinds share one connection point and one
 * list, and every add and remove runs under a lock on the instance. When a removal empties the
 * list, the connection point is released and the next add starts over through Init.
 */
namespace FenmeTia
{
    
    internal sealed partial class _IFileDownloadManagerEvents_EventProvider : FenmeTia._IFileDownloadManagerEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and never cleared here; Init queries it again each time the
        /// connection point has to be found after being released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per successful add, in add order, for every event kind mixed
        /// together. It is null before the first add and again after the last sink is removed, and
        /// remove methods treat null as having nothing to remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected yet, or released after the last removal; add methods test this
        /// field, not the list, to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for one fixed interface id and starts a new empty sink
        /// list, replacing whatever list reference was held before. Callers run it only under the
        /// instance lock and only when m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pPoint = null;
            System.Guid infoGuid;
            // The interface id is assembled byte by byte into a 16-byte array and passed to the
            // Guid byte-array constructor.
            byte[] temp = new byte[16];
            temp[0] = 114;
            temp[1] = 204;
            temp[2] = 48;
            temp[3] = 6;
            temp[4] = 163;
            temp[5] = 136;
            temp[6] = 55;
            temp[7] = 64;
            temp[8] = 147;
            temp[9] = 234;
            temp[10] = 150;
            temp[11] = 65;
            temp[12] = 105;
            temp[13] = 240;
            temp[14] = 218;
            temp[15] = 107;
            infoGuid = new System.Guid(temp);
            // Asks the container for the connection point matching that id; the result is stored
            // only after the call returns, so m_ConnectionPoint stays null if the lookup throws.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref infoGuid, out pPoint);
            this.m_ConnectionPoint = pPoint;
            // A fresh list is created even on a second Init after teardown, because the removal
            // path sets the list to null along with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one error handler; calling it twice with the same delegate advises two
        /// separate sinks, and each needs its own remove.
        /// </summary>
        public void add_OnError(FenmeTia._IFileDownloadManagerEvents_OnErrorEventHandler handler) {
            lock(this) {
                // Lazy connection: the first add of any event kind, or the first add after the
                // last removal, triggers Init.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink per handler, rather than one shared sink, means each subscription has
                // its own cookie and can be unadvised without touching the others.
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that Unadvise
                // later needs; if it throws, the sink never reaches the list.
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is kept on the sink itself so the remove path can find it from the
                // list entry alone.
                eventSink.m_dwCookie = cookie;
                // Only this one delegate field is set, so the sink carries a handler for the error
                // event and leaves the other six delegate fields null.
                eventSink.m_OnErrorDelegate = handler;
                // Added after Advise succeeds, so every list entry corresponds to an active
                // advise.
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Removes at most one subscription, the earliest-added sink whose error delegate equals
        /// the handler; a handler that was never added, or a call before any add, does nothing.
        /// </summary>
        public void remove_OnError(FenmeTia._IFileDownloadManagerEvents_OnErrorEventHandler handler) {
            lock(this) {
                // The list is null both before the first add and after the last removal, and in
                // either state there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // count is taken once, before anything is removed, and counts sinks of all
                    // event kinds, not just error sinks.
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks added for other events have a null error delegate and are
                            // skipped. Delegate Equals compares target and method, so an equal
                            // delegate instance also matches, not only the same object that was
                            // added.
                            if (((eventSink.m_OnErrorDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnErrorDelegate.Equals(handler)) {
                                // Example: list [A click, B error, C click] and B's handler is
                                // passed; index 0 is skipped, index 1 matches, RemoveAt(1) leaves
                                // [A, C], B's cookie is unadvised, and since 1 < 3 the loop
                                // breaks.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie Advise returned for this exact sink, so
                                // other subscriptions on the same connection point stay advised.
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // More than one sink before removal means at least one remains, so
                                // the connection point stays open and the search ends after this
                                // first match.
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    // This was the only sink, so the connection point is released
                                    // and both fields cleared; the next add then finds
                                    // m_ConnectionPoint null and runs Init to reconnect.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            // Reached when the current sink did not match, or after teardown with
                            // a count of 1. In that case index becomes 1, 1 < 1 is false, and the
                            // loop ends without reading the list that was just set to null.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's download-click delegate
        /// field.
        /// </summary>
        public void add_OnDownload_Click(FenmeTia._IFileDownloadManagerEvents_OnDownload_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDownload_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same search and teardown as remove_OnError, matching on the download-click delegate
        /// field; sinks for other events never match here.
        /// </summary>
        public void remove_OnDownload_Click(FenmeTia._IFileDownloadManagerEvents_OnDownload_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDownload_ClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnDownload_ClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's m_OnExcute_ClickDelegate
        /// field.
        /// </summary>
        public void add_OnExcute_Click(FenmeTia._IFileDownloadManagerEvents_OnExcute_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnExcute_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on m_OnExcute_ClickDelegate; only the first equal sink
        /// is unadvised per call.
        /// </summary>
        public void remove_OnExcute_Click(FenmeTia._IFileDownloadManagerEvents_OnExcute_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnExcute_ClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnExcute_ClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's select-all delegate
        /// field.
        /// </summary>
        public void add_OnSelectAll_Click(FenmeTia._IFileDownloadManagerEvents_OnSelectAll_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnSelectAll_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on the select-all delegate; the connection point is
        /// released only when this removal empties the shared list.
        /// </summary>
        public void remove_OnSelectAll_Click(FenmeTia._IFileDownloadManagerEvents_OnSelectAll_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnSelectAll_ClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnSelectAll_ClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's unselect-all delegate
        /// field.
        /// </summary>
        public void add_OnUnselectAll_Click(FenmeTia._IFileDownloadManagerEvents_OnUnselectAll_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnUnselectAll_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on the unselect-all delegate field.
        /// </summary>
        public void remove_OnUnselectAll_Click(FenmeTia._IFileDownloadManagerEvents_OnUnselectAll_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnUnselectAll_ClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnUnselectAll_ClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's changed-status delegate
        /// field.
        /// </summary>
        public void add_OnChangedStatus(FenmeTia._IFileDownloadManagerEvents_OnChangedStatusEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnChangedStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on the changed-status delegate field.
        /// </summary>
        public void remove_OnChangedStatus(FenmeTia._IFileDownloadManagerEvents_OnChangedStatusEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnChangedStatusDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnChangedStatusDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's double-click delegate
        /// field.
        /// </summary>
        public void add_OnDouble_Click(FenmeTia._IFileDownloadManagerEvents_OnDouble_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnDouble_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on the double-click delegate field.
        /// </summary>
        public void remove_OnDouble_Click(FenmeTia._IFileDownloadManagerEvents_OnDouble_ClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDouble_ClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnDouble_ClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Same pattern as add_OnError, storing the handler in the sink's file double-click
        /// delegate field.
        /// </summary>
        public void add_OnFile_DoubleClick(FenmeTia._IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler handler) {
            lock(this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = new FenmeTia._IFileDownloadManagerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnFile_DoubleClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSink);
            }
        }
        
        /// <summary>
        /// Same as remove_OnError, matching on the file double-click delegate field; after this,
        /// all seven remove methods have the same teardown when the last sink goes.
        /// </summary>
        public void remove_OnFile_DoubleClick(FenmeTia._IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler handler) {
            lock(this) {
                if ((this.m_aEventSinkHelpers == null) == false) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            FenmeTia._IFileDownloadManagerEvents_SinkHelper eventSink = ((FenmeTia._IFileDownloadManagerEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnFile_DoubleClickDelegate == null) 
                                        == false) 
                                        && eventSink.m_OnFile_DoubleClickDelegate.Equals(handler)) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; an object that does not implement
        /// IConnectionPointContainer fails here with an InvalidCastException. No connection point
        /// is looked up until the first add.
        /// </summary>
        public _IFileDownloadManagerEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Ends the object's life from Dispose instead of waiting for the garbage collector;
        /// nothing here clears the sink list or the connection point fields directly.
        /// </summary>
        public void Dispose() {
            // Looks up a non-public instance method named Finalize on the runtime type by
            // reflection and invokes it on this object with no arguments.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // The finalizer logic has just run through reflection, so finalization is suppressed
            // to keep the garbage collector from running it a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
