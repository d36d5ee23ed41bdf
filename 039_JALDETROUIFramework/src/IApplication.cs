using System;
using System.Diagnostics;
using Microsoft.Practices.ServiceLocation;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// What the running WPF application (Application.Current) offers the framework and the task
    /// libraries: its service locator, the host window, and the session values of the
    /// communication context (the same set CommunicationData keeps where no application runs).
    /// </summary>
    public interface IApplication
    {
        IServiceLocator ServiceLocator { get; }
        IProfileCatalogManager ProfileCatalog { get; }
        IWorkHistoryService WorkHistory { get; }
        IntPtr MainWindowHandle { get; }
        Int32? MainProcessId { get; }
        Stopwatch ExecutionAppTick { get; }
        object Tag { get; set; }

        string HostName { get; set; }
        string SharedCookie { get; set; }
        string ServerEnSessionKey { get; set; }
        string ServerSSID { get; set; }
        bool IsWebServiceEnabled { get; set; }
        DateTime AppDateTime { get; set; }
        string DN { get; set; }
        string AppBrowserGuid { get; set; }
        bool IsWebDebugMode { get; set; }
        string UserEqNum { get; set; }
        bool IsTransSplunk { get; set; }
        ChangeAuthorityDiv SwitchUserAccs { get; set; }
        LoginType UserLoginType { get; set; }

        int GetWindowCount();
        void PostErrorLog(string[] strArr, string FaultMsg);
        void ShowGlobalError(string[] strArr);
    }
}
