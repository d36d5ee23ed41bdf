/*
 * Wraps a user identity as a .NET IPrincipal and exposes the session held by that identity.
 * IsInRole returns true for every role name, so role checks through this principal never refuse.
 */
using System.Security.Principal;

namespace JALDETRO.UIFramework
{
    public class JALDETROUserPrincipal : IKSDUserPrincipal, IPrincipal
    {
        private IKSDUserIdentity identity;

        public JALDETROUserPrincipal(IKSDUserIdentity identity)
        {
            this.identity = identity;
        }

        public UserSessionT UserSession
        {
            get
            {
                // The field is typed by interface, so the code casts it to the concrete identity
                // class to reach the session.
                JALDETROUserIdentity identity = this.identity as JALDETROUserIdentity;
                return identity.UserSession;
            }
        }

        #region IPrincipal Members

        public IIdentity Identity
        {
            get { return this.identity; }
        }

        public bool IsInRole(string role)
        {
            return true;
        }

        #endregion
    }
}
