/*
 * Contract for one set of deployment startup settings (version, paths, URIs, file names and
 * signing details), with property change notification and a dirty flag.
 */
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
	public interface IDeploymentStartupInfoT: INotifyPropertyChanged
	{
        #region State Management
		bool IsDirty { get; }
		/// <summary>
		/// IsDirty has no setter here, so SetDirty is the only way this contract offers to raise or
		/// clear the flag.
		/// </summary>
		void SetDirty(bool dirty);
		#endregion
		
	    #region Properties

        System.Version DeployVersion { get; set; }

	    string MagePath { get; set; }

        string ProviderUrl { get; set; }

        string InstallationBaseUri { get; set; }

        string LookupAssemblyMetadataPath { get; set; }

        string BuildPath { get; set; }

        string TemporaryBuildPath { get; set; }

	    string VersionPath { get; set; }

        string ServicePath { get; set; }

        string ExeFileName { get; set; }

        string ApplicationManifestName { get; set; }

	    string SignFilePath { get; set; }

	    string SnkPassword { get; set; }
	    #endregion
	}
}
