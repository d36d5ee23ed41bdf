/*
 * Holds the display options of a label: font, colors, per-side border width, dash pattern, dash
 * offset and corner radius, caption and wrapping, alignment, effects, gradient, background alpha,
 * margins, rotation and print and export settings. Most setters take text, ignore empty input,
 * then parse it or match it against the string constants, and store a numeric code or a helper
 * object only when the text is accepted. Getters return the stored value unchanged. Color text
 * goes through Convertor.GetRGB, and a failed conversion shows an error from the message table and
 * keeps the old color. Constructor defaults stay in place until a setter accepts a value, and
 * Clone copies the option fields into another instance.
 */
using System;

using oz.viewer.error;
using oz.client.shape.cmd;
using oz.viewer.util;

using oz.viewer.opt;


namespace oz.viewer.opt
{
	/// <summary>
	/// 라벨 옵션
	/// </summary>
internal class COptLabel
{
	/// <summary>
	/// Back reference given to the constructor; in this class it is only returned by GetOptAll and
	/// is not copied by Clone.
	/// </summary>
	private OZCViewerOptAll	m_pOptAll;

	/// <summary>
	/// Sets every option to its default. Setters change a field only when they accept their input,
	/// so these values remain whenever input is empty or rejected.
	/// </summary>
	public COptLabel(OZCViewerOptAll pOptAll)
	{
		m_pOptAll = pOptAll;

		m_str_font_name = "";
		m_n_font_style  = 0;
		m_n_font_style_ex= 0;
		m_n_font_size = 10;
		m_font_color = 0x000000;				// RGB(0,0,0); BLACK
		m_n_font_stretch = 100;

		// Fill starts white, built with zyuZ.RGB, while the font color and all border colors start
		// at 0x000000.
		m_fillColor = zyuZ.RGB(255,255,255);
		m_borderColor = 0x000000;

		m_LeftBorderColor = 0x000000;
		m_TopBorderColor = 0x000000;
		m_RightBorderColor = 0x000000;
		m_BottomBorderColor = 0x000000;
		// Each side's border width starts at 3.0/24.0, that is 0.125. All four fields take the
		// value created here until a side setter replaces its own.
		m_d_left_line   = new OZBorderThick(3.0/24.0);
		m_d_right_line  = m_d_left_line;
		m_d_top_line    = m_d_left_line;
		m_d_bottom_line = m_d_left_line;

		// Dash patterns and corner radii start from empty text given to their constructors, and
		// each later side or corner setter replaces only its own field.
		m_leftLineDash   = new OZStrokeDash("");
		m_rightLineDash  = m_leftLineDash;
		m_topLineDash    = m_leftLineDash;
		m_bottomLineDash = m_leftLineDash;

		m_TopLeftRadius = new OZBorderRadius("");
		m_TopRightRadius = m_TopLeftRadius;
		m_BottomRightRadius = m_TopLeftRadius;
		m_BottomLeftRadius = m_TopLeftRadius;
		
		// NaN is the default dash offset for every side, and the offset setters also store it for
		// empty text.
		m_leftLineDashOffset   = Double.NaN;
		m_rightLineDashOffset  = Double.NaN;
		m_topLineDashOffset    = Double.NaN;
		m_bottomLineDashOffset = Double.NaN;

		m_str_caption = "";
		m_bWordWrap = false;
		// 1 is the code SetWordWrapType stores for WORDWRAP_DEFAULT.
		m_nWordWrapType = 1;
		m_bClip = false;
		m_d_spacing = 0.0;
		m_d_wrapspace = 0.0;
		// Effect 1 and stretch 1 are the codes SetEffect stores for "basic" and SetStretch stores
		// for "horizontal".
		m_n_effect   = 1;
		m_n_stretch  = 1;
		m_n_valign = 0; //CENTER
		m_n_halign = 0; //CENTER

	    m_textIndent = 0.0;

		m_bEditable  = true;
		m_bChangeable  = true;
		m_bMovable   = true;
		
		m_bUseGradient = false;
		m_gradientColor = zyuZ.RGB(255, 255, 255);
		// 6 is the code SetGradientType stores for "Left_Center_Right".
		m_nGradientType = 6;
		
		m_bTransparent = false;
		// 255 is the top of the range SetBackGroundAlpha accepts.
		m_nBackGroundAlpha = 255;
		
		//for comp esc
		m_marginLeft = 2.0;
		// Top and bottom margins start at 0.0, while left and right start at 2.0.
		m_marginTop = 0.0;
		m_marginRight = 2.0;
		m_marginBottom = 0.0;

		m_nTextRotation = 0;
		// 0 is not one of the three codes SetMultiscreenVisibility stores, so it stays until a
		// recognized name is given.
		m_nMultiscreenVisibility = 0;
		m_bNoPrint = false;
		// 4096 is also the value SetExportOption stores for "ByPrintable".
		m_nExportOption = 4096;
	}

	public OZCViewerOptAll GetOptAll()
	{
		return m_pOptAll;
	}

	/// <summary>
	/// Stored as given: unlike the other font setters, there is no empty check, so empty text
	/// clears the name.
	/// </summary>
	public void SetFontName(string str_font_name)
	{
		m_str_font_name  = str_font_name;
	}

	public string GetFontName()
	{
		return m_str_font_name;
	}

