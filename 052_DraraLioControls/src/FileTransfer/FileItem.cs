using System.Windows.Forms;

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
    }
}
