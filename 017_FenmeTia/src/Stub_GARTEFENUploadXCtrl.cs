/*
 * Two sealed classes receive calls on download-manager and upload-manager event interfaces and
 * forward each one to a matching public delegate field. When that field is null, the call is
 * silently ignored. Each class also holds an integer cookie that starts at zero; nothing in this
 * code reads or changes it afterwards. Callers fill in the delegate fields they care about, and
 * any method whose delegate is left unset does nothing.
 */
using FenmeTia;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
[assembly: AssemblyVersion("1.0.0.0")]
namespace FenmeTia
{
    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface to COM, so callers reach this
    /// object only through the event interface it implements. FHidden keeps the type out of
    /// type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IFileDownloadManagerEvents_SinkHelper : _IFileDownloadManagerEvents
    {
        /// <summary>
        /// Each delegate field maps to exactly one interface method of the same event name.
        /// Assigning a field replaces any earlier handler unless the caller combines delegates
        /// first.
        /// </summary>
        public _IFileDownloadManagerEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IFileDownloadManagerEvents_OnDownload_ClickEventHandler m_OnDownload_ClickDelegate;

        public _IFileDownloadManagerEvents_OnExcute_ClickEventHandler m_OnExcute_ClickDelegate;

        public _IFileDownloadManagerEvents_OnSelectAll_ClickEventHandler m_OnSelectAll_ClickDelegate;

        public _IFileDownloadManagerEvents_OnUnselectAll_ClickEventHandler m_OnUnselectAll_ClickDelegate;

        public _IFileDownloadManagerEvents_OnChangedStatusEventHandler m_OnChangedStatusDelegate;

        public _IFileDownloadManagerEvents_OnDouble_ClickEventHandler m_OnDouble_ClickDelegate;

        public _IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler m_OnFile_DoubleClickDelegate;

        /// <summary>
        /// The cookie starts at 0 in the constructor and is stored but never used within these
        /// classes.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The three arguments are passed through unchanged. The delegate runs synchronously on the
        /// thread that raised the event, so an exception thrown by the handler propagates back to
        /// the caller of OnError.
        /// </summary>
        public void OnError(int a, string b, string c)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(a, b, c);
                return;
            }
        }

        public void OnDownload_Click()
        {
            if (m_OnDownload_ClickDelegate != null)
            {
                m_OnDownload_ClickDelegate();
                return;
            }
        }

        public void OnExcute_Click(int a, string b)
        {
            if (m_OnExcute_ClickDelegate != null)
            {
                m_OnExcute_ClickDelegate(a, b);
                return;
            }
        }

        public void OnSelectAll_Click()
        {
            if (m_OnSelectAll_ClickDelegate != null)
            {
                m_OnSelectAll_ClickDelegate();
                return;
            }
        }

        public void OnUnselectAll_Click()
        {
            if (m_OnUnselectAll_ClickDelegate != null)
            {
                m_OnUnselectAll_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Unlike the upload sink's version, this status event carries four integers, and they are
        /// forwarded in the same order.
        /// </summary>
        public void OnChangedStatus(int a, int b, int c, int d)
        {
            if (m_OnChangedStatusDelegate != null)
            {
                m_OnChangedStatusDelegate(a, b, c, d);
                return;
            }
        }

        public void OnDouble_Click()
        {
            if (m_OnDouble_ClickDelegate != null)
            {
                m_OnDouble_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// The single integer is forwarded as received; this method does not check its range.
        /// </summary>
        public void OnFile_DoubleClick(int a)
        {
            if (m_OnFile_DoubleClickDelegate != null)
            {
                m_OnFile_DoubleClickDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. It starts
        /// the sink with no handlers and a zero cookie, which means every event is a no-op until a
        /// field is assigned.
        /// </summary>
        internal _IFileDownloadManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
            m_OnDownload_ClickDelegate = null;
            m_OnExcute_ClickDelegate = null;
            m_OnSelectAll_ClickDelegate = null;
            m_OnUnselectAll_ClickDelegate = null;
            m_OnChangedStatusDelegate = null;
            m_OnDouble_ClickDelegate = null;
            m_OnFile_DoubleClickDelegate = null;
        }
    }

    /// <summary>
    /// This class follows the same forwarding pattern as the download sink, but for the upload
    /// event interface. It shares the OnError, OnDouble_Click and OnFile_DoubleClick shapes and
    /// adds transfer, add-file, add-folder and delete events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IFileUploadManagerEvents_SinkHelper : _IFileUploadManagerEvents
    {
        public _IFileUploadManagerEvents_OnTransfer_ClickEventHandler m_OnTransfer_ClickDelegate;

        public _IFileUploadManagerEvents_OnAddFile_ClickEventHandler m_OnAddFile_ClickDelegate;

        public _IFileUploadManagerEvents_OnAddFolder_ClickEventHandler m_OnAddFolder_ClickDelegate;

        public _IFileUploadManagerEvents_OnDelete_ClickEventHandler m_OnDelete_ClickDelegate;

        public _IFileUploadManagerEvents_OnErrorEventHandler m_OnErrorDelegate;

        public _IFileUploadManagerEvents_OnChangedStatusEventHandler m_OnChangedStatusDelegate;

        public _IFileUploadManagerEvents_OnDouble_ClickEventHandler m_OnDouble_ClickDelegate;

        public _IFileUploadManagerEvents_OnFile_DoubleClickEventHandler m_OnFile_DoubleClickDelegate;

        /// <summary>
        /// As in the download sink, this cookie is set to 0 at construction and is not otherwise
        /// touched here.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// None of the four click events carries arguments, so each one only checks whether a
        /// handler is present and invokes it.
        /// </summary>
        public void OnTransfer_Click()
        {
            if (m_OnTransfer_ClickDelegate != null)
            {
                m_OnTransfer_ClickDelegate();
                return;
            }
        }

        public void OnAddFile_Click()
        {
            if (m_OnAddFile_ClickDelegate != null)
            {
                m_OnAddFile_ClickDelegate();
                return;
            }
        }

        public void OnAddFolder_Click()
        {
            if (m_OnAddFolder_ClickDelegate != null)
            {
                m_OnAddFolder_ClickDelegate();
                return;
            }
        }

        public void OnDelete_Click()
        {
            if (m_OnDelete_ClickDelegate != null)
            {
                m_OnDelete_ClickDelegate();
                return;
            }
        }

        public void OnError(int a, string b, string c)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(a, b, c);
                return;
            }
        }

        /// <summary>
        /// Only two integers arrive here, compared with four in the download sink's
        /// OnChangedStatus. A handler written for one delegate type therefore cannot be reused for
        /// the other.
        /// </summary>
        public void OnChangedStatus(int a, int b)
        {
            if (m_OnChangedStatusDelegate != null)
            {
                m_OnChangedStatusDelegate(a, b);
                return;
            }
        }

        public void OnDouble_Click()
        {
            if (m_OnDouble_ClickDelegate != null)
            {
                m_OnDouble_ClickDelegate();
                return;
            }
        }

        public void OnFile_DoubleClick(int a)
        {
            if (m_OnFile_DoubleClickDelegate != null)
            {
                m_OnFile_DoubleClickDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal and clears all eight handlers and the cookie, so a new sink
        /// ignores every upload event until its fields are set.
        /// </summary>
        internal _IFileUploadManagerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTransfer_ClickDelegate = null;
            m_OnAddFile_ClickDelegate = null;
            m_OnAddFolder_ClickDelegate = null;
            m_OnDelete_ClickDelegate = null;
            m_OnErrorDelegate = null;
            m_OnChangedStatusDelegate = null;
            m_OnDouble_ClickDelegate = null;
            m_OnFile_DoubleClickDelegate = null;
        }
    }
}