	/// <summary>
	/// Accepts only text that passes Convertor.ISNumber and parses with zyuZ._ttoi to a positive
	/// integer. "12" stores 12, while "0", "-3" or empty text leave the size unchanged.
	/// </summary>
	public void SetFontSize(string str_font_size)
	{
		if(JavaStringMethods.length(str_font_size) == 0)
			return;
		
		if(oz.viewer.util.Convertor.ISNumber(str_font_size) == -1)
			return;

		int nFontSize = zyuZ._ttoi(str_font_size);
		if(nFontSize>0)
		{
			m_n_font_size = nFontSize;
		}
	}

	public int GetFontSize()
	{
		return m_n_font_size;
	}

	/// <summary>
	/// The text is lowercased and matched against the STYLE_ constants: plain gives 0, bold 1,
	/// italic 2 and bolditalic 3. Unmatched text keeps the current style.
	/// </summary>
	public void SetFontStyle(string str_font_style)
	{		
		if(JavaStringMethods.length(str_font_style) == 0)
			return;
		
		str_font_style = str_font_style.ToLower();
		
		if(zyuZ.CompareNoCase(str_font_style,STYLE_PLAIN) == 0) {
			m_n_font_style = 0;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style,STYLE_BOLD) == 0) {
			m_n_font_style = 1;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style,STYLE_ITALIC) == 0) {
			m_n_font_style = 2;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style,STYLE_BOLD_ITALIC) == 0) {
			m_n_font_style = 3;
			return;
		}
	}

	public int GetFontStyle()
	{
		return m_n_font_style;
	}

	/// <summary>
	/// Lowercased text maps to codes 0 to 5 in the order of the STYLE_EX_ constants, from
	/// none_option to underline_strikeout2. Any other text leaves the value as it is.
	/// </summary>
	public void SetFontStyleEx(string str_font_style_ex)
	{		
		if(JavaStringMethods.length(str_font_style_ex) == 0)
			return;
		
		str_font_style_ex = str_font_style_ex.ToLower();
		
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_NONE_OPTION) == 0) {
			m_n_font_style_ex = 0;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_UNDERLINE) == 0) {
			m_n_font_style_ex = 1;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_STRIKEOUT) == 0) {
			m_n_font_style_ex = 2;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_STRIKEOUT2) == 0) {
			m_n_font_style_ex = 3;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_UNDERLINE_STRIKEOUT) == 0) {
			m_n_font_style_ex = 4;
			return;
		}
		if(zyuZ.CompareNoCase(str_font_style_ex,STYLE_EX_UNDERLINE_STRIKEOUT2) == 0) {
			m_n_font_style_ex = 5;
			return;
		}
	}

	public int GetFontStyleEx()
	{
		return m_n_font_style_ex;
	}

	/// <summary>
	/// GetRGB reports success through tallaVik, which is preset to 1. If it comes back as 0, two
	/// message table texts are shown with the offending input, and the method returns before the
	/// color is replaced.
	/// </summary>
	public void SetFontColor(string str_font_color)
	{
		if(JavaStringMethods.length(str_font_color) == 0)
			return;
		
		int tallaVik = 1;
		int nColor = oz.viewer.util.Convertor.GetRGB(str_font_color, out tallaVik);
		
		string strErrMsg;
		if(tallaVik==0){
 			strErrMsg = OZCMessage.GetMessageFromStrTable("61125");
			OZCMessage.Showerrmsg2(strErrMsg,1020010001, OZCMessage.GetMessageFromStrTable("61126"), str_font_color);
			return;
		}

		m_font_color = nColor;
	}

	public int GetFontColor()
	{
		return m_font_color;
	}

	/// <summary>
	/// Copies the field into a local, lets SetBorderColorInternal update it by ref, and writes it
	/// back. The helper assigns only after a successful conversion, so empty or bad text leaves the
	/// color unchanged.
	/// </summary>
	public void SetBorderColor(string str_border_color)
	{
		int borderColor = m_borderColor;
		this.SetBorderColorInternal(str_border_color, ref borderColor);
		m_borderColor = borderColor;
	}

	/// <summary>
	/// Shared by the five border color setters. It uses the same empty check and GetRGB failure
	/// handling as SetFontColor, but writes the result to the ref argument instead of a field.
	/// </summary>
	private void SetBorderColorInternal(string str_border_color, ref int borderColor)
	{
		if(JavaStringMethods.length(str_border_color) == 0)
			return;
		
		int tallaVik = 1;
		int nColor = oz.viewer.util.Convertor.GetRGB(str_border_color,out tallaVik);

		string strErrMsg;
		if(tallaVik==0){
 			strErrMsg = OZCMessage.GetMessageFromStrTable("61125");
			OZCMessage.Showerrmsg2(strErrMsg, 1020010001, OZCMessage.GetMessageFromStrTable("61126"), str_border_color);
			return;
		}

		borderColor = nColor;
	}

	/// <summary>
	/// Side colors are separate fields from m_borderColor: setting the overall color changes no
	/// side color, and setting a side color does not change the overall one.
	/// </summary>
	public void SetLeftBorderColor(string str_border_color)
	{
		int leftBorderColor = m_LeftBorderColor;
		this.SetBorderColorInternal(str_border_color, ref leftBorderColor);
		m_LeftBorderColor = leftBorderColor;
	}

	public void SetTopBorderColor(string str_border_color)
	{
		int topBorderColor = m_TopBorderColor;
		this.SetBorderColorInternal(str_border_color, ref topBorderColor);
		m_TopBorderColor = topBorderColor;
	}

	public void SetRightBorderColor(string str_border_color)
	{
		int rightBorderColor = m_RightBorderColor;
		this.SetBorderColorInternal(str_border_color, ref rightBorderColor);
		m_RightBorderColor = rightBorderColor;
	}

	public void SetBottomBorderColor(string str_border_color)
	{
		int bottomBorderColor = m_BottomBorderColor;
		this.SetBorderColorInternal(str_border_color, ref bottomBorderColor);
		m_BottomBorderColor = bottomBorderColor;
	}

	public int GetBorderColor()
	{
		return m_borderColor;
	}


	public int GetLeftBorderColor()
	{
		return m_LeftBorderColor;
	}

	public int GetTopBorderColor()
	{
		return m_TopBorderColor;
	}

	public int GetRightBorderColor()
	{
		return m_RightBorderColor;
	}

	public int GetBottomBorderColor()
	{
		return m_BottomBorderColor;
	}

	/// <summary>
	/// Same parse and error path as SetFontColor, applied to the fill color.
	/// </summary>
	public void SetFillColor(string str_fill_color)
	{
		if(JavaStringMethods.length(str_fill_color) == 0)
			return;
		
		int tallaVik = 1;
		int nColor = oz.viewer.util.Convertor.GetRGB(str_fill_color,out tallaVik);

		string strErrMsg;
		if(tallaVik==0) {
 			strErrMsg = OZCMessage.GetMessageFromStrTable("61125");
			OZCMessage.Showerrmsg2(strErrMsg,1020010001, OZCMessage.GetMessageFromStrTable("61126"), str_fill_color);
			return;
		}

		m_fillColor = nColor;
	}

	public int GetFillColor()
	{
		return m_fillColor;
	}

	/// <summary>
	/// Empty text keeps the current width object; any other text is handed to the OZBorderThick constructor
	/// without further checks here.
	/// </summary>
	public void SetLeftLine(string str_left_line)
	{
		if(JavaStringMethods.length(str_left_line) == 0)
			return;
		
		m_d_left_line = new OZBorderThick(str_left_line);
	}

	public OZBorderThick GetLeftLine()
	{
		return m_d_left_line;
	}

	/// <summary>
	/// Right, top and bottom widths follow the same rule as SetLeftLine, each replacing only its
	/// own side.
	/// </summary>
	public void SetRightLine(string str_right_line)
	{
		if(JavaStringMethods.length(str_right_line) == 0)
			return;
		
		m_d_right_line = new OZBorderThick(str_right_line);
	}

	public OZBorderThick GetRightLine()
	{
		return m_d_right_line;
	}

	public void SetTopLine(string str_top_line)
	{
		if(JavaStringMethods.length(str_top_line) == 0)
			return;
		
		m_d_top_line = new OZBorderThick(str_top_line);
	}

	public OZBorderThick GetTopLine()
	{
		return m_d_top_line;
	}

	public void SetBottomLine(string str_bottom_line)
	{
		if(JavaStringMethods.length(str_bottom_line) == 0)
			return;
		
		m_d_bottom_line = new OZBorderThick(str_bottom_line);
	}

	public OZBorderThick GetBottomLine()
	{
		return m_d_bottom_line;
	}

	//LineDash Left
	public void SetLeftLineDash(string strLeftLineDash)
	{
		// Empty text keeps the current pattern; other text builds a new OZStrokeDash for this side
		// only. The right, top and bottom dash setters follow the same rule.
		if(JavaStringMethods.length(strLeftLineDash) == 0)
			return;

		m_leftLineDash = new OZStrokeDash(strLeftLineDash);
	}

	public OZStrokeDash GetLeftLineDash()
	{
		return m_leftLineDash;
	}

	//LineDash Right
	public void SetRightLineDash(string strRightLineDash)
	{
		if(JavaStringMethods.length(strRightLineDash) == 0)
			return;

		m_rightLineDash = new OZStrokeDash(strRightLineDash);
	}

	public OZStrokeDash GetRightLineDash()
	{
		return m_rightLineDash;
	}

	//LineDash Top
	public void SetTopLineDash(string strTopLineDash)
	{
		if(JavaStringMethods.length(strTopLineDash) == 0)
			return;

		m_topLineDash = new OZStrokeDash(strTopLineDash);
	}

	public OZStrokeDash GetTopLineDash()
	{
		return m_topLineDash;
	}

	//LineDash Bottom
	public void SetBottomLineDash(string strBottomLineDash)
	{
		if(JavaStringMethods.length(strBottomLineDash) == 0)
			return;

		m_bottomLineDash = new OZStrokeDash(strBottomLineDash);
	}

	public OZStrokeDash GetBottomLineDash()
	{
		return m_bottomLineDash;
	}
	
	/// <summary>
	/// Corner radii follow the same pattern: empty text is ignored, and any other text becomes a
	/// new OZBorderRadius for that corner alone.
	/// </summary>
	public void SetTopLeftRadius(string strTopLeftRadius)
	{
		if(JavaStringMethods.length(strTopLeftRadius) == 0)
			return;

		m_TopLeftRadius = new OZBorderRadius(strTopLeftRadius);
	}

	public OZBorderRadius GetTopLeftRadius()
	{
		return m_TopLeftRadius;
	}

	public void SetTopRightRadius(string strTopRightRadius)
	{
		if(JavaStringMethods.length(strTopRightRadius) == 0)
			return;

		m_TopRightRadius = new OZBorderRadius(strTopRightRadius);
	}

	public OZBorderRadius GetTopRightRadius()
	{
		return m_TopRightRadius;
	}

	public void SetBottomRightRadius(string str_BottomRightRadius)
	{
		if(JavaStringMethods.length(str_BottomRightRadius) == 0)
			return;

		m_BottomRightRadius = new OZBorderRadius(str_BottomRightRadius);
	}

	public OZBorderRadius GetBottomRightRadius()
	{
		return m_BottomRightRadius;
	}

	public void SetBottomLeftRadius(string strBottomLeftRadius)
	{
		if(JavaStringMethods.length(strBottomLeftRadius) == 0)
			return;

		m_BottomLeftRadius = new OZBorderRadius(strBottomLeftRadius);
	}

	public OZBorderRadius GetBottomLeftRadius()
	{
		return m_BottomLeftRadius;
	}

	//LineDashOffset Left
	public void SetLeftLineDashOffset(string strLeftLineDashOffset)
	{
		// Unlike the width, dash and radius setters, empty text here resets the offset to NaN
		// instead of keeping it. Other text goes to zyuZ._ttof with no ISNumber check. Code
		// comparing offsets needs double.IsNaN, because NaN never equals itself.
		if(JavaStringMethods.length(strLeftLineDashOffset) == 0)
		{
			m_leftLineDashOffset = double.NaN;
			return;
		}

		m_leftLineDashOffset = zyuZ._ttof(strLeftLineDashOffset);
	}

	public double GetLeftLineDashOffset()
	{
		return m_leftLineDashOffset;
	}

	//LineDashOffset Right
	public void SetRightLineDashOffset(string strRightLineDashOffset)
	{
		// Right, top and bottom offsets use the same empty-to-NaN rule as the left one.
		if(JavaStringMethods.length(strRightLineDashOffset) == 0)
		{
			m_rightLineDashOffset = double.NaN;
			return;
		}

		m_rightLineDashOffset = zyuZ._ttof(strRightLineDashOffset);
	}

	public double GetRightLineDashOffset()
	{
		return m_rightLineDashOffset;
	}

	//LineDashOffset Top
	public void SetTopLineDashOffset(string strTopLineDashOffset)
	{
		if(JavaStringMethods.length(strTopLineDashOffset) == 0)
		{
			m_topLineDashOffset = double.NaN;
			return;
		}

		m_topLineDashOffset = zyuZ._ttof(strTopLineDashOffset);
	}

	public double GetTopLineDashOffset()
	{
		return m_topLineDashOffset;
	}

	//LineDashOffset Bottom
	public void SetBottomLineDashOffset(string strBottomLineDashOffset)
	{
		if(JavaStringMethods.length(strBottomLineDashOffset) == 0)
		{
			m_bottomLineDashOffset = double.NaN;
			return;
		}
		
		m_bottomLineDashOffset = zyuZ._ttof(strBottomLineDashOffset);
	}

	public double GetBottomLineDashOffset()
	{
		return m_bottomLineDashOffset;
	}

	/// <summary>
	/// Caption is stored as given, with no empty check, so empty text clears it.
	/// </summary>
	public void SetCaption(string str_cap)
	{
		m_str_caption = str_cap;
	}

	public string GetCaption()
	{
		return m_str_caption;
	}

	public void SetWordWrap(bool bWordWrap)
	{
		m_bWordWrap = bWordWrap;
	}

	public bool GetWordWrap()
	{
		return m_bWordWrap;
	}

	/// <summary>
	/// Unlike the style and align setters, this one does not lowercase the text. It matches the
	/// text against the WORDWRAP_ constants, and unmatched text keeps the current type.
	/// </summary>
	public void SetWordWrapType(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;

		if(zyuZ.CompareNoCase(str, WORDWRAP_DEFAULT)==0){
			m_nWordWrapType = 1;//SCC_WRAP_CHAR_OR_NONASCIIWORD;
			return;
		}
		if(zyuZ.CompareNoCase(str, WORDWRAP_IGNORESPACE)==0){
			m_nWordWrapType = 2;//SCC_WRAP_CHAR_OR_SPACE;
			return;
		}
		if(zyuZ.CompareNoCase(str, WORDWRAP_NONASCIIWORD)==0){
			m_nWordWrapType = 4;//SCC_WRAP_NONASCIIWORD_ONLY;
			return;
		}		
	}

	public int GetWordWrapType()
	{
		return m_nWordWrapType;
	}

	public void SetClip(bool bClip)
	{
		m_bClip = bClip;
	}

	public bool GetClip()
	{
		return m_bClip;
	}

	/// <summary>
	/// Only numeric text that parses to more than 0.0 is stored. "1.5" sets 1.5, while "0" or "-2"
	/// leave the current spacing, so zero or negative text never changes the field.
	/// </summary>
	public void SetSpacing(string str_spacing)
	{
		if(JavaStringMethods.length(str_spacing) == 0)
			return;
		
		if(oz.viewer.util.Convertor.ISNumber(str_spacing) == -1)
			return;

		double dSpacing = zyuZ._ttof(str_spacing);
		if(dSpacing>0.0){
			m_d_spacing = dSpacing;
		}
	}

	public double GetSpacing()
	{
		return m_d_spacing;
	}

	/// <summary>
	/// Same rule as SetSpacing: the text must be numeric and greater than 0.0, otherwise it is
	/// ignored.
	/// </summary>
	public void SetWrapSpace(string str_wrapspace)
	{
		if(JavaStringMethods.length(str_wrapspace) == 0)
			return;
		
		if(oz.viewer.util.Convertor.ISNumber(str_wrapspace) == -1)
			return;

		double dWrapSpace = zyuZ._ttof(str_wrapspace);
		if(dWrapSpace>0.0){
			m_d_wrapspace = dWrapSpace;
		}
	}

	public double GetWrapSpace()
	{
		return m_d_wrapspace;
	}


	/// <summary>
	/// Accepts integers from 1 to 600 inclusive: "100" or "600" are stored, while "0" and "601" are
	/// ignored.
	/// </summary>
	public void SetFontStretch(string strVal)
	{
		if(JavaStringMethods.length(strVal) == 0)
			return;
		
		if(oz.viewer.util.Convertor.ISNumber(strVal) == -1)
			return;

		int nVal = zyuZ._ttoi(strVal);
		if(nVal>=1 && nVal<=600)
		{
			m_n_font_stretch = nVal;
		}
	}

	public int GetFontStretch()
	{
		return m_n_font_stretch;
	}

	/// <summary>
	/// Lowercased text maps to 1 through 8 in the order of the EF_ constants followed by
	/// EFFECT_MOTION. Unmatched text keeps the current effect.
	/// </summary>
	public void SetEffect(string str_effect)
	{
		if(JavaStringMethods.length(str_effect) == 0)
			return;
		
		str_effect = str_effect.ToLower();

		if(zyuZ.CompareNoCase(str_effect,EF_BASIC) == 0) {
			m_n_effect = 1;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_SHADOW) == 0) {
			m_n_effect = 2;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_ENGRAVE) == 0) {
			m_n_effect = 3;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_OUTLINE) == 0) {
			m_n_effect = 4;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_HOLLOW) == 0) {
			m_n_effect = 5;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_SEGMENTS) == 0) {
			m_n_effect = 6;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EF_DIMENTION) == 0) {
			m_n_effect = 7;
			return;
		}
		if(zyuZ.CompareNoCase(str_effect,EFFECT_MOTION) == 0) {
			m_n_effect = 8;
			return;
		}
	}

	public int GetEffect()
	{
		return m_n_effect;
	}

	/// <summary>
	/// Lowercased text maps to 1 through 6 in the order of the STRETCH_ constants; anything else
	/// leaves the stretch unchanged.
	/// </summary>
	public void SetStretch(string str_stretch)
	{
		if(JavaStringMethods.length(str_stretch) == 0)
			return;
		
		str_stretch = str_stretch.ToLower();
		
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_HORIZONTAL) == 0) {
			m_n_stretch = 1;
			return;
		}
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_VERTICAL) == 0) {
			m_n_stretch = 2;
			return;
		}
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_VERTICAL_2BYTE) == 0) {
			m_n_stretch = 3;
			return;
		}
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_CLOCKWISE) == 0) {
			m_n_stretch = 4;
			return;
		}
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_COUNTERCLOCKWISE) == 0) {
			m_n_stretch = 5;
			return;
		}
		if(zyuZ.CompareNoCase(str_stretch,STRETCH_HORIZONTAL_2BYTE) == 0) {
			m_n_stretch = 6;
			return;
		}
	}

	public int GetStretch()
	{
		return m_n_stretch;
	}

	/// <summary>
	/// Both "center" and "middle" give code 0. The text is lowercased before every comparison,
	/// including the one against ALIGN_DISTRIBUTED.
	/// </summary>
	public void SetHAlign(string str_halign)
	{
		if(JavaStringMethods.length(str_halign) == 0)
			return;
		
		str_halign = str_halign.ToLower();

		if(zyuZ.CompareNoCase(str_halign, ALIGN_CENTER)==0||zyuZ.CompareNoCase(str_halign, ALIGN_MIDDLE)==0) {
			m_n_halign = 0;//CENTER
			return;
		}
		if(zyuZ.CompareNoCase(str_halign, ALIGN_LEFT)==0) {
			m_n_halign = 1;//LEFT
			return;
		}
		if(zyuZ.CompareNoCase(str_halign, ALIGN_RIGHT)==0) {
			m_n_halign = 2;//RIGHT
			return;
		}
		if(zyuZ.CompareNoCase(str_halign, ALIGN_DISTRIBUTED)==0) {
			m_n_halign = 3;//Distributed
			return;
		}		

	}

	public int GetHAlign()
	{
		return m_n_halign;
	}

	/// <summary>
	/// Uses the same code 0 for center and middle as SetHAlign, with top giving 1 and bottom giving
	/// 2 in place of left and right.
	/// </summary>
	public void SetVAlign(string str_valign)
	{
		if(JavaStringMethods.length(str_valign) == 0)
			return;
		
		str_valign = str_valign.ToLower();

		if(zyuZ.CompareNoCase(str_valign, ALIGN_CENTER)==0||zyuZ.CompareNoCase(str_valign, ALIGN_MIDDLE)==0) {
			m_n_valign = 0;//CENTER
			return;
		}
		if(zyuZ.CompareNoCase(str_valign, ALIGN_TOP)==0) {
			m_n_valign = 1;//top
			return;
		}
		if(zyuZ.CompareNoCase(str_valign, ALIGN_BOTTOM)==0) {
			m_n_valign = 2;//bottom
			return;
		}
		if(zyuZ.CompareNoCase(str_valign, ALIGN_DISTRIBUTED)==0) {
			m_n_valign = 3;//Distributed
			return;
		}		
	}

	public int GetVAlign()
	{
		return m_n_valign;
	}

	/// <summary>
	/// Any numeric value is stored, zero and negative included, unlike spacing and wrap space.
	/// </summary>
	public void SetTextIndent(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		m_textIndent = zyuZ._ttof( str);
	}

	public double GetTextIndent()
	{
		return m_textIndent;
	}

	public void SetMovable(bool bMovable)
	{
		m_bMovable = bMovable;
	}

	public bool GetMovable()
	{
		return m_bMovable;	
	}

	public void SetEditable(bool bEditable)
	{
		m_bEditable = bEditable;
	}

	public bool GetEditable()
	{
		return m_bEditable;	
	}

	public void SetChangeable(bool bChangeable)
	{
		m_bChangeable = bChangeable;
	}

	public bool GetChangeable()
	{
		return m_bChangeable;	
	}

	public void SetUseGradient(bool bUseGradient)
	{
		m_bUseGradient = bUseGradient;
	}

	public bool GetUseGradient()
	{
		return m_bUseGradient;	
	}

	/// <summary>
	/// Same conversion and error handling as SetFontColor. Setting a gradient color does not switch
	/// m_bUseGradient on; that flag changes only through SetUseGradient.
	/// </summary>
	public void SetGradientColor(string strGradientColor)
	{
		if(JavaStringMethods.length(strGradientColor) == 0)
			return;
		
		int tallaVik = 1;
		int nColor = oz.viewer.util.Convertor.GetRGB(strGradientColor,out tallaVik);

		string strErrMsg;
		if(tallaVik==0){
 			strErrMsg = OZCMessage.GetMessageFromStrTable("61125");
			OZCMessage.Showerrmsg2(strErrMsg,1020010001, OZCMessage.GetMessageFromStrTable("61126"), strGradientColor);
			return;
		}

		m_gradientColor = nColor;
	}

	public int GetGradientColor()
	{
		return m_gradientColor;
	}

	/// <summary>
	/// There is no empty check, and ToLower is called on the argument first, so a null argument
	/// throws NullReferenceException. The lowercased text is compared through CompareNoCase with
	/// the mixed-case names. In each pair of names, the second gets the first one's code plus
	/// 65536; for example, Left_Right gives 2 and Right_Left gives 65538.
	/// </summary>
	public void SetGradientType(string strGradientType)
	{
		string strLowerCase = strGradientType.ToLower();
		int nGredientType;
		if (zyuZ.CompareNoCase(strLowerCase, "Left_Right")==0)
		{
			nGredientType = 2;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Right_Left")==0)
		{
			nGredientType = 65538;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Left_Center_Right")==0)
		{
			nGredientType = 6;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Right_Center_Left")==0)
		{
			nGredientType = 65542;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Top_Bottom")==0)
		{
			nGredientType = 1;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Bottom_Top")==0)
		{
			nGredientType = 65537;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Top_Center_Bottom")==0)
		{
			nGredientType = 5;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "Bottom_Center_Top")==0)
		{
			nGredientType = 65541;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "LeftTop_BottomRight")==0)
		{
			nGredientType = 4;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "BottomRight_LeftTop")==0)
		{
			nGredientType = 65540;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "LeftTop_Center_BottomRight")==0)
		{
			nGredientType = 8;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "BottomRight_Center_LeftTop")==0)
		{
			nGredientType = 65544;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "LeftBottom_RightTop")==0)
		{
			nGredientType = 3;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "RightTop_LeftBottom")==0)
		{
			nGredientType = 65539;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "LeftBottom_Center_RightTop")==0)
		{
			nGredientType = 7;
		}
		else if (zyuZ.CompareNoCase(strLowerCase, "RightTop_Center_LeftBottom")==0)
		{
			nGredientType = 65543;
		}
		else
		{
			// Unknown names return here, so the stored type is left as it was.
			return;
		}

		m_nGradientType = nGredientType;

	}

	public int GetGradientType()
	{
		return m_nGradientType;
	}

	public void SetTransparent(bool b)
	{
		m_bTransparent = b;
	}

	public bool GetTransparent()
	{
		return m_bTransparent;
	}

	/// <summary>
	/// Numbers from 0 to 255 inclusive are stored; "256" or "-1" leave the alpha unchanged. The
	/// transparent flag is a separate field and is not touched here.
	/// </summary>
	public void SetBackGroundAlpha(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		int nAlpha = zyuZ._ttoi(str);
		if(nAlpha >= 0 && nAlpha <= 255)
		{
			m_nBackGroundAlpha = nAlpha;
		}
	}

	public int GetBackGroundAlpha()
	{
		return m_nBackGroundAlpha;
	}

	/// <summary>
	/// Margins accept any numeric text, negative included, while empty or non-numeric text keeps
	/// the current margin. The top, right and bottom margin setters follow the same rule.
	/// </summary>
	public void SetMarginLeft(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		m_marginLeft = zyuZ._ttof(str);
	}

	public double GetMarginLeft()
	{
		return m_marginLeft;
	}

	public void SetMarginTop(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		m_marginTop = zyuZ._ttof(str);
	}

	public double GetMarginTop()
	{
		return m_marginTop;
	}

	public void SetMarginRight(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		m_marginRight = zyuZ._ttof(str);
	}

	public double GetMarginRight()
	{
		return m_marginRight;
	}

	public void SetMarginBottom(string str)
	{
		if(JavaStringMethods.length(str) == 0)
			return;
		if(oz.viewer.util.Convertor.ISNumber(str) == -1)
			return;

		m_marginBottom = zyuZ._ttof(str);
	}

	public double GetMarginBottom()
	{
		return m_marginBottom;
	}

	/// <summary>
	/// Uses zyuZ.IsEmpty instead of the length check, and has no ISNumber check. The parsed value
	/// must lie between -89 and 89 inclusive, so "45" is stored and "90" or "-90" are ignored.
	/// </summary>
	public void SetTextRotation(string strTextRotation)
	{
		if(zyuZ.IsEmpty(strTextRotation))
			return;
		
		int nTextRotation;
		nTextRotation = zyuZ._ttoi(strTextRotation);
		if( nTextRotation > 89 || nTextRotation < -89 ) return;

		m_nTextRotation = nTextRotation;
	}

	public int GetTextRotation()
	{
		return m_nTextRotation;
	}

	/// <summary>
	/// Recognizes three names, which give 240, 16 and 32. Any other text leaves the current value,
	/// including the default 0.
	/// </summary>
	public void SetMultiscreenVisibility(string type)
	{
		if( zyuZ.CompareNoCase(type, "Always") == 0) m_nMultiscreenVisibility = 240;
		else if(zyuZ.CompareNoCase(type, "MainScreenOnly") == 0) m_nMultiscreenVisibility = 16;
		else if(zyuZ.CompareNoCase(type, "SubScreenOnly") == 0) m_nMultiscreenVisibility = 32;
	}

	public int GetMultiscreenVisibility()
	{
		return m_nMultiscreenVisibility;
	}

	public void SetNoPrint(bool bNoPrint)
	{
		m_bNoPrint = bNoPrint;
	}

	public bool GetNoPrint()
	{
		return m_bNoPrint;
	}

	/// <summary>
	/// Three names map to fixed values. Any other text, empty included, goes to
	/// OZCCompCmd.s_convert_export_option and its result is stored, so every call writes the field.
	/// </summary>
	public void SetExportOption( string strOption )
	{
		if( zyuZ.CompareNoCase(strOption, "All") == 0 ) m_nExportOption = 268374014;
		else if( zyuZ.CompareNoCase(strOption, "Nothing") == 0 ) m_nExportOption = 0;
		else if( zyuZ.CompareNoCase(strOption, "ByPrintable") == 0 ) m_nExportOption = 4096;
		else m_nExportOption = OZCCompCmd.s_convert_export_option(strOption);
	}

	public int GetExportOption()
	{
		return m_nExportOption;
	}

	/// <summary>
	/// Copies this instance's values into pLabel field by field rather than building a new
	/// instance, and pLabel keeps its own OZCViewerOptAll reference. Border widths, dashes and
	/// radii are assigned directly, not rebuilt from text.
	/// </summary>
	public void Clone( COptLabel pLabel )
	{
		pLabel.m_str_font_name =  m_str_font_name;
		pLabel.m_n_font_style = m_n_font_style;
		pLabel.m_n_font_size  = m_n_font_size;
		pLabel.m_n_font_style = m_n_font_style;
		pLabel.m_n_font_style_ex = m_n_font_style_ex;
		pLabel.m_font_color = m_font_color;
		pLabel.m_borderColor = m_borderColor;

		pLabel.m_LeftBorderColor = m_LeftBorderColor;
		pLabel.m_TopBorderColor = m_TopBorderColor;
		pLabel.m_RightBorderColor = m_RightBorderColor;
		pLabel.m_BottomBorderColor = m_BottomBorderColor;

		pLabel.m_fillColor   = m_fillColor;
		pLabel.m_d_left_line   = m_d_left_line;
		pLabel.m_d_right_line  = m_d_right_line;
		pLabel.m_d_top_line    = m_d_top_line;
		pLabel.m_d_bottom_line = m_d_bottom_line;

		pLabel.m_leftLineDash   = m_leftLineDash;
		pLabel.m_rightLineDash  = m_rightLineDash;
		pLabel.m_topLineDash    = m_topLineDash;
		pLabel.m_bottomLineDash = m_bottomLineDash;

		pLabel.m_leftLineDashOffset   = m_leftLineDashOffset;
		pLabel.m_rightLineDashOffset  = m_rightLineDashOffset;
		pLabel.m_topLineDashOffset    = m_topLineDashOffset;
		pLabel.m_bottomLineDashOffset = m_bottomLineDashOffset;

		pLabel.m_TopLeftRadius = m_TopLeftRadius;
		pLabel.m_TopRightRadius = m_TopRightRadius;
		pLabel.m_BottomRightRadius = m_BottomRightRadius;
		pLabel.m_BottomLeftRadius = m_BottomLeftRadius;

		pLabel.m_str_caption =  m_str_caption;
		pLabel.m_bWordWrap = m_bWordWrap;
		pLabel.m_nWordWrapType = m_nWordWrapType;
		pLabel.m_bClip = m_bClip;
		pLabel.m_d_spacing = m_d_spacing;
		pLabel.m_d_wrapspace = m_d_wrapspace;
		pLabel.m_n_effect    = m_n_effect;
		pLabel.m_n_stretch   = m_n_stretch;
		pLabel.m_n_valign = m_n_valign;
		pLabel.m_n_halign = m_n_halign;
		pLabel.m_textIndent = m_textIndent;

		pLabel.m_bChangeable = m_bChangeable;
		pLabel.m_bEditable = m_bEditable;
		pLabel.m_bMovable = m_bMovable;

		pLabel.m_bUseGradient = m_bUseGradient;
		pLabel.m_gradientColor = m_gradientColor;
		pLabel.m_nGradientType = m_nGradientType;
		pLabel.m_bTransparent = m_bTransparent;
		pLabel.m_nBackGroundAlpha = m_nBackGroundAlpha;
		
		pLabel.m_marginLeft = this.m_marginLeft;
		pLabel.m_marginTop = this.m_marginTop;
		pLabel.m_marginRight = this.m_marginRight;
		pLabel.m_marginBottom = this.m_marginBottom;
		pLabel.m_n_font_stretch = this.m_n_font_stretch;

		pLabel.m_nTextRotation = this.m_nTextRotation;
		pLabel.m_nExportOption = this.m_nExportOption;
		pLabel.m_bNoPrint = this.m_bNoPrint;
	}

	/// <summary>
	/// Match values for the text setters; most of those setters lowercase their input before
	/// comparing it with these constants.
	/// </summary>
	public const string STYLE_PLAIN = "plain";
	public const string STYLE_BOLD  = "bold";
	public const string STYLE_ITALIC = "italic";
	public const string STYLE_BOLD_ITALIC = "bolditalic";
	
	public const string STYLE_EX_NONE_OPTION = "none_option";
	public const string STYLE_EX_UNDERLINE   = "underline";
	public const string STYLE_EX_STRIKEOUT   = "strikeout";
	public const string STYLE_EX_STRIKEOUT2  = "strikeout2";
	public const string STYLE_EX_UNDERLINE_STRIKEOUT  = "underline_strikeout";
	public const string STYLE_EX_UNDERLINE_STRIKEOUT2 = "underline_strikeout2";

	public const string EF_BASIC  = "basic";
	public const string EF_SHADOW = "shadow";
	public const string EF_ENGRAVE= "engrave";
	public const string EF_OUTLINE= "outline";
	public const string EF_HOLLOW = "hollow";
	public const string EF_SEGMENTS= "segments";
	public const string EF_DIMENTION="dimension";
	public const string EFFECT_MOTION="motion";

	public const string STRETCH_HORIZONTAL      = "horizontal";
	public const string STRETCH_VERTICAL        = "vertical";
	public const string STRETCH_VERTICAL_2BYTE  = "vertical_2byte";
	public const string STRETCH_CLOCKWISE       = "clockwise";
	public const string STRETCH_COUNTERCLOCKWISE= "counterclockwise";
	public const string STRETCH_HORIZONTAL_2BYTE= "horizontal_2byte";

	public const string ALIGN_TOP              = "top";
	public const string ALIGN_CENTER           = "center";
	public const string ALIGN_MIDDLE           = "middle";
	public const string ALIGN_BOTTOM	       = "bottom";
	public const string ALIGN_LEFT             = "left";
	public const string ALIGN_RIGHT            = "right";
	public const string ALIGN_DISTRIBUTED      = "Distributed";

	public const string WORDWRAP_DEFAULT = "default";
	public const string WORDWRAP_IGNORESPACE = "ignorespace";
	public const string WORDWRAP_NONASCIIWORD = "nonasciiword";

	/// <summary>
	/// The int fields for style, style ex, effect, stretch, alignment and wrap type hold the codes
	/// chosen by their setters, not the original text.
	/// </summary>
	private string		m_str_font_name = "";
	private int		m_n_font_size;
	private int		m_n_font_style;
	private int		m_n_font_style_ex;
	private int		m_n_font_stretch;
	private int		m_font_color;

	private int		m_borderColor;
	private int		m_fillColor;

	/// <summary>
	/// Replaced only when a side setter receives non-empty text.
	/// </summary>
	private OZBorderThick		m_d_left_line;
	private OZBorderThick		m_d_right_line;
	private OZBorderThick		m_d_top_line;
	private OZBorderThick		m_d_bottom_line;

	private OZStrokeDash		m_leftLineDash;
	private OZStrokeDash		m_rightLineDash;
	private OZStrokeDash		m_topLineDash;
	private OZStrokeDash		m_bottomLineDash;

	private OZBorderRadius	m_TopLeftRadius;
	private OZBorderRadius	m_TopRightRadius;
	private OZBorderRadius	m_BottomRightRadius;
	private OZBorderRadius	m_BottomLeftRadius;

	/// <summary>
	/// NaN here means either no offset has been set or empty text was given.
	/// </summary>
	private double		m_leftLineDashOffset;
	private double		m_rightLineDashOffset;
	private double	    m_topLineDashOffset;
	private double		m_bottomLineDashOffset;

	private string	    m_str_caption = "";
	private bool		m_bWordWrap;
	private int		    m_nWordWrapType;
	private bool		m_bClip;

	private double		m_d_spacing;
	private double	    m_d_wrapspace;

	private int		    m_n_effect;
	private int		    m_n_stretch;

	private int		    m_n_halign;
	private int		    m_n_valign;

	private bool		m_bMovable;
	private bool		m_bEditable;
	private bool		m_bChangeable;
	private double		m_textIndent;

	private bool		m_bUseGradient;
	private int		    m_gradientColor;
	private int		    m_nGradientType;

	private int		m_LeftBorderColor;
	private int		m_TopBorderColor;
	private int		m_RightBorderColor;
	private int		m_BottomBorderColor;

	//배경 기능 추가
	private bool		m_bTransparent;
	/// <summary>
	/// Kept within 0 to 255 by SetBackGroundAlpha.
	/// </summary>
	private int		m_nBackGroundAlpha;
	private double	m_marginLeft;
	private double	m_marginTop;
	private double	m_marginRight;
	private double	m_marginBottom;

	/// <summary>
	/// Kept within -89 to 89 by SetTextRotation.
	/// </summary>
	private int      m_nTextRotation;
	private int      m_nMultiscreenVisibility;
	private int      m_nExportOption;
	private bool     m_bNoPrint;

}

}
