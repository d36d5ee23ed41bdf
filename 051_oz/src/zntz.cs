/// <summary>
/// Font settings for a form field's appearance and /DA string, defaulting to name "Arial", size 8,
/// colour 0, charset 0 and style 0. setSize rejects negative sizes with PdfArgumentException but
/// allows zero.
/// </summary>
internal class PdfFieldFont
{
	private int size;

	private string name;

	private int color;

	private int charset;

	private int style;

	public PdfFieldFont()
	{
		name = "Arial";
		color = 0;
		charset = 0;
		size = 8;
		style = 0;
	}

	public void setName(string p_strName)
	{
		name = p_strName;
	}

	public string getName()
	{
		return name;
	}

	public void setCharset(int p_nValue)
	{
		charset = p_nValue;
	}

	public int Xjbbq()
	{
		return charset;
	}

	public void setStyle(int p_FontStyles)
	{
		style = p_FontStyles;
	}

	public int XiDq()
	{
		return style;
	}

	public void setSize(int p_nValue)
	{
		if (p_nValue < 0)
		{
			throw new PdfArgumentException("SCannotSetNegativeSize");
		}
		size = p_nValue;
	}

	public int getSize()
	{
		return size;
	}

	public int XRBq()
	{
		return color;
	}

	public void setColor(int value)
	{
		color = value;
	}
}
