/*
 * Wraps a user record, an authentication type string and a user session as a .NET IIdentity, so
 * that a principal can report who is signed in. The identity counts as authenticated only when a
 * user object is present. Its name is that user's UserID, or an empty string when there is no
 * user.
 */
using System.Security.Principal;

namespace JALDETRO.UIFramework
{
    public class JALDETROUserIdentity : IKSDUserIdentity, IIdentity
    {
        private string authenticationType;
        private UserT user;
        private UserSessionT userSession;

        public JALDETROUserIdentity(UserT user, string authenticationType, UserSessionT userSession)
        {
            this.user = user;
            this.authenticationType = authenticationType;
            this.userSession = userSession;
        }

        public string AuthenticationType
        {
            get
            {
                return this.authenticationType;
            }
        }

        public bool IsAuthenticated
        {
            get
            {
                if (this.user == null)
                {
                    return false;
                }
                return true;
            }
        }

        public string Name
        {
            get
            {
                if (this.user == null)
                {
                    return string.Empty;
                }
                return this.user.UserID;
            }
        }

        public UserT User
        {
            get { return this.user; }
        }

        /// <summary>
        /// Returned exactly as passed to the constructor. JALDETROUserPrincipal reads it through
        /// its own UserSession property.
        /// </summary>
        public UserSessionT UserSession
        {
            get { return this.userSession; }
        }
    }
}
