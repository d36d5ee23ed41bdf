using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace JALDETRO.UIFramework.FxExtension
{
    /// <summary>
    /// Folder helpers of the deployment generator and the module lookup.
    /// </summary>
    public static class DirectoryExtension
    {
        /// <summary>
        /// One entry of a folder listing: a sub-folder (Folder true) or a file.
        /// </summary>
        public class DirectoryItemT
        {
            public string Path { get; set; }
            public bool Folder { get; set; }
        }

        /// <summary>
        /// The entries directly in the folder whose names match the pattern: its sub-folders
        /// first, then its files.
        /// </summary>
        public static IEnumerable<DirectoryItemT> GetDirectoryItems(string path, string searchPattern)
        {
            foreach (string directory in Directory.GetDirectories(path, searchPattern))
            {
                yield return new DirectoryItemT { Path = directory, Folder = true };
            }
            foreach (string file in Directory.GetFiles(path, searchPattern))
            {
                yield return new DirectoryItemT { Path = file, Folder = false };
            }
        }

        /// <summary>
        /// Copies the folder with all its sub-folders, overwriting files already there, and then
        /// calls the callback with the path of each copied file.
        /// </summary>
        public static void CopyDirectory(string sourcePath, string destinationPath, WaitCallback callback)
        {
            Directory.CreateDirectory(destinationPath);

            foreach (string file in Directory.GetFiles(sourcePath))
            {
                string destinationFile = Path.Combine(destinationPath, Path.GetFileName(file));
                File.Copy(file, destinationFile, true);
                if (callback != null)
                {
                    callback(destinationFile);
                }
            }

            foreach (string directory in Directory.GetDirectories(sourcePath))
            {
                CopyDirectory(directory, Path.Combine(destinationPath, Path.GetFileName(directory)), callback);
            }
        }

        /// <summary>
        /// Deletes the files matching the pattern in the folder and its sub-folders; a folder that
        /// does not exist yet has nothing to delete.
        /// </summary>
        public static void DeleteFilesByPattern(string path, string searchPattern)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            foreach (string file in Directory.GetFiles(path, searchPattern, SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
        }
    }
}
