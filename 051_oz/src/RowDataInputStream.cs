/// <summary>
/// Wraps one of three byte sources (an in-memory seekable array, a memory reader or a file reader)
/// as a data input stream, and sends buffer access to whichever one it wraps. The constructor
/// records the source kind in streamType as 1, 2 or 3, and each method casts _in back to that class
/// using this tag. CopyInput gives a second, independent buffer over the same data. The GetBytes
/// overloads and GetBytes2Array write a byte range to an output stream or wrap it in a
/// ByteArrayStream.
/// </summary>
internal sealed class RowDataInputStream : common.io.CJDataInputStream, DataBuffer {
	public const int x4MQ = 1;
	public const int x5MQ = 2;
	public const int x6MQ = 3;
	/// <summary>
	/// Starts at -1 and is set to 1, 2 or 3 by exactly one constructor. Every dispatch below relies
	/// on it matching the real type of _in.
	/// </summary>
	private int streamType = -1;
	public RowDataInputStream(SeekableByteArrayInputStream b) : base((java.io.InputStream)b) {
		streamType = 1;
	}
	public RowDataInputStream(RowDataMemoryReader p) : base((java.io.InputStream)p) {
		streamType = 2;
	}
	public RowDataInputStream(RowDataFileReader f) : base((java.io.InputStream)f) {
		streamType = 3;
	}
	/// <summary>
	/// Throws IOException for any tag other than 1 to 3. The two-argument overload behaves the same
	/// way.
	/// </summary>
	public byte[] GetBytes() {
		if (streamType == 1) {
			return ((SeekableByteArrayInputStream)_in).GetBytes();
		} if (streamType == 2) {
			return ((RowDataMemoryReader)_in).GetBytes();
		} if (streamType == 3) {
			return ((RowDataFileReader)_in).GetBytes();
		} throw new java.io.IOException("not support type.");
	}
	public byte[] GetBytes(int off, int length) {
		if (streamType == 1) {
			return ((SeekableByteArrayInputStream)_in).GetBytes(off, length);
		} if (streamType == 2) {
			return ((RowDataMemoryReader)_in).GetBytes(off, length);
		} if (streamType == 3) {
			return ((RowDataFileReader)_in).GetBytes(off, length);
		} throw new java.io.IOException("not support type.");
	}
	/// <summary>
	/// Only the memory reader has anything to reset; for the other two kinds this does nothing.
	/// </summary>
	public void Reset() {
		if (streamType == 2) {
			((RowDataMemoryReader)_in).Reset();
		}
	}
	/// <summary>
	/// Returns false instead of throwing when the tag is unknown.
	/// </summary>
	public bool SetPos(int pos, int len) {
		if (streamType == 1) {
			return ((SeekableByteArrayInputStream)_in).SetPos(pos, len);
		} if (streamType == 2) {
			return ((RowDataMemoryReader)_in).SetPos(pos, len);
		} if (streamType == 3) {
			return ((RowDataFileReader)_in).SetPos(pos, len);
		} return false;
	}
	public void PrintInfo(java.io.PrintStream os) {
		if (streamType == 1) {
			return;
		} if (streamType == 2) {
			((RowDataMemoryReader)_in).PrintInfo(os);
		}
	}
	/// <summary>
	/// The file reader makes its own copy. For the other two kinds, the whole buffer is duplicated
	/// and a new reader of the same kind is built over the duplicate. This way, moving the position
	/// on the copy leaves this stream's position alone.
	/// </summary>
	public DataBuffer CopyInput() {
		if (streamType == 3) {
			return ((RowDataFileReader)_in).CopyInput();
		} byte[] source = GetBytes();
		byte[] copy = new byte[source.Length];
		System.Array.Copy(source, 0, copy, 0, source.Length);
		if (streamType == 1) {
			SeekableByteArrayInputStream byteStream = new SeekableByteArrayInputStream(copy);
			return new RowDataInputStream(byteStream);
		} if (streamType == 2) {
			RowDataMemoryReader pagedStream = new RowDataMemoryReader(copy);
			return new RowDataInputStream(pagedStream);
		} return null;
	}
	/// <summary>
	/// Copies length bytes starting at off into dos, using the same dispatch as GetBytes(off,
	/// length).
	/// </summary>
	public void GetBytes(common.io.CJDataOutputStream dos, int off, int length) {
		byte[] data = GetBytes(off, length);
		dos.write(data, 0, data.Length);
	}
	public ByteArrayStream GetBytes2Array() {
		byte[] data = GetBytes();
		return new ByteArrayStream(data, true);
	}
	public ByteArrayStream GetBytes2Array(int off, int length) {
		byte[] data = GetBytes(off, length);
		return new ByteArrayStream(data, true);
	}
}
