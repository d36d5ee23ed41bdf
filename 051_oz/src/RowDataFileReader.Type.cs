using System.IO;

/// <summary>
/// A data set's record bytes read from the file a file data module writes its rows to. The file
/// is opened shared, so it may still be open for writing.
/// </summary>
internal sealed class RowDataFileReader : java.io.InputStream {
	private readonly string fileName;
	private readonly FileStream file;
	public RowDataFileReader(string fileName) {
		this.fileName = fileName;
		file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete);
	}
	public override int read() {
		return file.ReadByte();
	}
	public override int read(byte[] b, int off, int len) {
		if (len == 0) {
			return 0;
		}
		int n = file.Read(b, off, len);
		return n == 0 ? -1 : n;
	}
	public override int available() {
		return (int)System.Math.Max(0, file.Length - file.Position);
	}
	public override void close() {
		file.Dispose();
	}
	public bool SetPos(int p, int len) {
		if ((long)p + len > file.Length) {
			return false;
		}
		file.Position = p;
		return true;
	}
	public byte[] GetBytes() {
		return GetBytes(0, (int)file.Length);
	}
	/// <summary>
	/// The bytes of the range; the read position is kept.
	/// </summary>
	public byte[] GetBytes(int off, int length) {
		byte[] result = new byte[length];
		long keep = file.Position;
		file.Position = off;
		int done = 0;
		while (done < length) {
			int n = file.Read(result, done, length - done);
			if (n <= 0) {
				break;
			}
			done += n;
		}
		file.Position = keep;
		return result;
	}
	/// <summary>
	/// A stream of its own on the same file, at the same position.
	/// </summary>
	public DataBuffer CopyInput() {
		RowDataFileReader copy = new RowDataFileReader(fileName);
		copy.file.Position = file.Position;
		return new RowDataInputStream(copy);
	}
}
