/*
 * Receives callbacks through the _IFileDownloadMonitorEvents interface and hands each one, with
 * its arguments unchanged, to the matching public delegate field. Each method checks its own field
 * for null and returns without doing anything when no handler is assigned, so a callback with no
 * subscriber is dropped without error. The fields are public, so whatever code wires up the sink
 * sets or clears the handlers directly. m_dwCookie is set to zero at construction and this class
 * never reads it.
 */
namespace FenmeTia
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements; FHidden marks the type as hidden in a type
    /// library.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFileDownloadMonitorEvents_SinkHelper : _IFileDownloadMonitorEvents
    {
        // Methods
        internal _IFileDownloadMonitorEvents_SinkHelper() {
            // These assignments match the defaults fields already get, so every callback is a
            // no-op until a handler is set. The constructor is internal, so only code in this
            // assembly can create a sink.
            this.m_dwCookie = 0;
            this.m_OnErrorDelegate = null;
            this.m_OnTransfer_ClickDelegate = null;
            this.m_OnChangedStatusDelegate = null;
            this.m_OnTransferCancelDelegate = null;
            this.m_OnTransferCompleteDelegate = null;
            this.m_OnCloseWIndowDelegate = null;
            this.m_OnStartTransferringItemDelegate = null;
            this.m_OnEndTransferringItemDelegate = null;
            this.m_OnStartDecryptionDelegate = null;
            this.m_OnCompleteDecryptionDelegate = null;
            this.m_OnCancelDecryptionDelegate = null;
            this.m_OnDouble_ClickDelegate = null;
            this.m_OnFile_DoubleClickDelegate = null;
            this.m_OnEndProcDelegate = null;
        }

        /// <summary>
        /// The code and both strings go straight through; nothing here checks, maps or combines
        /// them.
        /// </summary>
        public void OnError(int intErrorCode, string szErrorString, string szErrorMsg) {
            if (this.m_OnErrorDelegate != null) {
                this.m_OnErrorDelegate(intErrorCode, szErrorString, szErrorMsg);
            }
        }
        public void OnTransfer_Click() {
            if (this.m_OnTransfer_ClickDelegate != null) {
                this.m_OnTransfer_ClickDelegate();
            }
        }
        /// <summary>
        /// All four values are 32-bit ints passed in the same order, so sizes and speed are limited
        /// to the int range by this signature.
        /// </summary>
        public void OnChangedStatus(int lUserStatus, int lTotalFileSize, int lTotalTransferSize, int lAverageTransferSpeed) {
            if (this.m_OnChangedStatusDelegate != null) {
                this.m_OnChangedStatusDelegate(lUserStatus, lTotalFileSize, lTotalTransferSize, lAverageTransferSpeed);
            }
        }
        public void OnTransferCancel() {
            if (this.m_OnTransferCancelDelegate != null) {
                this.m_OnTransferCancelDelegate();
            }
        }
        public void OnTransferComplete() {
            if (this.m_OnTransferCompleteDelegate != null) {
                this.m_OnTransferCompleteDelegate();
            }
        }
        public void OnCloseWIndow() {
            if (this.m_OnCloseWIndowDelegate != null) {
                this.m_OnCloseWIndowDelegate();
            }
        }
        /// <summary>
        /// The item number is forwarded as given, with no bounds check.
        /// </summary>
        public void OnStartTransferringItem(int lItemNo) {
            if (this.m_OnStartTransferringItemDelegate != null) {
                this.m_OnStartTransferringItemDelegate(lItemNo);
            }
        }
        /// <summary>
        /// Pairs the item number with its result flag, so a handler can match this call to the
        /// earlier start call for the same item.
        /// </summary>
        public void OnEndTransferringItem(int lItemNo, bool blnResult) {
            if (this.m_OnEndTransferringItemDelegate != null) {
                this.m_OnEndTransferringItemDelegate(lItemNo, blnResult);
            }
        }
        public void OnStartDecryption() {
            if (this.m_OnStartDecryptionDelegate != null) {
                this.m_OnStartDecryptionDelegate();
            }
        }
        public void OnCompleteDecryption() {
            if (this.m_OnCompleteDecryptionDelegate != null) {
                this.m_OnCompleteDecryptionDelegate();
            }
        }
        public void OnCancelDecryption() {
            if (this.m_OnCancelDecryptionDelegate != null) {
                this.m_OnCancelDecryptionDelegate();
            }
        }
        public void OnDouble_Click() {
            if (this.m_OnDouble_ClickDelegate != null) {
                this.m_OnDouble_ClickDelegate();
            }
        }
        /// <summary>
        /// The number is forwarded unchanged; this class does not interpret it.
        /// </summary>
        public void OnFile_DoubleClick(int lUserNumber) {
            if (this.m_OnFile_DoubleClickDelegate != null) {
                this.m_OnFile_DoubleClickDelegate(lUserNumber);
            }
        }
        public void OnEndProc() {
            if (this.m_OnEndProcDelegate != null) {
                this.m_OnEndProcDelegate();
            }
        }

        // Fields
        public _IFileDownloadMonitorEvents_OnErrorEventHandler m_OnErrorDelegate;
        /// <summary>
        /// Each field holds one delegate reference, and assigning a new one replaces the old. If a
        /// combined delegate is assigned, invoking it calls every target in its invocation list.
        /// </summary>
        public _IFileDownloadMonitorEvents_OnTransfer_ClickEventHandler m_OnTransfer_ClickDelegate;
        public _IFileDownloadMonitorEvents_OnChangedStatusEventHandler m_OnChangedStatusDelegate;
        public _IFileDownloadMonitorEvents_OnTransferCancelEventHandler m_OnTransferCancelDelegate;
        public _IFileDownloadMonitorEvents_OnTransferCompleteEventHandler m_OnTransferCompleteDelegate;
        public _IFileDownloadMonitorEvents_OnCloseWIndowEventHandler m_OnCloseWIndowDelegate;
        public _IFileDownloadMonitorEvents_OnStartTransferringItemEventHandler m_OnStartTransferringItemDelegate;
        public _IFileDownloadMonitorEvents_OnEndTransferringItemEventHandler m_OnEndTransferringItemDelegate;
        public _IFileDownloadMonitorEvents_OnStartDecryptionEventHandler m_OnStartDecryptionDelegate;
        public _IFileDownloadMonitorEvents_OnCompleteDecryptionEventHandler m_OnCompleteDecryptionDelegate;
        public _IFileDownloadMonitorEvents_OnCancelDecryptionEventHandler m_OnCancelDecryptionDelegate;
        public _IFileDownloadMonitorEvents_OnDouble_ClickEventHandler m_OnDouble_ClickDelegate;
        public _IFileDownloadMonitorEvents_OnFile_DoubleClickEventHandler m_OnFile_DoubleClickDelegate;
        public _IFileDownloadMonitorEvents_OnEndProcEventHandler m_OnEndProcDelegate;
        /// <summary>
        /// Only ever set to zero here, in the constructor.
        /// </summary>
        public int m_dwCookie;
    }
}
