using System;
using System.Collections.Generic;
using System.Reflection;

namespace App.CommonCodes
{
    /// <summary>
    /// Loads the screen modules the parent names (from their paths, outside the worker's folder)
    /// and resolves them by name afterwards, so that a type of a loaded module is found where the
    /// runtime looks an assembly up by name: a screen's opening input (OpenParameters) of that type.
    /// </summary>
    public static class ScreenModules
    {
        private static readonly Dictionary<string, Assembly> loaded = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        static ScreenModules()
        {
            AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        }

        public static Assembly Load(string assemblyPath)
        {
            Assembly assembly = Assembly.LoadFile(assemblyPath);
            lock (loaded)
            {
                loaded[assembly.GetName().Name] = assembly;
            }
            return assembly;
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            Assembly assembly;
            lock (loaded)
            {
                return loaded.TryGetValue(new AssemblyName(args.Name).Name, out assembly) ? assembly : null;
            }
        }
    }
}
