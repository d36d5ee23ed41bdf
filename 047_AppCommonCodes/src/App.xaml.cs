using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Threading;

namespace App.CommonCodes {
    public partial class MainApplication : Application, IApplication {
        public static string InvalidStateMessage;
        public static string StartupArgument;

        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool _isDebugMode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IShell _viewCatalog;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WorkerInitializeContext _Context;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32? _mainProcessId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IServiceLocator _serviceLocator;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Stopwatch _executionAppTick;
        private bool _isRestartApprove = false;
        private ChangeAuthorityDiv _changeAuthFlag = ChangeAuthorityDiv.None;
        private bool _isSWAuthen = false;
        #endregion

        public static bool GetStartupFlag() {
            return _isDebugMode;
        }

        public static void SetStartupFlag(bool value) {
            _isDebugMode = value;
        }

        [STAThread]
        [LoaderOptimization(LoaderOptimization.MultiDomain)]
        private static void Main(string[] args) {
            try {
                MainApplication app = new MainApplication();
                // args[0] must be present and a valid integer, because it is parsed as the parent
                // process id. If it is missing or invalid, the exception goes to the catch below
                // and the window never opens.
                app.SetMainProcessId(new Int32?(int.Parse(args[0])));
                // Debug mode is on only when a second argument is present and parses to exactly 1.
                // For example, "1234 1" turns it on, and "1234 0" or "1234" leaves it off.
                SetStartupFlag(args.Length > 1 && int.Parse(args[1]) == 1);
                // An optional third argument is kept as StartupArgument; when it is absent,
                // StartupArgument keeps its previous value.
                if(args.Length > 2 && args[2] != null) {
                    StartupArgument = args[2];
                }
                app.Run(new MainWindow(false));
            }
            catch(Exception ex) {
                // Startup failures are only logged, with no dialog shown, and the process then
                // exits.
                Logger.Intance.Write(ex);
            }
        }

        private MainApplication() {
            // The framework's grid styles (cell alignments, account name cell, ...), looked up by key.
            this.Resources.MergedDictionaries.Add(new ResourceDictionary { Source = new Uri("/JALDETRO.UIFramework.UI.Controls;component/src/Themes/GridResources.xaml", UriKind.Relative) });
            if (this._viewCatalog == null)
                this._viewCatalog = new ShellHost();
            if (this._serviceLocator == null)
                this._serviceLocator = new UiServiceLocator();
            // These handlers are registered in the constructor, so they are active before Run
            // starts the dispatcher loop.
            this.Dispatcher.UnhandledException += new DispatcherUnhandledExceptionEventHandler(this.Dispatcher_UnhandledException);
            // RequestCatch is always set to true, so every dispatcher exception reaches
            // Dispatcher_UnhandledException instead of being filtered out.
            this.Dispatcher.UnhandledExceptionFilter += (sender, e) => e.RequestCatch = true;
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
        }
        /// <summary> Gets the main window of the application. </summary>
        /// <returns> The main window. </returns>
        public MainWindow GetMainWindow() {
            return (this.MainWindow as MainWindow);
        }
        /// <returns> IShell. </returns>
        public IShell GetShell() {
            return this._viewCatalog;
        }
        /// <param name="value"> IShell. </param>
        private void SetViewCatalog(IShell value) {
            this._viewCatalog = value;
        }
        /// <returns> WorkerInitializeContext. </returns>
        public WorkerInitializeContext GetWorkerContext() {
            return this._Context;
        }
        /// <param name="value"> WorkerInitializeContext. </param>
        public void SetWorkerContext(WorkerInitializeContext value) {
            this._Context = value;
        }
        public IProfileCatalogManager ProfileCatalog {
            // This helper process supports no profile catalog; any access throws with
            // InvalidStateMessage.
            get { throw new InvalidOperationException(InvalidStateMessage); }
        }

        public IntPtr MainWindowHandle {
            // Throws if the main window is not yet set or is not a MainWindow, because
            // GetMainWindow then returns null.
            get { return GetMainWindow().Handle; }
        }

        public Int32? MainProcessId {
            get { return this._mainProcessId; }
        }

        public void SetMainProcessId(Int32? value) {
            this._mainProcessId = value;
        }

        public object Tag {
            // Tag always returns the current main window; values assigned to it are ignored.
            get { return GetMainWindow(); }
            set { }
        }

        public ChangeAuthorityDiv GetSwitchAuthority() {
            return this._changeAuthFlag;
        }

