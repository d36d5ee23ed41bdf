/*
 * Scans a folder for .NET assemblies and builds a ModuleTCollection from the module metadata each
 * one carries. LookupModules walks the folder's items, skips folders, and passes each file to
 * GetModuleMetadata. It then tags each non-null result with the file path before adding it.
 * GetModuleMetadata loads the assembly and first looks for an embedded resource whose name ends in
 * CodeGroup.config.xml, deserializing it into a ModuleT. Failing that, it creates the first
 * ModuleBase subclass whose ModuleMetadata is non-empty and deserializes that string. Files that
 * aren't assemblies, or carry no usable metadata, yield null and are left out of the collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multilingual.Properties;

namespace JALDETRO.UIFramework
{
    public class LookupModuleMetadata
    {
        public LookupModuleMetadata()
        {
        }

        public ModuleTCollection LookupModules(string folder)
        {
            var moduleCollection = new ModuleTCollection();

            System.Diagnostics.Trace.WriteLine("Searching... : " + folder);

            foreach (DirectoryExtension.DirectoryItemT item in DirectoryExtension.GetDirectoryItems(folder, "*.*"))
            {
                // Only files reach GetModuleMetadata; folder entries returned by GetDirectoryItems
                // are passed over.
                if (item.Folder)
                {
                    continue;
                }

                ModuleT module = GetModuleMetadata(item.Path);

                if (module != null)
                {
                    System.Diagnostics.Trace.WriteLine("\r\n\r\nProcessed: " + item.Path);
                    // The path is set here rather than in GetModuleMetadata, so a result from
                    // either metadata source is tagged with the file it came from.
                    module.ModuleFileName = item.Path;

                    moduleCollection.Add(module);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("{NULL}: " + item.Path);
                }
            }

            return moduleCollection;
        }

        public ModuleT GetModuleMetadata(string assemblyPath)
        {
            Assembly assembly = null;

            try
            {
                // Files that are not managed assemblies make LoadFrom throw
                // BadImageFormatException, which is logged and turned into null; other load
                // exceptions are not caught and reach the caller.
                assembly = Assembly.LoadFrom(assemblyPath);
                System.Diagnostics.Debug.WriteLine("Loaded: " + assemblyPath);
            }
            catch (BadImageFormatException exception)
            {
                System.Diagnostics.Trace.WriteLine(exception.Message);
                return null;
            }

            var manifestResourceNames = assembly.GetManifestResourceNames();
            foreach (string resourceName in manifestResourceNames)
            {
                // A matching embedded resource takes precedence, and its XML is returned at once,
                // so the type scan below never runs; unlike that path, ModuleName is not filled in
                // here.
                if (resourceName.EndsWith("CodeGroup.config.xml", StringComparison.OrdinalIgnoreCase))
                {
                    using (Stream resourceStream = assembly.GetManifestResourceStream(resourceName))
                    using (var reader = new StreamReader(resourceStream))
                    {
                        return reader.ReadToEnd().StringToObject<ModuleT>();
                    }
                }
            }

            ModuleT moduleT = null;
            Type[] exportedTypes = null;

            try
            {
                // When some types fail to load, ReflectionTypeLoadException.Types still holds the
                // ones that loaded, with null in each failed slot, which is why the loop skips
                // null entries.
                exportedTypes = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                Trace.WriteLine("ReflectionTypeLoadException: " + ex.FormatException(true));
                exportedTypes = ex.Types;
            }

            if (exportedTypes == null)
            {
                return null;
            }

            Trace.WriteLine("Searching Module Base: " + assemblyPath);

            foreach (Type exportedType in exportedTypes)
            {
                if (exportedType == null)
                {
                    continue;
                }

                if (exportedType.IsSubclassOf(typeof(ModuleBase)) == false)
                {
                    continue;
                }

                // The type was just checked to derive from ModuleBase, so an instance created here
                // casts without becoming null.
                var moduleBase = assembly.CreateInstance(exportedType.FullName) as ModuleBase;

                if (string.IsNullOrEmpty(moduleBase.ModuleMetadata))
                {
                    continue;
                }

                // Metadata that starts with SCDSA002 is reported to the user together with the
                // assembly path, and the scan stops, so the method returns null.
                if (moduleBase.ModuleMetadata.IndexOf("SCDSA002") == 0)
                {
                    string message = Resources.UnhandledException_ENCRYPTED_BY_LGCNSDRM + "\r\n" + assemblyPath;
                    Trace.WriteLine(message);
                    ShowMessage(message);
                    break;
                }

                try
                {
                    // If deserialization throws InvalidOperationException, an error message is
                    // shown and the scan stops, leaving the method to return null.
                    moduleT = moduleBase.ModuleMetadata.StringToObject<ModuleT>();
                }
                catch (InvalidOperationException)
                {
                    string message = Resources.Deployment_ErrorInDocument + "\r\n" + moduleT;
                    ShowMessage(message);
                    break;
                }

                // Only the first ModuleBase subclass with usable metadata counts. Its ModuleName
                // comes from the assembly's simple name, e.g. Sales for an assembly named Sales.
                moduleT.ModuleName = assembly.GetName().Name;
                return moduleT;
            }

            return null;
        }

        /// <summary>
        /// The message box is loaded only when one is shown, so the lookup runs where WPF is absent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ShowMessage(string message)
        {
            System.Windows.MessageBox.Show(message);
        }
    }
}
