/*
 * Keeps the list of local files an upload will send, and returns itself as the upload control that
 * FileTransfer drives. Add records each file's folder, name, size and the current IsEncryptFile
 * value, and marks it checked by default. FileItems returns that same list, which
 * FileTransfer.Transfer walks to queue each file before it starts the upload.
 */
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using DraraLio.Controls.FileTransfer;


namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// File을 수정하지 않은 상태에서 File Upload 처리하는 Control.
    /// 
    /// FileTransfer 클래스 참조에서 IFileTransferable를 구현한 UserControl 처리.
    /// </summary>
    public class FileUploadBehindControl : FileUploadControl, IFileTransferable
    {
        /// <summary>
        /// File Upload Control을 return.
        /// </summary>
        /// <returns></returns>
        public FileUploadControl TransferableControl()
        {
            return this;
        }

        // Encypt 여부에 따라
        public bool IsEncryptFile = false;

        public FileUploadBehindControl() : base() { }

        public List<FileItem> FileItems()
        {
            return _fileList;
        }

        /// <summary>
        /// 파일을 추가합니다.
        /// </summary>
        /// <param name="fileFullPath"></param>
        public void Add(string fileFullPath)
        {

            // Reading Length needs the file on disk, so a missing file throws
            // FileNotFoundException here; the control is then reset and the exception passed on.
            try
            {
                FileInfo info = new FileInfo(fileFullPath);

                _fileList.Add(new FileItem(Path.GetDirectoryName(fileFullPath),
                    Path.GetFileName(fileFullPath), IsEncryptFile)
                {
                    // Set Size
                    FileSize = info.Length,

                    IsChecked = true,
                });
            }
            catch (FileNotFoundException fe)
            {
                Reset();
                throw fe;
            }
        }

        public void Remove(int index)
        {
            this._fileList.RemoveAt(index);
        }

        public void RemoveAll()
        {
            this._fileList.Clear();
        }

        public long TotalSize()
        {
            long Tsize = 0;
            // Sums FileSize over the entries of _UpFileList; an empty list gives 0.
            foreach (FileItem fi in this._UpFileList)
            {
                Tsize = Tsize + fi.FileSize;
            }
            return Tsize;
        }
    }
}
