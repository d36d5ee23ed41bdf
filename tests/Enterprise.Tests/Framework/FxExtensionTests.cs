using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JALDETRO.UIFramework.FxExtension;
using Xunit;

namespace Enterprise.Tests
{
    public class FxExtensionTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "fx-" + Guid.NewGuid().ToString("N"));

        public FxExtensionTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "build", "Modules"));
            File.WriteAllText(Path.Combine(root, "build", "App.exe"), "exe");
            File.WriteAllText(Path.Combine(root, "build", "App.application"), "manifest");
            File.WriteAllText(Path.Combine(root, "build", "Modules", "Mod.dll"), "dll");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void CopyTakesTheWholeTreeAndHandsEachCopiedFileOn()
        {
            var copied = new List<string>();
            string target = Path.Combine(root, "copy");

            DirectoryExtension.CopyDirectory(Path.Combine(root, "build"), target, state => copied.Add((string)state));

            Assert.True(File.Exists(Path.Combine(target, "Modules", "Mod.dll")));
            Assert.Equal(new[] { "App.application", "App.exe", "Mod.dll" }, copied.Select(Path.GetFileName).OrderBy(n => n));
            Assert.All(copied, f => Assert.StartsWith(target, f));
        }

        [Fact]
        public void ListingShowsFoldersFirstThenTheMatchingFiles()
        {
            var items = DirectoryExtension.GetDirectoryItems(Path.Combine(root, "build"), "*.*").ToList();

            Assert.Equal(new[] { true, false, false }, items.Select(i => i.Folder));
            Assert.Equal("Modules", Path.GetFileName(items[0].Path));
        }

        [Fact]
        public void DeletingByPatternReachesSubFoldersAndSkipsAMissingFolder()
        {
            DirectoryExtension.DeleteFilesByPattern(Path.Combine(root, "build"), "*.dll");
            DirectoryExtension.DeleteFilesByPattern(Path.Combine(root, "not-there"), "*.*");

            Assert.False(File.Exists(Path.Combine(root, "build", "Modules", "Mod.dll")));
            Assert.True(File.Exists(Path.Combine(root, "build", "App.exe")));
        }

        [Fact]
        public void ProgramRunGivesItsOutputAndExitCode()
        {
            int exitCode;

            string text = ProcessExtension.Execute("/bin/sh", String.Empty, "-c \"echo out; echo err 1>&2; exit 3\"", 0, true, true, true, out exitCode);

            Assert.Equal(3, exitCode);
            Assert.Equal("out" + Environment.NewLine + "err" + Environment.NewLine, text);
        }
    }
}
