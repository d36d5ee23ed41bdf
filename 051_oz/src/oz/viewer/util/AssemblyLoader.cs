using System;
using System.Reflection;

namespace oz.viewer.util
{
    /// <summary>
    /// Types of the external modules the options name by their file (print and export add-ins).
    /// </summary>
    internal static class AssemblyLoader
    {
        /// <summary>
        /// The type of this name in the module at path; null when the module or the type cannot
        /// be loaded.
        /// </summary>
        public static Type getAssemblyType(string path, string typeName)
        {
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            try
            {
                return Assembly.LoadFrom(path).GetType(typeName);
            }
            catch (Exception e)
            {
                zyuZ.SEND_ERROR("cannot load " + path + ": " + e.Message);
                return null;
            }
        }
    }
}
