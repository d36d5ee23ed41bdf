/*
 * Connects COM connection-point events to .NET delegates. Each add_ method advises the container's
 * connection point with a new sink helper holding one handler. Each remove_ method finds that
 * helper, unadvises it by its cookie and drops it. All add and remove methods share one lock on
 * the instance, one connection point and one helper list that covers every event kind. Init
 * creates the point and the list on the first add while no point is held, and both are released
 * and cleared when the last helper of any kind is removed, so a later add starts again with Init.
 */
namespace EXOZVIEWER30Lib
{
    using System;
    using System.Reflection;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Security.Permissions;

    internal sealed partial class _DEXOZViewer30Events_EventProvider : _DEXOZViewer30Events_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor from the object it is given. Init asks it for the connection
        /// point each time the point has to be looked up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one entry per successful add across all event kinds, in add order, and each entry
        /// carries its advise cookie and one handler. It is null before the first add and again
        /// after the last remove, which is why every remove method tests it first.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs, and reset to null after the last helper is removed. The add
        /// methods test this field, not the list, to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Adding the same handler twice creates two helpers and two advise cookies, so the handler
        /// is called twice per event and needs two remove calls.
        /// </summary>
        public void add_OZPostCommand(_DEXOZViewer30Events_OZPostCommandEventHandler handler)
        {
            // Locks on the instance itself, and every add and remove method takes the same lock,
            // so the list, the connection point and the lazy Init never see two callers at once.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Runs only under the lock. If it throws, m_ConnectionPoint stays null and the
                    // next add tries Init again.
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                // Registers the new helper as a sink. The cookie that comes back is the only
                // handle Unadvise accepts later, so it must be stored on the helper.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZPostCommandDelegate = handler;
                // The helper is stored only after Advise succeeded. If Advise throws, nothing is
                // stored and the finally block still releases the lock.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one helper: the first one in list order whose OZPostCommand delegate
        /// equals the given handler, using delegate equality (same target and same method).
        /// </summary>
        public void remove_OZPostCommand(_DEXOZViewer30Events_OZPostCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing was added, or everything was removed again, and the
                // call then does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Read before RemoveAt, so count == 1 below means the list has just become
                    // empty, whatever event kinds the earlier helpers served.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZPostCommandDelegate != null) && helper.m_OZPostCommandDelegate.Equals(handler))
                        {
                            // Returning right after RemoveAt keeps the loop from going on with
                            // indexes that the removal has shifted down by one.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: one helper for OZPrint and one for OZExit give count 2, so
                            // removing either keeps the connection. Removing the other one then
                            // sees count 1, releases the connection point and clears both fields.
                            if (count == 1)
                            {
                                // Releases the runtime wrapper's reference to the COM connection
                                // point before the field is nulled. The next add gets a new point
                                // through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    // Reached when no helper matches, so an unknown or null handler is ignored
                    // without an error.
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as every other add method. Only m_OZPrintCommandDelegate is set
        /// on the new helper, so only that delegate field links this helper to its handler.
        /// </summary>
        public void add_OZPrintCommand(_DEXOZViewer30Events_OZPrintCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                // Each add makes its own Advise call, so the connection point holds one sink per
                // handler rather than one sink for the whole provider.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZPrintCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The search reads only m_OZPrintCommandDelegate, so a handler added through a different
        /// add method is never matched here, even if it is the same delegate.
        /// </summary>
        public void remove_OZPrintCommand(_DEXOZViewer30Events_OZPrintCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZPrintCommandDelegate != null) && helper.m_OZPrintCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs after RemoveAt and uses the cookie from the local
                            // helper reference, which stays valid after the list entry is gone.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If this is the first add, or the first add after the last remove, Init runs before
        /// Advise, so m_ConnectionPoint and the list are both non-null by the time they are used.
        /// </summary>
        public void add_OZExportCommand(_DEXOZViewer30Events_OZExportCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The helper is advised before its delegate is assigned, and the lock on this
                // instance covers only add and remove calls.
                helper.m_OZExportCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like the other remove methods but compares m_OZExportCommandDelegate, and it
        /// leaves helpers of other kinds and later duplicates in place.
        /// </summary>
        public void remove_OZExportCommand(_DEXOZViewer30Events_OZExportCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZExportCommandDelegate != null) && helper.m_OZExportCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count test covers helpers of every kind, so the connection point
                            // stays alive while any handler of any event is still registered.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lazy setup, Advise, cookie storage and list append happen in that order under one
        /// lock. Changing the order would let Advise run on a null point or lose the cookie.
        /// </summary>
        public void add_OZProgressCommand(_DEXOZViewer30Events_OZProgressCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // Only the progress delegate field is assigned, which is the field that
                // remove_OZProgressCommand compares.
                helper.m_OZProgressCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest matching progress helper. Any duplicates added later stay advised
        /// until further remove calls.
        /// </summary>
        public void remove_OZProgressCommand(_DEXOZViewer30Events_OZProgressCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The loop bound comes from this snapshot, which is safe because the loop
                    // returns as soon as it removes anything.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZProgressCommandDelegate != null) && helper.m_OZProgressCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add methods, with m_OZCommandDelegate set on the helper. Each
        /// call adds one list entry and one advise.
        /// </summary>
        public void add_OZCommand(_DEXOZViewer30Events_OZCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing and returns if the provider has never been advised or has already been torn
        /// down.
        /// </summary>
        public void remove_OZCommand(_DEXOZViewer30Events_OZCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        // The null check skips helpers created by other add methods, whose
                        // m_OZCommandDelegate is not this handler, before Equals is called.
                        if ((helper.m_OZCommandDelegate != null) && helper.m_OZCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods. The stored cookie and handler stay on
        /// the helper until a matching remove finds it.
        /// </summary>
        public void add_OZErrorCommand(_DEXOZViewer30Events_OZErrorCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZErrorCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OZErrorCommandDelegate only, and each call unadvises exactly one cookie.
        /// </summary>
        public void remove_OZErrorCommand(_DEXOZViewer30Events_OZErrorCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZErrorCommandDelegate != null) && helper.m_OZErrorCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list field is nulled together with the connection point, so
                                // the next add sees both fields empty and Init rebuilds them
                                // together.
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods. The handler is stored in
        /// m_OZExitCommandDelegate on a helper of its own.
        /// </summary>
        public void add_OZExitCommand(_DEXOZViewer30Events_OZExitCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZExitCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal rules as the other remove methods: first match only, unadvise by cookie,
        /// and full teardown when this was the last helper.
        /// </summary>
        public void remove_OZExitCommand(_DEXOZViewer30Events_OZExitCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZExitCommandDelegate != null) && helper.m_OZExitCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods, with m_OZMailCommandDelegate set on the
        /// helper.
        /// </summary>
        public void add_OZMailCommand(_DEXOZViewer30Events_OZMailCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZMailCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares m_OZMailCommandDelegate. Passing a handler that was never added leaves
        /// everything unchanged.
        /// </summary>
        public void remove_OZMailCommand(_DEXOZViewer30Events_OZMailCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZMailCommandDelegate != null) && helper.m_OZMailCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods, with m_OZUserActionCommandDelegate set
        /// on the helper.
        /// </summary>
        public void add_OZUserActionCommand(_DEXOZViewer30Events_OZUserActionCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZUserActionCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares m_OZUserActionCommandDelegate and removes the first match, releasing the
        /// connection point if the list empties.
        /// </summary>
        public void remove_OZUserActionCommand(_DEXOZViewer30Events_OZUserActionCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZUserActionCommandDelegate != null) && helper.m_OZUserActionCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods, with m_OZLinkCommandDelegate set on the
        /// helper.
        /// </summary>
        public void add_OZLinkCommand(_DEXOZViewer30Events_OZLinkCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZLinkCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares m_OZLinkCommandDelegate. A match leads to one Unadvise call with that helper's
        /// cookie.
        /// </summary>
        public void remove_OZLinkCommand(_DEXOZViewer30Events_OZLinkCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZLinkCommandDelegate != null) && helper.m_OZLinkCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same registration path as the other add methods, with m_OZBankBookPrintCommandDelegate
        /// set on the helper.
        /// </summary>
        public void add_OZBankBookPrintCommand(_DEXOZViewer30Events_OZBankBookPrintCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DEXOZViewer30Events_SinkHelper helper = new _DEXOZViewer30Events_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OZBankBookPrintCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares m_OZBankBookPrintCommandDelegate and follows the same first-match and teardown
        /// rules as the other remove methods.
        /// </summary>
        public void remove_OZBankBookPrintCommand(_DEXOZViewer30Events_OZBankBookPrintCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DEXOZViewer30Events_SinkHelper helper = (_DEXOZViewer30Events_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_OZBankBookPrintCommandDelegate != null) && helper.m_OZBankBookPrintCommandDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                    return;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Looks up the connection point for one outgoing interface and starts an empty helper
        /// list. It is called only from the add methods, under their lock, while m_ConnectionPoint
        /// is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Builds the interface identifier from a fixed 16-byte table. Changing any byte asks
            // the container for a different interface.
            Guid riid = new Guid(new byte[] { 0x5c, 0, 0x5c, 0x70, 30, 0xc0, 0x3e, 0x45, 0x8f, 0xcf, 0x6b, 0x55, 0xa4, 0xf4, 0xc2, 0x65 });
            // With the standard IConnectionPointContainer interop signature, a failing HRESULT is
            // raised as an exception here, which leaves both fields unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // Replaces any earlier list. This line is reached only after the point was null, and a
            // last remove always nulls the list along with the point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException for an object that does not implement
        /// IConnectionPointContainer. A null container passes the cast and fails only in Init, with
        /// a NullReferenceException.
        /// </summary>
        public _DEXOZViewer30Events_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        public void Dispose()
        {
            // C# does not allow a direct call to Finalize, so the non-public instance method of
            // that name declared on this type is found and invoked through reflection.
            typeof(_DEXOZViewer30Events_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Once that method has run explicitly, this call stops the garbage collector from
            // running the finalizer a second time.
            GC.SuppressFinalize(this);
        }
    }
}
