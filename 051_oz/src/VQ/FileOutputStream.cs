using System.IO;

namespace VQ
{
    internal class FileOutputStream : zZdZ
    {
        /// <summary>
        /// Opened once by the constructor and used by every write, flush and close call.
        /// </summary>
        private FileStream stream;

        public FileOutputStream(string file)
          : this(file, false)
        {
        }

        public FileOutputStream(zPdZ file)
          : this(file.XRmq(), false)
        {
        }

        public FileOutputStream(string file, bool append)
        {
            // Append adds to the end of an existing file or creates it, while Create empties any
            // existing file first.
            if (append)
                stream = new FileStream(file, FileMode.Append);
            else
                stream = new FileStream(file, FileMode.Create);
        }

        public FileOutputStream(zPdZ file, bool append)
          : this(file.XRmq(), append)
        {
        }

        public override void write(byte[] buffer, int offset, int count)
        {
            stream.Write(buffer, offset, count);
        }

        public override void write(int b)
        {
            // Only the low eight bits of b are kept in an unchecked context, so 0x1FF writes 0xFF.
            stream.WriteByte((byte)b);
        }

        public override void flush()
        {
            stream.Flush();
        }

        public override void close()
        {
            // Later calls use the closed stream, as nothing here reopens it.
            stream.Close();
        }
    }
}
