/*
 * Checks how LookupModuleMetadata reads the module metadata of the test assembly, which declares
 * one ModuleBase subclass with metadata and one without. Each test instance gets its own temporary
 * folder, created in the constructor and deleted with its contents in Dispose. The folder test
 * copies the assembly next to a text file and a subfolder and expects exactly one module back; the
 * last test runs sh through ProcessExtension and parses the module list it prints.
 */
using System;
using System.IO;
using System.Reflection;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.FxExtension;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A module of the test assembly, as an application module declares itself.
    /// </summary>
    public class LookupTestModule : ModuleBase
    {
        public override string ModuleMetadata
        {
            // Serialises a ModuleT with ObjectToString; the lookup keeps CodeGroupName but
            // replaces the declared ModuleName with the assembly's name.
            get { return new ModuleT { ModuleName = "Declared", CodeGroupName = "TestGroup" }.ObjectToString(); }
        }
    }

    /// <summary>
    /// A module without metadata: the lookup passes it over.
    /// </summary>
    public class EmptyTestModule : ModuleBase
    {
    }

    public class ModuleLookupTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the folders of different tests apart.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "lookup-" + Guid.NewGuid().ToString("N"));

        public ModuleLookupTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // Deletes recursively, so the copied assembly, the text file and the subfolder all go.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ModuleOfAnAssemblyIsReadFromItsMetadataUnderTheAssemblysName()
        {
            string assemblyPath = typeof(LookupTestModule).Assembly.Location;

            ModuleT module = new LookupModuleMetadata().GetModuleMetadata(assemblyPath);

            Assert.Equal(typeof(LookupTestModule).Assembly.GetName().Name, module.ModuleName);
            Assert.Equal("TestGroup", module.CodeGroupName);
        }

        [Fact]
        public void FolderLookupListsOnlyTheModulesAndStampsWhereEachWasFound()
        {
            string copy = Path.Combine(folder, Path.GetFileName(typeof(LookupTestModule).Assembly.Location));
            File.Copy(typeof(LookupTestModule).Assembly.Location, copy);
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "not an assembly");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));

            ModuleTCollection modules = new LookupModuleMetadata().LookupModules(folder);

            // The text file and the subfolder yield nothing, and neither does the module without
            // metadata, so one entry remains, stamped with the copy's full path.
            var module = Assert.Single(modules);
            Assert.Equal(copy, module.ModuleFileName);
            Assert.Equal("TestGroup", module.CodeGroupName);
        }

        [Fact]
        public void ToolsModuleListIsReadDespiteAWarningOnStandardError()
        {
            File.WriteAllText(Path.Combine(folder, "modules.xml"), new ModuleTCollection { new ModuleT { ModuleName = "Declared" } }.ObjectToString());

            // As the deployment generator runs the lookup tool and reads its output.
            int exitCode;
            // The shell prints the module list on standard output and a warning on standard error;
            // the run must still exit with 0 and return text that parses into the one module.
            string text = ProcessExtension.Execute("sh", folder, "-c \"cat modules.xml; echo 'warning: skipped' >&2\"", 0, true, true, true, out exitCode);

            Assert.Equal(0, exitCode);
            Assert.Equal("Declared", Assert.Single(text.StringToObject<ModuleTCollection>()).ModuleName);
        }
    }
}
