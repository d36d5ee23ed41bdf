/*
 * Adapts a COM object, passed in as its runtime callable wrapper, into an event provider. The
 * constructor casts it to IConnectionPointContainer, and Init uses that container to look up the
 * connection point for one fixed interface ID and creates an empty list for sink helpers.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;

namespace CyroNex
{
    internal sealed class _INClientEvents_EventProvider : CyroNex._INClientEvents_Event, IDisposable
    {
        IConnectionPointContainer m_ConnectionPointContainer;
        ArrayList m_aEventSinkHelpers;
        IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid(0xED2261D5, 0xE11A, 0x43E8, 0xAD, 0x4F, 0xDD, 0x39, 0x48, 0x06, 0xE2, 0xA1);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint as IConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        public _INClientEvents_EventProvider(Object RCW)
        {
            // The explicit cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
        }

        public void Dispose()
        {
        }
    }
}
