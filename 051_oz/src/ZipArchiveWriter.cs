// The workbook writer names a zip entry zEDZ.
global using zEDZ = ICSharpCode.SharpZipLib.Zip.ZipEntry;

/// <summary>
/// Zip archive writer of the workbook writer (XLSXWriter): PutNextEntry opens an entry, write adds
/// bytes to it, XcAcq closes it, Finish writes the central directory and Close closes the stream
/// beneath.
/// </summary>
internal class ZipArchiveWriter : ICSharpCode.SharpZipLib.Zip.ZipOutputStream
{
	public ZipArchiveWriter(System.IO.Stream output)
		: base(output)
	{
	}

	public void write(byte[] buffer, int offset, int count)
	{
		Write(buffer, offset, count);
	}

	public void XcAcq()
	{
		CloseEntry();
	}
}
