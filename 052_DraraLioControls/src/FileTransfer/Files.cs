/*
 * Holds a file's name, size and path, all set by the constructor and changeable through plain
 * properties with no checks on null or empty values. Size is kept as text, so callers format or
 * parse it themselves.
 */
using System.Windows.Forms;

namespace DraraLio.Controls.FileTransfer
{
    public class Files
    {
        private string _filename;

        public string FileName
        {
            get { return _filename; }
            set { _filename = value; }
        }
        private string _filesize;

        public string FileSize
        {
            get { return _filesize; }
            set { _filesize = value; }
        }
        private string _filepath;

        public string FilePath
        {
            get { return _filepath; }
            set { _filepath = value; }
        }

        public Files(string filename, string filesize, string filepath)
        {
            _filename = filename;
            _filesize = filesize;
            _filepath = filepath;
        }

    }
}
