/// <summary>
/// This class represents a boolean object in the PDF document.
/// </summary>
internal class COSBoolean : COSBase
{
	/// <summary>
	/// This is the token val for true. </summary>
	public static readonly COSBoolean TRUE = new COSBoolean(true);

	/// <summary>
	/// This is the token val for false. </summary>
	public static readonly COSBoolean FALSE = new COSBoolean(false);

	/// <summary>
	/// ASCII bytes of the PDF keywords. writePDF writes them with no surrounding delimiters.
	/// </summary>
	private static readonly byte[] TRUE_BYTES = new byte[] {116, 114, 117, 101}; // "true";
	private static readonly byte[] FALSE_BYTES = new byte[] {102, 97, 108, 115, 101}; // "false";

	/// <summary>
	/// The boolean val. </summary>
	private bool value;

	/// <summary>
	/// constructor.
	/// </summary>
	/// <param name="aValue"> The boolean value. </param>
	private COSBoolean(bool aValue)
	{
		// The constructor is private, so TRUE and FALSE are the only instances and references can
		// be compared directly.
		value = aValue;
	}

	/// <summary>
	/// This will get the boolean value.
	/// </summary>
	/// <returns> The boolean value for this object. </returns>
	public bool getValue()
	{
		return value;
	}

	/// <summary>
	/// This will get the boolean val.
	/// </summary>
	/// <param name="value"> The primitive boolean value. </param>
	/// <returns> The boolean object for the primitive val. </returns>
	public static COSBoolean getBoolean(bool value)
	{
		// Always returns one of the two shared instances and never allocates.
		if (value == false)
		{
			return FALSE;
		}
		return TRUE;
	}

	public override void accept(COSWriter visitor)
	{
		visitor.visitFromBoolean(this);
	}

	/// <summary>
	/// Return string representation.
	/// </summary>
	/// <returns> "true" or "false" </returns>
	public override string ToString()
	{
		if (value == false)
		{
			return "false";
		}
		return "true";
	}

	/// <summary>
	/// This will output this string as a PDF object.
	/// </summary>
	/// <param name="output"> The stream to write to. </param>
	/// <exception cref="CJIOException"> If there is an error writing to the stream. </exception>
	public void writePDF(COSOutputStream output)
	{
		if (value)
		{
			output.write(TRUE_BYTES);
		}
		else
		{
			output.write(FALSE_BYTES);
		}
	}
}
