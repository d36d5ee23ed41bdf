namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The application's catalog of on-demand modules (IApplication.ProfileCatalog).
    /// </summary>
    public interface IProfileCatalogManager
    {
    }
}
