using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// A wait box that runs a web-service call while it is shown: ShowByModal invokes Subroutine
    /// with Arguments and returns when the call ends, its result then in ReturnValue. The window
    /// itself is the UI's (WaitMessageBox); the generated *_Extended clients use only this.
    /// </summary>
    public interface IWaitMessageBox
    {
        object[] Arguments { get; set; }
        Delegate Subroutine { get; set; }
        object ReturnValue { get; }
        void ShowByModal();
    }
}
