/// <summary>
/// An entry into a PDFStream.
/// </summary>
internal class COSEntry : OZReportException
{
	/// <summary>
	/// Constructor.
	/// </summary>
	public COSEntry(string str) : base(str)
	{
	}
}
