/// <summary>
/// An entry of the shared string table (XlsSharedStringTable): the hash of its bytes, the reference count, the
/// type flags (bit 0 wide characters, bit 3 formatting runs, bit 2 an extra data block), the
/// length in characters and the stored bytes.
/// </summary>
internal class XlsSharedString
{
	public int xQccQ;
	public int xaacQ;
	public int xZ9bQ;
	public int xmbcQ;
	public byte[] xPGQ;
}

/// <summary>
/// Narrow string (type 0).
/// </summary>
internal class zRpZ : XlsSharedString
{
}

/// <summary>
/// Wide string (type 1).
/// </summary>
internal class zYpZ : XlsSharedString
{
}

/// <summary>
/// Narrow string with formatting runs (type 8); xtlcQ is the number of runs that follow the text.
/// </summary>
internal class zWpZ : XlsSharedString
{
	public int xtlcQ;
}

/// <summary>
/// Wide string with formatting runs (type 9).
/// </summary>
internal class zXpZ : zWpZ
{
}

/// <summary>
/// Narrow string with an extra data block (type 4); xslcQ is the block's size in bytes.
/// </summary>
internal class XlsExtDataString : XlsSharedString
{
	public int xslcQ;
}

/// <summary>
/// Wide string with an extra data block (type 5).
/// </summary>
internal class zVpZ : XlsExtDataString
{
}

/// <summary>
/// Narrow string with formatting runs and an extra data block (type 12).
/// </summary>
internal class zTpZ : zWpZ
{
	public int xslcQ;
}

/// <summary>
/// Wide string with formatting runs and an extra data block (type 13).
/// </summary>
internal class zUpZ : zTpZ
{
}

/// <summary>
/// A formatting run of a string: the character position where it starts and the font index, one
/// word each.
/// </summary>
internal class XlsFormatRun
{
	/// <summary>
	/// The size of one run in bytes.
	/// </summary>
	public static int XJzbq()
	{
		return 4;
	}
}

/// <summary>
/// The state of the shared string table writer: the stream position of the open record's length
/// word, the space left in that record and the length last written there.
/// </summary>
internal class SstWriteContext
{
	public int xJucQ;
	public int xKucQ;
	public int xMrbQ;
}
