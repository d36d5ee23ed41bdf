/*
 * Builds a versioned ClickOnce-style deployment from a build output folder by driving an external
 * manifest tool. Run copies the build to a uniquely named temp folder, prunes stray files and
 * moves the modules reported by a metadata lookup tool into an on-demand subfolder. It then copies
 * everything into VersionPath\<version> with a .deploy suffix. After that it generates and signs
 * the application manifest from the temp copy, generates the .application file in VersionPath,
 * patches and signs it, and copies it into the version folder. The module list from the move step
 * is kept in cagModules and later used to mark those assemblies optional, so the steps depend on
 * this order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using System.Reflection;

using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Infrastructure.Properties;
using System.Threading;

namespace JALDETRO.UIFramework
{
    public class ApplicationDeployGenerator
    {
        /// <summary>
        /// Backing delegate for ConsoleOutput; it is only changed through the compare-exchange
        /// loops below and is null while nobody is subscribed.
        /// </summary>
        private EventHandler<ConsoleOutputEventArgs> consoleOutput;
        public event EventHandler<ConsoleOutputEventArgs> ConsoleOutput
        {
            add
            {
                EventHandler<ConsoleOutputEventArgs> h;
                EventHandler<ConsoleOutputEventArgs> handler = consoleOutput;

                // Lock-free subscribe: combine with the snapshot and publish only if the field
                // still holds that snapshot; if another thread changed it meanwhile,
                // CompareExchange returns the new value and the loop retries on it.
                do
                {
                    h = handler;
                    EventHandler<ConsoleOutputEventArgs> h2 = (EventHandler<ConsoleOutputEventArgs>)Delegate.Combine(h, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<ConsoleOutputEventArgs>>(ref consoleOutput, h2, h);
                } while (handler != h);
            }
            remove
            {
                EventHandler<ConsoleOutputEventArgs> h;
                EventHandler<ConsoleOutputEventArgs> handler = consoleOutput;
                // Same retry loop as add, removing value instead; removing a handler that is not
                // subscribed leaves the list unchanged.
                do
                {
                    h = handler;
                    EventHandler<ConsoleOutputEventArgs> h2 = (EventHandler<ConsoleOutputEventArgs>)Delegate.Remove(h, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler<ConsoleOutputEventArgs>>(ref consoleOutput, h2, h);
                } while (handler != h);
            }
        }
        protected void OnConsoleOutput(string text)
        {
            // Copying to a local first means a handler removed on another thread between the null
            // check and the call cannot make the invocation hit null.
            var handler = consoleOutput;
            if (handler == null) return;

            handler(this, new ConsoleOutputEventArgs(text));
        }

        /// <summary>
        /// Starts empty and is replaced by MoveCAGModulesToSubDirectory; GenerateExeManifest reads
        /// it, so if the lookup step fails no dependency gets marked optional.
        /// </summary>
        private ModuleTCollection cagModules = new ModuleTCollection();
        private DeploymentStartupInfoT startupInfo;

        public ApplicationDeployGenerator(DeploymentStartupInfoT startupInfo)
        {
            this.startupInfo = startupInfo;
        }

        public bool CanExecute
        {
            get { return true; }
        }

        public string AsApplicationManifestName
        {
            get
            {
                // Example: ExeFileName App.exe with no ApplicationManifestName gives
                // App.application; ApplicationManifestName Foo gives Foo.application, ignoring the
                // exe name.
                if (String.IsNullOrEmpty(startupInfo.ApplicationManifestName))
                {
                    return (Path.ChangeExtension(startupInfo.ExeFileName, "application"));
                }
                else
                {
                    return String.Format("{0}.application", startupInfo.ApplicationManifestName);
                }
            }
        }

        public string AsExecuteManifestName
        {
            get
            {
                // Mirrors AsApplicationManifestName: App.exe gives App.exe.manifest, while
                // ApplicationManifestName Foo gives Foo.exe.manifest.
                if (String.IsNullOrEmpty(startupInfo.ApplicationManifestName))
                {
                    return startupInfo.ExeFileName + ".manifest";
                }
                else
                {
                    return String.Format("{0}.exe.manifest", startupInfo.ApplicationManifestName);
                }
            }
        }

        public string AsExecuteName
        {
            get
            {
                return startupInfo.ExeFileName;
            }
        }

        public string AsTitle
        {
            get
            {
                // App.exe yields App; this is passed as the -n name to both generated manifests.
                return (Path.GetFileNameWithoutExtension(startupInfo.ExeFileName));
            }
        }

        public void Run()
        {
            var versionRootPath = Path.Combine(startupInfo.VersionPath, startupInfo.DeployVersion.ToString());

            var text = String.Format(Deployment.Properties.Resources.LABEL_BUILDING, startupInfo.DeployVersion, Environment.NewLine);
            OnConsoleOutput(text);

            // The GUID keeps concurrent runs apart; the path is stored on startupInfo because the
            // helper methods read it from there, and the callback clears read-only flags so the
            // copies can later be moved, renamed and deleted.
            startupInfo.TemporaryBuildPath = Path.Combine(Path.GetTempPath(), "COMG_" + Guid.NewGuid().ToString());
            DirectoryExtension.CopyDirectory(startupInfo.BuildPath, startupInfo.TemporaryBuildPath, makeWritableCallback);

            int processResult;

            try
            {
                System.Diagnostics.Debug.WriteLine("DeleteUnusedFiles");
                // Works on the temp copy so stale .application and vshost files never reach the
                // manifest, and empties the target version folder of earlier output.
                DeleteUnusedFiles(startupInfo.TemporaryBuildPath, versionRootPath);

                System.Diagnostics.Debug.WriteLine("MoveCAGModulesToSubDirectory");
                MoveCAGModulesToSubDirectory();

                System.Diagnostics.Debug.WriteLine("DirectoryExtension.CopyDirectory");
                // Every file is published with a .deploy suffix through renameCallback, while the
                // manifest below is generated from the temp copy, whose names stay unsuffixed;
                // this pairing matches the mapFileExtensions flag set later.
                DirectoryExtension.CopyDirectory(startupInfo.TemporaryBuildPath, versionRootPath, renameCallback);

                System.Diagnostics.Debug.WriteLine("GenerateExeManifest");
                processResult = GenerateExeManifest(versionRootPath);
                // A nonzero tool exit code stops the pipeline here; the finally block still
                // removes the temp folder, but files already copied to the version folder remain.
                if (processResult != 0)
                    return;

                System.Diagnostics.Debug.WriteLine("SignExeManifest");
                // The application manifest is signed before the deployment file is generated,
                // since that file records a hash of the signed manifest.
                processResult = SignExeManifest(versionRootPath);
                if (processResult != 0)
                    return;

                System.Diagnostics.Debug.WriteLine("GenerateApplicationFile");
                processResult = GenerateApplicationFile(versionRootPath);
                if (processResult != 0)
                    return;

                System.Diagnostics.Debug.WriteLine("SetMapFileExtension");
                // Patching must come before signing, because editing the .application after
                // SignApplicationFile would invalidate its signature.
                SetMapFileExtension();
                System.Diagnostics.Debug.WriteLine("SignApplicationFile");
                processResult = SignApplicationFile();
                if (processResult != 0)
                    return;

                System.Diagnostics.Debug.WriteLine("CopyApplicationFileToVersionFolder");
                CopyApplicationFileToVersionFolder(versionRootPath);
            }
            finally
            {
                if (Directory.Exists(startupInfo.TemporaryBuildPath))
                {
                    // Recursive delete of the whole temp copy, which relies on
                    // makeWritableCallback having cleared read-only flags on the copied files.
                    Directory.Delete(startupInfo.TemporaryBuildPath, true);
                }
            }
        }

        private void CopyApplicationFileToVersionFolder(string versionRootPath)
        {
            string sourceFileName = AsApplicationManifestName;
            string sourcePath = Path.Combine(startupInfo.VersionPath, sourceFileName);
            string destinationPath = Path.Combine(versionRootPath, sourceFileName);

            // Copies the signed .application from VersionPath; File.Copy without an overwrite flag
            // throws if the target already exists.
            File.Copy(sourcePath, destinationPath);
        }

        /// <summary>
        /// Rewrites the level attribute of the asm.v3 requestedExecutionLevel element in the exe
        /// manifest; if the element is absent, the file is saved unchanged.
        /// </summary>
        private void MakeFullTrust(string versionRootPath)
        {
            string exeFileName = Path.Combine(versionRootPath, AsExecuteName);
            string manifestFileName = String.Format("{0}.manifest", exeFileName);

            XmlDocument manifest = new XmlDocument();
            manifest.Load(manifestFileName);

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(manifest.NameTable);
            namespaceManager.AddNamespace("asmv3", "urn:schemas-microsoft-com:asm.v3");

            XmlNode reqLevel = manifest.SelectSingleNode("//asmv3:requestedExecutionLevel", namespaceManager);
            if (reqLevel != null)
            {
                reqLevel.Attributes.GetNamedItem("level").Value = "requireAdministrator";
            }

            manifest.Save(manifestFileName);
        }

        private int MoveCAGModulesToSubDirectory()
        {
            // The on-demand folder lies inside the temp copy and is named by the machine setting,
            // so moved modules still end up under versionRootPath after the copy.
            string onDemandPath = Path.Combine(startupInfo.TemporaryBuildPath,
                ((MachineSettingsT)PerMachineSettings.Default).OnDemandLibPath);

            if (!Directory.Exists(onDemandPath))
            {
                Directory.CreateDirectory(onDemandPath);
            }

            string processArguments = String.Format("\"{0}\"", startupInfo.TemporaryBuildPath);

            int processResult;
            // The lookup tool scans the quoted temp path and prints a serialized ModuleTCollection
            // on success; on a nonzero exit nothing is moved and cagModules stays as it was.
            string text = ProcessExtension.Execute(startupInfo.LookupAssemblyMetadataPath, String.Empty, processArguments, 0, true, true, true, out processResult);
            if (processResult == 0)
            {
                // This copy keeps full paths, updated to the new location below, so
                // GenerateExeManifest can match them against temp-relative codebases.
                cagModules = SerializationExtension.StringToObject<ModuleTCollection>(text);

                foreach (var module in cagModules)
                {
                    string fileName = Path.GetFileName(module.ModuleFileName);

                    string newFileName = Path.Combine(onDemandPath, fileName);
                    // Modules are moved, not copied, so each exists once in the published output;
                    // File.Move throws if that name already exists in the on-demand folder.
                    File.Move(module.ModuleFileName, newFileName);
                    module.ModuleFileName = newFileName;

                    string message = String.Format("Module {0}{1}", fileName, Environment.NewLine);
                    OnConsoleOutput(message);
                }

                OnConsoleOutput(Environment.NewLine);

                // The output is deserialized a second time to get an independent list whose
                // entries carry bare file names, leaving cagModules with full paths.
                var onDemandModules = SerializationExtension.StringToObject<ModuleTCollection>(text);
                foreach (var item in onDemandModules)
                {
                    var module = item;
                    // Example: C:\Temp\COMG_x\Lib\A.dll becomes A.dll.
                    module.ModuleFileName = Path.GetFileName(module.ModuleFileName);
                }

                string result = SerializationExtension.ObjectToString(onDemandModules);
                string onDemandXml = Path.Combine(startupInfo.TemporaryBuildPath, "ProfileCatalog.xml");
                // Written as UTF-16 at the root of the temp copy, so it is included in the
                // manifest and published like any other file.
                File.WriteAllText(onDemandXml, result, Encoding.Unicode);
            }
            return processResult;
        }

        private void SetMapFileExtension()
        {
            string sourceFileName = AsApplicationManifestName;
            string sourcePath = Path.Combine(startupInfo.VersionPath, sourceFileName);

            XmlDocument manifest = new XmlDocument();
            manifest.Load(sourcePath);

            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(manifest.NameTable);
            namespaceManager.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");

            XmlNode deployment = manifest.SelectSingleNode("//asmv2:deployment", namespaceManager);
            if (deployment != null)
            {
                // Each flag is set with SetNamedItem, which replaces an existing attribute of the
                // same name rather than duplicating it.
                XmlNode mapFileExtensions = manifest.CreateAttribute("mapFileExtensions");
                mapFileExtensions.Value = "true";
                deployment.Attributes.SetNamedItem(mapFileExtensions);


                XmlNode trustURLParameters = manifest.CreateAttribute("trustURLParameters");
                trustURLParameters.Value = "true";
                deployment.Attributes.SetNamedItem(trustURLParameters);


                XmlNode install = manifest.CreateAttribute("install");
                install.Value = "true";
                deployment.Attributes.SetNamedItem(install);
            }


            // Builds subscription/update/expiration with maximumAge 0 in days and prepends it as
            // the first child of deployment.
            XmlNode subscription = manifest.CreateNode(XmlNodeType.Element, "subscription", "");
            XmlNode update = manifest.CreateNode(XmlNodeType.Element, "update", null);
            XmlNode expiration = manifest.CreateNode(XmlNodeType.Element, "expiration", null);
            XmlNode maximumAge = manifest.CreateAttribute("maximumAge");
            maximumAge.Value = "0";
            expiration.Attributes.SetNamedItem(maximumAge);
            XmlNode unit = manifest.CreateAttribute("unit");
            unit.Value = "days";
            expiration.Attributes.SetNamedItem(unit);
            update.AppendChild(expiration);
            subscription.AppendChild(update);
            deployment.PrependChild(subscription);

            // The empty namespace makes the serializer write xmlns="" on subscription; stripping
            // it and reparsing through InnerXml lets the element take the namespace in scope from
            // its ancestors.
            manifest.InnerXml = manifest.InnerXml.Replace("<subscription xmlns=\"\">", "<subscription>");

            manifest.Save(sourcePath);
        }

        private void makeWritableCallback(object state)
        {
            // Clears only the ReadOnly flag and keeps the other attributes; a null or missing path
            // is skipped because File.Exists returns false.
            var fileName = state as String;
            if (File.Exists(fileName))
            {
                var fa = File.GetAttributes(fileName);
                fa = fa & ~FileAttributes.ReadOnly;
                File.SetAttributes(fileName, fa);
            }
        }

        private void renameCallback(object state)
        {
            var fileName = state as String;
            // Example: bin\App.dll becomes bin\App.dll.deploy; an existing target is deleted first
            // because File.Move does not overwrite.
            var deployedFileName = fileName + ".deploy";
            if (File.Exists(deployedFileName))
            {
                File.Delete(deployedFileName);
            }
            File.Move(fileName, deployedFileName);
        }

        private static string QuoteArgument(string value)
        {
            // Example: the value p"q becomes "p\"q", and null becomes "", an empty quoted
            // argument.
            return "\"" + (value ?? String.Empty).Replace("\"", "\\\"") + "\"";
        }

        private int SignApplicationFile()
        {
            int processResult;

            string sourceFileName = AsApplicationManifestName;
            string sourcePath = Path.Combine(startupInfo.VersionPath, sourceFileName);

            var arguments = String.Empty;
            string snkPassword = startupInfo.SnkPassword;

            // Signs the .application in VersionPath in place with the certificate at SignFilePath;
            // the exit code goes back to Run.
            arguments = String.Format("-Sign \"{0}\" -CertFile \"{1}\" -pwd {2}", sourcePath, startupInfo.SignFilePath, QuoteArgument(snkPassword));
            var text = ProcessExtension.Execute(startupInfo.MagePath, String.Empty, arguments, 0, true, true, true, out processResult);
            OnConsoleOutput(text);
            return processResult;
        }

        private int GenerateApplicationFile(string versionRootPath)
        {
            int processResult;

            string sourceFileName = AsApplicationManifestName;
            string sourcePath = Path.Combine(startupInfo.VersionPath, sourceFileName);
            string destinationPath = Path.Combine(versionRootPath, AsExecuteManifestName);

            var arguments = String.Empty;
            // With ProviderUrl set, -providerUrl is appended, otherwise it is omitted; the output
            // goes to VersionPath while -AppManifest points at the manifest already signed in
            // versionRootPath.
            if (!String.IsNullOrEmpty(startupInfo.ProviderUrl))
            {
                arguments = "-n Deployment -Processor \"x86\" -ToFile \"{0}\" -n \"{1}\" -v {2} -AppManifest \"{3}\"  -providerUrl \"{4}\"";
                arguments = String.Format(arguments, sourcePath, AsTitle, startupInfo.DeployVersion.ToString(), destinationPath, startupInfo.ProviderUrl);
            }
            else
            {
                arguments = "-n Deployment -Processor \"x86\" -ToFile \"{0}\" -n \"{1}\" -v {2} -AppManifest \"{3}\" ";
                arguments = String.Format(arguments, sourcePath, AsTitle, startupInfo.DeployVersion.ToString(), destinationPath);
            }

            var text = ProcessExtension.Execute(startupInfo.MagePath, String.Empty, arguments, 0, true, true, true, out processResult);
            OnConsoleOutput(text);
            return processResult;
        }

        private int SignExeManifest(string versionRootPath)
        {
            int processResult;

            string exeManifestPath = Path.Combine(versionRootPath, AsExecuteManifestName);

            var arguments = String.Empty;
            string snkPassword = startupInfo.SnkPassword;

            // The manifest is signed in place in versionRootPath, after GenerateExeManifest has
            // finished its XML edits and saved the file.
            arguments = String.Format("-Sign \"{0}\" -CertFile \"{1}\" -pwd {2}", exeManifestPath, startupInfo.SignFilePath, QuoteArgument(snkPassword));

            System.Diagnostics.Debug.WriteLine("SignExeManifest: {0}", exeManifestPath);

            var text = ProcessExtension.Execute(startupInfo.MagePath, String.Empty, arguments, 0, true, true, true, out processResult);
            OnConsoleOutput(text);
            return processResult;
        }

        private void DeleteUnusedFiles(string path, string versionRootPath)
        {
            DirectoryExtension.DeleteFilesByPattern(path, "*.application");
            DirectoryExtension.DeleteFilesByPattern(path, "*.vshost.exe");
            // Clears files from the target version folder, so a rebuild of the same version starts
            // from an empty folder.
            DirectoryExtension.DeleteFilesByPattern(versionRootPath, "*.*");
        }

        private int GenerateExeManifest(string versionRootPath)
        {
            if (!Directory.Exists(versionRootPath))
            {
                Directory.CreateDirectory(versionRootPath);
            }

            int processResult;
            string destinationPath = Path.Combine(versionRootPath, AsExecuteManifestName);
            string title = AsTitle;

            // The manifest is built from the temp copy, whose file names lack the .deploy suffix,
            // and written into versionRootPath.
            string arguments = "-n Application -Processor \"x86\" -ToFile \"{0}\" -n \"{1}\" -v {2} -FromDirectory \"{3}\"";
            arguments = String.Format(arguments, destinationPath, title, startupInfo.DeployVersion.ToString(), startupInfo.TemporaryBuildPath);
            System.Diagnostics.Debug.WriteLine(arguments);
            var text = ProcessExtension.Execute(startupInfo.MagePath, String.Empty, arguments, 5, true, true, true, out processResult);

            // The XML post-processing only happens on success; the tool output is reported either
            // way.
            if (processResult == 0)
            {
                XmlDocument document = new XmlDocument();
                document.Load(destinationPath);

                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(document.NameTable);
                namespaceManager.AddNamespace("asmv2", "urn:schemas-microsoft-com:asm.v2");

                var dependencyNodes = document.SelectNodes("//asmv2:dependency/asmv2:dependentAssembly", namespaceManager);
                var fileNodes = document.SelectNodes("//asmv2:file", namespaceManager);

                foreach (var item in dependencyNodes)
                {
                    var node = item as XmlNode;

                    var codebase = node.Attributes.GetNamedItem("codebase");
                    if (codebase == null)
                        continue;

                    var value = codebase.Value;
                    //作成したモジュールに含まれるdllファイルがCAGモジュールかどうかを判定する
                    foreach (var cagModule in cagModules)
                    {
                        // Codebases are relative to the temp root, so combining gives a full path
                        // comparable to ModuleFileName; e.g. codebase Lib\A.dll under
                        // C:\Temp\COMG_x matches C:\Temp\COMG_x\Lib\A.dll.
                        string depPath = Path.Combine(startupInfo.TemporaryBuildPath, value);
                        if (depPath.Equals(cagModule.ModuleFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            XmlNode optional = document.CreateAttribute("optional");
                            optional.Value = "true";
                            // optional goes on the parent dependency element while group goes on
                            // dependentAssembly itself; break stops after the first matching
                            // module.
                            node.ParentNode.Attributes.SetNamedItem(optional);

                            XmlNode group = document.CreateAttribute("group");
                            group.Value = cagModule.CodeGroupName;
                            node.Attributes.SetNamedItem(group);

                            break;
                        }
                    }
                }

                foreach (var item in fileNodes)
                {
                    var node = item as XmlNode;

                    // Substring match on the name; because of the break, only the first file whose
                    // name contains sdf gets writeableType.
                    if (node.Attributes.GetNamedItem("name").Value.Contains("sdf"))
                    {
                        XmlNode writeableType = document.CreateAttribute("writeableType");
                        writeableType.Value = "applicationData";
                        node.Attributes.SetNamedItem(writeableType);
                        break;
                    }
                }

                document.Save(destinationPath);
            }

            OnConsoleOutput(text);
            return processResult;
        }

        public static Version GetLastVersion(string versionPath)
        {
            System.Version v = new System.Version(1, 0, 0, 0);

            if (!String.IsNullOrEmpty(versionPath))
            {
                var directories = Directory.GetDirectories(versionPath);
                foreach (string directory in directories)
                {
                    var fileName = Path.GetFileName(directory);
                    Version ver = new Version(fileName);

                    if (v < ver)
                    {
                        v = ver;
                    }
                }
            }
            return v;
        }
    }
}
