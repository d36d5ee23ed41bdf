/*
 * Opens a java.io.RandomAccessFile either from a File's absolute path or from a file name, passing
 * the mode string through unchanged.
 */
using System;

namespace common.io.file
{

    class OZRandomAccessFile : java.io.RandomAccessFile
    {
        public OZRandomAccessFile(java.io.File file, System.String s) : base(file.getAbsolutePath(), s)
        {
        }

        public OZRandomAccessFile(System.String fileName, System.String s) : base(fileName != null ? fileName.Replace("\\", @"\").Replace("/", @"\") : null, s)
        {
        }
    }


}
