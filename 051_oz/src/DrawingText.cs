/// <summary>
/// One run of text in a single font. x7jdQ and x6jdQ mark the runs that open or close a
/// line.
/// </summary>
internal class DrawingText : DrawingItem
{
	private string content;

	public bool x6jdQ;

	public bool x7jdQ;

	private bool isBackground;

	protected override void OnPaint(OZCDC dc, double offsetX, double offsetY, double justifySize, double clientHeight, double wrapSpace, double spacing, bool printAndSymbol, bool bForceColor, int clrForce)
	{
		// GetAscent is subtracted here and TextOut adds dc.XLvq() for the same font back, so
		// DrawString starts at offsetY + clientHeight before any script shift.
		double num = offsetY + clientHeight - Xgkcq().GetAscent(dc);
		string text = content;
		// Leading text is trimmed only on an x7jdQ run and trailing text only on an x6jdQ run, and
		// only when a justify width was passed; only the x6jdQ run passes that width on to
		// TextOut.
		if (justifySize != 0.0)
		{
			if (x7jdQ)
			{
				text = zyuZ.TrimLeft(text);
			}
			if (x6jdQ)
			{
				text = zyuZ.TrimRight(text);
			}
		}
		Xgkcq().TextOut(dc, spacing, printAndSymbol, bForceColor, clrForce, offsetX, num, x6jdQ ? justifySize : 0.0, text, -1);
	}

	public DrawingText()
		: this("", (DrawingFont)null)
	{
	}

	public DrawingText(string data)
		: this(data, (DrawingFont)null)
	{
	}

	public DrawingText(DrawingFont font)
		: this("", font)
	{
	}

	public DrawingText(string data, DrawingFont font)
		: this(data, font, false)
	{
	}

	public DrawingText(string data, DrawingFont font, bool isBackgroundDrawing)
		: base(font, false)
	{
		content = data;
		x6jdQ = false;
		x7jdQ = false;
		isBackground = isBackgroundDrawing;
	}

	protected override void CopyFrom(DrawingItem obj)
	{
		base.CopyFrom(obj);
		content = ((DrawingText)obj).content;
		x6jdQ = ((DrawingText)obj).x6jdQ;
		x7jdQ = ((DrawingText)obj).x7jdQ;
		isBackground = ((DrawingText)obj).isBackground;
	}

	public override DrawingItem Clone()
	{
		// The constructor's values are overwritten by CopyFrom, which also copies both flags and
		// the background marker.
		DrawingText val = new DrawingText(content, Xgkcq());
		val.CopyFrom(this);
		return val;
	}

	public override double GetHeight(OZCDC dc, double wrapSpace)
	{
		// The result does not depend on content, because GetExtentHeight ignores its text.
		return base.GetHeight(dc, wrapSpace) + Xgkcq().GetExtentHeight(dc, content);
	}

	public override double GetWidth(OZCDC dc, double spacing, bool bJustifyChek)
	{
		// Under the justify check, an x7jdQ run is measured with zyuZ.TrimLeft applied, matching
		// the text OnPaint draws when justifying.
		if (bJustifyChek && x7jdQ)
		{
			string text = content;
			return base.GetWidth(dc, spacing, bJustifyChek) + Xgkcq().GetExtentWidth(dc, spacing, zyuZ.TrimLeft(text));
		}
		return base.GetWidth(dc, spacing, bJustifyChek) + Xgkcq().GetExtentWidth(dc, spacing, content);
	}

	public virtual string GetData()
	{
		return content;
	}

	public void SetData(string value)
	{
		content = value;
	}

	public override void GetContents(System.Text.StringBuilder sb)
	{
		sb.Append(content);
	}

	public override bool IsTextDrawing()
	{
		return true;
	}

	public override bool IsBackgroundDrawing()
	{
		return isBackground;
	}
}
