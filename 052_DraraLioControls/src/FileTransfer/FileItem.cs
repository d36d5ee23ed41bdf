using System.Windows.Forms;
using JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;

namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// One queued file in a transfer. FilePath holds only the folder, and the full path is built
    /// later with Path.Combine(FilePath, FileName).
    /// </summary>
    public class FileItem
    {
        public bool IsChecked { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public long FileSize { get; set; }
        public bool Exist { get; set; }
        public string UploadPath { get; set; }
        public string DownloadPath { get; set; }
        public string TransferName { get; set; }
        public string EncodedName { get; set; }
        public string DecodedName { get; set; }
        public long OrgSize { get; set; }
        public string FileRename { get; set; }
        public bool IsEncrypt { get; set; }
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Set once the server's decrypted copy of this file has been removed.
        /// </summary>
        public bool IsDelete { get; set; }

        /// <summary>
        /// What the file service's GetFileInfo told of the file on the server.
        /// </summary>
        public JALDETROMtomResVO MTomFileInfo { get; set; }

        /// <summary>
        /// The size on the server; -1 when the service has no such file (or was not asked).
        /// </summary>
        public long MTomFileSize
        {
            get { return MTomFileInfo == null ? -1 : MTomFileInfo.fileSize; }
        }

        public FileItem(string filePath, string fileName)
        {
            this.FilePath = filePath;
            this.FileName = fileName;
        }

        /// <summary>
        /// IsEncrypt defaults to false through the shorter constructor. FileSize and the other
        /// properties stay at their defaults until a caller sets them.
        /// </summary>
        public FileItem(string filePath, string fileName, bool isEncrypt)
        {
            this.FilePath = filePath;
            this.FileName = fileName;
            this.IsEncrypt = isEncrypt;
        }

        /// <summary>
        /// The server path a download reads: the decrypted copy the service made for an encrypted
        /// file, else FilePath/FileName.
        /// </summary>
        public string GetFileFullPath()
        {
            if (MTomFileInfo != null && bool.Parse(MTomFileInfo.encrypted))
                return MTomFileInfo.filePath + "/" + MTomFileInfo.decryptFileName;
            return FilePath + "/" + FileName;
        }
    }
}
