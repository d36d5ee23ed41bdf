using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using App.CommonCodes;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The signed-in user on the worker's thread (047's WorkerPrincipal, as its window sets it from the
    /// parent's context), looked up as the screens do: ISecurityService.User, and the session from a
    /// background worker, as HELP's search condition is read.
    /// </summary>
    [Collection(StandInParent.Collection)]
    public class WorkerPrincipalTests
    {
        private readonly StandInParent standIn;
        private readonly MainProxy main = new MainProxy(Process.GetCurrentProcess().Id);

        public WorkerPrincipalTests(StandInParent standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void ScreensFindTheParentsUserAndSessionOnTheThread()
        {
            WorkerInitializeContext context = null;
            Action<WorkerInitializeContext> onOpened = c => context = c;
            standIn.Service.ViewOpened += onOpened;
            IPrincipal saved = Thread.CurrentPrincipal;
            try
            {
                main.OpenView("BCS_0001", null, true, null);
                // context is read as soon as OpenView returns, so the test depends on ViewOpened
                // having fired by then.
                WorkerPrincipal.Set(main.GetCommunicationContext(), context.ViewContext.UserSession);

                UserT user = ((ISecurityService)new SecurityService()).User;
                UserSessionT session = null;
                using (var done = new ManualResetEventSlim())
                {
                    var worker = new BackgroundWorker();
                    worker.DoWork += (s, e) =>
                    {
                        try
                        {
                            // This runs on the background worker's thread, so the cast chain
                            // checks that the principal set above is also seen off the test
                            // thread.
                            session = ((JALDETROUserIdentity)((IKSDUserPrincipal)Thread.CurrentPrincipal).Identity).UserSession;
                        }
                        finally
                        {
                            // Setting the event in finally ends the wait at once even when a cast
                            // fails; session then stays null and the assertions below fail instead
                            // of the 10-second wait timing out.
                            done.Set();
                        }
                    };
                    worker.RunWorkerAsync();
                    Assert.True(done.Wait(10000));
                }

                Assert.Equal("1001", user.UserID);
                Assert.Equal(LoginType.SSO, user.LoginType);
                Assert.Equal("1", session.USER_TPCD);
                Assert.Equal("1100", session.DEPTNO);
            }
            finally
            {
                standIn.Service.ViewOpened -= onOpened;
                Thread.CurrentPrincipal = saved;
            }
        }
    }
}
