using System.Security.Principal;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Principal the framework puts on Thread.CurrentPrincipal once the user has signed in.
    /// </summary>
    public interface IKSDUserPrincipal : IPrincipal
    {
    }
}
