using System.Collections.Generic;

namespace JALDETRO.UIFramework.Security
{
    /// <summary>
    /// Keys of the framework's own screens, which SecurityService.CanAccess lets through unchecked.
    /// This program declares no such screen, so the catalog is empty.
    /// </summary>
    public static class InnerProfileCatalog
    {
        private static readonly HashSet<string> keys = new HashSet<string>();

        /// <summary>
        /// True when the key is in the catalog; a null key is in no catalog.
        /// </summary>
        public static bool IsInInnerProfileCatalog(string key)
        {
            return key != null && keys.Contains(key);
        }
    }
}
