/*
 * Wraps a random-access file as an OZStreamBase and serves reads from an in-memory read-ahead
 * window when it can. Read asks ReadyReadBuffer to make the requested range available, which
 * either confirms the range already lies in the window or refills the window from the logical
 * position; when that fails it reads the file directly. Write, Dispose and out-of-window seeks
 * first call DropReadBuffer, which seeks the file back to the logical position and discards the
 * window. OZMemoryStream is the growable byte buffer used as that window, and it also works as a
 * standalone stream that can publish its bytes under a name on Dispose.
 */
using System.IO;
using System;
using System.Collections;
using oz.api;
using common.io.file;

/// <summary>
/// Random-access file stream with a single read-ahead window held in a OZMemoryStream. While bufferStart is
/// -1 there is no window, and the file pointer is the logical position. Otherwise the logical
/// position is bufferStart plus the window's own position.
/// </summary>
internal class OZFileStream : OZStreamBase
{
	public const int xm3bQ = 1;

	public const int xn3bQ = 16;

	public const int xo3bQ = 256;

	private java.io.RandomAccessFile file;

	/// <summary>
	/// File offset that readBuffer's byte 0 came from; -1 means no window is loaded and
	/// readBuffer's contents are not used.
	/// </summary>
	private int bufferStart;

	/// <summary>
	/// Holds up to 8096 prefetched bytes; its length is the count of valid bytes and its position
	/// is the read cursor within them.
	/// </summary>
	private OZMemoryStream readBuffer;

	/// <summary>
	/// nOpenFlags bits: xm3bQ (1) creates the file first, and xo3bQ (256) adds "w" so the mode
	/// becomes "rw". Flag 16 is not tested here. An IOException while opening is rethrown as OZReportException
	/// carrying the file name.
	/// </summary>
	public OZFileStream(string lpszFileName, int nOpenFlags)
	{
		try
		{
			this.bufferStart = -1;
			this.readBuffer = new OZMemoryStream();
			if ((nOpenFlags & xm3bQ) == xm3bQ)
			{
				new OZFile(lpszFileName).createNewFile();
			}
			string mode = "r";
			if ((nOpenFlags & xo3bQ) == xo3bQ)
			{
				mode += "w";
			}
			this.file = new OZRandomAccessFile(lpszFileName, mode);
		}
		catch (java.io.IOException)
		{
			throw new OZReportException("Can not open file : " + lpszFileName);
		}
	}

	public override void Dispose()
	{
		// The window is dropped before close so the seek back to the logical position still has an
		// open file; failures from either step are swallowed so base.Dispose still runs.
		if (!this.x5JQ)
		{
			try
			{
				this.DropReadBuffer();
				this.file.close();
			}
			catch (Exception)
			{
			}
			this.file = null;
			base.Dispose();
		}
	}

	/// <summary>
	/// Filling the window leaves the real file pointer at the end of the prefetched bytes, so this
	/// seeks to bufferStart plus the window cursor. Example: a window loaded from 1000 with 8096
	/// bytes and cursor 40 leaves the pointer at 9096, and dropping seeks back to 1040.
	/// </summary>
	private void DropReadBuffer()
	{
		if (this.bufferStart == -1)
		{
			return;
		}
		this.SetPositionCore(this.bufferStart + this.readBuffer.GetPosition());
		this.bufferStart = -1;
		this.readBuffer.SetLength(0);
	}

