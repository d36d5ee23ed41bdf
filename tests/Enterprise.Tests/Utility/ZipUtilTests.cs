using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using JALDETRO.UIFramework;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// JALDETROZipUtil.UnZipFile restores a file from its .zip or .gz beside it. (ZipFile, its other half, shows
    /// its errors in a WPF message box, so it does not load under Mono; the archives here are made as it makes
    /// them: the one file stored under its name, or a plain gzip stream.)
    /// </summary>
    public class ZipUtilTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "ziputil-" + Guid.NewGuid().ToString("N"));

        public ZipUtilTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private static byte[] Content()
        {
            var text = new StringBuilder();
            for (int i = 0; i < 40000; i++)
                text.Append("row ").Append(i).Append(",거래내역\r\n");
            return Encoding.UTF8.GetBytes(text.ToString());
        }

        [Fact]
        public void AGzipIsRestoredUnderItsOwnName()
        {
            byte[] content = Content();
            string file = Path.Combine(folder, "20240105_trades.csv");
            string archive = file + ".gz";
            using (var stream = new FileStream(archive, FileMode.Create))
            using (var gzip = new GZipStream(stream, CompressionMode.Compress))
                gzip.Write(content, 0, content.Length);

            JALDETROZipUtil.UnZipFile(archive, ZipFileType.GZip);

            Assert.Equal(content, File.ReadAllBytes(file));
        }

        [Fact]
        public void ACorruptGzipFailsAndLeavesNoFileBehind()
        {
            string file = Path.Combine(folder, "20240105_trades.csv");
            File.WriteAllBytes(file + ".gz", Encoding.UTF8.GetBytes("row 0,거래내역\r\nrow 1,거래내역\r\n"));

            Assert.ThrowsAny<Exception>(() => JALDETROZipUtil.UnZipFile(file + ".gz", ZipFileType.GZip));

            Assert.False(File.Exists(file));
        }

        [Fact]
        public void OnlyTheFirstEntryOfAZipIsRestored()
        {
            string archive = Path.Combine(folder, "report.txt.zip");
            using (var zip = new ZipArchive(new FileStream(archive, FileMode.Create), ZipArchiveMode.Create))
            {
                foreach (string name in new[] { "first.txt", "second.txt" })
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                        writer.Write(name);
            }

            JALDETROZipUtil.UnZipFile(archive, ZipFileType.Zip);

            Assert.Equal("first.txt", File.ReadAllText(Path.Combine(folder, "report.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "second.txt")));
        }
    }
}
