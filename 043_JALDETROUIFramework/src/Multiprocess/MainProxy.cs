using System;
using System.Diagnostics;
using System.IO.Pipes;
using System.Runtime.CompilerServices;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.UIFramework.Multiprocess
{
    /// <summary>
    /// The worker host's link to the parent process that started it: each call goes to the
    /// parent's WorkerProxy and returns the parent's answer.
    /// </summary>
    public class MainProxy
    {
        /// <summary>
        /// How long a call waits for the parent to take it.
        /// </summary>
        private const int ConnectTimeout = 10000;

        private static MainProxy instance;
        private readonly int mainProcessId;

        /// <summary>
        /// The link to the parent whose process id the running application was started with
        /// (IApplication.MainProcessId).
        /// </summary>
        public static MainProxy Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MainProxy(MainProcessIdOfApplication());
                }
                return instance;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int MainProcessIdOfApplication()
        {
            return (System.Windows.Application.Current as IApplication).MainProcessId.Value;
        }

        public MainProxy(int mainProcessId)
        {
            this.mainProcessId = mainProcessId;
        }

        /// <summary>
        /// The screen this worker process was started for.
        /// </summary>
        public WorkerInitializeContext GetWorkerInitializeContext()
        {
            return (WorkerInitializeContext)this.Call(WorkerProxy.InitializeCall, Process.GetCurrentProcess().Id)[0];
        }

        public CommunicationContext GetCommunicationContext()
        {
            return (CommunicationContext)this.Call("GetCommunicationContext")[0];
        }

        /// <summary>
        /// Local path of the assembly that holds the screen, and in typeName the screen's type;
        /// null for a key the parent does not know.
        /// </summary>
        public string GetLocalModulePath(string viewKey, out string typeName)
        {
            object[] answer = this.Call("GetLocalModulePath", viewKey, null);
            typeName = (string)answer[1];
            return (string)answer[0];
        }

        public bool IsViewExist(string viewKey)
        {
            return (bool)this.Call("IsViewExist", viewKey)[0];
        }

        /// <summary>
        /// Asks the parent to open a screen (in its own worker).
        /// </summary>
        public void OpenView(string viewKey, string header, bool activate, OpenParameters parameters)
        {
            this.Call("OpenView", viewKey, header, activate, parameters);
        }

        public void CloseWaitMessageBoxMain()
        {
            this.Call("CloseWaitMessageBoxMain");
        }

        /// <summary>
        /// Lets the parent switch tabs again, or stops it while this worker shows a modal window.
        /// </summary>
        public void CanChangeTab(bool canChange)
        {
            this.Call("CanChangeTab", canChange);
        }

        public CommonCode[] GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly)
        {
            return (CommonCode[])this.Call("GetCode", codeID, higherCode, higherCodeValue, usableCodeValueOnly)[0];
        }

        public MenuSvcRoleTemplate[] GetMenuSvcRoles(long menuSeq, bool allowDupBySvcRole)
        {
            return (MenuSvcRoleTemplate[])this.Call("GetMenuSvcRoles", menuSeq, allowDupBySvcRole)[0];
        }

        public AccountInfo[] GetSpecificAccount(string svc, string role)
        {
            return (AccountInfo[])this.Call("GetSpecificAccount", svc, role)[0];
        }

        public CommonCode[] GetGoodsServiceRole(string svc, string role)
        {
            return (CommonCode[])this.Call("GetGoodsServiceRole", svc, role)[0];
        }

        public CommonCode[] GetGoodsForDetailBizDiv(long userRegiSeq, long menuSeq)
        {
            return (CommonCode[])this.Call("GetGoodsForDetailBizDiv", userRegiSeq, menuSeq)[0];
        }

        /// <summary>
        /// Sends one call and returns the answer's values; a fault in the parent comes back as
        /// InvalidOperationException, a parent that does not answer as TimeoutException.
        /// </summary>
        private object[] Call(string method, params object[] arguments)
        {
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", ProxyLink.PipeName(this.mainProcessId), PipeDirection.InOut))
            {
                pipe.Connect(ConnectTimeout);
                ProxyLink.Write(pipe, new ProxyMessage { Method = method, Values = arguments });
                ProxyMessage answer = ProxyLink.Read(pipe);
                if (answer.Fault != null)
                {
                    throw new InvalidOperationException(answer.Fault);
                }
                return answer.Values;
            }
        }
    }
}