	/// <summary>
	/// True when position lies in [bufferStart, bufferStart + window length) and, unless length is
	/// -1, position + length is also strictly below the window end. Example: a window at 1000
	/// holding 8096 bytes accepts (1000, 100) but rejects (9000, 96), since 9096 is not below 9096.
	/// </summary>
	private bool IsInBuffer(int position, int length)
	{
		if (this.bufferStart == -1)
		{
			return false;
		}
		if (this.bufferStart > position || this.bufferStart + this.readBuffer.GetLength() <= position)
		{
			return false;
		}
		if (length != -1)
		{
			int end = position + length;
			if (this.bufferStart > end || this.bufferStart + this.readBuffer.GetLength() <= end)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Reuses the window if it covers the request, otherwise prefetches from position. available
	/// comes from zyuZ.__min of the bytes left in the file and 8096, so a larger request drops the
	/// old window and the caller reads the file directly. Example: a 20000-byte file, position 0
	/// and a request of 100 give available 8096 and a window over bytes 0 to 8095.
	/// </summary>
	private bool ReadyReadBuffer(int position, int readLength)
	{
		if (this.IsInBuffer(position, readLength))
		{
			return true;
		}
		int available = zyuZ.__min(this.GetLength() - position, 8096);
		if (readLength > available)
		{
			this.DropReadBuffer();
			return false;
		}
		if (available > 0)
		{
			this.bufferStart = position;
			// Seeking to position and resetting the window cursor to 0 keep the logical position
			// equal to position after the fill.
			this.SetPositionCore(position);
			this.readBuffer.SetLength(available);
			this.readBuffer.SetPosition(0);
			this.ReadCore(this.readBuffer.XWpbq(), 0, available);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns -1 rather than a short read when there is no window or fewer than length bytes
	/// remain in it, so Read falls back to the file.
	/// </summary>
	private int ReadFromBuffer(byte[] buf, int offset, int length)
	{
		if (this.bufferStart == -1)
		{
			return -1;
		}
		if (this.readBuffer.GetLength() - this.readBuffer.GetPosition() < length)
		{
			return -1;
		}
		return this.readBuffer.Read(buf, offset, length);
	}

	public override int GetLength()
	{
		try
		{
			return (int)this.file.length();
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
	}

	public override void SetLength(int n)
	{
		try
		{
			this.file.setLength(n);
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
	}

	/// <summary>
	/// Raw file pointer, which ignores any loaded window; GetPosition gives the logical position.
	/// </summary>
	public int XQpbq()
	{
		try
		{
			return this.file.FilePointer;
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
	}

	public void SetPositionCore(int n)
	{
		try
		{
			this.file.seek((long)n);
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
	}

	public override int GetPosition()
	{
		if (this.bufferStart != -1)
		{
			return this.bufferStart + this.readBuffer.GetPosition();
		}
		return this.XQpbq();
	}

	/// <summary>
	/// A target whose start lies inside the window only moves the window cursor; any other target
	/// drops the window first so the file pointer is restored before the seek.
	/// </summary>
	public override void SetPosition(int n)
	{
		if (this.bufferStart == -1)
		{
			this.SetPositionCore(n);
			return;
		}
		if (this.IsInBuffer(n, -1))
		{
			this.readBuffer.SetPosition(n - this.bufferStart);
			return;
		}
		this.DropReadBuffer();
		this.SetPositionCore(n);
	}

	/// <summary>
	/// The window is dropped first so the bytes land at the logical position rather than after the
	/// prefetched data, and later reads then fetch fresh contents that include this write.
	/// </summary>
	public override int Write(byte[] buf, int offset, int length)
	{
		try
		{
			this.DropReadBuffer();
			this.file.write(buf, offset, length);
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
		return length;
	}

	private int ReadCore(byte[] buf, int offset, int length)
	{
		try
		{
			return this.file.read(buf, offset, length);
		}
		catch (java.io.IOException ex)
		{
			throw new common.io.CJIOException((Exception)ex);
		}
	}

	/// <summary>
	/// The logical position is taken before ReadyReadBuffer may reload the window; for an oversized
	/// request DropReadBuffer has already moved the file pointer there before ReadCore runs.
	/// </summary>
	public override int Read(byte[] buf, int offset, int length)
	{
		int read = -1;
		if (this.ReadyReadBuffer(this.GetPosition(), length))
		{
			read = this.ReadFromBuffer(buf, offset, length);
		}
		if (read == -1)
		{
			return this.ReadCore(buf, offset, length);
		}
		return read;
	}
}

/// <summary>
/// Growable in-memory stream: xq3bQ is the backing array, capacity its allocated size and count the
/// number of valid bytes. SetLength clamps position to count; SetPosition does not.
/// </summary>
internal class OZMemoryStream : OZStreamBase
{
	protected byte[] xq3bQ;

	private int position;

	private int capacity;

	private int count;

	/// <summary>
	/// Name under which Dispose publishes a copy of the contents; while null, Dispose publishes
	/// nothing.
	/// </summary>
	private string memFileName;

	private Hashtable memExportFileMap;

	public OZMemoryStream() : this(null)
	{
	}

	/// <summary>
	/// A non-null b becomes the backing array as is, with all its bytes counted as data; null gives
	/// an empty stream over a 10-byte array.
	/// </summary>
	public OZMemoryStream(byte[] b)
	{
		this.memFileName = null;
		if (b != null)
		{
			this.xq3bQ = b;
			this.capacity = b.Length;
			this.count = b.Length;
		}
		else
		{
			this.xq3bQ = new byte[10];
			this.capacity = 10;
			this.count = 0;
		}
		this.position = 0;
	}

	/// <summary>
	/// In memory-file API mode the name is kept with forward slashes turned into backslashes and
	/// the map argument is ignored; otherwise the name and map are kept only when a map is given,
	/// so a null map leaves publishing off.
	/// </summary>
	public void SetMemMap(string forServerOutputName, Hashtable pMemExportFileMap)
	{
		if (OZReportAPI.isMemFileAPI())
		{
			this.memFileName = ((forServerOutputName == null) ? null : forServerOutputName.Replace("\\", "\\").Replace("/", "\\"));
		}
		else if (pMemExportFileMap != null)
		{
			this.memExportFileMap = pMemExportFileMap;
			this.memFileName = forServerOutputName;
		}
	}

	/// <summary>
	/// Publishes getBytes under memFileName into OZFileOutputStream.API_USE_MSG in memory-file API
	/// mode, or into memExportFileMap otherwise, removing any entry with that name first so
	/// Hashtable.Add does not throw on a duplicate key. The array is released afterwards, so later
	/// Read and read calls return -1.
	/// </summary>
	public override void Dispose()
	{
		if (!this.x5JQ)
		{
			if (this.memFileName != null)
			{
				if (OZReportAPI.isMemFileAPI())
				{
					if (OZFileOutputStream.API_USE_MSG.ContainsKey(this.memFileName))
					{
						OZFileOutputStream.API_USE_MSG.Remove(this.memFileName);
					}
					OZFileOutputStream.API_USE_MSG.Add(this.memFileName, this.getBytes());
				}
				else
				{
					if (this.memExportFileMap.ContainsKey(this.memFileName))
					{
						this.memExportFileMap.Remove(this.memFileName);
					}
					this.memExportFileMap.Add(this.memFileName, this.getBytes());
				}
			}
			this.xq3bQ = null;
			base.Dispose();
		}
	}

	/// <summary>
	/// Returns the backing array itself, which may be longer than GetLength. OZFileStream reads file data
	/// directly into it.
	/// </summary>
	public byte[] XWpbq()
	{
		return this.xq3bQ;
	}

	/// <summary>
	/// Copies only the first count bytes, so spare capacity is never returned; gives null once the
	/// array has been released.
	/// </summary>
	public byte[] getBytes()
	{
		if (this.xq3bQ == null)
		{
			return null;
		}
		byte[] array = new byte[this.count];
		System.Array.Copy(this.xq3bQ, 0, array, 0, this.count);
		return array;
	}

	/// <summary>
	/// A later non-empty Write or a SetLength above 0 allocates a fresh array, because any positive
	/// length exceeds capacity 0.
	/// </summary>
	public void Clear()
	{
		this.SetLength(0);
		this.xq3bQ = null;
		this.capacity = 0;
		this.position = 0;
	}

	public override int GetPosition()
	{
		return this.position;
	}

	public override void SetPosition(int n)
	{
		this.position = n;
	}

	public override int GetLength()
	{
		return this.count;
	}

	/// <summary>
	/// Reallocates only when n exceeds capacity, to about 1.3 times n, copying the first count
	/// bytes; shrinking keeps the array. Example: capacity 10 and SetLength(11) allocate
	/// round(14.3) = 14 bytes.
	/// </summary>
	public override void SetLength(int n)
	{
		if (this.capacity < n)
		{
			this.capacity = (int)System.Math.Round((double)n * 1.3);
			byte[] array = new byte[this.capacity];
			if (this.xq3bQ != null)
			{
				System.Array.Copy(this.xq3bQ, 0, array, 0, this.count);
			}
			this.xq3bQ = array;
		}
		this.count = n;
		if (this.position > this.count)
		{
			this.position = this.count;
		}
	}

	public override void Flush()
	{
	}

	/// <summary>
	/// Extends the length to position plus length when the bytes would run past the end. Example:
	/// count 5, position 3 and a 4-byte write set the length to 7.
	/// </summary>
	public override int Write(byte[] buf, int offset, int length)
	{
		if (this.GetLength() - this.GetPosition() < length)
		{
			this.SetLength(this.GetPosition() + length);
		}
		System.Array.Copy(buf, offset, this.xq3bQ, this.position, length);
		this.position += length;
		return length;
	}

	/// <summary>
	/// Copies at most the bytes between position and count, and returns -1, not 0, when none remain
	/// or the array has been released.
	/// </summary>
	public override int Read(byte[] buf, int offset, int length)
	{
		if (this.xq3bQ == null)
		{
			return -1;
		}
		length = System.Math.Min(this.GetLength() - this.GetPosition(), length);
		if (length <= 0)
		{
			return -1;
		}
		System.Array.Copy(this.xq3bQ, this.position, buf, offset, length);
		this.position += length;
		return length;
	}

	public void rewind(int bytes)
	{
		this.position -= bytes;
	}

	/// <summary>
	/// Peeks: reads one byte and steps position back so the cursor is unchanged; -1 at the end.
	/// </summary>
	public int XYpbq()
	{
		int num = this.read();
		if (num != -1)
		{
			this.position--;
		}
		return num;
	}

	/// <summary>
	/// Returns the byte as a value from 0 to 255, or -1 at the end or after the array is released.
	/// </summary>
	public int read()
	{
		if (this.xq3bQ == null)
		{
			return -1;
		}
		if (this.position >= this.count)
		{
			return -1;
		}
		return (int)this.xq3bQ[this.position++];
	}

	public bool XXpbq()
	{
		return this.position >= this.count;
	}

	/// <summary>
	/// Returns a new array of length bytes; the first Read copies whatever remains up to length,
	/// and when fewer bytes are left the tail of the array stays zero.
	/// </summary>
	public byte[] readFully(int length)
	{
		byte[] array = new byte[length];
		int num = this.Read(array, 0, length);
		if (num < 0)
		{
			return array;
		}
		int num2 = num;
		while (num2 < length)
		{
			num = this.Read(array, num, length - num);
			if (num < 0)
			{
				break;
			}
			num2 += num;
		}
		return array;
	}
}
