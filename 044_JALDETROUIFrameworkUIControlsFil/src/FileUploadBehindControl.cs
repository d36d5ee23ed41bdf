/*
 * Builds a file list for upload. Add and AddRename turn a path into a checked FileItem that holds
 * its directory, name, size and the current IsEncryptFile flag, and append it to the inherited
 * _fileList. Remove and RemoveAll take items out, and FileItems hands back that same list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.IO;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload {
    using Controls;
    public class FileUploadBehindControl : FileUploadControl, IFileTransferable {
        /// <summary>
        /// This value is read when each item is created, so changing it later leaves items already
        /// in the list unchanged.
        /// </summary>
        public  bool IsEncryptFile;
        #region IFileTransferable 멤버

        public FileUploadBehindControl() {
            
        }

        /// <summary>
        /// Returns the inherited list itself, so callers that change it change the control's
        /// contents.
        /// </summary>
        public List<FileItem> FileItems() {
            return _fileList; 
        }


        public void Add(String fileFullPath) {
            try {
                FileInfo fi = new FileInfo(fileFullPath);
                FileItem item = new FileItem(Path.GetDirectoryName(fileFullPath), Path.GetFileName(fileFullPath), IsEncryptFile);
                
                // Reading Length raises FileNotFoundException for a missing file, so the catch
                // calls Reset before rethrowing.
                item.FileSize = fi.Length;
                item.IsChecked = true;
                _fileList.Add(item);
            }
            catch (FileNotFoundException e) {
                Reset();
                throw e;
            }
        }

        public void AddRename(String fullFilePath, String newFileName)
        {
            try
            {
                FileInfo fi = new FileInfo(fullFilePath);
                FileItem item = new FileItem(Path.GetDirectoryName(fullFilePath), Path.GetFileName(fullFilePath), IsEncryptFile);
                

                item.FileSize = fi.Length;
                item.IsChecked = true;


                char charTmp = '.';
                // The extension is the text after the last '.' in the file name:
                // "C:\docs\report.v2.pdf" renamed "final" gives "final.pdf". With no dot in the name,
                // the new name has no extension.
                string[] fileName = Path.GetFileName(fullFilePath).Split(new char[] { charTmp });
                int pos = fileName.Length - 1;

                String postFix = fileName[pos];

                // A name with a leading dot, such as ".env", splits into "" and "env", so renaming
                // it to "x" gives "x.env".
                item.FileRename = fileName.Length > 1 ? (newFileName + '.' + postFix) : newFileName;
            
                _fileList.Add(item);
            }       

            catch (FileNotFoundException e)
            {
                Reset();
                throw e;
            }
        }

        public void Remove(int index) {
            // Throws ArgumentOutOfRangeException when index is negative or not below the list
            // count.
            _fileList.RemoveAt(index);
        }

        public void RemoveAll() {
            _fileList.Clear();
        }

        public long TotalSize() {
            long totalSize = 0;
            // Sums over the inherited _UpFileList, not the _fileList that Add fills; an empty list
            // gives 0.
            foreach (FileItem item in _UpFileList) {
                totalSize += item.FileSize;
            }

            return totalSize;
        }

        public FileUploadControl TransferableControl() {
            return this;
        }

        #endregion
    }
}
