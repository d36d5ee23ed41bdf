/// <summary>
/// A data set's record bytes held in memory, read from any position and back from the start.
/// </summary>
internal sealed class RowDataMemoryReader : java.io.ByteArrayInputStream {
	public RowDataMemoryReader(byte[] b) : base(b) {
	}
	public bool SetPos(int p, int len) {
		if ((p + len) > count) {
			return false;
		}
		pos = p;
		return true;
	}
	public void Reset() {
		pos = 0;
	}
	public byte[] GetBytes() {
		return buf;
	}
	public byte[] GetBytes(int off, int length) {
		byte[] result = new byte[length];
		System.Array.Copy(buf, off, result, 0, System.Math.Min(length, System.Math.Max(0, count - off)));
		return result;
	}
	public void PrintInfo(java.io.PrintStream os) {
		os.println("<< Paged Stream Info >>");
		os.println("size     : " + count);
		os.println("position : " + pos);
		os.println();
	}
}
