/*
 * Receives callbacks through the FenmeTia._IFileUploadMonitorEvents interface and relays each one
 * to the AxFileUploadMonitor given at construction. Each callback builds an argument object and
 * passes it to the matching RaiseOn... method on the parent. Callbacks without parameters use a
 * plain EventArgs, and the others use a _IFileUploadMonitorEvents_...Event object that carries
 * their values. The parent itself is passed as sender, so handlers see the monitor as the source
 * and not this relay. The only state is the parent reference.
 */
using System;
using System.Runtime.InteropServices;

namespace AxFenmeTia
{
    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being generated, so COM callers reach
    /// this object only through the interfaces it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFileUploadMonitorEventMulticaster : FenmeTia._IFileUploadMonitorEvents
    {
        /// <summary>
        /// Set once by the constructor and read by every callback; nothing checks it for null, so a
        /// null parent makes each callback throw NullReferenceException.
        /// </summary>
        private AxFileUploadMonitor parent;

        public AxFileUploadMonitorEventMulticaster(AxFileUploadMonitor parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The callback has no data, so an empty EventArgs is forwarded. Because the method is
        /// virtual, a subclass can override it to change or suppress the forwarding.
        /// </summary>
        public virtual void OnTransfer_Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTransfer_Click(parent, e);
        }

        public virtual void OnAddFile_Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnAddFile_Click(parent, e);
        }

        public virtual void OnAddFolder_Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnAddFolder_Click(parent, e);
        }

        public virtual void OnDelete_Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDelete_Click(parent, e);
        }

        /// <summary>
        /// All three values go into one event object in the order received, so (5, "msg", "detail")
        /// reaches handlers unchanged.
        /// </summary>
        public virtual void OnError(System.Int32 nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            _IFileUploadMonitorEvents_OnErrorEvent e = new _IFileUploadMonitorEvents_OnErrorEvent(nErrorCode, bstrErrorMessage, bstrDetailErrorMessage);
            parent.RaiseOnOnError(parent, e);
        }

        /// <summary>
        /// Count and size travel in one event object, so a handler reads both values from the same
        /// notification.
        /// </summary>
        public virtual void OnChangedStatus(System.Int32 nFileCount, System.Int32 nFileSize)
        {
            _IFileUploadMonitorEvents_OnChangedStatusEvent e = new _IFileUploadMonitorEvents_OnChangedStatusEvent(nFileCount, nFileSize);
            parent.RaiseOnOnChangedStatus(parent, e);
        }

        public virtual void OnTransferCancel()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTransferCancel(parent, e);
        }

        public virtual void OnTransferComplete()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnTransferComplete(parent, e);
        }

        public virtual void OnCloseWIndow()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCloseWIndow(parent, e);
        }

        /// <summary>
        /// Only the item index is forwarded; it is wrapped in its own event type rather than
        /// EventArgs.
        /// </summary>
        public virtual void OnStartTransferringItem(System.Int32 nItemIndex)
        {
            _IFileUploadMonitorEvents_OnStartTransferringItemEvent e = new _IFileUploadMonitorEvents_OnStartTransferringItemEvent(nItemIndex);
            parent.RaiseOnOnStartTransferringItem(parent, e);
        }

        /// <summary>
        /// The index and success flag are paired in one object, so a handler can tell which item
        /// finished and whether it succeeded.
        /// </summary>
        public virtual void OnEndTransferringItem(System.Int32 nItemIndex, System.Boolean bSuccess)
        {
            _IFileUploadMonitorEvents_OnEndTransferringItemEvent e = new _IFileUploadMonitorEvents_OnEndTransferringItemEvent(nItemIndex, bSuccess);
            parent.RaiseOnOnEndTransferringItem(parent, e);
        }

        public virtual void OnStartEncryption()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnStartEncryption(parent, e);
        }

        public virtual void OnCompleteEncryption()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCompleteEncryption(parent, e);
        }

        public virtual void OnCancelEncryption()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnCancelEncryption(parent, e);
        }

        public virtual void OnDouble_Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnDouble_Click(parent, e);
        }

        /// <summary>
        /// The selected file index is passed through as received, without any range check here.
        /// </summary>
        public virtual void OnFile_DoubleClick(System.Int32 nSelectedFile)
        {
            _IFileUploadMonitorEvents_OnFile_DoubleClickEvent e = new _IFileUploadMonitorEvents_OnFile_DoubleClickEvent(nSelectedFile);
            parent.RaiseOnOnFile_DoubleClick(parent, e);
        }

        /// <summary>
        /// Like the other parameterless callbacks, this one forwards an empty EventArgs with the
        /// parent as sender.
        /// </summary>
        public virtual void OnEndProc()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEndProc(parent, e);
        }
    }
}
