using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload
{
    using Controls;

    /// <summary>
    /// Uploads the files queued on an IFileTransferable (an upload view or behind control) to UploadPath
    /// through its FileUploadControl; the control reports the end through its OnTransferComplete and
    /// OnTransferError.
    /// </summary>
    public class FileTransfer
    {
        // Upload 작업을 수행하는 클래스
        private IFileTransferable transferableControl = null;

        // IFileTransferable을 사용하는 클래스
        private FileUploadControl uploadControl = null;

        /// <summary>
        /// 파일 업로드 폴더
        /// </summary>
        public string UploadPath { get; set; }

        /// <summary>
        /// Progress Bar visible 여부
        /// </summary>
        public bool VisibleProgressBar { get; set; }

        public FileTransfer(IFileTransferable transferable)
        {
            transferableControl = transferable;
            uploadControl = transferableControl.TransferableControl();
        }

        /// <summary>
        /// 파일 업로드 처리. The files are a FileUploadBehindControl's or FileUploadViewControl's list, or
        /// the file picked on a FileUploadSingleViewControl; a failure while queuing or starting them
        /// reaches the control's OnTransferError.
        /// </summary>
        public void Transfer()
        {
            try
            {
                List<FileItem> files = new List<FileItem>();
                if (transferableControl is FileUploadBehindControl)
                {
                    files.AddRange(((FileUploadBehindControl)transferableControl).FileItems());
                }
                else if (transferableControl is FileUploadViewControl)
                {
                    files.AddRange(((FileUploadViewControl)transferableControl).FileItems().Cast<FileItem>());
                }
                else if (transferableControl is FileUploadSingleViewControl && ((FileUploadSingleViewControl)transferableControl).FileItem() != null)
                {
                    files.Add(((FileUploadSingleViewControl)transferableControl).FileItem());
                }

                foreach (FileItem fe in files)
                {
                    uploadControl.AddFile(UploadPath, Path.Combine(fe.FilePath, fe.FileName));
                }

                // 업로드할 파일이 있을 때만...
                if (files.Count > 0)
                {
                    uploadControl.Transfer(VisibleProgressBar);
                }
            }
            catch (Exception e)
            {
                uploadControl.ReportError(e.Message);
            }
        }
    }
}
