/*
 * Two COM event sinks turn callbacks from the FenmeTia download monitor and download manager into
 * .NET events on their wrapper controls. Each callback packs its arguments into an event-argument
 * object, or a fresh EventArgs when it has none. It then passes that object to the matching
 * RaiseOn method of the wrapper given to the constructor, with the wrapper as sender. No state is
 * held beyond that wrapper reference, and each call is forwarded in the order COM delivers it.
 */
using System;
using System.Runtime.InteropServices;

namespace AxFenmeTia
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM reaches this sink only
    /// through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFileDownloadMonitorEventMulticaster 
			: FenmeTia._IFileDownloadMonitorEvents
    {
        /// <summary>
        /// Every callback sends to this wrapper, and the code never checks it for null; a sink
        /// built with null throws NullReferenceException on its first callback.
        /// </summary>
        AxFileDownloadMonitor parent;

        public AxFileDownloadMonitorEventMulticaster(AxFileDownloadMonitor parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The code number and both message strings go into the event object unchanged; it neither
        /// validates them nor maps them to exceptions.
        /// </summary>
        public virtual void OnError(int nErrorCode, String bstrErrorMessage, String bstrDetailErrorMessage)
        {
		    _IFileDownloadMonitorEvents_OnErrorEvent e
				= new _IFileDownloadMonitorEvents_OnErrorEvent(nErrorCode,bstrErrorMessage,bstrDetailErrorMessage);
		    
			parent.RaiseOnOnError(parent, e);
        }

        public virtual void OnTransfer_Click()
        {
		    // Every parameterless callback allocates a new EventArgs rather than reusing one, so
		    // handlers never share an argument instance.
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnTransfer_Click(parent, e);
        }

        /// <summary>
        /// All four counts and sizes arrive and pass on as 32-bit int, as the interface declares
        /// them, with no conversion.
        /// </summary>
        public virtual void OnChangedStatus(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize)
        {
		    _IFileDownloadMonitorEvents_OnChangedStatusEvent e
				= new _IFileDownloadMonitorEvents_OnChangedStatusEvent(nFileCount,nFileSize,nSelectedFileCount,nSelectedFileSize);
		    
			parent.RaiseOnOnChangedStatus(parent, e);
        }

        public virtual void OnTransferCancel()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnTransferCancel(parent, e);
        }

        public virtual void OnTransferComplete()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnTransferComplete(parent, e);
        }

        /// <summary>
        /// The method name must match the interface member exactly, including its spelling, or the
        /// class no longer implements the event interface.
        /// </summary>
        public virtual void OnCloseWIndow()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnCloseWIndow(parent, e);
        }

        public virtual void OnStartTransferringItem(int nItemIndex)
        {
		    _IFileDownloadMonitorEvents_OnStartTransferringItemEvent e
				= new _IFileDownloadMonitorEvents_OnStartTransferringItemEvent(nItemIndex);
		    
			parent.RaiseOnOnStartTransferringItem(parent, e);
        }

        /// <summary>
        /// The index is the same kind of value OnStartTransferringItem passes, so handlers can pair
        /// a start with its end; bSuccess is forwarded as given.
        /// </summary>
        public virtual void OnEndTransferringItem(int nItemIndex, bool bSuccess)
        {
		    _IFileDownloadMonitorEvents_OnEndTransferringItemEvent e
				= new _IFileDownloadMonitorEvents_OnEndTransferringItemEvent(nItemIndex,bSuccess);
		    
			parent.RaiseOnOnEndTransferringItem(parent, e);
        }

        public virtual void OnStartDecryption()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnStartDecryption(parent, e);
        }

        public virtual void OnCompleteDecryption()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnCompleteDecryption(parent, e);
        }

        public virtual void OnCancelDecryption()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnCancelDecryption(parent, e);
        }

        public virtual void OnDouble_Click()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnDouble_Click(parent, e);
        }

        public virtual void OnFile_DoubleClick(int nSelectedFile)
        {
		    _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent e
				= new _IFileDownloadMonitorEvents_OnFile_DoubleClickEvent(nSelectedFile);
		    
			parent.RaiseOnOnFile_DoubleClick(parent, e);
        }

        public virtual void OnEndProc()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnEndProc(parent, e);
        }
    }

    /// <summary>
    /// Uses the same forwarding pattern as the monitor sink, but for the manager's event interface
    /// and wrapper type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFileDownloadManagerEventMulticaster 
			: FenmeTia._IFileDownloadManagerEvents
    {
        /// <summary>
        /// This sink has its own wrapper reference, which is not shared with the monitor sink, and
        /// every manager callback is raised on it.
        /// </summary>
        AxFileDownloadManager parent;

        public AxFileDownloadManagerEventMulticaster(AxFileDownloadManager parent)
        {
            this.parent = parent;
        }

        public virtual void OnError(int nErrorCode, String bstrErrorMessage, String bstrDetailErrorMessage)
        {
		    _IFileDownloadManagerEvents_OnErrorEvent e
				= new _IFileDownloadManagerEvents_OnErrorEvent(nErrorCode,bstrErrorMessage,bstrDetailErrorMessage);
		    
			parent.RaiseOnOnError(parent, e);
        }

        public virtual void OnDownload_Click()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnDownload_Click(parent, e);
        }

        /// <summary>
        /// The item index and file URL string are forwarded together, so a handler gets both
        /// without looking the URL up.
        /// </summary>
        public virtual void OnExcute_Click(int nItemIndex, String bstrFileURL)
        {
		    _IFileDownloadManagerEvents_OnExcute_ClickEvent e
				= new _IFileDownloadManagerEvents_OnExcute_ClickEvent(nItemIndex,bstrFileURL);
		    
			parent.RaiseOnOnExcute_Click(parent, e);
        }

        public virtual void OnSelectAll_Click()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnSelectAll_Click(parent, e);
        }

        public virtual void OnUnselectAll_Click()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnUnselectAll_Click(parent, e);
        }

        public virtual void OnChangedStatus(int nFileCount, int nFileSize, int nSelectedFileCount, int nSelectedFileSize)
        {
		    _IFileDownloadManagerEvents_OnChangedStatusEvent e
				= new _IFileDownloadManagerEvents_OnChangedStatusEvent(nFileCount,nFileSize,nSelectedFileCount,nSelectedFileSize);
		    
			parent.RaiseOnOnChangedStatus(parent, e);
        }

        public virtual void OnDouble_Click()
        {
		    System.EventArgs e = new System.EventArgs();
		    
			parent.RaiseOnOnDouble_Click(parent, e);
        }

        /// <summary>
        /// The selected-file index is passed as received; this method does not range-check it
        /// against the current file count.
        /// </summary>
        public virtual void OnFile_DoubleClick(int nSelectedFile)
        {
		    _IFileDownloadManagerEvents_OnFile_DoubleClickEvent e
				= new _IFileDownloadManagerEvents_OnFile_DoubleClickEvent(nSelectedFile);
		    
			parent.RaiseOnOnFile_DoubleClick(parent, e);
        }
    }
}
