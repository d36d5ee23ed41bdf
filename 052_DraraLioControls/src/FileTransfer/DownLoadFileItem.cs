/*
 * Holds a download's server folder and file name, set by the constructor; FileSize stays 0 until
 * assigned.
 */
namespace DraraLio.Controls.FileTransfer
{
    public class DownLoadFileItem
    {
        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FilePath { get; set; }
        public DownLoadFileItem(string filePath, string fileName)
        {
            this.FilePath = filePath;
            this.FileName = fileName;
        }
    }
}
