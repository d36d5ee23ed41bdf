/*
 * Holds one spreadsheet cell's formatting as public fields (fill, font, text color and alignment,
 * wrap, per-side border colors and styles, frame size, pattern, shrink-to-fit, layout flow), each
 * set by the constructor except the tag.
 */
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.print;
using oz.viewer.util;

internal class OZCSpreadCellStyle
{
	public string m_strBackColor;
	public string m_strFontName;
	public int m_lFontSize;
	public bool m_bBold;
	public bool m_bItalic;
	public string m_strTextColor;
	public string m_strTextAlignVert;
	public string m_strTextAlignHorz;
	public string m_strWordWrap;
	/// <summary>
	/// Border colors are stored as ints, one per side (left, top, right, bottom), unlike the string
	/// background and text colors.
	/// </summary>
	public int m_lBorderColor_l;
	public int m_lBorderColor_t;
	public int m_lBorderColor_r;
	public int m_lBorderColor_b;
	public zbjZ m_frameSize;
	public string m_strPattern;
	public string m_strBorderStyle_l;
	public string m_strBorderStyle_t;
	public string m_strBorderStyle_r;
	public string m_strBorderStyle_b;
	public bool m_bShrinkToFit;
	public int m_nLayoutflow;
	/// <summary>
	/// Not a constructor parameter, so it stays empty unless assigned after construction.
	/// </summary>
	public string m_strTag = "";
	/// <summary>
	/// Copies each argument unchanged, with no validation or defaults, so a null string argument
	/// leaves a null field.
	/// </summary>
	public OZCSpreadCellStyle(string strBackColor, string strFontName, int lFontSize, bool bBold, bool bItalic, string strTextColor, string strTextAlignVert, string strTextAlignHorz, string strWordWrap, int lBorderColor_l, int lBorderColor_t, int lBorderColor_r, int lBorderColor_b, zbjZ frameSize, string strPattern, string strBorderStyle_l, string strBorderStyle_t, string strBorderStyle_r, string strBorderStyle_b, bool bShrinkToFit, int nLayoutflow) {
		m_strBackColor = strBackColor;
		m_strFontName = strFontName;
		m_lFontSize = lFontSize;
		m_bBold = bBold;
		m_bItalic = bItalic;
		m_strTextColor = strTextColor;
		m_strTextAlignVert = strTextAlignVert;
		m_strTextAlignHorz = strTextAlignHorz;
		m_strWordWrap = strWordWrap;
		m_lBorderColor_l = lBorderColor_l;
		m_lBorderColor_t = lBorderColor_t;
		m_lBorderColor_r = lBorderColor_r;
		m_lBorderColor_b = lBorderColor_b;
		m_frameSize = frameSize;
		m_strPattern = strPattern;
		m_strBorderStyle_l = strBorderStyle_l;
		m_strBorderStyle_r = strBorderStyle_r;
		m_strBorderStyle_t = strBorderStyle_t;
		m_strBorderStyle_b = strBorderStyle_b;
		m_bShrinkToFit = bShrinkToFit;
		m_nLayoutflow = nLayoutflow;
	}
}
