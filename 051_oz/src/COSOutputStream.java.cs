/// <summary>
/// This is a simple OuputStream wrapper class that allows one to count
/// the number of bytes written.
/// </summary>
internal class COSOutputStream : java.io.OutputStream
{
	/// <summary>
	/// EOL Marker that is content generation safe. </summary>
	public static readonly byte[] CRLF = new byte[] {0x0D, 0x0A};

	/// <summary>
	/// EOL Marker that is content generation safe. </summary>
	public static readonly byte[] LF = new byte[] {0x0A};

	/// <summary>
	/// Eol marker, may not be suitable for content streams. </summary>
	public static readonly byte[] EOL = new byte[] {0x0A};

	/// <summary>
	/// True if the last output was a newline.
	/// </summary>
	private bool onNewLine = false;

	private OZStreamBase outputStream;

	/// <summary>
	/// Constructor.
	/// 
	/// @param out The stream to write the data to.
	/// </summary>
	public COSOutputStream(OZStreamBase _out)
	{
		outputStream = _out;
	}

	/// <summary>
	/// This will get the number of bytes that have been written.
	/// @return The number of bytes written.
	/// </summary>
	public int XWTbq()
	{
		return outputStream.GetPosition();
	}

	/// <summary>
	/// 
	/// @return status of "onNewLine"
	/// </summary>
	private bool isOnNewLine()
	{
		return onNewLine;
	}

	/// <summary>
	/// Set to true if last output was a newline.
	/// </summary>
	/// <param name="newOnNewLine"> </param>
	public void setOnNewLine(bool newOnNewLine)
	{
		onNewLine = newOnNewLine;
	}

	/// <summary>
	/// write bytes.
	/// </summary>
	/// <param name="b"> bytes to be written </param>
	/// <param name="off"> write offset </param>
	/// <param name="len"> write length </param>
	/// <exception cref="CJIOException"> if something went wrong </exception>
	public override void write(byte[] b, int off, int len)
	{
		// Every write, including the CRLF and LF markers, clears the new-line flag. Only X1Tbq
		// sets it.
		setOnNewLine(false);
		outputStream.Write(b, off, len);
	}

	/// <summary>
	/// write bytes.
	/// </summary>
	/// <param name="b"> bytes to be written </param>
	/// <exception cref="CJIOException"> if something went wrong </exception>
	public override void write(byte[] b)
	{
		setOnNewLine(false);
		outputStream.Write(b, 0, b.Length);
	}

	/// <summary>
	/// write byte.
	/// </summary>
	/// <param name="b"> byte to be written </param>
	/// <exception cref="CJIOException"> if something went wrong </exception>
	public override void write(int b)
	{
		setOnNewLine(false);
		outputStream.WriteByte(b);
	}

	/// <summary>
	/// Write the CRLF marker.
	/// 
	/// @throws IOException
	/// 
	/// </summary>
	public void XZTbq()
	{
		// Unlike X1Tbq, this always writes and leaves the flag cleared, so a following X1Tbq
		// still adds a line feed.
		write(CRLF, 0, 2);
	}

	/// <summary>
	/// Write the EOL marker if the stream is not already on a new line.
	/// 
	/// @throws IOException
	/// </summary>
	public void X1Tbq()
	{
		// Repeated X1Tbq calls emit at most one line feed until some other byte is written.
		if (isOnNewLine() == false)
		{
			write(EOL, 0, 1);
			// This must follow the write, because write clears the flag. In the other order,
			// consecutive X1Tbq calls would each emit a line feed.
			setOnNewLine(true);
		}
	}

	/// <summary>
	/// Write the LF marker.
	/// 
	/// @throws IOException
	/// 
	/// </summary>
	public void writeLF()
	{
		write(LF, 0, 1);
	}
}
