namespace FenmeTia
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class _IProgressEvents_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_IProgressEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IProgressEvents_SinkHelper helper in m_aEventSinkHelpers)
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

    internal sealed partial class _IFileUploadManagerEvents_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_IFileUploadManagerEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IFileUploadManagerEvents_SinkHelper helper in m_aEventSinkHelpers)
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

    internal sealed partial class _IFileUploadMonitorEvents_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_IFileUploadMonitorEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IFileUploadMonitorEvents_SinkHelper helper in m_aEventSinkHelpers)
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

    internal sealed partial class _IFileDownloadManagerEvents_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_IFileDownloadManagerEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IFileDownloadManagerEvents_SinkHelper helper in m_aEventSinkHelpers)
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

    internal sealed partial class _IFileDownloadMonitorEvents_EventProvider
    {
        /// <summary>
        /// Disconnects every sink still advised and lets go of the connection point; Dispose runs it at once.
        /// </summary>
        ~_IFileDownloadMonitorEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (_IFileDownloadMonitorEvents_SinkHelper helper in m_aEventSinkHelpers)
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
