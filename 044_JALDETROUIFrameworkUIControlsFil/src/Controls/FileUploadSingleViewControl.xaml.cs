/*
 * Lets the user pick one file through an open-file dialog, keeps its path in the FileName
 * dependency property and builds a FileItem holding that file's folder, name and size. Transfer
 * completion and error subscriptions pass straight through to a private FileUploadControl. That
 * control is exposed through IFileTransferable and disposed when this control is unloaded. Edits
 * in the inner text box are reported as a bubbling FileNameChanged routed event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Win32;
using JALDETRO.UIFramework.UI.Controls.FileUpload.Controls;
using System.IO;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Controls
{
    /// <summary>
    /// FileUploadSingleViewControl.xaml에 대한 상호 작용 논리
    /// </summary>
    [ContentProperty("FileName")]
    public partial class FileUploadSingleViewControl : UserControl,IFileTransferable 
    {
        /// <summary>
        /// Registered without metadata, so FileName defaults to null and no callback runs when it
        /// is set.
        /// </summary>
        public static readonly DependencyProperty FileNameProperty =
            DependencyProperty.Register("FileName", typeof(string), typeof(FileUploadSingleViewControl));

        /// <summary>
        /// Bubbles up the element tree, so an ancestor can handle it without holding a reference to
        /// this control.
        /// </summary>
        public static readonly RoutedEvent FileNameChangedEvent =
            EventManager.RegisterRoutedEvent("FileNameChanged", RoutingStrategy.Bubble, 
                typeof(RoutedEventHandler), typeof(FileUploadSingleViewControl));
        

        /// <summary>
        /// Read only when a FileItem is built, so changing it affects files chosen afterwards, not
        /// the current one.
        /// </summary>
        public bool IsEncryptFile = false;
        /// <summary>
        /// Null until a file is chosen in the dialog, and replaced by a new instance on each later
        /// choice.
        /// </summary>
        private FileItem fileItem = null;
        private FileUploadControl fileUploadCtrl = new FileUploadControl();
        /// <summary>
        /// Serialises adding and removing OnTransferError handlers.
        /// </summary>
        private readonly object eventLock = new object(); 

        public FileUploadSingleViewControl()
        {
            this.InitializeComponent();
            this.Unloaded += new RoutedEventHandler(FileUploadSingleViewControl_Unloaded);

            theTextBox.TextChanged += new TextChangedEventHandler(OnTextChanged);

        }

        private void FileUploadSingleViewControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Releases the transfer control when this control leaves the visual tree.
            if (fileUploadCtrl != null) fileUploadCtrl.Dispose();
        }
        
        /// <summary>
        /// Returns null until a file has been picked through the button.
        /// </summary>
        public FileItem FileItem()
        {
            return fileItem;
        }

        /// <summary>
        /// Input 에서 파일선택시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void theButton_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // ShowDialog returns a nullable bool, and only true goes on, so cancelling leaves
            // FileName and fileItem unchanged.
            if( openFileDialog.ShowDialog() == true)
            {
                FileName = openFileDialog.FileName;

                // Length is read from disk here and throws FileNotFoundException if the file no
                // longer exists.
                FileInfo fileInfo = new FileInfo(FileName);

                // Splits the full path, e.g. C:\data\a.txt into the folder C:\data and the name
                // a.txt.
                fileItem = new FileItem(Path.GetDirectoryName(this.FileName), Path.GetFileName(this.FileName),IsEncryptFile);
                fileItem.FileSize = fileInfo.Length;
                fileItem.IsChecked = true;

            }
            
        }

        #region INTERFACE ...

        public string FileName
        {
            get { return (string)GetValue(FileNameProperty); }
            set { SetValue(FileNameProperty, value); }
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Marks TextChanged handled so it stops bubbling, and ancestors see FileNameChanged in
            // its place.
            e.Handled = true;

            RoutedEventArgs routEvt = new RoutedEventArgs(FileNameChangedEvent);
            RaiseEvent(routEvt);
        }

        /// <summary>
        ///  파일 전송이 완료된후 FIRE되는 이베트 참조하여 UI 처리
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferComplete
        {
            // Handlers attach directly to the inner FileUploadControl, so they are invoked by its
            // events with no step through this control.
            add { fileUploadCtrl.OnTransferComplete += value; }
            remove { fileUploadCtrl.OnTransferComplete-= value; }
        }

        /// <summary>
        ///  파일 전송이 에러인경우 FIRE되는 이베트 참조하여 UI 처리
        /// </summary>
        public event EventHandler<FileTransferEventArgs> OnTransferError
        {
            // Both accessors take eventLock.
            add { lock(eventLock) {fileUploadCtrl.OnTransferError += value;}  }
            remove { lock(eventLock) {fileUploadCtrl.OnTransferError -= value;} }
        }


        public event RoutedEventHandler FileNameChanged
        {
            add { AddHandler(FileNameChangedEvent, value); }
            remove { RemoveHandler(FileNameChangedEvent, value); }
        }

        /// <summary>
        /// Returns the same instance that the event accessors above forward to.
        /// </summary>
        public FileUploadControl TransferableControl()
        {
            return fileUploadCtrl;
        }
        #endregion
    }
}
