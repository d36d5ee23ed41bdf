/*
 * Checkbox button field that registers itself through X8Vbq().AddField under its name when it is
 * built. Save paints a checked and an unchecked appearance canvas and draws the unchecked one onto
 * the page. It then writes the widget annotation: /AP maps checkedValue and /Off to the two
 * canvases, /V and /AS follow isChecked, and text entries are encoded with this object's number,
 * so startObj must run before them.
 */
using System;

internal class zftZ : PdfValueField
{
	private bool isChecked;

	/// <summary>
	/// Written after "/" as the on-state name in /AP, /V and /AS, and in /DV when there is a
	/// parent.
	/// </summary>
	private byte[] checkedValue;

	private byte[] uncheckedValue;

	public zftZ(PdfPageCanvas p_pAOwner, string p_strAName)
		: base(p_pAOwner, p_strAName)
	{
		isChecked = false;
		setName(p_strAName);
		PdfFile document = getOwner().getOwner();
		document.X8Vbq().AddField(p_strAName, this);
	}

	public override void Save()
	{
		PdfFile document = getOwner().getOwner();
		PdfPageCanvas checkedAppearance = new PdfPageCanvas(getOwner().getOwner());
		checkedAppearance.xK1cQ = true;
		PdfPageCanvas uncheckedAppearance = new PdfPageCanvas(document);
		uncheckedAppearance.xK1cQ = true;
		// Painting fills xPVcQ, which /DA below depends on, and /AP references the canvases' xH1cQ
		// values.
		Paint(checkedAppearance, uncheckedAppearance);
		checkedAppearance.Save();
		uncheckedAppearance.Save();
		PdfPageCanvas page = getOwner();
		IntRect bounds = XCVbq();
		// The unchecked look is drawn at (bounds.xCibQ, bounds.xFibQ) inside a saved graphics
		// state, so the translation does not affect later page drawing.
		page.GStateSave();
		page.Translate(bounds.xCibQ, bounds.xFibQ);
		page.xa1cQ.Add(uncheckedAppearance.xH1cQ);
		page.DoXFormPage(uncheckedAppearance.xH1cQ);
		page.GStateRestore();
		// This must come before any encoded string, because every EncodeStr and EncodeBytes call
		// below takes xZVcQ.
		xZVcQ = document.startObj(xZVcQ);
		document.writeLine("/Type /Annot", 12);
		document.writeLine("/Subtype /Widget", 16);
		document.writeLine("/H /T", 5);
		// Coordinates go in the order xVVcQ, xYVcQ, xXVcQ, xWVcQ; values 10, 20, 110 and 40 give
		// "/Rect [10 20 110 40]".
		document.write("/Rect [", 7);
		document.write(PdfUtil.IntToStr(xVVcQ));
		document.write(" ", 1);
		document.write(PdfUtil.IntToStr(xYVcQ));
		document.write(" ", 1);
		document.write(PdfUtil.IntToStr(xXVcQ));
		document.write(" ", 1);
		document.write(PdfUtil.IntToStr(xWVcQ));
		document.writeLine("]", 1);
		document.write("/P ", 3);
		document.write(PdfUtil.IntToStr(getOwner().xH1cQ));
		document.writeLine(" 0 R", 4);
		if (xRJQ != null)
		{
			document.write("/Parent ", 8);
			document.write(PdfUtil.IntToStr(xRJQ.xZVcQ));
			document.writeLine(" 0 R", 4);
			document.write("/DV /", 5);
			document.writeBytes(checkedValue);
		}
		// The empty writeLine ends the line here because the checked branch writes no other line
		// break.
		if (isChecked)
		{
			document.write("/V /", 4);
			document.writeBytes(checkedValue);
			document.write("/AS /", 5);
			document.writeBytes(checkedValue);
			document.writeLine("");
		}
		else
		{
			document.write("/V /Off", 7);
			document.writeLine("/AS /Off", 8);
		}
		document.write("/T (", 4);
		// /T carries only the last segment of the full name, converted by ToUnicode, then encoded
		// and escaped.
		document.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeBytes(document.xLWcQ, document.xaVcQ, xZVcQ, PdfUtil.ToUnicode(getName()))));
		document.writeLine(")", 1);
		document.writeLine("/FT /Btn", 8);
		document.write("/F ", 3);
		document.writeLine(PdfUtil.IntToStr(XDVbq()));
		// Bit 1 marks read-only and bit 2 marks required, so with both set the output is /Ff 3.
		int flags = 0;
		if (XNBbq())
		{
			flags |= 1;
		}
		if (XtVbq())
		{
			flags |= 2;
		}
		document.write("/Ff ", 4);
		document.writeLine(PdfUtil.IntToStr(flags));
		// With checkedValue Yes and canvases 21 and 22, this writes "/AP <</N << /Yes 21 0 R /Off
		// 22 0 R >> >>".
		document.write("/AP <</N << /", 13);
		document.writeBytes(checkedValue);
		document.write(" ", 1);
		document.write(PdfUtil.IntToStr(checkedAppearance.xH1cQ));
		document.write(" 0 R ", 5);
		document.write("/Off", 4);
		document.write(" ", 1);
		document.write(PdfUtil.IntToStr(uncheckedAppearance.xH1cQ));
		document.write(" 0 R >> ", 8);
		document.writeLine(">>", 2);
		document.write(CalcActions());
		document.writeLine(">>", 2);
		document.write("/MK <<", 6);
		document.write("/CA (", 5);
		document.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(document.xLWcQ, document.xaVcQ, xZVcQ, "4")));
		document.write(") ", 2);
		document.write("/AC (", 5);
		document.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(document.xLWcQ, document.xaVcQ, xZVcQ, "?")));
		document.write(")/RC (", 6);
		document.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(document.xLWcQ, document.xaVcQ, xZVcQ, "?")));
		document.write(")", 1);
		// /BC is written only when XBVbq() is not 16777215 (0xFFFFFF). The components of x2VcQ are
		// divided by 255, so 128 becomes about 0.502.
		if (XBVbq() != 16777215)
		{
			document.write("/BC [", 5);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetRValue(x2VcQ) / 255.0));
			document.write(" ", 1);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetGValue(x2VcQ) / 255.0));
			document.write(" ", 1);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetBValue(x2VcQ) / 255.0));
			document.write(" ]", 2);
		}
		// XRBq returns xNVcQ, which the page constructor sets to 16777215, so /BG is left out
		// unless setColor has changed it.
		if (XRBq() != 16777215)
		{
			document.write("/BG [", 5);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetRValue(XRBq()) / 255.0));
			document.write(" ", 1);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetGValue(XRBq()) / 255.0));
			document.write(" ", 1);
			document.write(PdfUtil.FormatFloat((double)zyuZ.GetBValue(XRBq()) / 255.0));
			document.write(" ]", 2);
		}
		document.writeLine(">>", 2);
		document.write("/DA (", 5);
		// Produces "/<font> <size> Tf r g b rg" from xPVcQ (set in Paint), the field font size and
		// the field font colour. Font F1, size 8 and colour 0 give F1, 8 and three components of
		// 0/255.
		document.writeBytes(PdfUtil.EscapeSpecialChar2(PdfEncryptor.EncodeStr(document.xLWcQ, document.xaVcQ, xZVcQ, "/" + xPVcQ + " " + PdfUtil.IntToStr(xHcbQ.getSize()) + " Tf " + PdfUtil.FormatFloat((double)zyuZ.GetRValue(XzBbq().XRBq()) / 255.0) + " " + PdfUtil.FormatFloat((double)zyuZ.GetGValue(XzBbq().XRBq()) / 255.0) + " " + PdfUtil.FormatFloat((double)zyuZ.GetBValue(XzBbq().XRBq()) / 255.0) + " rg")));
		document.writeLine(")", 1);
		document.XZVbq();
		document.X1Vbq();
	}

	/// <summary>
	/// Sizes both canvases to the field's absolute width and height and draws a 10-unit box near
	/// the vertical middle. Only the checked canvas adds a ZapfDingbats mark inside the box; both
	/// draw the caption to its right.
	/// </summary>
	protected void Paint(PdfPageCanvas pCheck, PdfPageCanvas pUnCheck)
	{
		int[] fontColor = new int[3];
		int[] backColor = new int[3];
		int[] borderColor = new int[3];
		fontColor[0] = zyuZ.GetRValue(xHcbQ.XRBq());
		fontColor[1] = zyuZ.GetGValue(xHcbQ.XRBq());
		fontColor[2] = zyuZ.GetBValue(xHcbQ.XRBq());
		backColor[0] = zyuZ.GetRValue(XRBq());
		backColor[1] = zyuZ.GetGValue(XRBq());
		backColor[2] = zyuZ.GetBValue(XRBq());
		borderColor[0] = zyuZ.GetRValue(4473924);
		borderColor[1] = zyuZ.GetGValue(4473924);
		borderColor[2] = zyuZ.GetBValue(4473924);
		pCheck.xYSbQ = Math.Abs(xXVcQ - xVVcQ);
		pCheck.xhZcQ = Math.Abs(xYVcQ - xWVcQ);
		double boxSize = 10.0;
		// halfHeight uses integer division: a height of 25 gives 12, so boxTop is 12 - 5 + 1 = 8.
		double halfHeight = (double)(pCheck.xhZcQ / 2);
		double boxTop = halfHeight - boxSize / 2.0 + 1.0;
		pCheck.SetLineWidth(1.0);
		pCheck.SetRGBColorFill(1.0, 1.0, 1.0);
		pCheck.Rectangle(1.0, boxTop, boxSize + 1.0, boxTop + boxSize);
		pCheck.Fill();
		pCheck.SetRGBColor((double)borderColor[0] / 255.0, (double)borderColor[1] / 255.0, (double)borderColor[2] / 255.0);
		pCheck.Rectangle(1.0, boxTop, boxSize + 1.0, boxTop + boxSize);
		pCheck.Stroke();
		pCheck.BeginText();
		int fontStyle = 0;
		pCheck.SetActiveFont("ZapfDingbats", fontStyle, (int)(boxSize - 2.0), 0);
		pCheck.SetRGBColor(0.0, 0.0, 0.0);
		pCheck.TextBox(new IntRect(3, 3, (int)(boxSize - 2.0), pCheck.xhZcQ - 3), zyuZ.StringToMBString("4"), 0, 1);
		pCheck.SetRGBColorFill((double)fontColor[0] / 255.0, (double)fontColor[1] / 255.0, (double)fontColor[2] / 255.0);
		pCheck.SetActiveFont(xHcbQ.getName(), xHcbQ.XiDq(), xHcbQ.getSize(), xHcbQ.Xjbbq());
		// Takes the resource name of the font made active by the previous call; /DA in Save reuses
		// it.
		xPVcQ = pCheck.getOwner().XABbq().XVXbq().x2YcQ;
		byte[] caption;
		PdfFont activeFont = pCheck.getOwner().XABbq().XVXbq();
		// Uses single-byte text when the font has x5YcQ set or lacks xXYcQ, and ToUCS2B otherwise.
		if (activeFont.x5YcQ || !activeFont.xXYcQ)
		{
			caption = PdfFieldTextEncoding.ToCStringA(xg6Q);
		}
		else
		{
			caption = PdfFieldTextEncoding.ToUCS2B(xg6Q);
		}
		pCheck.TextBox(new IntRect((int)(boxSize + 4.0), 0, pCheck.xYSbQ, pCheck.xhZcQ - 2), caption, 0, 1);
		pCheck.EndText();
		pUnCheck.xYSbQ = Math.Abs(xXVcQ - xVVcQ);
		pUnCheck.xhZcQ = Math.Abs(xYVcQ - xWVcQ);
		pUnCheck.SetLineWidth(1.0);
		pUnCheck.SetRGBColorFill(1.0, 1.0, 1.0);
		pUnCheck.Rectangle(1.0, boxTop, boxSize + 1.0, boxTop + boxSize);
		pUnCheck.Fill();
		pUnCheck.SetRGBColorStroke((double)borderColor[0] / 255.0, (double)borderColor[1] / 255.0, (double)borderColor[2] / 255.0);
		pUnCheck.Rectangle(1.0, boxTop, boxSize + 1.0, boxTop + boxSize);
		pUnCheck.Stroke();
		pUnCheck.BeginText();
		pUnCheck.SetRGBColorFill((double)fontColor[0] / 255.0, (double)fontColor[1] / 255.0, (double)fontColor[2] / 255.0);
		pUnCheck.SetActiveFont(xHcbQ.getName(), xHcbQ.XiDq(), xHcbQ.getSize(), xHcbQ.Xjbbq());
		pUnCheck.TextBox(new IntRect((int)(boxSize + 4.0), 0, pUnCheck.xYSbQ, pUnCheck.xhZcQ - 2), caption, 0, 1);
		pUnCheck.EndText();
	}

	public void setChecked(bool p_bChecked)
	{
		isChecked = p_bChecked;
	}

	public bool XeVbq()
	{
		return isChecked;
	}

	public void setCheckedValue(byte[] value)
	{
		checkedValue = value;
	}

	public void setUncheckedValue(byte[] value)
	{
		uncheckedValue = value;
	}
}
