/// <summary>
/// Exposes the protected buffer and position of ByteArrayInputStream. SetPos refuses a move when p
/// + len exceeds count, and GetBytes(off, length) copies a slice into a new array.
/// </summary>
internal sealed class SeekableByteArrayInputStream : java.io.ByteArrayInputStream {
	public SeekableByteArrayInputStream(byte[] b) : base(b) {
	}
	public bool SetPos(int p, int len) {
		if ((p + len) > count) {
			return false;
		} pos = p;
		return true;
	}
	public byte[] GetBytes() {
		return buf;
	}
	public byte[] GetBytes(int off, int length) {
		byte[] result = new byte[length];
		if (buf.Length > 0) {
			System.Array.Copy(buf, off, result, 0, length);
		} return result;
	}
}
