/*
 * Defines argument classes, handler delegates and host classes that pass control events on to .NET
 * handlers for a progress window, an upload manager and monitor, and a download manager and
 * monitor. Code in the assembly builds an argument object from the values it receives, then calls
 * the matching internal RaiseOn method with a sender. That method hands both, unchanged, to
 * whatever handlers are attached to the event. Each host instance keeps its own handler lists and
 * shares no state with the others. No call order is required: raising before any handler is
 * attached does nothing.
 */
namespace AxFenmeTia
{
    using System;

    /// <summary>
    /// Arguments of the progress window's OnError event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IProgressEvents_OnErrorEvent
    {
        /// <summary>
        /// A public mutable field, not a property. Every handler attached to the event receives the
        /// same object, so a value one handler writes here is what later handlers read.
        /// </summary>
        public int nErrorCode;
        /// <summary>
        /// Stored exactly as given, so a null message stays null and handlers must check before
        /// using it.
        /// </summary>
        public string bstrErrorMessage;
        public string bstrDetailErrorMessage;

        /// <summary>
        /// Copies each parameter into the field of the same name with no checks. Any int is kept,
        /// including zero and negative codes.
        /// </summary>
        public _IProgressEvents_OnErrorEvent(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            this.nErrorCode = nErrorCode;
            this.bstrErrorMessage = bstrErrorMessage;
            this.bstrDetailErrorMessage = bstrDetailErrorMessage;
        }
    }

    /// <summary>
    /// Handler shape for AxProgress.OnError. The sender is whatever RaiseOnOnError was given, and e
    /// is the caller's own object, not a copy.
    /// </summary>
    public delegate void _IProgressEvents_OnErrorEventHandler(object sender, _IProgressEvents_OnErrorEvent e);

    /// <summary>
    /// Host side of the progress window control: its event multicaster raises the control's events here, with this host as
    /// sender, for the handlers attached to it.
    /// </summary>
    public class AxProgress
    {
        /// <summary>
        /// Field-like event. Inside this class the name reads the combined delegate, which is null
        /// while no handler is attached; outside code can only add or remove handlers.
        /// </summary>
        public event _IProgressEvents_OnErrorEventHandler OnError;

