/*
 * Two sealed classes each implement an event interface by passing every incoming call to a
 * matching public delegate field, with the arguments unchanged. When the field for an event is
 * null, the call returns with no effect, so an event can be raised whether or not a handler is
 * attached. ClassInterface None means COM clients see only the implemented interface, not a
 * generated class interface. TypeLibType FHidden marks each class as hidden in type library
 * browsers. The constructors are internal and leave every delegate null and the cookie at zero, so
 * other code must assign the fields before anything is forwarded.
 */
namespace FenmeTia {
  using System.Diagnostics.CodeAnalysis;
  using System.Security.Permissions;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;
  
  
  /// <summary>
  /// Handles the single error event of its interface, passing the three arguments to the delegate
  /// in the order they arrive.
  /// </summary>
  [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class _IProgressEvents_SinkHelper : _IProgressEvents {
    /// <summary>
    /// Target for OnError, where null means error calls are dropped; as a delegate it may hold
    /// several combined handlers, which then all run in order.
    /// </summary>
    public _IProgressEvents_OnErrorEventHandler m_OnErrorDelegate;
    
    /// <summary>
    /// Public int that the shown code only resets to 0 in the constructor, so any other value must
    /// be written by the code that creates the sink.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// The handler runs synchronously on the caller's thread, so an exception it throws propagates
    /// out of OnError to whoever raised the event.
    /// </summary>
    public void OnError(int a, string b, string c) {
      if ((m_OnErrorDelegate != null)) {
        m_OnErrorDelegate(a, b, c);
        return ;
      }
    }
    
    /// <summary>
    /// Assigns both fields explicitly, giving them the same values the runtime's defaults would.
    /// </summary>
    internal _IProgressEvents_SinkHelper() {
      m_dwCookie = 0;
      m_OnErrorDelegate = null;
    }
  }
  
  /// <summary>
  /// Follows the same forwarding pattern as the class above, spread over seventeen events, each
  /// with its own delegate field and forwarding method.
  /// </summary>
  [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public sealed class _IFileUploadMonitorEvents_SinkHelper : _IFileUploadMonitorEvents {
    /// <summary>
    /// Each delegate field below pairs by name with one method, and an event whose field stays null
    /// is ignored, so only the needed handlers have to be attached.
    /// </summary>
    public _IFileUploadMonitorEvents_OnTransfer_ClickEventHandler m_OnTransfer_ClickDelegate;
    
    public _IFileUploadMonitorEvents_OnAddFile_ClickEventHandler m_OnAddFile_ClickDelegate;
    
    public _IFileUploadMonitorEvents_OnAddFolder_ClickEventHandler m_OnAddFolder_ClickDelegate;
    
    public _IFileUploadMonitorEvents_OnDelete_ClickEventHandler m_OnDelete_ClickDelegate;
    
    public _IFileUploadMonitorEvents_OnErrorEventHandler m_OnErrorDelegate;
    
    public _IFileUploadMonitorEvents_OnChangedStatusEventHandler m_OnChangedStatusDelegate;
    
    public _IFileUploadMonitorEvents_OnTransferCancelEventHandler m_OnTransferCancelDelegate;
    
    public _IFileUploadMonitorEvents_OnTransferCompleteEventHandler m_OnTransferCompleteDelegate;
    
    public _IFileUploadMonitorEvents_OnCloseWIndowEventHandler m_OnCloseWIndowDelegate;
    
    public _IFileUploadMonitorEvents_OnStartTransferringItemEventHandler m_OnStartTransferringItemDelegate;
    
    public _IFileUploadMonitorEvents_OnEndTransferringItemEventHandler m_OnEndTransferringItemDelegate;
    
    public _IFileUploadMonitorEvents_OnStartEncryptionEventHandler m_OnStartEncryptionDelegate;
    
    public _IFileUploadMonitorEvents_OnCompleteEncryptionEventHandler m_OnCompleteEncryptionDelegate;
    
    public _IFileUploadMonitorEvents_OnCancelEncryptionEventHandler m_OnCancelEncryptionDelegate;
    
    public _IFileUploadMonitorEvents_OnDouble_ClickEventHandler m_OnDouble_ClickDelegate;
    
    public _IFileUploadMonitorEvents_OnFile_DoubleClickEventHandler m_OnFile_DoubleClickDelegate;
    
    public _IFileUploadMonitorEvents_OnEndProcEventHandler m_OnEndProcDelegate;
    
    /// <summary>
    /// Cookie slot, reset to 0 by the constructor and otherwise left untouched here.
    /// </summary>
    public int m_dwCookie;
    
    public void OnTransfer_Click() {
      if ((m_OnTransfer_ClickDelegate != null)) {
        m_OnTransfer_ClickDelegate();
        return ;
      }
    }
    
    public void OnAddFile_Click() {
      if ((m_OnAddFile_ClickDelegate != null)) {
        m_OnAddFile_ClickDelegate();
        return ;
      }
    }
    
    public void OnAddFolder_Click() {
      if ((m_OnAddFolder_ClickDelegate != null)) {
        m_OnAddFolder_ClickDelegate();
        return ;
      }
    }
    
    public void OnDelete_Click() {
      if ((m_OnDelete_ClickDelegate != null)) {
        m_OnDelete_ClickDelegate();
        return ;
      }
    }
    
    /// <summary>
    /// Takes the same int and two strings as the other class's OnError but uses a separate field,
    /// so handlers on one sink do not receive the other sink's errors.
    /// </summary>
    public void OnError(int a, string b, string c) {
      if ((m_OnErrorDelegate != null)) {
        m_OnErrorDelegate(a, b, c);
        return ;
      }
    }
    
    /// <summary>
    /// Both ints pass through as given with no range checks, so a call with 3 and 7 reaches the
    /// handler as 3 and 7.
    /// </summary>
    public void OnChangedStatus(int a, int b) {
      if ((m_OnChangedStatusDelegate != null)) {
        m_OnChangedStatusDelegate(a, b);
        return ;
      }
    }
    
    public void OnTransferCancel() {
      if ((m_OnTransferCancelDelegate != null)) {
        m_OnTransferCancelDelegate();
        return ;
      }
    }
    
    public void OnTransferComplete() {
      if ((m_OnTransferCompleteDelegate != null)) {
        m_OnTransferCompleteDelegate();
        return ;
      }
    }
    
    public void OnCloseWIndow() {
      if ((m_OnCloseWIndowDelegate != null)) {
        m_OnCloseWIndowDelegate();
        return ;
      }
    }
    
    public void OnStartTransferringItem(int a) {
      if ((m_OnStartTransferringItemDelegate != null)) {
        m_OnStartTransferringItemDelegate(a);
        return ;
      }
    }
    
    /// <summary>
    /// The int and bool are forwarded in order and nothing is stored, so the sink keeps no record
    /// of which items started or ended.
    /// </summary>
    public void OnEndTransferringItem(int a, bool b) {
      if ((m_OnEndTransferringItemDelegate != null)) {
        m_OnEndTransferringItemDelegate(a, b);
        return ;
      }
    }
    
    public void OnStartEncryption() {
      if ((m_OnStartEncryptionDelegate != null)) {
        m_OnStartEncryptionDelegate();
        return ;
      }
    }
    
    public void OnCompleteEncryption() {
      if ((m_OnCompleteEncryptionDelegate != null)) {
        m_OnCompleteEncryptionDelegate();
        return ;
      }
    }
    
    public void OnCancelEncryption() {
      if ((m_OnCancelEncryptionDelegate != null)) {
        m_OnCancelEncryptionDelegate();
        return ;
      }
    }
    
    public void OnDouble_Click() {
      if ((m_OnDouble_ClickDelegate != null)) {
        m_OnDouble_ClickDelegate();
        return ;
      }
    }
    
    /// <summary>
    /// The int is the only argument and is passed through untouched.
    /// </summary>
    public void OnFile_DoubleClick(int a) {
      if ((m_OnFile_DoubleClickDelegate != null)) {
        m_OnFile_DoubleClickDelegate(a);
        return ;
      }
    }
    
    public void OnEndProc() {
      if ((m_OnEndProcDelegate != null)) {
        m_OnEndProcDelegate();
        return ;
      }
    }
    
    /// <summary>
    /// Sets all seventeen delegates to null, so every event method does nothing until its field is
    /// assigned.
    /// </summary>
    internal _IFileUploadMonitorEvents_SinkHelper() {
      m_dwCookie = 0;
      m_OnTransfer_ClickDelegate = null;
      m_OnAddFile_ClickDelegate = null;
      m_OnAddFolder_ClickDelegate = null;
      m_OnDelete_ClickDelegate = null;
      m_OnErrorDelegate = null;
      m_OnChangedStatusDelegate = null;
      m_OnTransferCancelDelegate = null;
      m_OnTransferCompleteDelegate = null;
      m_OnCloseWIndowDelegate = null;
      m_OnStartTransferringItemDelegate = null;
      m_OnEndTransferringItemDelegate = null;
      m_OnStartEncryptionDelegate = null;
      m_OnCompleteEncryptionDelegate = null;
      m_OnCancelEncryptionDelegate = null;
      m_OnDouble_ClickDelegate = null;
      m_OnFile_DoubleClickDelegate = null;
      m_OnEndProcDelegate = null;
    }
  }
}
