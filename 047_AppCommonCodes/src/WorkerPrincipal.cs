using System.Threading;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multiprocess;

namespace App.CommonCodes
{
    /// <summary>
    /// The signed-in user on the worker's thread: the screens look for the user and the session on
    /// Thread.CurrentPrincipal (an IKSDUserPrincipal with a JALDETROUserIdentity), as does
    /// ISecurityService.User.
    /// </summary>
    public static class WorkerPrincipal
    {
        /// <summary>
        /// Puts the parent's user (its user number as the user ID, as the error report sends it, its
        /// login type and certificate DN) with the screen's user session on the current thread; work
        /// started from the thread afterwards (the screens' background workers) carries it along.
        /// </summary>
        public static void Set(CommunicationContext communication, UserSessionT userSession)
        {
            UserT user = new UserT { UserID = communication.UserEqNum, LoginType = communication.UserLoginType, CertificationDN = communication.DN };
            JALDETROUserPrincipal principal = new JALDETROUserPrincipal(new JALDETROUserIdentity(user, communication.UserLoginType.ToString(), userSession));
            Thread.CurrentPrincipal = principal;
        }
    }
}
