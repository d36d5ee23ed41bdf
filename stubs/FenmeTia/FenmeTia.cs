// Stand-in for FenmeTia, the interop assembly of a COM file upload/download control that no machine here has
// registered. 017 holds the rest of that assembly (sink helpers and event providers) and 002 wraps it; this project
// declares the pieces neither holds: the event interfaces the sinks implement, one delegate per event, and the
// "_Event" interfaces the providers stand for. No caller adds a handler through an "_Event" interface (the providers'
// add_/remove_ methods are reached only by the COM runtime), so those declare no member.
namespace FenmeTia
{
    /// <summary>
    /// Events of the progress window.
    /// </summary>
    public interface _IProgressEvents
    {
        void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);
    }

    /// <summary>
    /// Event source of the progress window as the control exposes it to managed code.
    /// </summary>
    public interface _IProgressEvents_Event
    {
    }

    public delegate void _IProgressEvents_OnErrorEventHandler(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

    /// <summary>
    /// Events of the upload manager.
    /// </summary>
    public interface _IFileUploadManagerEvents
    {
        void OnTransfer_Click();

        void OnAddFile_Click();

        void OnAddFolder_Click();

        void OnDelete_Click();

        void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

        void OnChangedStatus(int nFileCount, int nFileSize);

        void OnDouble_Click();

        void OnFile_DoubleClick(int nSelectedFile);
    }

    /// <summary>
    /// Event source of the upload manager as the control exposes it to managed code.
    /// </summary>
    public interface _IFileUploadManagerEvents_Event
    {
    }

    public delegate void _IFileUploadManagerEvents_OnTransfer_ClickEventHandler();

    public delegate void _IFileUploadManagerEvents_OnAddFile_ClickEventHandler();

    public delegate void _IFileUploadManagerEvents_OnAddFolder_ClickEventHandler();

    public delegate void _IFileUploadManagerEvents_OnDelete_ClickEventHandler();

    public delegate void _IFileUploadManagerEvents_OnErrorEventHandler(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

    public delegate void _IFileUploadManagerEvents_OnChangedStatusEventHandler(int nFileCount, int nFileSize);

    public delegate void _IFileUploadManagerEvents_OnDouble_ClickEventHandler();

    public delegate void _IFileUploadManagerEvents_OnFile_DoubleClickEventHandler(int nSelectedFile);

    /// <summary>
    /// Events of the upload monitor.
    /// </summary>
    public interface _IFileUploadMonitorEvents
    {
        void OnTransfer_Click();

        void OnAddFile_Click();

        void OnAddFolder_Click();

        void OnDelete_Click();

        void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

        void OnChangedStatus(int nFileCount, int nFileSize);

        void OnTransferCancel();

        void OnTransferComplete();

        void OnCloseWIndow();

        void OnStartTransferringItem(int nItemIndex);

        void OnEndTransferringItem(int nItemIndex, bool bSuccess);

        void OnStartEncryption();

        void OnCompleteEncryption();

        void OnCancelEncryption();

        void OnDouble_Click();

        void OnFile_DoubleClick(int nSelectedFile);

        void OnEndProc();
    }

    /// <summary>
    /// Event source of the upload monitor as the control exposes it to managed code.
    /// </summary>
    public interface _IFileUploadMonitorEvents_Event
    {
    }

    public delegate void _IFileUploadMonitorEvents_OnTransfer_ClickEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnAddFile_ClickEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnAddFolder_ClickEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnDelete_ClickEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnErrorEventHandler(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

    public delegate void _IFileUploadMonitorEvents_OnChangedStatusEventHandler(int nFileCount, int nFileSize);

    public delegate void _IFileUploadMonitorEvents_OnTransferCancelEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnTransferCompleteEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnCloseWIndowEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnStartTransferringItemEventHandler(int nItemIndex);

    public delegate void _IFileUploadMonitorEvents_OnEndTransferringItemEventHandler(int nItemIndex, bool bSuccess);

    public delegate void _IFileUploadMonitorEvents_OnStartEncryptionEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnCompleteEncryptionEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnCancelEncryptionEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnDouble_ClickEventHandler();

    public delegate void _IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler(int nSelectedFile);

    public delegate void _IFileUploadMonitorEvents_OnEndProcEventHandler();

    /// <summary>
    /// Events of the download manager.
    /// </summary>
    public interface _IFileDownloadManagerEvents
    {
        void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

        void OnDownload_Click();

        void OnExcute_Click(int nItemIndex, string bstrFileURL);

        void OnSelectAll_Click();

        void OnUnselectAll_Click();

        void OnChangedStatus(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize);

        void OnDouble_Click();

        void OnFile_DoubleClick(int nSelectedFile);
    }

    /// <summary>
    /// Event source of the download manager as the control exposes it to managed code.
    /// </summary>
    public interface _IFileDownloadManagerEvents_Event
    {
    }

    public delegate void _IFileDownloadManagerEvents_OnErrorEventHandler(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

    public delegate void _IFileDownloadManagerEvents_OnDownload_ClickEventHandler();

    public delegate void _IFileDownloadManagerEvents_OnExcute_ClickEventHandler(int nItemIndex, string bstrFileURL);

    public delegate void _IFileDownloadManagerEvents_OnSelectAll_ClickEventHandler();

    public delegate void _IFileDownloadManagerEvents_OnUnselectAll_ClickEventHandler();

    public delegate void _IFileDownloadManagerEvents_OnChangedStatusEventHandler(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize);

    public delegate void _IFileDownloadManagerEvents_OnDouble_ClickEventHandler();

    public delegate void _IFileDownloadManagerEvents_OnFile_DoubleClickEventHandler(int nSelectedFile);

    /// <summary>
    /// Events of the download monitor.
    /// </summary>
    public interface _IFileDownloadMonitorEvents
    {
        void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

        void OnTransfer_Click();

        void OnChangedStatus(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize);

        void OnTransferCancel();

        void OnTransferComplete();

        void OnCloseWIndow();

        void OnStartTransferringItem(int nItemIndex);

        void OnEndTransferringItem(int nItemIndex, bool bSuccess);

        void OnStartDecryption();

        void OnCompleteDecryption();

        void OnCancelDecryption();

        void OnDouble_Click();

        void OnFile_DoubleClick(int nSelectedFile);

        void OnEndProc();
    }

    /// <summary>
    /// Event source of the download monitor as the control exposes it to managed code.
    /// </summary>
    public interface _IFileDownloadMonitorEvents_Event
    {
    }

    public delegate void _IFileDownloadMonitorEvents_OnErrorEventHandler(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage);

    public delegate void _IFileDownloadMonitorEvents_OnTransfer_ClickEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnChangedStatusEventHandler(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize);

    public delegate void _IFileDownloadMonitorEvents_OnTransferCancelEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnTransferCompleteEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnCloseWIndowEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnStartTransferringItemEventHandler(int nItemIndex);

    public delegate void _IFileDownloadMonitorEvents_OnEndTransferringItemEventHandler(int nItemIndex, bool bSuccess);

    public delegate void _IFileDownloadMonitorEvents_OnStartDecryptionEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnCompleteDecryptionEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnCancelDecryptionEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnDouble_ClickEventHandler();

    public delegate void _IFileDownloadMonitorEvents_OnFile_DoubleClickEventHandler(int nSelectedFile);

    public delegate void _IFileDownloadMonitorEvents_OnEndProcEventHandler();
}
