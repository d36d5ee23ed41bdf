// Stand-in for the theme part of the WinForms control suite (Telerik.WinControls).
// The theme components of 008-016 and 056 load theme packages and style sheets from their assemblies' embedded
// resources through ThemeResolutionService; it reads each resource and keeps it under its name. The stand-in
// controls draw with their own colours, so no loaded theme changes how they look.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telerik.WinControls
{
    /// <summary>
    /// Where RegisterThemeFromStorage reads a style sheet from.
    /// </summary>
    public enum ThemeStorageType
    {
        Resource,
    }

    /// <summary>
    /// A component that makes a theme available to the controls by loading its packages.
    /// </summary>
    public abstract class RadThemeComponentBase : Component
    {
        /// <summary>
        /// The name controls select the theme by.
        /// </summary>
        public abstract string ThemeName { get; }
    }

    /// <summary>
    /// Loads theme packages and style sheets and keeps them by resource name.
    /// </summary>
    public static class ThemeResolutionService
    {
        private static readonly Dictionary<string, byte[]> loaded = new Dictionary<string, byte[]>();

        /// <summary>
        /// Loads the theme package embedded in the assembly under the given manifest name; false when the assembly
        /// has no such resource.
        /// </summary>
        public static bool LoadPackageResource(Assembly assembly, string resourcePath)
        {
            return Load(assembly, resourcePath);
        }

        /// <summary>
        /// Loads the theme package embedded in the calling assembly under the given manifest name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LoadPackageResource(string resourcePath)
        {
            return Load(Assembly.GetCallingAssembly(), resourcePath);
        }

        /// <summary>
        /// Registers the style sheet stored as given; for a resource, the one embedded in the calling assembly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterThemeFromStorage(ThemeStorageType storageType, string location)
        {
            Load(Assembly.GetCallingAssembly(), location);
        }

        private static bool Load(Assembly assembly, string resourcePath)
        {
            using (Stream stream = assembly.GetManifestResourceStream(resourcePath))
            {
                if (stream == null)
                    return false;
                var buffer = new MemoryStream();
                stream.CopyTo(buffer);
                lock (loaded)
                {
                    loaded[resourcePath] = buffer.ToArray();
                }
                return true;
            }
        }
    }
}

namespace Telerik.WinControls.Design
{
    using System;

    /// <summary>
    /// The toolbox category a component is listed under at design time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class TelerikToolboxCategoryAttribute : Attribute
    {
        private readonly string category;

        public TelerikToolboxCategoryAttribute(string category)
        {
            this.category = category;
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// The tab shape of the suite's UI assembly; the theme components create one so that assembly is loaded before
    /// their packages.
    /// </summary>
    public class TabIEShape
    {
    }
}
