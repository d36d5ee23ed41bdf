/*
 * Keeps a list of files to upload, shown in a list view and filled from a multi-select open-file
 * dialog, from files dropped on the list, or through Add. Each path goes through AddFiles, which
 * skips paths already listed and paths that are not existing files and records each accepted
 * file's size. The delete button removes the selected rows, and TotalFileSize sums the sizes of
 * every listed item. Transfer events are forwarded to a private FileUploadControl, exposed through
 * IFileTransferable and disposed on unload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Controls;
using System.ComponentModel;

using Microsoft.Win32;
using JALDETRO.UIFramework.Security;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Controls
{
    /// <summary>
    /// FileUploadControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FileUploadViewControl : UserControl,IFileTransferable 
    {
        /// <summary>
        /// Bound as the list view's ItemsSource, so adds and removes appear in the view at once.
        /// </summary>
        private BindingList<FileItem> fileItems;
        /// <summary>
        /// Copied into each FileItem when it is added; changing it later leaves listed items as
        /// they are.
        /// </summary>
        public bool IsEncryptFile = false;
        private FileUploadControl fileUploadCtrl = new FileUploadControl();
        private readonly object eventLock = new object(); 

        public FileUploadViewControl()
        {
            InitializeComponent();

            fileItems = new BindingList<FileItem>();
            this.fileListView.ItemsSource = fileItems;
            
            this.Unloaded += new RoutedEventHandler(FileUploadViewControl_Unloaded);
        }

        private void FileUploadViewControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (fileUploadCtrl != null) fileUploadCtrl.Dispose();
        }

        #region

        /// <summary>
        /// Has the same effect as the Unloaded handler: disposes the transfer control if it exists.
        /// </summary>
        private void win_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (fileUploadCtrl != null )
                fileUploadCtrl.Dispose();
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see later changes and can change it
        /// themselves.
        /// </summary>
        public IList FileItems()
        {
            return fileItems;
        }

        /// <summary>
        /// Passes through the same duplicate and existence checks as dialog and drag-and-drop
        /// input.
        /// </summary>
        public void Add(string fileFullPath) 
        {
            AddFiles(new string[] { fileFullPath });
        }

        /// <summary>
        /// Input 에서 파일선택시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "All Files|*.*";
            // Lets FileNames carry several paths from one pick.
            openFileDialog.Multiselect = true;

            if (openFileDialog.ShowDialog() == true)
            {                
                AddFiles( openFileDialog.FileNames);
            }
        }

        private void btnDel_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selection first, because removing an item from fileItems also changes
            // SelectedItems, which would break a foreach over it.
            foreach (FileItem item in new System.Collections.ArrayList(this.fileListView.SelectedItems))
            {
                this.fileItems.Remove(item);
            }
        }

        private void fileListView_Drop(object sender, DragEventArgs e)
        {
            // Only file drops are handled; other dragged data is ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {


                // With autoconvert true, data stored in a compatible format is converted to the
                // file-drop format.
                string[] files = e.Data.GetData(DataFormats.FileDrop, true) as string[];

                AddFiles(files);
            }
        }
        #endregion

        #region INTERFACE ...
        public event EventHandler<FileTransferEventArgs> OnTransferComplete
        {
            add { fileUploadCtrl.OnTransferComplete += value; }
            remove { fileUploadCtrl.OnTransferComplete-= value; }
        }

        public event EventHandler<FileTransferEventArgs> OnTransferError
        {
            add { lock(eventLock) { fileUploadCtrl.OnTransferError += value; }  }
            remove { lock(eventLock) { fileUploadCtrl.OnTransferError -= value; } }
        }
        #endregion

        private void AddFiles(string[] filePaths)
        {
            bool isExistFile = false;

            foreach (string fileFullPath in filePaths)
            {
                // Reset for each path so one duplicate does not mark the paths after it.
                isExistFile = false;

                foreach (FileItem fi in fileItems)
                {
                    // Ordinal, case-sensitive string comparison, so C:\A.txt and c:\a.txt count as
                    // different files. Accepted items join fileItems at once, so a path repeated
                    // within one batch is caught on its second occurrence.
                    if (fileFullPath.Equals(System.IO.Path.Combine(fi.FilePath, fi.FileName)))
                    {
                        isExistFile = true;
                        break;
                    }
                }

                if (isExistFile == true)
                {
                    // Shows a message box naming the path, then moves on to the next path without
                    // adding this one.
                    MessageBox.Show(string.Format("같은 파일이 추가되어 있습니다. [{0}]", fileFullPath));
                    continue;
                    
                }

                    // A path that is not an existing file (such as a dropped directory) is skipped.
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(fileFullPath);
                    if (!fileInfo.Exists) continue;

                    FileItem item = new FileItem(System.IO.Path.GetDirectoryName(fileFullPath), System.IO.Path.GetFileName(fileFullPath), IsEncryptFile);
                    // Size is captured once here and not refreshed if the file changes later.
                    item.FileSize = fileInfo.Length;
                    // New items start checked.
                    item.IsChecked = true;
                    fileItems.Add(item);
            }

        }

        /// <summary>
        /// Sums FileSize over all listed items, checked or not; e.g. files of 100 and 250 bytes
        /// give 350, and an empty list gives 0.
        /// </summary>
        public long TotalFileSize()
        {
            long tmpTotalFileSize = 0;

            foreach (FileItem fileItem in fileItems)
            {
                tmpTotalFileSize += fileItem.FileSize;                    
            }

            return tmpTotalFileSize;
        }




        /// <summary>
        /// Returns the same instance that the event accessors forward to.
        /// </summary>
        public FileUploadControl TransferableControl()
        {
            return fileUploadCtrl;
        }
    }
}