        /// <summary>
        /// Internal, so only this assembly, or one it grants access, can raise the event. The
        /// sender is forwarded as given, not replaced by this host.
        /// </summary>
        internal void RaiseOnOnError(object sender, _IProgressEvents_OnErrorEvent e)
        {
            // With no handler attached the delegate is null and calling it would throw
            // NullReferenceException. The check turns raising with no listeners into a no-op.
            if (this.OnError != null)
            {
                // A multicast delegate runs handlers in the order they were attached. If one
                // throws, the later ones are skipped and the exception reaches the caller of this
                // method.
                this.OnError(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler shape for AxFileUploadManager.OnError. Its argument type differs from the progress
    /// window's and the monitor's, so a single method cannot handle all three error events.
    /// </summary>
    public delegate void _IFileUploadManagerEvents_OnErrorEventHandler(object sender, _IFileUploadManagerEvents_OnErrorEvent e);

    /// <summary>
    /// Used by AxFileUploadManager.OnChangedStatus. It is a separate delegate type from the
    /// monitor's status handler even though the two play the same role.
    /// </summary>
    public delegate void _IFileUploadManagerEvents_OnChangedStatusEventHandler(object sender, _IFileUploadManagerEvents_OnChangedStatusEvent e);

    public delegate void _IFileUploadManagerEvents_OnFile_DoubleClickEventHandler(object sender, _IFileUploadManagerEvents_OnFile_DoubleClickEvent e);

    /// <summary>
    /// Host side of the upload manager control: its event multicaster raises the control's events here, with this host as
    /// sender, for the handlers attached to it.
    /// </summary>
    public class AxFileUploadManager
    {
        /// <summary>
        /// The click-style events carry no data beyond the EventArgs the caller supplies. They all
        /// share the standard EventHandler signature, so one method can handle several of them.
        /// </summary>
        public event EventHandler OnTransfer_Click;

        public event EventHandler OnAddFile_Click;

        public event EventHandler OnAddFolder_Click;

        public event EventHandler OnDelete_Click;

        /// <summary>
        /// The only AxFileUploadManager events with their own argument types are this one,
        /// OnChangedStatus and OnFile_DoubleClick.
        /// </summary>
        public event _IFileUploadManagerEvents_OnErrorEventHandler OnError;

        public event _IFileUploadManagerEvents_OnChangedStatusEventHandler OnChangedStatus;

        public event EventHandler OnDouble_Click;

        public event _IFileUploadManagerEvents_OnFile_DoubleClickEventHandler OnFile_DoubleClick;

        /// <summary>
        /// The same null-checked pattern as every raise method in this namespace. Nothing is
        /// returned, so the raiser cannot tell whether any handler ran.
        /// </summary>
        internal void RaiseOnOnTransfer_Click(object sender, EventArgs e)
        {
            if (this.OnTransfer_Click != null)
            {
                this.OnTransfer_Click(sender, e);
            }
        }

        internal void RaiseOnOnAddFile_Click(object sender, EventArgs e)
        {
            if (this.OnAddFile_Click != null)
            {
                this.OnAddFile_Click(sender, e);
            }
        }

        internal void RaiseOnOnAddFolder_Click(object sender, EventArgs e)
        {
            if (this.OnAddFolder_Click != null)
            {
                this.OnAddFolder_Click(sender, e);
            }
        }

        internal void RaiseOnOnDelete_Click(object sender, EventArgs e)
        {
            if (this.OnDelete_Click != null)
            {
                this.OnDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Passes the caller's argument object straight through. Any change a handler makes to its
        /// fields is visible to the caller after this method returns.
        /// </summary>
        internal void RaiseOnOnError(object sender, _IFileUploadManagerEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        internal void RaiseOnOnChangedStatus(object sender, _IFileUploadManagerEvents_OnChangedStatusEvent e)
        {
            if (this.OnChangedStatus != null)
            {
                this.OnChangedStatus(sender, e);
            }
        }

        internal void RaiseOnOnDouble_Click(object sender, EventArgs e)
        {
            if (this.OnDouble_Click != null)
            {
                this.OnDouble_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards the double-click argument object unchanged, alongside the data-free
        /// OnDouble_Click raised by its own method.
        /// </summary>
        internal void RaiseOnOnFile_DoubleClick(object sender, _IFileUploadManagerEvents_OnFile_DoubleClickEvent e)
        {
            if (this.OnFile_DoubleClick != null)
            {
                this.OnFile_DoubleClick(sender, e);
            }
        }
    }

    /// <summary>
    /// Arguments of the upload monitor's OnError event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileUploadMonitorEvents_OnErrorEvent
    {
        /// <summary>
        /// Holds the same three values as the progress window's error arguments, but as a separate
        /// type, so handlers for one cannot be attached to the other.
        /// </summary>
        public int nErrorCode;
        public string bstrErrorMessage;
        public string bstrDetailErrorMessage;

        /// <summary>
        /// Assigns the fields in parameter order with no validation.
        /// </summary>
        public _IFileUploadMonitorEvents_OnErrorEvent(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            this.nErrorCode = nErrorCode;
            this.bstrErrorMessage = bstrErrorMessage;
            this.bstrDetailErrorMessage = bstrDetailErrorMessage;
        }
    }

    public delegate void _IFileUploadMonitorEvents_OnErrorEventHandler(object sender, _IFileUploadMonitorEvents_OnErrorEvent e);

    /// <summary>
    /// Arguments of the upload monitor's OnChangedStatus event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileUploadMonitorEvents_OnChangedStatusEvent
    {
        /// <summary>
        /// Stored as int, so the value is limited to the int range; the constructor does not check
        /// it.
        /// </summary>
        public int nFileCount;
        public int nFileSize;

        /// <summary>
        /// Copies both counts as given. Zero is kept as zero, with no special case.
        /// </summary>
        public _IFileUploadMonitorEvents_OnChangedStatusEvent(int nFileCount, int nFileSize)
        {
            this.nFileCount = nFileCount;
            this.nFileSize = nFileSize;
        }
    }

    public delegate void _IFileUploadMonitorEvents_OnChangedStatusEventHandler(object sender, _IFileUploadMonitorEvents_OnChangedStatusEvent e);

    /// <summary>
    /// Arguments of the upload monitor's OnStartTransferringItem event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileUploadMonitorEvents_OnStartTransferringItemEvent
    {
        /// <summary>
        /// An index passed through as given. This class neither bounds-checks it nor relates it to
        /// any list.
        /// </summary>
        public int nItemIndex;

        public _IFileUploadMonitorEvents_OnStartTransferringItemEvent(int nItemIndex)
        {
            this.nItemIndex = nItemIndex;
        }
    }

    public delegate void _IFileUploadMonitorEvents_OnStartTransferringItemEventHandler(object sender, _IFileUploadMonitorEvents_OnStartTransferringItemEvent e);

    /// <summary>
    /// Arguments of the upload monitor's OnEndTransferringItem event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileUploadMonitorEvents_OnEndTransferringItemEvent
    {
        /// <summary>
        /// Identifies the item the event reports on; it is paired with bSuccess in the same object.
        /// </summary>
        public int nItemIndex;
        public bool bSuccess;

        /// <summary>
        /// Both values are stored without checks. A handler learns the outcome from bSuccess, not
        /// from any exception.
        /// </summary>
        public _IFileUploadMonitorEvents_OnEndTransferringItemEvent(int nItemIndex, bool bSuccess)
        {
            this.nItemIndex = nItemIndex;
            this.bSuccess = bSuccess;
        }
    }

    public delegate void _IFileUploadMonitorEvents_OnEndTransferringItemEventHandler(object sender, _IFileUploadMonitorEvents_OnEndTransferringItemEvent e);

    /// <summary>
    /// Arguments of the upload monitor's OnFile_DoubleClick event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileUploadMonitorEvents_OnFile_DoubleClickEvent
    {
        /// <summary>
        /// Stored as passed; nothing here checks it against a file count.
        /// </summary>
        public int nSelectedFile;

        public _IFileUploadMonitorEvents_OnFile_DoubleClickEvent(int nSelectedFile)
        {
            this.nSelectedFile = nSelectedFile;
        }
    }

    public delegate void _IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler(object sender, _IFileUploadMonitorEvents_OnFile_DoubleClickEvent e);

    /// <summary>
    /// Host side of the upload monitor control: its event multicaster raises the control's events here, with this host as
    /// sender, for the handlers attached to it.
    /// </summary>
    public class AxFileUploadMonitor
    {
        /// <summary>
        /// The first four click events repeat the upload manager's, but they are separate events on
        /// a separate host, so attaching to one does not attach to the other.
        /// </summary>
        public event EventHandler OnTransfer_Click;

        public event EventHandler OnAddFile_Click;

        public event EventHandler OnAddFolder_Click;

        public event EventHandler OnDelete_Click;

        /// <summary>
        /// Typed with the monitor's own error delegate, whose argument class is defined above in
        /// this file.
        /// </summary>
        public event _IFileUploadMonitorEvents_OnErrorEventHandler OnError;

        public event _IFileUploadMonitorEvents_OnChangedStatusEventHandler OnChangedStatus;

        /// <summary>
        /// Data-free lifecycle notification. Handlers get only the sender and the EventArgs the
        /// raiser chose.
        /// </summary>
        public event EventHandler OnTransferCancel;

        public event EventHandler OnTransferComplete;

        public event EventHandler OnCloseWIndow;

        /// <summary>
        /// The start and end item events take different argument classes; only the end event
        /// carries a success flag.
        /// </summary>
        public event _IFileUploadMonitorEvents_OnStartTransferringItemEventHandler OnStartTransferringItem;

        public event _IFileUploadMonitorEvents_OnEndTransferringItemEventHandler OnEndTransferringItem;

        /// <summary>
        /// Encryption start, completion and cancel are three separate data-free events, each raised
        /// by its own method.
        /// </summary>
        public event EventHandler OnStartEncryption;

        public event EventHandler OnCompleteEncryption;

        public event EventHandler OnCancelEncryption;

        public event EventHandler OnDouble_Click;

        public event _IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler OnFile_DoubleClick;

        /// <summary>
        /// Raised only through RaiseOnOnEndProc and carries no data.
        /// </summary>
        public event EventHandler OnEndProc;

        /// <summary>
        /// Forwards sender and e untouched; an exception thrown by a handler propagates to the
        /// caller.
        /// </summary>
        internal void RaiseOnOnTransfer_Click(object sender, EventArgs e)
        {
            if (this.OnTransfer_Click != null)
            {
                this.OnTransfer_Click(sender, e);
            }
        }

        internal void RaiseOnOnAddFile_Click(object sender, EventArgs e)
        {
            if (this.OnAddFile_Click != null)
            {
                this.OnAddFile_Click(sender, e);
            }
        }

        internal void RaiseOnOnAddFolder_Click(object sender, EventArgs e)
        {
            if (this.OnAddFolder_Click != null)
            {
                this.OnAddFolder_Click(sender, e);
            }
        }

        internal void RaiseOnOnDelete_Click(object sender, EventArgs e)
        {
            if (this.OnDelete_Click != null)
            {
                this.OnDelete_Click(sender, e);
            }
        }

        /// <summary>
        /// Hands the same argument object to each handler in attachment order.
        /// </summary>
        internal void RaiseOnOnError(object sender, _IFileUploadMonitorEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        internal void RaiseOnOnChangedStatus(object sender, _IFileUploadMonitorEvents_OnChangedStatusEvent e)
        {
            if (this.OnChangedStatus != null)
            {
                this.OnChangedStatus(sender, e);
            }
        }

        internal void RaiseOnOnTransferCancel(object sender, EventArgs e)
        {
            if (this.OnTransferCancel != null)
            {
                this.OnTransferCancel(sender, e);
            }
        }

        internal void RaiseOnOnTransferComplete(object sender, EventArgs e)
        {
            if (this.OnTransferComplete != null)
            {
                this.OnTransferComplete(sender, e);
            }
        }

        internal void RaiseOnOnCloseWIndow(object sender, EventArgs e)
        {
            if (this.OnCloseWIndow != null)
            {
                this.OnCloseWIndow(sender, e);
            }
        }

        /// <summary>
        /// Raising this with no handler attached is a no-op because of the null check.
        /// </summary>
        internal void RaiseOnOnStartTransferringItem(object sender, _IFileUploadMonitorEvents_OnStartTransferringItemEvent e)
        {
            if (this.OnStartTransferringItem != null)
            {
                this.OnStartTransferringItem(sender, e);
            }
        }

        /// <summary>
        /// The bSuccess value reaches handlers exactly as the caller set it in the argument object.
        /// </summary>
        internal void RaiseOnOnEndTransferringItem(object sender, _IFileUploadMonitorEvents_OnEndTransferringItemEvent e)
        {
            if (this.OnEndTransferringItem != null)
            {
                this.OnEndTransferringItem(sender, e);
            }
        }

        internal void RaiseOnOnStartEncryption(object sender, EventArgs e)
        {
            if (this.OnStartEncryption != null)
            {
                this.OnStartEncryption(sender, e);
            }
        }

        internal void RaiseOnOnCompleteEncryption(object sender, EventArgs e)
        {
            if (this.OnCompleteEncryption != null)
            {
                this.OnCompleteEncryption(sender, e);
            }
        }

        internal void RaiseOnOnCancelEncryption(object sender, EventArgs e)
        {
            if (this.OnCancelEncryption != null)
            {
                this.OnCancelEncryption(sender, e);
            }
        }

        internal void RaiseOnOnDouble_Click(object sender, EventArgs e)
        {
            if (this.OnDouble_Click != null)
            {
                this.OnDouble_Click(sender, e);
            }
        }

        internal void RaiseOnOnFile_DoubleClick(object sender, _IFileUploadMonitorEvents_OnFile_DoubleClickEvent e)
        {
            if (this.OnFile_DoubleClick != null)
            {
                this.OnFile_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// The last raise method of the upload monitor; like the others, it returns nothing and
        /// ignores whether any handler ran.
        /// </summary>
        internal void RaiseOnOnEndProc(object sender, EventArgs e)
        {
            if (this.OnEndProc != null)
            {
                this.OnEndProc(sender, e);
            }
        }
    }

    /// <summary>
    /// Arguments of the download manager's OnError event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadManagerEvents_OnErrorEvent
    {
        /// <summary>
        /// A separate error argument type for the download manager, with the same field layout as
        /// the other error classes.
        /// </summary>
        public int nErrorCode;
        public string bstrErrorMessage;
        public string bstrDetailErrorMessage;

        /// <summary>
        /// Copies code and both messages as given; null strings are kept.
        /// </summary>
        public _IFileDownloadManagerEvents_OnErrorEvent(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            this.nErrorCode = nErrorCode;
            this.bstrErrorMessage = bstrErrorMessage;
            this.bstrDetailErrorMessage = bstrDetailErrorMessage;
        }
    }

    public delegate void _IFileDownloadManagerEvents_OnErrorEventHandler(object sender, _IFileDownloadManagerEvents_OnErrorEvent e);

    /// <summary>
    /// Arguments of the download manager's OnExcute_Click event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadManagerEvents_OnExcute_ClickEvent
    {
        /// <summary>
        /// Paired with bstrFileURL, which is kept as the string passed in; nothing here parses or
        /// validates it.
        /// </summary>
        public int nItemIndex;
        public string bstrFileURL;

        /// <summary>
        /// Stores both values without checks.
        /// </summary>
        public _IFileDownloadManagerEvents_OnExcute_ClickEvent(int nItemIndex, string bstrFileURL)
        {
            this.nItemIndex = nItemIndex;
            this.bstrFileURL = bstrFileURL;
        }
    }

    public delegate void _IFileDownloadManagerEvents_OnExcute_ClickEventHandler(object sender, _IFileDownloadManagerEvents_OnExcute_ClickEvent e);

    /// <summary>
    /// Arguments of the download manager's OnChangedStatus event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadManagerEvents_OnChangedStatusEvent
    {
        /// <summary>
        /// Four int counters, each limited to the int range, in the order the constructor takes
        /// them.
        /// </summary>
        public int nFileCount;
        public int nFileSize;
        public int nSelectedFileCount;
        public int nSelectedFileSize;

        /// <summary>
        /// The assignment order matches the parameter order, so the two file counts and the two
        /// size values must be passed in that order to land in the intended fields.
        /// </summary>
        public _IFileDownloadManagerEvents_OnChangedStatusEvent(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize)
        {
            this.nFileCount = nFileCount;
            this.nFileSize = nFileSize;
            this.nSelectedFileCount = nSelectedFileCount;
            this.nSelectedFileSize = nSelectedFileSize;
        }
    }

    public delegate void _IFileDownloadManagerEvents_OnChangedStatusEventHandler(object sender, _IFileDownloadManagerEvents_OnChangedStatusEvent e);

    /// <summary>
    /// Arguments of the download manager's OnFile_DoubleClick event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadManagerEvents_OnFile_DoubleClickEvent
    {
        /// <summary>
        /// A plain index copied from the constructor argument.
        /// </summary>
        public int nSelectedFile;

        public _IFileDownloadManagerEvents_OnFile_DoubleClickEvent(int nSelectedFile)
        {
            this.nSelectedFile = nSelectedFile;
        }
    }

    public delegate void _IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler(object sender, _IFileDownloadManagerEvents_OnFile_DoubleClickEvent e);

    /// <summary>
    /// Host side of the download manager control: its event multicaster raises the control's events here, with this host as
    /// sender, for the handlers attached to it.
    /// </summary>
    public class AxFileDownloadManager
    {
        /// <summary>
        /// The download manager's events mix data-free EventHandler events with four that carry
        /// argument objects: error, execute click, status and file double-click.
        /// </summary>
        public event _IFileDownloadManagerEvents_OnErrorEventHandler OnError;

        public event EventHandler OnDownload_Click;

        /// <summary>
        /// Uses the OnExcute_Click argument class, whose two fields reach handlers as the caller
        /// set them.
        /// </summary>
        public event _IFileDownloadManagerEvents_OnExcute_ClickEventHandler OnExcute_Click;

        public event EventHandler OnSelectAll_Click;

        public event EventHandler OnUnselectAll_Click;

        public event _IFileDownloadManagerEvents_OnChangedStatusEventHandler OnChangedStatus;

        public event EventHandler OnDouble_Click;

        public event _IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler OnFile_DoubleClick;

        /// <summary>
        /// Same pattern as the upload hosts: skip when no handler is attached, otherwise invoke
        /// them all with the given sender and arguments.
        /// </summary>
        internal void RaiseOnOnError(object sender, _IFileDownloadManagerEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        internal void RaiseOnOnDownload_Click(object sender, EventArgs e)
        {
            if (this.OnDownload_Click != null)
            {
                this.OnDownload_Click(sender, e);
            }
        }

        /// <summary>
        /// Handlers receive the caller's argument object, so they all see the same index and URL.
        /// </summary>
        internal void RaiseOnOnExcute_Click(object sender, _IFileDownloadManagerEvents_OnExcute_ClickEvent e)
        {
            if (this.OnExcute_Click != null)
            {
                this.OnExcute_Click(sender, e);
            }
        }

        internal void RaiseOnOnSelectAll_Click(object sender, EventArgs e)
        {
            if (this.OnSelectAll_Click != null)
            {
                this.OnSelectAll_Click(sender, e);
            }
        }

        internal void RaiseOnOnUnselectAll_Click(object sender, EventArgs e)
        {
            if (this.OnUnselectAll_Click != null)
            {
                this.OnUnselectAll_Click(sender, e);
            }
        }

        /// <summary>
        /// Forwards the four-value status object without copying it.
        /// </summary>
        internal void RaiseOnOnChangedStatus(object sender, _IFileDownloadManagerEvents_OnChangedStatusEvent e)
        {
            if (this.OnChangedStatus != null)
            {
                this.OnChangedStatus(sender, e);
            }
        }

        internal void RaiseOnOnDouble_Click(object sender, EventArgs e)
        {
            if (this.OnDouble_Click != null)
            {
                this.OnDouble_Click(sender, e);
            }
        }

        internal void RaiseOnOnFile_DoubleClick(object sender, _IFileDownloadManagerEvents_OnFile_DoubleClickEvent e)
        {
            if (this.OnFile_DoubleClick != null)
            {
                this.OnFile_DoubleClick(sender, e);
            }
        }
    }

    /// <summary>
    /// Arguments of the download monitor's OnError event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadMonitorEvents_OnErrorEvent
    {
        /// <summary>
        /// The download monitor's error arguments, a type distinct from the download manager's.
        /// </summary>
        public int nErrorCode;
        public string bstrErrorMessage;
        public string bstrDetailErrorMessage;

        public _IFileDownloadMonitorEvents_OnErrorEvent(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage)
        {
            this.nErrorCode = nErrorCode;
            this.bstrErrorMessage = bstrErrorMessage;
            this.bstrDetailErrorMessage = bstrDetailErrorMessage;
        }
    }

    public delegate void _IFileDownloadMonitorEvents_OnErrorEventHandler(object sender, _IFileDownloadMonitorEvents_OnErrorEvent e);

    /// <summary>
    /// Arguments of the download monitor's OnChangedStatus event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadMonitorEvents_OnChangedStatusEvent
    {
        /// <summary>
        /// Same four counters as the manager's status arguments, but a different class, so handlers
        /// are not interchangeable between the two hosts.
        /// </summary>
        public int nFileCount;
        public int nFileSize;
        public int nSelectedFileCount;
        public int nSelectedFileSize;

        /// <summary>
        /// Copies the values in parameter order with no range checks.
        /// </summary>
        public _IFileDownloadMonitorEvents_OnChangedStatusEvent(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize)
        {
            this.nFileCount = nFileCount;
            this.nFileSize = nFileSize;
            this.nSelectedFileCount = nSelectedFileCount;
            this.nSelectedFileSize = nSelectedFileSize;
        }
    }

    public delegate void _IFileDownloadMonitorEvents_OnChangedStatusEventHandler(object sender, _IFileDownloadMonitorEvents_OnChangedStatusEvent e);

    /// <summary>
    /// Arguments of the download monitor's OnStartTransferringItem event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadMonitorEvents_OnStartTransferringItemEvent
    {
        /// <summary>
        /// Copied as given; nothing here checks its range.
        /// </summary>
        public int nItemIndex;

        public _IFileDownloadMonitorEvents_OnStartTransferringItemEvent(int nItemIndex)
        {
            this.nItemIndex = nItemIndex;
        }
    }

    public delegate void _IFileDownloadMonitorEvents_OnStartTransferringItemEventHandler(object sender, _IFileDownloadMonitorEvents_OnStartTransferringItemEvent e);

    /// <summary>
    /// Arguments of the download monitor's OnEndTransferringItem event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadMonitorEvents_OnEndTransferringItemEvent
    {
        /// <summary>
        /// Stored with bSuccess in the same object, so handlers read both values from one argument.
        /// </summary>
        public int nItemIndex;
        public bool bSuccess;

        public _IFileDownloadMonitorEvents_OnEndTransferringItemEvent(int nItemIndex, bool bSuccess)
        {
            this.nItemIndex = nItemIndex;
            this.bSuccess = bSuccess;
        }
    }

    public delegate void _IFileDownloadMonitorEvents_OnEndTransferringItemEventHandler(object sender, _IFileDownloadMonitorEvents_OnEndTransferringItemEvent e);

    /// <summary>
    /// Arguments of the download monitor's OnFile_DoubleClick event, kept unchanged in the order the control passes them.
    /// </summary>
    public class _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent
    {
        /// <summary>
        /// Kept as passed; it is not related to any count.
        /// </summary>
        public int nSelectedFile;

        public _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent(int nSelectedFile)
        {
            this.nSelectedFile = nSelectedFile;
        }
    }

    public delegate void _IFileDownloadMonitorEvents_OnFile_DoubleClickEventHandler(object sender, _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent e);

    /// <summary>
    /// Host side of the download monitor control: its event multicaster raises the control's events here, with this host as
    /// sender, for the handlers attached to it.
    /// </summary>
    public class AxFileDownloadMonitor
    {
        /// <summary>
        /// The download monitor's events mirror the upload monitor's, with decryption events in
        /// place of the encryption ones and without the add and delete clicks.
        /// </summary>
        public event _IFileDownloadMonitorEvents_OnErrorEventHandler OnError;

        public event EventHandler OnTransfer_Click;

        public event _IFileDownloadMonitorEvents_OnChangedStatusEventHandler OnChangedStatus;

        public event EventHandler OnTransferCancel;

        public event EventHandler OnTransferComplete;

        public event EventHandler OnCloseWIndow;

        public event _IFileDownloadMonitorEvents_OnStartTransferringItemEventHandler OnStartTransferringItem;

        public event _IFileDownloadMonitorEvents_OnEndTransferringItemEventHandler OnEndTransferringItem;

        /// <summary>
        /// Decryption start, completion and cancel are separate data-free events, each raised by
        /// its own method.
        /// </summary>
        public event EventHandler OnStartDecryption;

        public event EventHandler OnCompleteDecryption;

        public event EventHandler OnCancelDecryption;

        public event EventHandler OnDouble_Click;

        public event _IFileDownloadMonitorEvents_OnFile_DoubleClickEventHandler OnFile_DoubleClick;

        /// <summary>
        /// Data-free; raised only through RaiseOnOnEndProc.
        /// </summary>
        public event EventHandler OnEndProc;

        /// <summary>
        /// The sender passed in reaches handlers unchanged; this host does not substitute itself.
        /// </summary>
        internal void RaiseOnOnError(object sender, _IFileDownloadMonitorEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        internal void RaiseOnOnTransfer_Click(object sender, EventArgs e)
        {
            if (this.OnTransfer_Click != null)
            {
                this.OnTransfer_Click(sender, e);
            }
        }

        internal void RaiseOnOnChangedStatus(object sender, _IFileDownloadMonitorEvents_OnChangedStatusEvent e)
        {
            if (this.OnChangedStatus != null)
            {
                this.OnChangedStatus(sender, e);
            }
        }

        internal void RaiseOnOnTransferCancel(object sender, EventArgs e)
        {
            if (this.OnTransferCancel != null)
            {
                this.OnTransferCancel(sender, e);
            }
        }

        internal void RaiseOnOnTransferComplete(object sender, EventArgs e)
        {
            if (this.OnTransferComplete != null)
            {
                this.OnTransferComplete(sender, e);
            }
        }

        internal void RaiseOnOnCloseWIndow(object sender, EventArgs e)
        {
            if (this.OnCloseWIndow != null)
            {
                this.OnCloseWIndow(sender, e);
            }
        }

        internal void RaiseOnOnStartTransferringItem(object sender, _IFileDownloadMonitorEvents_OnStartTransferringItemEvent e)
        {
            if (this.OnStartTransferringItem != null)
            {
                this.OnStartTransferringItem(sender, e);
            }
        }

        /// <summary>
        /// If a handler throws, the handlers attached after it do not run for this item.
        /// </summary>
        internal void RaiseOnOnEndTransferringItem(object sender, _IFileDownloadMonitorEvents_OnEndTransferringItemEvent e)
        {
            if (this.OnEndTransferringItem != null)
            {
                this.OnEndTransferringItem(sender, e);
            }
        }

        /// <summary>
        /// Null-checked like every raise method, so raising with no listener is harmless.
        /// </summary>
        internal void RaiseOnOnStartDecryption(object sender, EventArgs e)
        {
            if (this.OnStartDecryption != null)
            {
                this.OnStartDecryption(sender, e);
            }
        }

        internal void RaiseOnOnCompleteDecryption(object sender, EventArgs e)
        {
            if (this.OnCompleteDecryption != null)
            {
                this.OnCompleteDecryption(sender, e);
            }
        }

        internal void RaiseOnOnCancelDecryption(object sender, EventArgs e)
        {
            if (this.OnCancelDecryption != null)
            {
                this.OnCancelDecryption(sender, e);
            }
        }

        internal void RaiseOnOnDouble_Click(object sender, EventArgs e)
        {
            if (this.OnDouble_Click != null)
            {
                this.OnDouble_Click(sender, e);
            }
        }

        internal void RaiseOnOnFile_DoubleClick(object sender, _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent e)
        {
            if (this.OnFile_DoubleClick != null)
            {
                this.OnFile_DoubleClick(sender, e);
            }
        }

        /// <summary>
        /// The last raise method in the namespace; it follows the same pattern and returns nothing.
        /// </summary>
        internal void RaiseOnOnEndProc(object sender, EventArgs e)
        {
            if (this.OnEndProc != null)
            {
                this.OnEndProc(sender, e);
            }
        }
    }
}
