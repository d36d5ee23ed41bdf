// Stand-in for ZipStorer (namespace System.IO.Compression), the small zip library the framework's zip helper
// (046 JALDETROZipUtil) uses. Only the members the part calls: make
// an archive and add files to it (stored or deflated), open one, list its entries and extract an entry to a
// file; the archive work is done by the framework's ZipArchive.
using System.Collections.Generic;

namespace System.IO.Compression
{
    public class ZipStorer
    {
        /// <summary>
        /// How an added file is kept in the archive.
        /// </summary>
        public enum Compression : ushort
        {
            Store = 0,
            Deflate = 8
        }

        /// <summary>
        /// An entry of the archive's central directory.
        /// </summary>
        public class ZipFileEntry
        {
            public string FilenameInZip;
        }

        private readonly FileStream stream;
        private readonly ZipArchive archive;

        private ZipStorer(FileStream stream, ZipArchiveMode mode)
        {
            this.stream = stream;
            this.archive = new ZipArchive(stream, mode);
        }

        /// <summary>
        /// Makes a new archive at the path (an existing file is replaced).
        /// </summary>
        public static ZipStorer Create(string filename, string comment)
        {
            return new ZipStorer(new FileStream(filename, FileMode.Create, FileAccess.ReadWrite), ZipArchiveMode.Create);
        }

        /// <summary>
        /// Opens an archive; FileAccess.Read to list and extract, ReadWrite to add files too.
        /// </summary>
        public static ZipStorer Open(string filename, FileAccess access)
        {
            FileStream file = new FileStream(filename, FileMode.Open, access, access == FileAccess.Read ? FileShare.Read : FileShare.None);
            return new ZipStorer(file, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update);
        }

        /// <summary>
        /// Adds the file at pathname under filenameInZip.
        /// </summary>
        public void AddFile(Compression method, string pathname, string filenameInZip, string comment)
        {
            ZipArchiveEntry entry = archive.CreateEntry(filenameInZip.Replace('\\', '/'),
                method == Compression.Store ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
            entry.LastWriteTime = File.GetLastWriteTime(pathname);
            using (Stream source = File.OpenRead(pathname))
            using (Stream target = entry.Open())
            {
                source.CopyTo(target);
            }
        }

        /// <summary>
        /// The archive's entries, in their order.
        /// </summary>
        public List<ZipFileEntry> ReadCentralDir()
        {
            List<ZipFileEntry> result = new List<ZipFileEntry>();
            foreach (ZipArchiveEntry entry in archive.Entries)
            {
                result.Add(new ZipFileEntry { FilenameInZip = entry.FullName });
            }
            return result;
        }

        /// <summary>
        /// Writes the entry's content to the file at filename; false when the archive has no such entry.
        /// </summary>
        public bool ExtractFile(ZipFileEntry zfe, string filename)
        {
            ZipArchiveEntry entry = archive.GetEntry(zfe.FilenameInZip);
            if (entry == null)
                return false;
            string folder = Path.GetDirectoryName(filename);
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            using (Stream source = entry.Open())
            using (Stream target = new FileStream(filename, FileMode.Create, FileAccess.Write))
            {
                source.CopyTo(target);
            }
            File.SetLastWriteTime(filename, entry.LastWriteTime.DateTime);
            return true;
        }

        /// <summary>
        /// Writes the archive's directory and closes the file.
        /// </summary>
        public void Close()
        {
            archive.Dispose();
            stream.Dispose();
        }
    }
}