        public void SetSwitchAuthority(ChangeAuthorityDiv value) {
            this._changeAuthFlag = value;
        }

        /// <summary>
        /// Checks whether the exception or one of its inner exceptions is a FaultException.
        /// </summary>
        /// <returns> Bool. </returns>
        private bool IsInternalExceptionOccurs(Exception ex) {
            // Only the exception itself and two levels of inner exception are checked; a
            // FaultException nested three or more levels deep returns false.
            if(ex is FaultException || ex.InnerException is FaultException || (ex.InnerException != null && ex.InnerException.InnerException is FaultException)) {
                return true;
            }
            return false;
        }

        /// <summary> An exception the screen did not catch, on the UI thread. </summary>
        /// <remarks> It is taken here, so the worker keeps showing its screen after the message. </remarks>
        private void Dispatcher_UnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e) {
            e.Handled = true;
            ReportUnhandledException(e.Exception);
        }

        /// <summary> An exception no thread caught; the process ends after it. </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e) {
            Exception ex = e.ExceptionObject as Exception;
            if(ex == null) { return; }
            // The message box needs the UI thread.
            this.Dispatcher.Invoke((Action)(() => ReportUnhandledException(ex)));
        }

        /// <summary>
        /// Shows the exception (message and detail); one the client made itself is sent to Splunk
        /// as well, under a new error id. A service fault (IsInternalExceptionOccurs) is only
        /// shown, since the service reports its own faults.
        /// </summary>
        private void ReportUnhandledException(Exception ex) {
            string[] strArr = new string[] { ex.Message, ex.ToString() };
            if(!IsInternalExceptionOccurs(ex)) {
                PostErrorLog(strArr, DateTime.Now.ToString("yyyyMMdd-HHmm-ssff"));
            }
            ShowGlobalError(strArr);
        }

        /// <summary> Sends the error information to Splunk. </summary>
        /// <param name="strArr"> string array. </param>
        /// <param name="FaultMsg"> string. </param>
        /// <remarks> The global exception handling method in the APP. </remarks>
        public void PostErrorLog(string[] strArr, string FaultMsg) {
            // When no WPF application is running, the flag is read from CommunicationData instead
            // of the parent-process context, so this method can report errors outside the running
            // app.
            Boolean isTransSplunk = false;
            if(Application.Current == null) {
                isTransSplunk = CommunicationData.IsTransSplunk;
            }
            else {
                isTransSplunk = (Application.Current as IApplication).IsTransSplunk;
            }
            // Nothing is built or sent unless error forwarding is switched on for this session.
            if(!isTransSplunk) { return; }

            SplunkUserInfo ErrSendData = new SplunkUserInfo();
            ErrSendData.ActionType = SplunkActionType.Exception;

            // BaseInfo is filled from the view context only when a main window with a view context
            // exists; otherwise it is created empty before UserID is assigned further down.
            if(GetMainWindow() != null) {
                if(GetMainWindow().ViewContext != null) {
                    ErrSendData.ActivatedCode = GetMainWindow().ViewContext.ActivatedCode;
                    ErrSendData.BaseInfo = new SplunkBaseInfo();
                    ErrSendData.BaseInfo.ApplicationGuid = this.AppBrowserGuid;
                    ErrSendData.BaseInfo.IsLimitDownload = GetMainWindow().ViewContext.IsLimitDownload;
                    ErrSendData.BaseInfo.IsSearchOnly = GetMainWindow().ViewContext.IsSearchOnly;
                    ErrSendData.BaseInfo.IsManager = GetMainWindow().ViewContext.IsManager;
                    ErrSendData.BaseInfo.ProgramId = GetMainWindow().ViewContext.ViewKey;
                    ErrSendData.BaseInfo.ProgramName = GetMainWindow().ViewContext.ViewTitle;
                }
            }

            ErrorInfo errInfo = new ErrorInfo();
            StringBuilder stringBuilder = new StringBuilder();
            // Each entry of strArr becomes one line of ErrorContents, in array order; an empty
            // array gives an empty string.
            foreach(var item in strArr) {
                stringBuilder.AppendLine(item);
            }
            errInfo.ErrorId = FaultMsg;
            errInfo.ErrorContents = stringBuilder.ToString();
            ErrSendData.Error = errInfo;

            string strCookie = "";
            if(ErrSendData.BaseInfo == null) { ErrSendData.BaseInfo = new SplunkBaseInfo(); }
            if(Application.Current == null) {
                strCookie = CommunicationData.SharedCookie;
                ErrSendData.BaseInfo.UserID = CommunicationData.UserEqNum;
            }
            else {
                strCookie = (Application.Current as IApplication).SharedCookie;
                ErrSendData.BaseInfo.UserID = (Application.Current as IApplication).UserEqNum;
            }
            // The host name is always read through Application.Current, even on the branch above
            // that handles Application.Current being null.
            TransferSplunk.Instance.PostSend(ErrSendData, strCookie, (Application.Current as IApplication).HostName);
        }

        /// <summary> Method executed when an unhandled exception occurs in Main Process. </summary>
        public void ShowGlobalError(string[] strArr) {
            // Any modeless wait box is closed first so it does not stay over the error dialog.
            WaitMessageBoxInner.CloseOfModeless();
            // strArr must hold at least two entries: the first and second are passed to the
            // dialog.
            JaldetroMessageBox.ShowGlobalExceptionMessage(JaldetroMessageBox.DependencyDummy, strArr[0], strArr[1]);
        }

        /// <summary> IoC : ServiceLocator.</summary>
        /// <remarks>*** Do not change the name of the proeprty.***</remarks>
        public IServiceLocator ServiceLocator {
            get { return this._serviceLocator; }
        }
        private void SetServiceLocator(IServiceLocator value) {
            this._serviceLocator = value;
        }

        /// <summary> WPF Appstartup :. </summary>
        /// <remarks> START TIME Calc. </remarks>
        public Stopwatch ExecutionAppTick {
            get { return this._executionAppTick; }
        }
        private void SetExecutionAppTick(Stopwatch value) {
            this._executionAppTick = value;
        }

        /// <summary>
        /// These context properties always read live values from the parent process through
        /// MainProxy; their setters do nothing, so writes are dropped.
        /// </summary>
        public string HostName {
            get { return MainProxy.Instance.GetCommunicationContext().HostName; }
            set { /*Not Implemented*/}
        }

        public string SharedCookie {
            get { return MainProxy.Instance.GetCommunicationContext().SharedCookie; }
            set { /*Not Implemented*/}
        }

        public string ServerEnSessionKey {
            get { return MainProxy.Instance.GetCommunicationContext().ServerEnSessionKey; }
            set { /*Not Implemented*/}
        }

        public string ServerSSID {
            get { return MainProxy.Instance.GetCommunicationContext().ServerSSID; }
            set { /*Not Implemented*/}
        }

        public bool IsWebServiceEnabled {
            get { return MainProxy.Instance.GetCommunicationContext().IsWebServiceEnabled; }
            set { /*Not Implemented*/}
        }

        public DateTime AppDateTime {
            get { return MainProxy.Instance.GetCommunicationContext().AppDateTime; }
            set { /*Not Implemented*/}
        }

        public string DN {
            get { return MainProxy.Instance.GetCommunicationContext().DN; }
            set { /*Not Implemented*/}
        }

        /// <summary>Gets or sets the reference value of the browser window that called the client.</summary>
        public string AppBrowserGuid {
            get { return MainProxy.Instance.GetCommunicationContext().AppBrowserGuid; }
            set { /*Not Implemented*/}
        }

        public bool IsWebDebugMode {
            get { return MainProxy.Instance.GetCommunicationContext().IsWebDebugMode; }
            set { /*Not Implemented*/}
        }

        public IWorkHistoryService WorkHistory {
            // Work history is not available in this process; any access throws.
            get { throw new InvalidOperationException(InvalidStateMessage); }
        }

        public string UserEqNum {
            get { return MainProxy.Instance.GetCommunicationContext().UserEqNum; }
            set { /*Not Implemented*/}
        }

        public bool IsTransSplunk {
            get { return MainProxy.Instance.GetCommunicationContext().IsTransSplunk; }
            set { /*Not Implemented*/}
        }

        public ChangeAuthorityDiv SwitchUserAccs {
            get { return MainProxy.Instance.GetCommunicationContext().SwitchUserAccs; }
            set { /*Not Implemented*/}
        }

        public LoginType UserLoginType {
            get { return MainProxy.Instance.GetCommunicationContext().UserLoginType; }
            set { /*Not Implemented*/ }
        }

        public int GetWindowCount() {
            // Counts every open window of the current application, not just this screen's main
            // window.
            return System.Windows.Application.Current.Windows.Count;
        }
    }
}
