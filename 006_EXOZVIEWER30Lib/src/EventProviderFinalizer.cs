namespace EXOZVIEWER30Lib
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _DEXOZViewer30Events_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_DEXOZViewer30Events_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_DEXOZViewer30Events_SinkHelper helper in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
