/*
 * Relays COM event callbacks from FenmeTia._IFileUploadManagerEvents to the owning
 * AxFileUploadManager. Each callback builds an argument object and hands it, with the parent as
 * sender, to the parent's matching RaiseOn method. Callbacks with no parameters send a new
 * EventArgs. The other three wrap their parameters in one of the small event classes declared
 * first. The only state is the parent reference fixed at construction.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxFenmeTia
{
    /// <summary>
    /// Holds OnError's three arguments as public, writable fields, copied as received with no
    /// checks.
    /// </summary>
    public class _IFileUploadManagerEvents_OnErrorEvent
    {
        public int nErrorCode;
        public string bstrErrorMessage;
        public string bstrDetailErrorMessage;

        public _IFileUploadManagerEvents_OnErrorEvent(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            this.nErrorCode = nErrorCode;
            this.bstrErrorMessage = bstrErrorMessage;
            this.bstrDetailErrorMessage = bstrDetailErrorMessage;
        }
    }

    /// <summary>
    /// Built by OnChangedStatus from its two counts, passed through unchanged.
    /// </summary>
    public class _IFileUploadManagerEvents_OnChangedStatusEvent
    {
        public int nFileCount;
        public int nFileSize;

        public _IFileUploadManagerEvents_OnChangedStatusEvent(int nFileCount, int nFileSize)
        {
            this.nFileCount = nFileCount;
            this.nFileSize = nFileSize;
        }
    }

    public class _IFileUploadManagerEvents_OnFile_DoubleClickEvent
    {
        public int nSelectedFile;

        public _IFileUploadManagerEvents_OnFile_DoubleClickEvent(int nSelectedFile)
        {
            this.nSelectedFile = nSelectedFile;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM reaches this
    /// object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFileUploadManagerEventMulticaster
        : FenmeTia._IFileUploadManagerEvents
    {
        /// <summary>
        /// Set once in the constructor; if it is null, every callback throws
        /// NullReferenceException.
        /// </summary>
        private AxFileUploadManager parent;

        public AxFileUploadManagerEventMulticaster(AxFileUploadManager parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Passes the parent, not the multicaster, as sender, so handlers see the control that owns
        /// the event.
        /// </summary>
        public virtual void OnTransfer_Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnTransfer_Click(this.parent, e);
        }

        public virtual void OnAddFile_Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAddFile_Click(this.parent, e);
        }

        public virtual void OnAddFolder_Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAddFolder_Click(this.parent, e);
        }

        public virtual void OnDelete_Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDelete_Click(this.parent, e);
        }

        public virtual void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            _IFileUploadManagerEvents_OnErrorEvent e =
                new _IFileUploadManagerEvents_OnErrorEvent(nErrorCode, bstrErrorMessage, bstrDetailErrorMessage);
            this.parent.RaiseOnOnError(this.parent, e);
        }

        public virtual void OnChangedStatus(int nFileCount, int nFileSize)
        {
            _IFileUploadManagerEvents_OnChangedStatusEvent e =
                new _IFileUploadManagerEvents_OnChangedStatusEvent(nFileCount, nFileSize);
            this.parent.RaiseOnOnChangedStatus(this.parent, e);
        }

        public virtual void OnDouble_Click()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDouble_Click(this.parent, e);
        }

        /// <summary>
        /// The selected index is forwarded as received, with no range check.
        /// </summary>
        public virtual void OnFile_DoubleClick(int nSelectedFile)
        {
            _IFileUploadManagerEvents_OnFile_DoubleClickEvent e =
                new _IFileUploadManagerEvents_OnFile_DoubleClickEvent(nSelectedFile);
            this.parent.RaiseOnOnFile_DoubleClick(this.parent, e);
        }
    }
}
