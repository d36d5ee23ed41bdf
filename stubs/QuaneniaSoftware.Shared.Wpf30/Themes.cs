// Stand-in for the QuaneniaSoftware.Windows.Themes part of the vendor's shared WPF framework
// (QuaneniaSoftware.Shared.Wpf30): the theme names, the themed dictionaries and the registry that maps them.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace QuaneniaSoftware.Windows.Themes
{
    /// <summary>The names of the themes the vendor's products ship dictionaries for.</summary>
    public enum CommonThemeName
    {
        /// <summary>The default theme.</summary>
        Default,
        /// <summary>Windows Aero.</summary>
        AeroNormalColor,
        /// <summary>Windows Classic.</summary>
        Classic,
        /// <summary>Windows XP Luna, olive green.</summary>
        LunaHomestead,
        /// <summary>Windows XP Luna, silver.</summary>
        LunaMetallic,
        /// <summary>Windows XP Luna, blue.</summary>
        LunaNormalColor,
        /// <summary>Office 2007, black.</summary>
        Office2007Black,
        /// <summary>Office 2007, blue.</summary>
        Office2007Blue,
        /// <summary>Office 2007, silver.</summary>
        Office2007Silver,
        /// <summary>Windows XP Media Center Royale.</summary>
        RoyaleNormalColor
    }

    /// <summary>A resource dictionary of one product group for one theme, kept at a location in its assembly.</summary>
    public abstract class ThemedResourceDictionary : ResourceDictionary
    {
        /// <summary>Gets the product group of the dictionary.</summary>
        public abstract string Group { get; }

        /// <summary>Gets the location of the dictionary's XAML.</summary>
        public abstract Uri LocationUri { get; }

        /// <summary>Gets the name of the theme of the dictionary.</summary>
        public abstract string Theme { get; }

        /// <summary>Returns the pack location of a resource in the specified assembly.</summary>
        /// <param name="assembly">The assembly that holds the resource.</param>
        /// <param name="relativePath">The path of the resource in the assembly.</param>
        protected static Uri GetLocationUri(Assembly assembly, string relativePath)
        {
            if (assembly == null) throw new ArgumentNullException("assembly");
            return new Uri("/" + assembly.GetName().Name + ";component/" + relativePath, UriKind.Relative);
        }
    }

    /// <summary>Registers the themed dictionaries of one assembly with the <see cref="ThemeManager"/>.</summary>
    public abstract class AssemblyThemedResourceDictionaryRegistrar
    {
        /// <summary>Registers the dictionaries.</summary>
        public abstract void Register();
    }

    /// <summary>Keeps which dictionary type serves a product group under a theme.</summary>
    public static class ThemeManager
    {
        private static readonly Dictionary<string, Type> registrations = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Registers the dictionary type that serves the group under the theme, replacing an earlier one.</summary>
        public static void Register(string theme, string group, Type dictionaryType)
        {
            if (theme == null) throw new ArgumentNullException("theme");
            if (group == null) throw new ArgumentNullException("group");
            if (dictionaryType == null) throw new ArgumentNullException("dictionaryType");
            if (!typeof(ThemedResourceDictionary).IsAssignableFrom(dictionaryType))
                throw new ArgumentException("The type is no themed resource dictionary.", "dictionaryType");
            lock (registrations)
                registrations[theme + "|" + group] = dictionaryType;
        }
    }
}
