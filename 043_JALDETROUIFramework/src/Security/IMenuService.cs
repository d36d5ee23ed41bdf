namespace JALDETRO.UIFramework.Security
{
    /// <summary>
    /// Menu service the container hands to SecurityService.
    /// </summary>
    public interface IMenuService
    {
    }
}
