/*
 * Forwards error callbacks from the COM progress event interface to its parent AxProgress object,
 * packing the code and two messages into an event-argument object and handing it over for raising.
 */
namespace AxFenmeTia {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Progress Event multicaster
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxProgressEventMulticaster : FenmeTia._IProgressEvents {
        
        private AxProgress parent;
        
        public AxProgressEventMulticaster(AxProgress parent) {
            this.parent = parent;
        }
        
        public virtual void OnError(int nErrorCode, string bstrErrorMessage, string bstrDetailErrorMessage) {
            _IProgressEvents_OnErrorEvent e = new _IProgressEvents_OnErrorEvent(nErrorCode, bstrErrorMessage, bstrDetailErrorMessage);
            // The parent is passed as the sender, so handlers see it rather than this multicaster.
            parent.RaiseOnOnError(parent, e);
        }
    }
}
