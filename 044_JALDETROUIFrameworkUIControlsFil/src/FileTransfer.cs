using System;
using System.IO;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload
{
    using Controls;

    /// <summary>
    /// Uploads the files queued on an IFileTransferable (a FileUploadBehindControl) to UploadPath
    /// through its FileUploadControl; the control reports the end through its OnTransferComplete and
    /// OnTransferError. The WPF counterpart of 052's DraraLio.Controls.FileTransfer.FileTransfer.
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
        /// 파일 업로드 처리.
        /// </summary>
        public void Transfer()
        {
            FileUploadBehindControl td = transferableControl as FileUploadBehindControl;
            if (td == null)
                return;

            foreach (FileItem fe in td.FileItems())
            {
                uploadControl.AddFile(UploadPath, Path.Combine(fe.FilePath, fe.FileName));
            }

            // 업로드할 파일이 있을 때만...
            if (td.FileItems().Count > 0)
            {
                uploadControl.Transfer(VisibleProgressBar);
            }
        }
    }
}
