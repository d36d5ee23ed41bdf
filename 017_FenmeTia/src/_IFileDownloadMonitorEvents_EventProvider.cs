/*
 * Connects .NET handlers to a COM event source by wrapping an object that acts as a
 * connection-point container. Each handler added to one of the fourteen events gets its own COM
 * connection. On the first add, Init finds one connection point by a fixed interface id and
 * creates the list of sink helpers. Each later add advises a new helper that holds the handler and
 * its cookie, and each remove unadvises the first helper whose matching delegate equals the
 * handler. When the list's only helper is removed, the connection point is released and both
 * fields go back to null, so the next add runs Init again.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


namespace FenmeTia
{
    internal sealed partial class _IFileDownloadMonitorEvents_EventProvider : _IFileDownloadMonitorEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the constructor argument after the cast. It is only queried in Init, so it must
        /// stay usable for as long as handlers may still be added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry for each successful add across all fourteen events, in subscription
        /// order. It is null before the first add and again after the last helper is removed;
        /// remove uses that null to recognise that nothing is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection is open: add uses it to decide whether Init must run,
        /// and remove resets it to null together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Only casts the argument; no connection point is requested here, so a source that never
        /// gets a handler is never advised. An object that does not implement the container
        /// interface makes the cast throw InvalidCastException.
        /// </summary>
        public _IFileDownloadMonitorEvents_EventProvider(object connectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Only the add accessors call this, under the instance lock and only while
        /// m_ConnectionPoint is null. It fetches the connection point for the outgoing interface
        /// and starts a fresh, empty helper list, replacing the null left by an earlier full
        /// unsubscribe.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The interface id is built from a fixed 16-byte array, and the container matches
            // those bytes exactly, so they must not change.
            Guid eventsGuid = new Guid(new byte[] { 68, 141, 113, 155, 168, 244, 72, 64, 153, 137, 110, 209, 248, 5, 72, 202 });
            // If this lookup throws, neither field below has been assigned yet, so the provider
            // stays unconnected and a later add simply tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created only after a successful lookup, so a failed lookup never leaves
            // a list without a connection point.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Turns each added handler into its own COM subscription, and each removal into an
        /// Unadvise of the first matching one. The other thirteen events repeat this pattern and
        /// differ only in the helper field they fill and compare.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnErrorEventHandler OnError
        {
            add
            {
                // Locking on the instance serialises every add and remove of every event, so the
                // lazy Init, list changes and the release of the connection point cannot
                // interleave across threads.
                lock (this)
                {
                    // True on the very first subscription and again after everything has been
                    // removed.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each handler gets its own helper, each with its own connection and cookie,
                    // so removing one handler never disturbs the others.
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the source and returns a cookie for this
                    // one connection. If Advise throws, the helper is never stored, so the list
                    // holds only advised helpers.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only the OnError field of this helper is set, and OnError's remove compares
                    // that field alone, so other events' removes never match this helper.
                    sinkHelper.m_OnErrorDelegate = value;
                    // The list position matters: when one handler was added twice, remove
                    // unadvises the earlier entry first.
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Undoes at most one subscription per call, searching the shared list in the order the
            // helpers were added.
            remove
            {
                lock (this)
                {
                    // This is null when nothing was added or everything was removed; the remove is
                    // then a silent no-op, just like removing a handler that matches no helper.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Reading count once is enough, because the loop ends right after the
                        // single RemoveAt.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate.Equals compares target and method, so a new delegate for
                            // the same method on the same object still matches. Adding one handler
                            // twice makes two helpers, and a single remove drops only the first.
                            if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie is the only key Unadvise needs; this runs
                                // while the connection point is still held, before any release
                                // below.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. Example: with helpers for OnError and
                                // OnChangedStatus, removing OnError sees 2 and keeps the
                                // connection; removing OnChangedStatus next sees 1 and releases
                                // it.
                                if (count <= 1)
                                {
                                    // Releases the runtime wrapper's reference to the connection
                                    // point; with both fields nulled, the next add looks it up
                                    // again through Init.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, which also keeps the stale count
                                // from indexing past the shortened list.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same lifecycle as OnError, but the handler is kept in m_OnTransfer_ClickDelegate, the
        /// only field this event's remove compares.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnTransfer_ClickEventHandler OnTransfer_Click
        {
            add
            {
                lock (this)
                {
                    // Whichever event is added first opens the connection point, and helpers of
                    // every event are then advised on that same point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // A helper carries only one event's delegate; subscribing to two events
                    // creates two helpers and two cookies.
                    sinkHelper.m_OnTransfer_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers made by other events leave this field null, and the null
                            // test skips them before Equals is called.
                            if (sinkHelper.m_OnTransfer_ClickDelegate != null && sinkHelper.m_OnTransfer_ClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The release happens only when the removed helper was the last
                                // one of any event, not merely the last OnTransfer_Click helper.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing to OnChangedStatus advises a separate helper whose m_OnChangedStatusDelegate
        /// is the only field this event's remove checks.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnChangedStatusEventHandler OnChangedStatus
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie must be kept on the helper, because the remove accessor has no
                    // other way to name this connection for Unadvise.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnChangedStatusDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // An equal delegate stored in another event's field on the same helper
                            // type is ignored here, because only m_OnChangedStatusDelegate is
                            // compared.
                            if (sinkHelper.m_OnChangedStatusDelegate != null && sinkHelper.m_OnChangedStatusDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // The runtime wrapper's reference is dropped before the field
                                    // is nulled, so no further call is made on the released
                                    // wrapper.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnTransferCancel handlers are tracked in m_OnTransferCancelDelegate; add and remove
        /// otherwise behave exactly like OnError.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnTransferCancelEventHandler OnTransferCancel
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The handler is stored after Advise succeeds, and the lock keeps other adds
                    // and removes out until the helper is in the list.
                    sinkHelper.m_OnTransferCancelDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A null handler never matches, because the stored delegate must be
                            // non-null and Equals on it returns false for null.
                            if (sinkHelper.m_OnTransferCancelDelegate != null && sinkHelper.m_OnTransferCancelDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // After this branch both fields are null, so the provider is in
                                // the same state the constructor left it in.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnTransferComplete keeps its handler in m_OnTransferCompleteDelegate and shares the one
        /// connection point with all other events.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnTransferCompleteEventHandler OnTransferComplete
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only this field is filled; the helper's other delegate fields stay unset for
                    // its whole life.
                    sinkHelper.m_OnTransferCompleteDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A handler added to a different event is not unsubscribed here, even
                            // if it is the same delegate, because only
                            // m_OnTransferCompleteDelegate is compared.
                            if (sinkHelper.m_OnTransferCompleteDelegate != null && sinkHelper.m_OnTransferCompleteDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnCloseWIndow stores its handler in m_OnCloseWIndowDelegate and follows the same
        /// one-helper-per-handler pattern.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnCloseWIndowEventHandler OnCloseWIndow
        {
            add
            {
                lock (this)
                {
                    // If Init throws here, the exception reaches the caller's += and no helper is
                    // created.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnCloseWIndowDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The loop checks helpers in list order, so the oldest matching
                            // OnCloseWIndow subscription is removed first.
                            if (sinkHelper.m_OnCloseWIndowDelegate != null && sinkHelper.m_OnCloseWIndowDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnStartTransferringItem keeps its handler in m_OnStartTransferringItemDelegate;
        /// subscribing twice with one delegate creates two connections.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnStartTransferringItemEventHandler OnStartTransferringItem
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // Each Advise adds one more connection at the source, so the number of
                    // connections equals the number of entries in the helper list.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnStartTransferringItemDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only one of possibly several equal OnStartTransferringItem helpers
                            // is removed per call; repeat the removal to drop them all.
                            if (sinkHelper.m_OnStartTransferringItemDelegate != null && sinkHelper.m_OnStartTransferringItemDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnEndTransferringItem handlers are tracked in m_OnEndTransferringItemDelegate; nothing
        /// is advised until this or another event is first added.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnEndTransferringItemEventHandler OnEndTransferringItem
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Storing the delegate ties the helper to this event; remove uses this same
                    // field to find it again.
                    sinkHelper.m_OnEndTransferringItemDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnEndTransferringItemDelegate != null && sinkHelper.m_OnEndTransferringItemDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: three helpers of different events give count 3 here, so
                                // the connection stays open for the two that remain.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnStartDecryption keeps its handler in m_OnStartDecryptionDelegate, with add and remove
        /// serialised by the instance lock.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnStartDecryptionEventHandler OnStartDecryption
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The helper joins the list only after its cookie and delegate are set, so
                    // remove never finds a half-filled entry.
                    sinkHelper.m_OnStartDecryptionDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only m_OnStartDecryptionDelegate is compared, so this remove cannot
                            // unsubscribe a handler added to OnCompleteDecryption or
                            // OnCancelDecryption.
                            if (sinkHelper.m_OnStartDecryptionDelegate != null && sinkHelper.m_OnStartDecryptionDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnCompleteDecryption handlers are kept in m_OnCompleteDecryptionDelegate and each gets
        /// its own advised helper.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnCompleteDecryptionEventHandler OnCompleteDecryption
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // This field is the only part of the helper that differs from helpers made by
                    // the other events.
                    sinkHelper.m_OnCompleteDecryptionDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnCompleteDecryptionDelegate != null && sinkHelper.m_OnCompleteDecryptionDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when this helper was the single remaining entry
                                    // of the list.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnCancelDecryption keeps its handler in m_OnCancelDecryptionDelegate, following the same
        /// add and remove lifecycle.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnCancelDecryptionEventHandler OnCancelDecryption
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Setting only this field means the helper is found again solely through this
                    // event's remove.
                    sinkHelper.m_OnCancelDecryptionDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnCancelDecryptionDelegate != null && sinkHelper.m_OnCancelDecryptionDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie stored at add time identifies which of the possibly
                                // many connections on the shared point to end.
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnDouble_Click handlers are tracked in m_OnDouble_ClickDelegate, using the shared
        /// connection point opened by the first add of any event.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnDouble_ClickEventHandler OnDouble_Click
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // As with every event, only this one delegate field of the new helper is
                    // filled.
                    sinkHelper.m_OnDouble_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Equal delegates added to OnFile_DoubleClick live in another field
                            // and are not matched here.
                            if (sinkHelper.m_OnDouble_ClickDelegate != null && sinkHelper.m_OnDouble_ClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnFile_DoubleClick keeps its handler in m_OnFile_DoubleClickDelegate; removing it never
        /// affects OnDouble_Click subscriptions.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnFile_DoubleClickEventHandler OnFile_DoubleClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The helper is tied to OnFile_DoubleClick through this field alone.
                    sinkHelper.m_OnFile_DoubleClickDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (sinkHelper.m_OnFile_DoubleClickDelegate != null && sinkHelper.m_OnFile_DoubleClickDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // After this release, a later add to any of the fourteen
                                    // events runs Init again and gets the connection point anew.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OnEndProc stores its handler in m_OnEndProcDelegate and, like each event here, advises
        /// one helper per added handler.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnEndProcEventHandler OnEndProc
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IFileDownloadMonitorEvents_SinkHelper sinkHelper = new _IFileDownloadMonitorEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only m_OnEndProcDelegate is set, matching the field that OnEndProc's remove
                    // compares.
                    sinkHelper.m_OnEndProcDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            _IFileDownloadMonitorEvents_SinkHelper sinkHelper = (_IFileDownloadMonitorEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The first helper in list order whose OnEndProc delegate equals the
                            // handler is the one unadvised.
                            if (sinkHelper.m_OnEndProcDelegate != null && sinkHelper.m_OnEndProcDelegate.Equals(value))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispose takes no lock and does not touch the fields itself; it invokes the non-public
        /// instance method named Finalize that reflection finds for this type, passing no
        /// arguments.
        /// </summary>
        public void Dispose()
        {
            // GetMethod is called with BindingFlags.NonPublic | BindingFlags.Instance, because
            // Finalize is not public and cannot be called directly from C# code.
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // This runs after the explicit Finalize call, so the runtime does not finalize the
            // object a second time when it is collected.
            GC.SuppressFinalize(this);
        }
    }
}
