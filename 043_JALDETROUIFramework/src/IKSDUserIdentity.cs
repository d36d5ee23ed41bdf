using System.Security.Principal;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Identity of the signed-in user (JALDETROUserIdentity carries the user and the session).
    /// </summary>
    public interface IKSDUserIdentity : IIdentity
    {
    }
}
