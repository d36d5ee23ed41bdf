/*
 * Reads and writes the properties of a LabelComponent on behalf of script callers, translating
 * between readable names or units and the integer codes, pixel values and packed values the
 * component stores. Each getter guards against a missing component and returns a fallback; most
 * return "", 0 or false, while a few return 100, "[]", null, true or their own input. Most setters
 * follow one order: null guard, input passed through zyuZ.CMD_Check_String, a
 * ThrowJSEventExcuteDeny or ThrowJSEventExcuteAllow call with a numeric code, the change, an
 * optional reMakeBuffer, then UpdatePage with a flag and sometimes a second number. Several script
 * names share one stored field, such as FieldName, ParameterName, ResourceName and
 * SystemFieldName, which all go through setColumnName. Custom properties are kept on a lazily
 * created OzUser object that is held on the component itself.
 */
using System;

 
using System.Windows; 
using System.Windows.Controls; 
using System.Windows.Media; 
using System.Windows.Documents; 


using OZUtil = zyuZ;
namespace oz.client.shape.cmd
{
/// <summary>
/// Command wrapper over one component; both constructors only hand off to OZCCompCmd, and every
/// member reaches the component through the re-typed m_pComp property below, so each method starts
/// by checking it for null.
/// </summary>
internal class OZCOneCmd : OZCCompCmd 
{
	/// <summary>
	/// The label this command works on.
	/// </summary>
	private new LabelComponent m_pComp
	{
		// A direct cast: a null base value comes back as null, which the guards rely on, while a
		// non-null object of another type would raise InvalidCastException on first use.
		get { return (LabelComponent)base.m_pComp; }
	}

	//=========================================================================
	// Constructor
	//=========================================================================
	public OZCOneCmd(object obj) : base(obj)
	{
	}
    /// <summary>
    /// Runs the base parameterless constructor; whatever component the base then holds is what
    /// m_pComp returns, and the null guards cover the case where there is none.
    /// </summary>
    public OZCOneCmd() 
    {
    }

	//=========================================================================
	// Functions
	//=========================================================================
    //Format
    public string GetFormat()
    {
        // No component gives an empty pattern rather than null, so callers can compare the result
        // without their own null check.
        if (m_pComp == null)
            return "";

        return m_pComp.getPattern();
    }
    public void SetFormat(string str)
    {
        if (m_pComp == null)
        	return;

		// The pattern is checked before the event call, so the event check below always sees the
		// final string that will be stored.
		str = zyuZ.CMD_Check_String(str);
		// The event check comes before setPattern, so it runs while the component still holds its
		// old pattern.
		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);
		m_pComp.setPattern(str);
		// This refresh passes false, while ApplyFormat, which calls Xvbbq, passes true with 15; a
		// script that wants the pattern applied calls ApplyFormat after SetFormat.
		m_pComp.UpdatePage(false);
    }
    //Apply
    //적용하다 Apply Format : 서식을 대상 개체에 적용 합니다
    public void ApplyFormat()
    {
        // Takes no argument; it works from whatever pattern SetFormat last stored on the
        // component.
        if (m_pComp == null)
        	return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);
		// Xvbbq runs after the event check and before the refresh, so the refresh below sees the
		// result of applying the format.
		m_pComp.Xvbbq();
		//Format 변경 후 위치가 변하는 경우가 존재하므로
		m_pComp.UpdatePage(true, 15);
    }
	//Custom Property
	public string GetCustomProperty(string key)
	{
		// Returns an empty string both when there is no component and when the component is not a
		// user component, so the two cases cannot be told apart from the result.
		if(m_pComp == null)
			return "";

		key = zyuZ.CMD_Check_String(key);

		string value = "";

		// Custom properties exist only for drawing type 5, which GetDrawingType reports as
		// "UserComponent"; any other type yields "".
		if (m_pComp.Xtcbq() == 5)
		{
			// m_pUserComp stays null until SetCustomProperty first creates it, so reading a key
			// before any set returns "".
			OZWPFViewer_Lib.OzUser ucomp = (OZWPFViewer_Lib.OzUser)m_pComp.m_pUserComp;
			if (ucomp == null)
				return "";

			object varValue = ucomp.getAttr(key);
			// The attribute comes back as an object and is turned into text by
			// JavaStringMethods.toString.
			value = JavaStringMethods.toString(varValue);
		}
		return value;
		
	}
	public void SetCustomProperty(string key, string value)
	{
		if(m_pComp == null)
			return;

		// Unlike GetCustomProperty, the event check runs before the key and value are checked, and
		// before the type test, so it happens even for components that are not user components.
		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		key = zyuZ.CMD_Check_String(key);
		value = zyuZ.CMD_Check_String(value);
		
		// For any drawing type other than 5 the key and value are dropped, yet the refresh at the
		// end still runs.
		if (m_pComp.Xtcbq() == 5)
		{
			OZWPFViewer_Lib.OzUser ucomp = (OZWPFViewer_Lib.OzUser)m_pComp.m_pUserComp;
			if (ucomp == null)
			{
				// First set on a user component: the OzUser is built and loaded with the class
				// name from XHcbq, the same value GetUserClass returns, plus three values read
				// from xmjbQ.
				ucomp = new OZWPFViewer_Lib.OzUser();
                ucomp.loadUserClass(m_pComp.xmjbQ.XUkbq(), m_pComp.xmjbQ.XmFq(), m_pComp.XHcbq(), m_pComp.xmjbQ.xQibQ);
				// Stored back on the component only after loadUserClass, so later Get and Set
				// calls reuse this object instead of loading again.
				m_pComp.m_pUserComp = ucomp;
			}

			ucomp.setAttr(key, value);

		}

		// Runs for every non-null component, whether or not an attribute was stored.
		m_pComp.UpdatePage(true);
	}
	//Size
	private OZSize GetPreferedSize()
	{
		// Measured on the template's drawing context, the one the report is bound with.
		return m_pComp.getPreferedSize(m_pComp.xmjbQ.Xikbq(), 51, false);
	}
	/// <summary>
	/// GetPreferedSize has no null guard of its own, so this check must stay before the call.
	/// </summary>
	public double GetPreferedWidth()
	{
		if (m_pComp == null)
			return 0;

		// The size comes back in pixels; only the width part is converted to the template's unit
		// below.
		OZSize sz = GetPreferedSize();
		return m_pComp.xmjbQ.ConvertPixelToUnit(sz.xGibQ);
	}
	public double GetPreferedHeight()
	{
		if (m_pComp == null)
			return 0;

		// Same measurement as GetPreferedWidth, so asking for both sizes measures twice.
		OZSize sz = GetPreferedSize();
		return m_pComp.xmjbQ.ConvertPixelToUnit(sz.xHibQ);
	}
	//Internal Margin
	// Get - Bottom Internal Margin
	public double GetBottomInternalMargin()
	{
		if (m_pComp == null)
			return 0;

		// Margins are held in pixels; getters convert to the template unit and setters convert
		// back, so Set then Get passes the value through ConvertUnitToPixel and then
		// ConvertPixelToUnit.
		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.Xbebq());
	}
	// Set - Bottom Internal Margin
	public void SetBottomInternalMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Conversion happens before storing; skipping it would store a unit value where the
		// component expects pixels.
		f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setMargin_b(f);
		// The margin setters invalidate with 61440, while the font, text and barcode setters use
		// 16; the buffer is remade before the refresh so the refresh draws from the new margin.
		m_pComp.reMakeBuffer(61440);
		m_pComp.UpdatePage(true);
	}
	// Get - Top Internal Margin
	public double GetTopInternalMargin()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.Xeebq());
	}
	// Set - Top Internal Margin
	public void SetTopInternalMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same sequence as the bottom margin: unit to pixel, store, remake the buffer with 61440,
		// refresh.
		f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setMargin_t(f);
		m_pComp.reMakeBuffer(61440);
		m_pComp.UpdatePage(true);
	}
	// Get - Left Internal Margin
	public double GetLeftInternalMargin()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.Xcebq());
	}
	// Set - Left Internal Margin
	public void SetLeftInternalMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same sequence as the other margin setters, here for the left side.
		f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setMargin_l(f);
		m_pComp.reMakeBuffer(61440);
		m_pComp.UpdatePage(true);
	}
	// Get - Right Internal Margin
	public double GetRightInternalMargin()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.Xdebq());
	}
	// Set - Right Internal Margin
	public void SetRightInternalMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same sequence as the other margin setters, here for the right side.
		f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setMargin_r(f);
		m_pComp.reMakeBuffer(61440);
		m_pComp.UpdatePage(true);
	}
	//Print AMP
	// 인쇄 앰퍼샌드 IsPrintAMP :  앰퍼샌드( & )를 인쇄 할 지 여부 - false group / true alter[한어두 대자]
	public bool IsPrintAMP()
	{
		if (m_pComp == null)
			return false;

		// Read straight from isAndSymbol; the setter stores the flag unchanged, with no inversion.
		return m_pComp.isAndSymbol();
	}
	public void SetPrintAMP(bool b)
	{
		if (m_pComp == null)
			return;

        // Uses code 33156992, the same code used by SetDrawingType, SetMovable, SetEditable,
        // SetChangeable and SetPageSeparator, rather than the 768 used by most display setters.
        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

		m_pComp.setAndSymbol(b);
		m_pComp.UpdatePage(false);
	}
	//Toc Level
	//개체의 TOC 레벨 값 (Range - 0 to 20). 0은 표시 목차에 삽입되지 않습니다
	public int GetTocLevel()
	{
		if (m_pComp == null)
			return 0;

		// Returned as stored; the existing comment gives 0 to 20 as the range, but SetTocLevel
		// stores any integer it receives.
		return m_pComp.XCcbq();
	}
	public void SetTocLevel(int i)
	{
		if (m_pComp == null)
			return;

        // This setter calls the Allow variant with 26 instead of a Deny check.
        m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		m_pComp.setTocLevel(i);
		m_pComp.UpdatePage(false);
	}
	//Data Type
	// _v12.0.2.10 : DData와 Data Type 동기화를 위해서 Data Type 값 정리
	// [Invalid -> Normal / Table -> Data :DData는 Invalid가 존재하지 않고, Table이 Data로 변경되었습니다]
	public string GetDataType()
	{
		if (m_pComp == null)
			return "";

		// Codes 1 to 8 map to names; any other code, including 0, is also reported as "Normal", so
		// "Normal" does not prove the stored code is 1.
		int nType = m_pComp.X6bbq();

		if (nType == 1)
			return "Normal";
		else if (nType == 2)
			return "Data";
		else if (nType == 3)
			return "System";
		else if (nType == 4)
			return "Parameter";
		else if (nType == 5)
			return "Expression";
		else if (nType == 6)
			return "Group";
		else if (nType == 7)
			return "Summary";
		else if (nType == 8)
			return "Resource";
		else
			return "Normal";
		
	}
	public void SetDataType(string str)
	{
		if (m_pComp == null)
			return;

		// The data-binding setters use ThrowJSEventExcuteAllow(8) instead of a Deny check.
		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

		string t = str;
		// Matching ignores case through zyuZ.CompareNoCase, so "data" stores 2; any unrecognised
		// name, including "", falls through to 1, the code reported as "Normal".
		if (zyuZ.CompareNoCase(t, "Normal") == 0)
			m_pComp.setDType(1);
		else if (zyuZ.CompareNoCase(t, "Data") == 0)
			m_pComp.setDType(2);
		else if (zyuZ.CompareNoCase(t, "System") == 0)
			m_pComp.setDType(3);
		else if (zyuZ.CompareNoCase(t, "Parameter") == 0)
			m_pComp.setDType(4);
		else if (zyuZ.CompareNoCase(t, "Expression") == 0)
			m_pComp.setDType(5);
		else if (zyuZ.CompareNoCase(t, "Group") == 0)
			m_pComp.setDType(6);
		else if (zyuZ.CompareNoCase(t, "Summary") == 0)
			m_pComp.setDType(7);
		else if (zyuZ.CompareNoCase(t, "Resource") == 0)
			m_pComp.setDType(8);
		else
			m_pComp.setDType(1);

        // Runs for every non-null component, including the fallback to 1.
        m_pComp.UpdatePage(false);
	}

	//Text
	// 긷 getter
	public virtual string GetText()
	{
		if (m_pComp == null)
			return "";

		// Returns the caption, the same value IsEmpty and GetLastInputRevision test.
		return m_pComp.getCaption();
    }
    // 긷 setter
    public virtual void SetText(string str)
    {
        if (m_pComp == null)
            return;

        str = zyuZ.CMD_Check_String(str);

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setCaption(str);
        // Caption changes refresh with true and 15 plus 16, written as 31.
        m_pComp.UpdatePage(true, 31);
    }

    //Drawing Type
    // the type of one
    public string GetDrawingType()
    {
        if (m_pComp == null)
            return "";

        // Codes 4 and 6 and anything above 10 are unnamed and come back as ""; the constant names
        // OZLABEL, OZIMAGE, OZBARCODE, OZQRBARCODE and DATAMATRIXBARCODE are compared by reference
        // to those fields, and the rest are literals.
        int nType = m_pComp.Xtcbq();

        if (nType == 1)
            return OZLABEL;
        else if (nType == 2)
            return OZIMAGE;
		else if (nType == 3)
			return OZBARCODE;
		else if (nType == 5)
			return "UserComponent";
        else if (nType == 7)
            return "PDF417Barcode";
        else if (nType == 8)
            return "HTML";
        else if (nType == 9)
            return OZQRBARCODE;
        else if (nType == 10)
            return DATAMATRIXBARCODE;
        else
            return "";
    }
    public void SetDrawingType(string str)
    {
        if (m_pComp == null)
            return;

		// Here the event check runs before the string check, the reverse of SetDataType.
		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);
        
		str = zyuZ.CMD_Check_String(str);

		string t = str;
        // Matching ignores case; a name outside the list leaves the type as it was, yet the page
        // is still refreshed below.
        if (zyuZ.CompareNoCase(t, OZLABEL) == 0)
            m_pComp.setPType(1);
        else if (zyuZ.CompareNoCase(t, OZIMAGE) == 0)
            m_pComp.setPType(2);
		else if (zyuZ.CompareNoCase(t, OZBARCODE) == 0)
			m_pComp.setPType(3);
		else if (zyuZ.CompareNoCase(t, "UserComponent") == 0)
			m_pComp.setPType(5);
        else if (zyuZ.CompareNoCase(t, "PDF417Barcode") == 0)
            m_pComp.setPType(7);
        else if (zyuZ.CompareNoCase(t, "HTML") == 0)
            m_pComp.setPType(8);
        else if (zyuZ.CompareNoCase(t, OZQRBARCODE) == 0)
            m_pComp.setPType(9);
        else if (zyuZ.CompareNoCase(t, DATAMATRIXBARCODE) == 0)
            m_pComp.setPType(10);

        m_pComp.UpdatePage(true);
    }

	//Background Color
	// 배경색 설정
	public string GetBackgroundColor()
	{
		if (m_pComp == null)
			return "";
        // Colours are held as integers; OZCDC.RGBToString and RGBFromString convert between that
        // integer and the string form used by scripts.
        return OZCDC.RGBToString(m_pComp.getFillColor());
	}
	public void SetBackgroundColor(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);
        // The string is parsed once and the resulting integer stored directly as the fill colour.
        m_pComp.setFillColor(OZCDC.RGBFromString(str));
        m_pComp.UpdatePage(true);
	}
	//Transparent
	// 투명 설정
	public bool IsTransparent()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.isTransparent();
	}
	public void SetTransparent(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stores the flag as given; the fill colour is left as it was.
		m_pComp.setTransparent(b);		
        m_pComp.UpdatePage(true);
	}

	//Background Alpha
	public int GetBackgroundAlpha()
	{
		if (m_pComp == null)
			return 0;

		// Returned as stored, with no conversion.
		return m_pComp.XSbbq();
	}
	public void SetBackgroundAlpha(int i)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// No range check here; whatever integer arrives is passed to setBackGroundAlpha.
		m_pComp.setBackGroundAlpha(i);
		m_pComp.UpdatePage(true);
	}
	// 클리핑 설정
	public bool IsClipping()
	{	
		if (m_pComp == null)
			return false;

		// Reports the stored clip flag as is, with no inversion.
		return m_pComp.isClip();
	}
	public void SetClipping(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		m_pComp.setClip(b);
		m_pComp.UpdatePage(true);
	}
	//ShowBorder

	// 보더 보여주기
	public bool IsShowBorder()
	{
		if (m_pComp == null)
			return false;

		// The component stores the opposite flag, NoFrame, so ShowBorder is its negation here and
		// in the setter.
		return !(m_pComp.isNoFrame());
	}
	public void SetShowBorder(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Negated before storing; passing true clears NoFrame.
		m_pComp.setNoFrame(!b);
		m_pComp.UpdatePage(true);
	}

	//Border Color
	// 경계색 설정
	public string GetBorderColor()
	{
		if (m_pComp == null)
			return "";

		// Reports only the left line colour; after SetBorderColor all four sides match, but once a
		// per-side setter has run this reflects the left side alone.
		return OZCDC.RGBToString(m_pComp.getLeftLineColor());
	}
	public void SetBorderColor(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);
		// Parsed once and the same integer applied to all four sides, so the sides cannot drift
		// apart within one call.
		int c = OZCDC.RGBFromString(str);
		m_pComp.setLeftLineColor(c);
		m_pComp.setRightLineColor(c);
		m_pComp.setTopLineColor(c);
		m_pComp.setBottomLineColor(c);
		//SetBorderColor일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Left Color 가져오기
	public string GetLeftBorderColor()
	{
		if (m_pComp == null)
			return "";

		// Same read as GetBorderColor, which also reports the left side.
		return OZCDC.RGBToString(m_pComp.getLeftLineColor());
	}
	// Border Left Color 설정하기
	public void SetLeftBorderColor(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);
		// Changes only the left side; GetBorderColor will report this value from now on, even if
		// the other sides differ.
		m_pComp.setLeftLineColor(OZCDC.RGBFromString(str));
		//SetBorderColor일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}

	// Border Right Color 가져오기
	public String GetRightBorderColor()
	{
		if (m_pComp == null)
			return "";

		// Reads the right side only, which SetBorderColor and SetRightBorderColor both write.
		return OZCDC.RGBToString(m_pComp.getRightLineColor());
	}
	// Border Right Color 설정하기
	public void SetRightBorderColor(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);
		// Changes only the right side; the other three keep their colours.
		m_pComp.setRightLineColor(OZCDC.RGBFromString(str));
		//SetBorderColor일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Top Color 가져오기
	public string GetTopBorderColor()
	{
		if (m_pComp == null)
			return "";

		// Reads the top side only.
		return OZCDC.RGBToString(m_pComp.getTopLineColor());
	}
	// Border Top Color 설정하기
	public void SetTopBorderColor(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);		
		// Changes only the top side.
		m_pComp.setTopLineColor(OZCDC.RGBFromString(str));
		//SetBorderColor일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Bottom Color 가져오기
	public string GetBottomBorderColor()
	{
		if (m_pComp == null)
			return "";

        // Reads the bottom side only.
        return OZCDC.RGBToString(m_pComp.getBottomLineColor());
	}
	// Border Bottom Color 설정하기
	public void SetBottomBorderColor(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);
		// Changes only the bottom side.
		m_pComp.setBottomLineColor(OZCDC.RGBFromString(str));
		//SetBorderColor일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Left Thickness
	public string GetLeftBorderThickness()
	{
		if (m_pComp == null)
			return "";

		// Thickness is read as an object from getBorderLeft and turned into a string through its
		// XJnq member.
		return m_pComp.getBorderLeft().XJnq();
	}
	public void SetLeftBorderThickness()
	{
		// The parameterless form sets the thickness from the string "0".
		SetLeftBorderThickness("0");
	}
	public void SetLeftBorderThickness(object v)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// The argument is an object; OZCCompCmd.ChangeVariantToBorderThick converts it before
		// storing, and thickness changes refresh with 61472, not the 32 used for colour and dash
		// changes.
		m_pComp.setBorderLeft(oz.client.shape.cmd.OZCCompCmd.ChangeVariantToBorderThick(v));
		m_pComp.UpdatePage(true, 61472);
	}
	// Border Top Thickness
	public string GetTopBorderThickness()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.getBorderTop().XJnq();
	}
	public void SetTopBorderThickness()
	{
		// As with the left side, the parameterless form passes "0".
		SetTopBorderThickness("0");
	}
	public void SetTopBorderThickness(object v)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same conversion and refresh number as the other thickness setters.
		m_pComp.setBorderTop(oz.client.shape.cmd.OZCCompCmd.ChangeVariantToBorderThick(v));
		m_pComp.UpdatePage(true, 61472);
	}
	// Border Right Thickness
	public string GetRightBorderThickness()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.getBorderRight().XJnq();
	}
	public void SetRightBorderThickness()
	{
		// Passes "0" like the other parameterless thickness setters.
		SetRightBorderThickness("0");
	}
	public void SetRightBorderThickness(object v)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same conversion and refresh as the other sides.
		m_pComp.setBorderRight(oz.client.shape.cmd.OZCCompCmd.ChangeVariantToBorderThick(v));
		m_pComp.UpdatePage(true, 61472);
	}
	// Border Bottom Thickness
	public string GetBottomBorderThickness()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.getBorderBottom().XJnq();
	}
	public void SetBottomBorderThickness()
	{
		// Passes "0" like the other parameterless thickness setters.
		SetBottomBorderThickness("0");
	}
	public void SetBottomBorderThickness(object v)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same conversion and refresh as the other sides.
		m_pComp.setBorderBottom(oz.client.shape.cmd.OZCCompCmd.ChangeVariantToBorderThick(v));
		m_pComp.UpdatePage(true, 61472);
	}
	// Border Left Dash
	public string GetLeftBorderDash()
	{
		if (m_pComp == null)
			return "";

		// The dash pattern is read through XgMq and turned into a string by XJnq, the same way
		// thickness is read.
		return m_pComp.XgMq().XJnq();
	}
	public void SetLeftBorderDash(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// A new OZStrokeDash is built from the string on each call and handed to the component.
		m_pComp.setBorderDashLeft(new OZStrokeDash(str));
		//SetBorderDash일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Top Dash
	public string GetTopBorderDash()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XmMq().XJnq();
	}
	public void SetTopBorderDash(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same as the left dash: a fresh OZStrokeDash from the string, then a refresh with 32.
		m_pComp.setBorderDashTop(new OZStrokeDash(str));
		//SetBorderDash일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Right Dash
	public string GetRightBorderDash()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XlMq().XJnq();
	}
	public void SetRightBorderDash(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same pattern as the other dash setters.
		m_pComp.setBorderDashRight(new OZStrokeDash(str));
		//SetBorderDash일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Bottom Dash
	public string GetBottomBorderDash()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XfMq().XJnq();
	}
	public void SetBottomBorderDash(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Same pattern as the other dash setters.
		m_pComp.setBorderDashBottom(new OZStrokeDash(str));
		//SetBorderDash일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Left Dash Offset
	public double GetLeftBorderDashOffset()
	{
		if (m_pComp == null)
			return 0;

		// Dash offsets are returned as stored; unlike margins and barcode gaps they do not go
		// through the pixel and unit conversion.
		return m_pComp.XiMq();
	}
	public void SetLeftBorderDashOffset(double f)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stored as given, with no conversion or range check.
		m_pComp.setBorderDashOffsetLeft(f);
		//SetBorderDashOffset일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Top Dash Offset
	public double GetTopBorderDashOffset()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.XkMq();
	}
	public void SetTopBorderDashOffset(double f)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stored as given, like the left offset.
		m_pComp.setBorderDashOffsetTop(f);
		//SetBorderDashOffset일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Right Dash Offset
	public double GetRightBorderDashOffset()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.XjMq();
	}
	public void SetRightBorderDashOffset(double f)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stored as given, like the left offset.
		m_pComp.setBorderDashOffsetRight(f);
		//SetBorderDashOffset일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border BottomDash Offset
	public double GetBottomBorderDashOffset()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.XhMq();
	}
	public void SetBottomBorderDashOffset(double f)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stored as given, like the left offset.
		m_pComp.setBorderDashOffsetBottom(f);
		//SetBorderDashOffset일 경우 다른 항목(길이, 다른 보더 등)에 영향주지 않으므로 Attribute가 변경되었음만 알림
		m_pComp.UpdatePage(true, 32);
	}
	// Border Location
	public string GetBorderLocation()
	{
		if (m_pComp == null)
			return "";

		// Mode 1 is "Inside" and 3 is "OutSide"; 2 and every other value share the default branch
		// and are reported as "Center".
		int nMode = m_pComp.getFrameDrawingMode();
		switch (nMode)
		{
			case 1:
				return "Inside";
			default:
			case 2:
				return "Center";
			case 3:
				return "OutSide";
		}
	}
	public void SetBorderLocation(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);

		string t = str;
		// Matching ignores case; anything other than Inside or OutSide, including "Center" or "",
		// stores 2.
		if (zyuZ.CompareNoCase(t, "Inside") == 0)
			m_pComp.setFrameDrawingMode(1);
		else if (zyuZ.CompareNoCase(t, "OutSide") == 0)
			m_pComp.setFrameDrawingMode(3);
		else
			m_pComp.setFrameDrawingMode(2);

		// Uses 61472 like the thickness setters, since the location affects how the frame is laid
		// out.
		m_pComp.UpdatePage(true, 61472);
	}

	//Text Color
	// 텍스트 색상 설정하기
	public string GetTextColor()
	{
		if (m_pComp == null)
			return "";

		// Converted from the stored integer with OZCDC.RGBToString, like the other colours.
		return OZCDC.RGBToString(m_pComp.getTextColor());
	}
	public void SetTextColor(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		m_pComp.setTextColor(OZCDC.RGBFromString(str));
		m_pComp.UpdatePage(true);
	}
	// 텍스트 라인 색상 설정하기
	public void SetTextLineColor(String str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
        // An empty string stores the fixed value -268435456 instead of going through
        // RGBFromString; any other string is parsed as a colour.
        if (zyuZ.IsEmpty(str))
            m_pComp.setTextLineColor(-268435456);
        else
            m_pComp.setTextLineColor(OZCDC.RGBFromString(str));
        m_pComp.UpdatePage(true);
	}

	//Font Name
	// 서체명 설정하기
	public string GetFontName()
	{
		if (m_pComp == null)
			return "";

		// The font name is read from XZdbq and returned as stored.
		return m_pComp.XZdbq();
	}
	public void SetFontName(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		// Stored first; the buffer is remade and the page refreshed afterwards so the new font is
		// used.
		m_pComp.setFontName(str);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Font Size
	// 서체 크기 설정하기
	public int GetFontSize()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.X1dbq();
	}
	public void SetFontSize(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Checked after the event call: a size of 0 or less is ignored silently, with no store, no
        // buffer change and no refresh.
        if (i <= 0)
            return;

		m_pComp.setFontSize(i);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Font Bold
	// 굵게 설정하기
	public bool IsFontBold()
	{
		if (m_pComp == null)
			return false;

		// Read as stored; the setter stores the flag unchanged and remakes the buffer with 16.
		return m_pComp.isFontBold();
	}
	public void SetFontBold(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setFontBold(b);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Font Italic
	// 기울임 꼴 설정하기
	public bool IsFontItalic()
	{
		if (m_pComp == null)
			return false;

		// Read as stored; SetFontItalic follows the same store, remake, refresh order as bold.
		return m_pComp.isFontItalic();
	}
	public void SetFontItalic(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setFontItalic(b);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Font UnderLine
	// 밑줄 설정하기
	public bool IsFontUnderLine()
	{
		if (m_pComp == null)
			return false;

		// Read as stored; SetFontUnderLine follows the same order as bold.
		return m_pComp.isFontUnderline();
	}
	public void SetFontUnderLine(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setFontUnderline(b);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Font StrikeOut
	// 취소선 설정하기
	public bool IsFontStrikeOut()
	{
		if (m_pComp == null)
			return false;

		// Read as stored; SetFontStrikeOut follows the same order as bold.
		return m_pComp.isFontStrikeOut();
	}
	public void SetFontStrikeOut(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setFontStrikeOut(b);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Text Direction

	// 문자열 진행방향 설정하기
	public string GetTextDirection()
	{
		if (m_pComp == null)
			return "";

        // The direction lives in the component's stretch code: 1 Horizontal, 2 Vertical, 3
        // Vertical2Bytes, 4 Clockwise, 5 CounterClockwise, 6 Horizontal2Bytes; any other code
        // gives "".
        switch (m_pComp.getStretch())
        {
            case 1:
                return "Horizontal";
            case 2:
                return "Vertical";
			case 3:
                return "Vertical2Bytes";
            case 4:
                return "Clockwise";
            case 5:
                return "CounterClockwise";
			case 6:
                return "Horizontal2Bytes";
        }
		return "";
	}
	public void SetTextDirection(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
        // Compares with JavaStringMethods.equals, not the CompareNoCase used by SetDataType; an
        // unmatched name leaves the stretch as it was, but the buffer is still remade and the page
        // refreshed.
        if (JavaStringMethods.equals(str, "Horizontal"))
            m_pComp.setStretch(1);
        else if (JavaStringMethods.equals(str, "Horizontal2Bytes"))
            m_pComp.setStretch(6);
        else if (JavaStringMethods.equals(str, "Vertical"))
            m_pComp.setStretch(2);
        else if (JavaStringMethods.equals(str, "Vertical2Bytes"))
            m_pComp.setStretch(3);
        else if (JavaStringMethods.equals(str, "Clockwise"))
            m_pComp.setStretch(4);
        else if (JavaStringMethods.equals(str, "CounterClockwise"))
            m_pComp.setStretch(5);

        m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
        m_pComp.UpdatePage(true);
	}
	//Horizontal Align

	// 가로 정렬 설정하기
	public string GetHorizontalTextAlignment()
	{
		if (m_pComp == null)
			return "";

		// Center is code 0 and Left is 1, so a zero value means centred, not left.
		switch (m_pComp.getHorzAlign())
		{
			case 1:
				return "Left";
			case 0:
				return "Center";
			case 2:
				return "Right";
			case 3:
				return "Distributed";
			case 4:
				return "Justify";
			default:
				return "";
		}
	}
	public void SetHorizontalTextAlignment(string strAlign)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        strAlign = zyuZ.CMD_Check_String(strAlign);
		// Stored through setAttr("HALIGN", ...) as the code's text form; matching ignores case,
		// and any unmatched name stores 4, reported as "Justify", so "Middle" given here ends up
		// as Justify.
		if (zyuZ.CompareNoCase(strAlign, "Left") == 0)
			m_pComp.setAttr("HALIGN", System.Convert.ToString(1));
		else if (zyuZ.CompareNoCase(strAlign, "Center") == 0)
			m_pComp.setAttr("HALIGN", System.Convert.ToString(0));
		else if (zyuZ.CompareNoCase(strAlign, "Right") == 0)
			m_pComp.setAttr("HALIGN", System.Convert.ToString(2));
		else if (zyuZ.CompareNoCase(strAlign, "Distributed") == 0)
			m_pComp.setAttr("HALIGN", System.Convert.ToString(3));
		else
			m_pComp.setAttr("HALIGN", System.Convert.ToString(4));
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//Vertical Align
	// 세로 정렬 설정하기
	public string GetVerticalTextAlignment()
	{
		if (m_pComp == null)
			return "";

		// Same layout as horizontal alignment: Middle is 0 and Top is 1.
		switch (m_pComp.getVertAlign())
		{
			case 1:
				return "Top";
			case 0:
				return "Middle";
			case 2:
				return "Bottom";
			case 3:
				return "Distributed";
			case 4:
				return "Justify";
			default:
				return "";
		}
	}
	public void SetVerticalTextAlignment(string strAlign)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        strAlign = zyuZ.CMD_Check_String(strAlign);
		// Stored through setAttr("VALIGN", ...); matching ignores case, and any unmatched name,
		// such as "Center", stores 4, read back as "Justify".
		if (zyuZ.CompareNoCase(strAlign, "Top") == 0)
			m_pComp.setAttr("VALIGN", System.Convert.ToString(1));
		else if (zyuZ.CompareNoCase(strAlign, "Middle") == 0)
			m_pComp.setAttr("VALIGN", System.Convert.ToString(0));
		else if (zyuZ.CompareNoCase(strAlign, "Bottom") == 0)
			m_pComp.setAttr("VALIGN", System.Convert.ToString(2));
		else if (zyuZ.CompareNoCase(strAlign, "Distributed") == 0)
			m_pComp.setAttr("VALIGN", System.Convert.ToString(3));
		else
			m_pComp.setAttr("VALIGN", System.Convert.ToString(4));
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Effect
	// 효과 설정하기
	public string GetEffect()
	{
		if (m_pComp == null)
			return "";

		// The code-to-name step is done by the static TextComponent.changeEffectToString, not by a
		// table in this class.
		return TextComponent.changeEffectToString(m_pComp.getEffect());
	}
	public void SetEffect(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		string t = str;
		// Codes are Basic 1, Shadow 2, Engrave 3, Outline 4, Hollow 5, Segments 6 and 3D 7, tested
		// in a different order; matching ignores case and an unmatched name leaves the effect
		// unchanged.
		if (zyuZ.CompareNoCase(t, "Basic") == 0)
			m_pComp.setEffect(1);
		else if (zyuZ.CompareNoCase(t, "Engrave") == 0)
			m_pComp.setEffect(3);
		else if (zyuZ.CompareNoCase(t, "Hollow") == 0)
			m_pComp.setEffect(5);
		else if (zyuZ.CompareNoCase(t, "Segments") == 0)
			m_pComp.setEffect(6);
		else if (zyuZ.CompareNoCase(t, "Shadow") == 0)
			m_pComp.setEffect(2);
		else if (zyuZ.CompareNoCase(t, "Outline") == 0)
			m_pComp.setEffect(4);
		else if (zyuZ.CompareNoCase(t, "3D") == 0)
			m_pComp.setEffect(7);
		// This setter refreshes without first calling reMakeBuffer, unlike the font setters.
		m_pComp.UpdatePage(true);
	}
	//CharacterSpacing
	// 문자 간격 설정하기
	public double GetCharacterSpacing()
	{
		if (m_pComp == null)
			return 0;

		// Returned as stored, with no unit conversion.
		return m_pComp.getSpacing();
	}
	public void SetCharacterSpacing(double f)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		// Stored as given, then the buffer is remade with 16 before the refresh.
		m_pComp.setSpacing(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//LineSpacing
	// 줄간격 설정하기
	public double GetLineSpacing()
	{
		if (m_pComp == null)
			return 0;

		// Line spacing is stored as the wrap space value and returned without conversion.
		return m_pComp.getWrapSpace();
	}
	public void SetLineSpacing(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Stored as given; like character spacing it remakes the buffer before the refresh.
        m_pComp.setWrapSpace(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//UseGradient
	// 색상 보간 설정하기
	public bool IsUseGradient()
	{
		if (m_pComp == null)
			return false;

		// The gradient flag is read through XEMq; the colour and type below are kept separately
		// from it.
		return m_pComp.XEMq();
	}
	public void SetUseGradient(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		m_pComp.setUseGradient(b);
		m_pComp.UpdatePage(true);
	}
	//GradientColor
	// 색상 보간색 설정하기
	public string GetGradientColor()
	{
		if (m_pComp == null)
			return "";

		// The second colour of the gradient, converted from its stored integer like the other
		// colours.
		return OZCDC.RGBToString(m_pComp.XsMq());
	}
	public void SetGradientColor(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		m_pComp.setGradientColor(OZCDC.RGBFromString(str));
		m_pComp.UpdatePage(true);
	}
	//GradientDirection
	//그라디언트 방향 설정하기	
	public string GetGradientDirection()
	{
		if (m_pComp == null)
			return "";

		// The gradient type packs two settings: a direction base (Vertical 1, Horizontal 2,
		// BackSlash 3, Slash 4) plus a start offset (Direct 0, Reverse 65536, FromEdge 4,
		// FromCenter 65540); for example 65538 is 65536 plus 2, a reversed horizontal gradient.
		// Code 0 is also read as Horizontal.
		int nType = m_pComp.XtMq();
		string str = "";
		switch (nType)
		{
			case 0:
			case 2:
			case 6:
			case 65538:
			case 65542:
				str = "Horizontal";
				break;
			case 1:
			case 5:
			case 65537:
			case 65541:
				str = "Vertical";
				break;
			case 4:
			case 8:
			case 65540:
			case 65544:
				str = "Slash";
				break;
			case 3:
			case 7:
			case 65539:
			case 65543:
				str = "BackSlash";
				break;
		}
		return str;
	}
	public void SetGradientDirection(String str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);

		string t = str;

        if (m_pComp != null)
        {
            // The current type is read first to keep the start offset: 65543 (65540 plus 3) keeps
            // 65540, and "Horizontal" then adds 2 to give 65542.
            int nType = m_pComp.XtMq();
			int useGradient = 0;
			switch (nType)
			{
				case 1:
				case 2:
				case 3:
				case 4:
					useGradient = 0;
					break;
				case 65537:
				case 65538:
				case 65539:
				case 65540:
					useGradient = 65536;
					break;
				case 0:
				case 5:
				case 6:
				case 7:
				case 8:
					useGradient = 4;
					break;
				case 65541:
				case 65542:
				case 65543:
				case 65544:
					useGradient = 65540;
					break;
			}

			// An unrecognised direction name leaves method at 0, so only the kept offset is
			// stored.
			int method = 0;
			if (JavaStringMethods.equals(t, "Horizontal"))
				method = 2;
			else if (JavaStringMethods.equals(t, "Vertical"))
				method = 1;
			else if (JavaStringMethods.equals(t, "Slash"))
				method = 4;
			else if (JavaStringMethods.equals(t, "BackSlash"))
				method = 3;

			method += useGradient;
			// The stored value replaces the whole packed type, so direction and start position are
			// written together.
			m_pComp.setGradientType(method);
			m_pComp.UpdatePage(true);
        }
    }
	//GradientStartPosition
	//그라디언트 시작 위치 설정하기
	public string GetGradientStartPosition()
	{
		if (m_pComp == null)
			return "";

		// Reads the start-position half of the same packed value GetGradientDirection decodes;
		// code 0 is reported as "FromEdge".
		int nType = m_pComp.XtMq();
		string str = "";
		switch (nType)
		{
			case 1:
			case 2:
			case 3:
			case 4:
				str = "Direct";
				break;
			case 65537:
			case 65538:
			case 65539:
			case 65540:
				str = "Reverse";
				break;
			case 0:
			case 5:
			case 6:
			case 7:
			case 8:
				str = "FromEdge";
				break;
			case 65541:
			case 65542:
			case 65543:
			case 65544:
				str = "FromCenter";
				break;
		}
		return str;
	}
	public void SetGradientStartPosition(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
        if (m_pComp != null)
        {
            // The reverse of SetGradientDirection: the direction base is recovered from the
            // current type and the new offset added, so current 2 with "FromCenter" gives 65542.
            int nType = m_pComp.XtMq();
			int newType = 0;
			switch (nType)
			{
				case 0:
				case 2:
				case 6:
				case 65538:
				case 65542:
					newType = 2;
					break;
				case 1:
				case 5:
				case 65537:
				case 65541:
					newType = 1;
					break;
				case 4:
				case 8:
				case 65540:
				case 65544:
					newType = 4;
					break;
				case 3:
				case 7:
				case 65539:
				case 65543:
					newType = 3;
					break;
			}

			// An unrecognised start name adds nothing, which stores the bare direction base, read
			// back as "Direct".
			int method = newType;
			string t = str;
			if (JavaStringMethods.equals(t, "FromEdge"))
				method = method + 4;
			else if (JavaStringMethods.equals(t, "FromCenter"))
				method = method + 65540;
			else if (JavaStringMethods.equals(t, "Direct"))
				method = method + 0;
			else if (JavaStringMethods.equals(t, "Reverse"))
				method = method + 65536;
			m_pComp.setGradientType(method);
			m_pComp.UpdatePage(true);
        }
    }

	//Text Auto Size
	// 문자열 자동 크기 맞추기
	public bool IsAutoSize()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.isAutoSize();
	}
	public void SetAutoSize(bool b)
	{
		if (m_pComp == null)
			return;

        // The three auto-size setters share code 33161120 for the event check.
        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33161120);

        m_pComp.setAutoSize(b);
		// Size flags refresh with false and do not remake the buffer.
		m_pComp.UpdatePage(false);
	}
	
	//EnableToShrink
	// 문자 크기 축소 가능 여부 - 문자가 개체 너비/높이를 초과할 경우 문자 크기를 축소하여 개체 너비/높이에 맞도록 자동 설정 합니다
	public bool IsEnableToShrink()
	{
		if (m_pComp == null)
			return false;

		// The shrink option is stored as isAutoSmaller on the component.
		return m_pComp.isAutoSmaller();
	}
	public void SetEnableToShrink(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33161120);

        m_pComp.setAutoSmaller(b);
		m_pComp.UpdatePage(false);
	}

	//Auto Font Size
	// 문자 행 넘침 자동 서체 크기 조절
	public string GetAutoFontSize()
	{
		if (m_pComp == null)
			return "";

		// Codes 0 False, 1 True, 2 SmallerOnly, 3 LargerOnly, the same numbering
		// GetPreferedFontSize uses for its type argument; other codes give "".
		int nSmaller = m_pComp.getAutoFontSize();
		if (nSmaller == 0)
			return "False";
		else if (nSmaller == 1)
			return "True";
		else if (nSmaller == 3)
			return "LargerOnly";
		else if (nSmaller == 2)
			return "SmallerOnly";
		else
			return "";
	}
	public void SetAutoFontSize(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33161120);

		str = zyuZ.CMD_Check_String(str);
		string t = str;
        // An unmatched name leaves the stored code unchanged, though the refresh still runs.
        if (JavaStringMethods.equals(t, "False"))
			m_pComp.setAutoFontSize(0);
        else if (JavaStringMethods.equals(t, "True"))
			m_pComp.setAutoFontSize(1);
		else if (JavaStringMethods.equals(t, "SmallerOnly"))
			m_pComp.setAutoFontSize(2);
		else if (JavaStringMethods.equals(t, "LargerOnly"))
			m_pComp.setAutoFontSize(3);

		m_pComp.UpdatePage(false);
	}

	//WordWrap
	// word wrap 여부
	public bool IsWordWrap()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.isWordWrap();
	}
	public void SetWordWrap(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Word wrap changes line layout, so the buffer is remade with 16 before the refresh.
        m_pComp.setWordWrap(b);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//WordWrapType
	// WordWrap Type
	public string GetWordWrapType()
	{
		if (m_pComp == null)
			return "";

		int nType = m_pComp.getWordWrapType();
		// The code is turned into text by TextComponent.getWordWrapTypeString, not by a table
		// here.
		return TextComponent.getWordWrapTypeString(nType);
	}
	public void SetWordWrapType(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);

		string t = str;
        // Lower-cased so matching ignores case; "default" stores 1, otherwise flags are ORed from
        // substrings: "ignorespace" adds 2 and "nonasciiword" adds 4, so
        // "IgnoreSpace,NonAsciiWord" stores 6, and a string with neither stores 1.
        t = t.ToLower();
        if (JavaStringMethods.equals(t, "default"))
            m_pComp.setWordWrapType(1);
        else
        {
            int useWordWrapType = 0;
            if (t.IndexOf("ignorespace") >= 0)
                useWordWrapType |= 2;
            if (t.IndexOf("nonasciiword") >= 0)
                useWordWrapType |= 4;

            if (useWordWrapType == 0)
                useWordWrapType = 1;

            m_pComp.setWordWrapType(useWordWrapType);
		}
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//IsRefCopy
	// 레퍼런스 데이터 복사 여부
	public bool IsRefCopy()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.isRefCopy();
	}
	public void SetRefCopy(bool b)
	{
		if (m_pComp == null)
			return;

		// Uses its own event code, 33157056, not shared with the other flag setters.
		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33157056);

		m_pComp.setRefCopy(b);
		m_pComp.UpdatePage(false);
	}
	//CRLF to LF
	// 문자열 내의 CR+LF를 LF로 처리
	public bool IsCRLFToLF()
	{
		if (m_pComp == null)
			return false;

		// The CRLF conversion flag is read through Xoebq.
		return m_pComp.Xoebq();
	}
    public void SetCRLFToLF(bool b)
    {
        if (m_pComp == null)
            return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);
		
        m_pComp.setCRLFtoLF(b);
		m_pComp.UpdatePage(false);
    }

	//Movable
	// 이동 여부
	public bool IsMovable()
	{
		if (m_pComp == null)
			return false;

		// Movable, Editable and Changeable setters all use code 33156992 and refresh with false.
		return m_pComp.isMovable();
	}
	public void SetMovable(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

		m_pComp.setMovable(b);
		m_pComp.UpdatePage(false);
	}

	//Editable	
	// 편집 가능
	public virtual bool IsEditable()
	{
		if (m_pComp == null)
			return false;

		// Virtual, so a derived command can report editability differently.
		return m_pComp.isEditable();
	}
	public virtual void SetEditable(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

		m_pComp.setEditable(b);
		m_pComp.UpdatePage(false);
	}

	//Changeable
	// 크기 조절 여부 - 개체 크기 조절(이동 포함) 여부
	public bool IsChangeable()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.isChangeable();
	}
	public void SetChangeable(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

		m_pComp.setChangeable(b);
		m_pComp.UpdatePage(false);
	}

	//Visible
	// 보이기 여부
	public bool IsVisible()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.IsVisible();
	}
	public void SetVisible(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.SetVisible(b);
		// Visibility refreshes with true and 126992, a larger set than the 32 used by colour
		// changes.
		m_pComp.UpdatePage(true, 126992);
	}

	//Printable
	// 인쇄 여부
	public bool IsPrintable()
	{
		if (m_pComp == null)
			return false;

		// The component stores NoPrint, so Printable is its negation in both getter and setter.
		return !(m_pComp.isNoPrint());
	}
	public void SetPrintable(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setNoPrint(!b);
		m_pComp.UpdatePage(false);
	}
	//IData
	//OZDBItem의 ODI 속성 설정
	public string GetODIName()
	{
		if (m_pComp == null)
			return "";

		// ODIName and ParameterSetName read and write the same stored field, so setting either
		// changes both.
		return m_pComp.getODIName();
	}
    public void SetODIName(string str)
    {
        if (m_pComp == null)
            return;

        m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

        str = zyuZ.CMD_Check_String(str);
		m_pComp.setODIName(str);
        m_pComp.UpdatePage(false);
    }
	public string GetParameterSetName()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.getODIName();
	}
	public void SetParameterSetName(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

		str = zyuZ.CMD_Check_String(str);
		m_pComp.setODIName(str);
		m_pComp.UpdatePage(false);
	}

	//Parameter Name
	// Parameter Column Name
	public string GetParameterName()	
	{
		if (m_pComp == null)
			return "";

		// ParameterName, FieldName, ResourceName and SystemFieldName all share this stored column
		// name.
		return m_pComp.XXbbq();
	}
	public void SetParameterName(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

		m_pComp.setColumnName(str);
		m_pComp.UpdatePage(false);
	}

	//Field Name
	// Column Name
	public string GetDataSetName()
	{
		if (m_pComp == null)
			return "";

		// The data set name is read through getDataSourceName and returned as stored.
		return m_pComp.getDataSourceName();
	}
	public void SetDataSetName(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

		m_pComp.setDataSourceName(str);
		m_pComp.UpdatePage(false);
	}

	public string GetFieldName()
	{
		if (m_pComp == null)
			return "";

		// Same field as GetParameterName, reached under another script name.
		return m_pComp.XXbbq();
	}
	public void SetFieldName(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);
		m_pComp.setColumnName(str);
		m_pComp.UpdatePage(false);
	}
	public string GetResourceName()
	{
		// ResourceName is another name for the field name; both directions delegate.
		return GetFieldName();
	}
	public void SetResourceName(string str)
	{
		SetFieldName(str);
	}

	//Null Type
	public string GetNullType()
	{
		if (m_pComp == null)
			return "";

		// Codes 1 to 7 map to None, Slash, BackSlash, Cross, Empty, Zero and Dash; any other code
		// gives "".
		int nV = m_pComp.Xfebq();
		if (nV == 1)
			return "None";
		else if (nV == 2)
			return "Slash";
		else if (nV == 3)
			return "BackSlash";
		else if (nV == 4)
			return "Cross";
		else if (nV == 5)
			return "Empty";
		else if (nV == 6)
			return "Zero";
		else if (nV == 7)
			return "Dash";
		else
			return "";
	}
	public void SetNullType(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);
		// Uses ThrowJSEventExcuteAllow(24); an unmatched name leaves the null type unchanged, yet
		// the page is refreshed.
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(24);

		string t = str;
		if (JavaStringMethods.equals(t, "None"))
			m_pComp.setNullType(1);
        else if (JavaStringMethods.equals(t, "Slash"))
			m_pComp.setNullType(2);
        else if (JavaStringMethods.equals(t, "BackSlash"))
			m_pComp.setNullType(3);
        else if (JavaStringMethods.equals(t, "Cross"))
			m_pComp.setNullType(4);
        else if (JavaStringMethods.equals(t, "Empty"))
			m_pComp.setNullType(5);
        else if (JavaStringMethods.equals(t, "Zero"))
			m_pComp.setNullType(6);
        else if(JavaStringMethods.equals(t, "Dash"))
			m_pComp.setNullType(7);
		m_pComp.UpdatePage(true);
	}
	//Distinct Field
	public string GetDistinctFieldName()
	{
		if(m_pComp == null)
			return "";

		// This getter runs an Allow(26) check before reading, as the other grouping and summary
		// getters do.
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		return m_pComp.X3bbq();
	}
	public void SetDistinctFieldName(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);
		// The distinct and condition field setters do not call UpdatePage.
		m_pComp.setDistinctColumnName(str);
	}
	//Condition Field
	public string GetConditionFieldName()
	{
		if (m_pComp == null)
			return "";

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		// The condition column is read through XYbbq after the same Allow(26) check.
		return m_pComp.XYbbq();
	}
	public void SetConditionFieldName(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);
		m_pComp.setConditionColumnName(str);
	}

	//Summary Type
	public string GetSummaryType()
	{
		if (m_pComp == null)
			return "";

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		// Codes 0 to 4 and 6 are named; 5 and anything else give "".
		int nType = m_pComp.XAcbq();
		if (nType == 0) // OZSummary.SAT_NONE
			return "None";
		else if (nType == 1) // OZSummary.SAT_SUM
			return "Sum";
		else if (nType == 2) // OZSummary.SAT_AVG
			return "Avg";
		else if (nType == 3) // OZSummary.SAT_MAX
			return "Max";
		else if (nType == 4) // OZSummary.SAT_MIN
			return "Min";
		else if (nType == 6)
			return "Cnt";
		return "";
	}
	public void SetSummaryType(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(24);

		string t = str;
		// An unmatched name leaves the summary type unchanged; no refresh follows.
		if (JavaStringMethods.equals(t, "None"))
			m_pComp.setSummryType(0);
		else if (JavaStringMethods.equals(t, "Sum"))
			m_pComp.setSummryType(1);
		else if (JavaStringMethods.equals(t, "Avg"))
			m_pComp.setSummryType(2);
		else if (JavaStringMethods.equals(t, "Max"))
			m_pComp.setSummryType(3);
		else if (JavaStringMethods.equals(t, "Min"))
			m_pComp.setSummryType(4);
		else if (JavaStringMethods.equals(t, "Cnt"))
			m_pComp.setSummryType(6);
	}

	//Prior Label
	public virtual string GetPriorLabel()
	{
		if(m_pComp == null)
			return "";

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		string str = m_pComp.Xlcbq();
		// An empty parent name is reported as "Root", and SetPriorLabel turns "Root" back into "",
		// so the two round-trip.
		if (JavaStringMethods.equals(str, ""))
			str = "Root";
		return str;

	}
	public virtual void SetPriorLabel(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

		// "Root" is stored as an empty parent name, the form GetPriorLabel reads back as "Root".
		if (JavaStringMethods.equals(str, "Root"))
			str = "";

		m_pComp.setParentLabelName(str);

	}

	//Fix New Page
	public bool IsFixNewPage()
	{
		if (m_pComp == null)
			return false;

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		// Read after the Allow(26) check; the setter uses Allow(24) and does not refresh.
		return m_pComp.XKcbq();
	}
	public void SetFixNewPage(bool b)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(24);
		m_pComp.setFixedNewPage(b);
	}

	//Grouping Rule
	public string GetGroupingRule()
	{
		if (m_pComp == null)
			return "";

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		// Codes 1 to 4 map to Remove, EmptyData, EmptyDataAndRunScript and Merge; any other code
		// gives "".
		int nType = m_pComp.Xacbq();
		if (nType == 1)
			return "Remove";
		else if (nType == 2)
			return "EmptyData";
		else if (nType == 3)
			return "EmptyDataAndRunScript";
		else if (nType == 4)
			return "Merge";
		else
			return "";
	}
	public void SetGroupingRule(string str)
	{
		if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(24);

		string t = str;
		// An unmatched name leaves the rule unchanged; this setter does not refresh the page.
		if (JavaStringMethods.equals(t, "Remove"))
			m_pComp.setGroupingRule(1);
		else if (JavaStringMethods.equals(t, "EmptyData"))
			m_pComp.setGroupingRule(2);
		else if (JavaStringMethods.equals(t, "EmptyDataAndRunScript"))
			m_pComp.setGroupingRule(3);
		else if (JavaStringMethods.equals(t, "Merge"))
			m_pComp.setGroupingRule(4);
	}

    //System Field Name
	// 시스템 데이터 명 
    public string GetSystemFieldName()
    {
        if (m_pComp == null)
			return "";

        // Stored names use underscores and slashes; this maps them to script names, for example
        // "Page_Of_Total" to "PageOfTotal" and "Date/Time" to "DateTime", and returns any other
        // stored name unchanged.
        string varName = m_pComp.XXbbq();
		if (JavaStringMethods.equals(varName, "Date"))
			varName = "Date";
		else if (JavaStringMethods.equals(varName, "Time"))
			varName = "Time";
		else if (JavaStringMethods.equals(varName, "Date/Time"))
			varName = "DateTime";
		else if (JavaStringMethods.equals(varName, "Page_Number"))
			varName = "PageNumber";
		else if (JavaStringMethods.equals(varName, "Total_Page"))
			varName = "TotalPage";
		else if (JavaStringMethods.equals(varName, "Page_Of_Total"))
			varName = "PageOfTotal";
		else if (JavaStringMethods.equals(varName, "Created_Date"))
			varName = "CreatedDate";
		else if (JavaStringMethods.equals(varName, "Created_Time"))
			varName = "CreatedTime";
		else if (JavaStringMethods.equals(varName, "Created_Date/Time"))
			varName = "CreatedDateTime";
		else if (JavaStringMethods.equals(varName, "User_Name"))
			varName = "UserName";
		else if (JavaStringMethods.equals(varName, "User_ID"))
			varName = "UserID";
		else if (JavaStringMethods.equals(varName, "Creator_Name"))
			varName = "CreatorName";
		else if (JavaStringMethods.equals(varName, "Creator_ID"))
			varName = "CreatorID";
		else if (JavaStringMethods.equals(varName, "Location_Address"))
			varName = "LocationAddress";
        return varName;
    }
    public void SetSystemFieldName(string str)
    {
        if (m_pComp == null)
			return;

		str = zyuZ.CMD_Check_String(str);
		
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(8);

        // The reverse mapping, so "CreatedDateTime" is stored as "Created_Date/Time"; names
        // outside this list are stored as given.
        if (JavaStringMethods.equals(str, "Date"))
            str = "Date";
        else if (JavaStringMethods.equals(str, "Time"))
            str = "Time";
        else if (JavaStringMethods.equals(str, "DateTime"))
            str = "Date/Time";
        else if (JavaStringMethods.equals(str, "PageNumber"))
            str = "Page_Number";
		else if (JavaStringMethods.equals(str, "TotalPage"))
            str = "Total_Page";
		else if (JavaStringMethods.equals(str, "PageOfTotal"))
            str = "Page_Of_Total";
		else if (JavaStringMethods.equals(str, "CreatedDate"))
            str = "Created_Date";
        else if (JavaStringMethods.equals(str, "CreatedTime"))
            str = "Created_Time";
        else if (JavaStringMethods.equals(str, "CreatedDateTime"))
            str = "Created_Date/Time";
        else if(JavaStringMethods.equals(str, "UserName"))
            str = "User_Name";
        else if (JavaStringMethods.equals(str, "UserID"))
            str = "User_ID";
		else if (JavaStringMethods.equals(str, "CreatorName"))
            str = "Creator_Name";
		else if (JavaStringMethods.equals(str, "CreatorID"))
            str = "Creator_ID";
        // Writes the same column name field used by SetFieldName and SetParameterName.
        m_pComp.setColumnName(str);
        m_pComp.UpdatePage(false);
    }
	
    //Page Separator
	public string GetPageSeparator()
	{
		if (m_pComp == null)
			return "";

		// The page separator is read through Xzcbq and returned as stored.
		return m_pComp.Xzcbq();
	}
    public void SetPageSeparator(string str)
    {
        if (m_pComp == null)
            return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

        str = zyuZ.CMD_Check_String(str);
        m_pComp.setSeperator(str);		
		m_pComp.UpdatePage(false);
	}

	//Expression
	public string GetExpression()
	{
		if (m_pComp == null)
			return "";

        // The expression getter runs an Allow(26) check before reading, and the setter uses
        // Allow(24).
        m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26);

		return m_pComp.X7bbq();
	}
    public void SetExpression(string str)
    {
        if (m_pComp == null)
            return;

        str = zyuZ.CMD_Check_String(str);

		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(24);

        m_pComp.setExpression(str);
        m_pComp.UpdatePage(false);
	}

    //Barcode Style
	// 바코드 스타일
    public string GetBarcodeStyle()
    {
        if (m_pComp == null)
            return "";

        // Each named style has its own code; variants of a base style add larger values to it, as
        // in 65538, which is 65536 plus the CODE39 code 2, and 1114114, which is 1048576 plus
        // 65536 plus 2. Unlisted codes give "".
        int style = m_pComp.getBarStyle();
		switch (style)
		{
			case 1:
				return "CODE11";
			case 65537:
				return "CODE11_MOD11";

			case 131073:
				return "CODE11_MOD11_MOD11";

			case 2:
				return "CODE39";

			case 65538:
				return "CODE39_MOD43";

			case 1048578:
				return "CODE39EXTENDED";

			case 1114114:
				return "CODE39EXTENDED_MOD43";

			case 3:
				return "CODE93";

			case 65539:
				return "CODE93_MOD47";

			case 1048579:
				return "CODE93FULL";

			case 1114115:
				return "CODE93FULL_MOD47";

			case 5:
				return "EAN8";

			case 2097157:
				return "EAN8PLUS2";

			case 4194309:
				return "EAN8PLUS5";

			case 6:
				return "EAN13";

			case 2097158:
				return "EAN13PLUS2";

			case 4194310:
				return "EAN13PLUS5";

			case 10:
				return "UPCA";
			case 2097162:
				return "UPCAPLUS2";

			case 4194314:
				return "UPCAPLUS5";

			case 11:
				return "UPCE";
			case 2097163:
				return "UPCEPLUS2";

			case 4194315:
				return "UPCEPLUS5";

			case 13:
				return "MSI";

			case 65549:
				return "MSI_MOD10";

			case 131085:
				return "MSI_MOD11";

			case 262157:
				return "MSI_MOD10_MOD10";

			case 524301:
				return "MSI_MOD10_MOD11";

			case 14:
				return "CODABAR";

			case 65550:
				return "CODABAR_MOD16";

			case 16:
				return "STANDARD2OF5";

			case 65552:
				return "STANDARD2OF5_MOD10";

			case 17:
				return "INDUSTRIAL2OF5";

			case 65553:
				return "INDUSTRIAL2OF5_MOD10";

			case 18:
				return "INTERLEAVED2OF5";

			case 65554:
				return "INTERLEAVED2OF5_MOD10";

			case 20:
				return "OPC";

			case 65556:
				return "OPC_MOD10";

			case 19:
				return "POSTNET";

			case 21:
				return "CODE128A";

			case 65569:
				return "CODE128A_MOD103";

			case 22:
				return "CODE128B";

			case 65570:
				return "CODE128B_MOD103";

			case 23:
				return "CODE128C";

			case 65571:
				return "CODE128C_MOD103";

			case 24:
				return "CODE128AUTO";

			case 65572:
				return "CODE128AUTO_MOD103";
		}
		return "";
    }
    public void SetBarcodeStyle(string str)
    {
        if (m_pComp == null)
            return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);

		string barCode = str;
		// Names must match one entry of the list below; an unmatched name leaves the style
		// unchanged, though the buffer is still remade and the page refreshed.
		if (JavaStringMethods.equals(barCode, "CODE11"))
			m_pComp.setBarStyle(1);
		else if (JavaStringMethods.equals(barCode, "CODE11_MOD11"))
			m_pComp.setBarStyle(65537);
		else if (JavaStringMethods.equals(barCode, "CODE11_MOD11_MOD11"))
			m_pComp.setBarStyle(131073);
		else if (JavaStringMethods.equals(barCode, "CODE39"))
			m_pComp.setBarStyle(2);
		else if (JavaStringMethods.equals(barCode, "CODE39_MOD43"))
			m_pComp.setBarStyle(65538);
		else if (JavaStringMethods.equals(barCode, "CODE39EXTENDED")) // CODE39_EXT
			m_pComp.setBarStyle(1048578);
		else if (JavaStringMethods.equals(barCode, "CODE39EXTENDED_MOD43")) // CODE39_EXT_MOD43
			m_pComp.setBarStyle(1114114);
		else if (JavaStringMethods.equals(barCode, "CODE93"))
			m_pComp.setBarStyle(3);
		else if (JavaStringMethods.equals(barCode, "CODE93_MOD47"))
			m_pComp.setBarStyle(65539);
		else if (JavaStringMethods.equals(barCode, "CODE93FULL"))
			m_pComp.setBarStyle(1048579);
		else if (JavaStringMethods.equals(barCode, "CODE93FULL_MOD47"))
			m_pComp.setBarStyle(1114115);
		else if (JavaStringMethods.equals(barCode, "EAN8"))
			m_pComp.setBarStyle(5);
		else if (JavaStringMethods.equals(barCode, "EAN8PLUS2"))
			m_pComp.setBarStyle(2097157);
		else if (JavaStringMethods.equals(barCode, "EAN8PLUS5"))
			m_pComp.setBarStyle(4194309);
		else if (JavaStringMethods.equals(barCode, "EAN13"))
			m_pComp.setBarStyle(6);
		else if (JavaStringMethods.equals(barCode, "EAN13PLUS2"))
			m_pComp.setBarStyle(2097158);
		else if (JavaStringMethods.equals(barCode, "EAN13PLUS5"))
			m_pComp.setBarStyle(4194310);
		else if (JavaStringMethods.equals(barCode, "UPCA")) // UCPA
			m_pComp.setBarStyle(10);
		else if (JavaStringMethods.equals(barCode, "UPCAPLUS2"))
			m_pComp.setBarStyle(2097162);
		else if (JavaStringMethods.equals(barCode, "UPCAPLUS5"))
			m_pComp.setBarStyle(4194314);
		else if (JavaStringMethods.equals(barCode, "UPCE")) // UCPE
			m_pComp.setBarStyle(11);
		else if (JavaStringMethods.equals(barCode, "UPCEPLUS2"))
			m_pComp.setBarStyle(2097163);
		else if (JavaStringMethods.equals(barCode, "UPCEPLUS5"))
			m_pComp.setBarStyle(4194315);
		else if (JavaStringMethods.equals(barCode, "MSI"))
			m_pComp.setBarStyle(13);
		else if (JavaStringMethods.equals(barCode, "MSI_MOD10"))
			m_pComp.setBarStyle(65549);
		else if (JavaStringMethods.equals(barCode, "MSI_MOD11"))
			m_pComp.setBarStyle(131085);
		else if (JavaStringMethods.equals(barCode, "MSI_MOD10_MOD10"))
			m_pComp.setBarStyle(262157);
		else if (JavaStringMethods.equals(barCode, "MSI_MOD10_MOD11"))
			m_pComp.setBarStyle(524301);
		else if (JavaStringMethods.equals(barCode, "CODABAR"))
			m_pComp.setBarStyle(14);
		else if (JavaStringMethods.equals(barCode, "CODABAR_MOD16"))
			m_pComp.setBarStyle(65550);
		else if (JavaStringMethods.equals(barCode, "STANDARD2OF5"))
			m_pComp.setBarStyle(16);
		else if (JavaStringMethods.equals(barCode, "STANDARD2OF5_MOD10"))
			m_pComp.setBarStyle(65552);
		else if (JavaStringMethods.equals(barCode, "INDUSTRIAL2OF5"))
			m_pComp.setBarStyle(17);
		else if (JavaStringMethods.equals(barCode, "INDUSTRIAL2OF5_MOD10"))
			m_pComp.setBarStyle(65553);
		else if (JavaStringMethods.equals(barCode, "INTERLEAVED2OF5"))
			m_pComp.setBarStyle(18);
		else if (JavaStringMethods.equals(barCode, "INTERLEAVED2OF5_MOD10"))
			m_pComp.setBarStyle(65554);
		else if (JavaStringMethods.equals(barCode, "OPC"))
			m_pComp.setBarStyle(20);
		else if (JavaStringMethods.equals(barCode, "OPC_MOD10"))
			m_pComp.setBarStyle(65556);
		else if (JavaStringMethods.equals(barCode, "POSTNET"))
			m_pComp.setBarStyle(19);
		else if (JavaStringMethods.equals(barCode, "CODE128A"))
			m_pComp.setBarStyle(21);
		else if (JavaStringMethods.equals(barCode, "CODE128A_MOD103"))
			m_pComp.setBarStyle(65569);
		else if (JavaStringMethods.equals(barCode, "CODE128B"))
			m_pComp.setBarStyle(22);
		else if (JavaStringMethods.equals(barCode, "CODE128B_MOD103"))
			m_pComp.setBarStyle(65570);
		else if (JavaStringMethods.equals(barCode, "CODE128C"))
			m_pComp.setBarStyle(23);
		else if (JavaStringMethods.equals(barCode, "CODE128C_MOD103"))
			m_pComp.setBarStyle(65571);
		else if (JavaStringMethods.equals(barCode, "CODE128AUTO"))
			m_pComp.setBarStyle(24);
		else if (JavaStringMethods.equals(barCode, "CODE128AUTO_MOD103"))
			m_pComp.setBarStyle(65572);

		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
    }
	//Barcode DataGap
	public double GetBarcodeDataGap()
	{
		if (m_pComp == null)
			return 0;

		// The data gap is held in pixels and converted to the template unit, like margins.
		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.getBarDataGap());
	}
	public void SetBarcodeDataGap(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Converted to pixels before storing, matching the conversion in the getter.
        f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setBarDataGap(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode DataPosition
	// 바코드 문자 위치
	public string GetBarcodeDataPosition()
	{
		if (m_pComp == null)
			return "";

		// 0 None, 1 Top, 2 Bottom; other codes give "".
		int nV = m_pComp.getBarDataPosition();
		switch (nV)
		{
			case 0:
				return "None";
			case 1:
				return "Top";
			case 2:
				return "Bottom";
			default:
				return "";
		}
	}
	public void SetBarcodeDataPosition(string str)
	{
		if (m_pComp == null)
			return;

		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

		str = zyuZ.CMD_Check_String(str);
		string t = str;
		if (JavaStringMethods.equals(t, "None"))
			m_pComp.setBarDataPosition(0);
		else if (JavaStringMethods.equals(t, "Top"))
			m_pComp.setBarDataPosition(1);
		else if (JavaStringMethods.equals(t, "Bottom"))
			m_pComp.setBarDataPosition(2);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Margin
	// 바코드 여백
	public double GetBarcodeMargin()
	{
		if (m_pComp == null)
			return 0;

		// The barcode margin is returned as stored, with no pixel or unit conversion, unlike the
		// data gap.
		return m_pComp.getBarMargins();
	}
	public void SetBarcodeMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setBarMargins(f);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Horizontal Align
	// 바코드 가로 정렬
	public string GetBarcodeHorizontalAlign()
	{
		if (m_pComp == null)
			return "";

		// 0 Left, 1 Center, 2 Right; other codes give "".
		int nAlign = m_pComp.getBarHorizontalAlignment();
		switch (nAlign)
		{
			case 0: // TBarcode.HA_LEFT
				return "Left";
			case 1: // TBarcode.HA_CENTER
				return "Center";
			case 2: // TBarcode.HA_RIGHT
				return "Right";
			default:
				return "";
		}
	}
	public void SetBarcodeHorizontalAlign(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		string t = str;
		if (JavaStringMethods.equals(t, "Left"))
			m_pComp.setBarHorizontalAlignment(0); // TBarcode.HA_LEFT
		else if (JavaStringMethods.equals(t, "Center"))
			m_pComp.setBarHorizontalAlignment(1); // TBarcode.HA_CENTER
		else if (JavaStringMethods.equals(t, "Right"))
			m_pComp.setBarHorizontalAlignment(2); // TBarcode.HA_RIGHT
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Ratio
	// 바코드 굵기 비율
	public int GetBarcodeRatio()
	{
		if (m_pComp == null)
			return 0;

		// Returned as stored; the setter passes any integer through to setBarRatio.
		return m_pComp.getBarRatio();
	}
	public void SetBarcodeRatio(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setBarRatio(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Scale
	// 바코드 크기 비율, Define the width of the narrowest bar or the distance between the beginning of one bar and the beginning of the next bar (unit:Pixel)
	public double GetBarcodeScale()
	{
		if (m_pComp == null)
			return 0;

		// Returned as stored; the existing comment gives the unit as pixels, and no conversion is
		// applied here.
		return m_pComp.getBarScale();
	}
	public void SetBarcodeScale(double i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setBarScale(i);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Printing Scale
	// 바코드 인쇄비율
	public int GetBarcodePrintingScale()
	{
		if (m_pComp == null)
			return 0;

		// Printing scale changes refresh with false and do not remake the buffer.
		return m_pComp.getBarAPrintScale();
	}
	public void SetBarcodePrintingScale(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setBarAPrintScale(i);
		m_pComp.UpdatePage(false);
	}
	//Barcode Rotation
	// 바코드 회전
	public int GetBarcodeRotation()
	{
		if (m_pComp == null)
			return 0;

		// Stored codes become degrees: 1 gives 90 and 2 gives 270; any other code, such as 0, is
		// returned unchanged.
		int rotate = m_pComp.getBarRotation();
		if (rotate == 1) // TBarcode.R_CW
			return 90;
		else if (rotate == 2) // TBarcode.R_CCW
			return 270;
		else
			return rotate;
	}
	public void SetBarcodeRotation(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        int nRotate = 0;
		// Only 90 and 270 are recognised; any other angle, including 180, stores 0.
		if (i == 90)
			nRotate = 1; // TBarcode.R_CW
		else if (i == 270)
			nRotate = 2; // TBarcode.R_CCW

		m_pComp.setBarRotation(nRotate);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode Title
	// 바코드 문자
	public string GetBarcodeTitle()
	{
		if (m_pComp == null)
			return "";

		// The barcode title text is returned as stored.
		return m_pComp.getBarTitle();
	}
	public void SetBarcodeTitle(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);		
		m_pComp.setBarTitle(str);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode TitleGap
	// 바코드 문자 여백
	public double GetBarcodeTitleGap()
	{
		if (m_pComp == null)
			return 0;

		// The title gap is converted from pixels to the template unit, like the data gap.
		return m_pComp.xmjbQ.ConvertPixelToUnit(m_pComp.getBarTextGap());
	}
	public void SetBarcodeTitleGap(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        f = m_pComp.xmjbQ.ConvertUnitToPixel(f);
		m_pComp.setBarTextGap(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode TitlePosition
	// 바코드 문자 위치
	public string GetBarcodeTitlePosition()
	{
		if (m_pComp == null)
			return "";

		// 0 None, 1 Top, 2 Bottom; other codes give "".
		int nPosition = m_pComp.getBarTextPosition();
		switch (nPosition)
		{
			case 0: // TBarcode.TA_NONE
				return "None";
			case 1: // TBarcode.TA_TOP
				return "Top";
			case 2: // TBarcode.TA_BOTTOM
				return "Bottom";
			default:
				return "";
		}
	}
	public void SetBarcodeTitlePosition(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		string t = str;
		if (JavaStringMethods.equals(t, "None"))
			m_pComp.setBarTextPosition(0); // TBarcode.TA_NONE
		else if (JavaStringMethods.equals(t, "Top"))
			m_pComp.setBarTextPosition(1); // TBarcode.TA_TOP
		else if (JavaStringMethods.equals(t, "Bottom"))
			m_pComp.setBarTextPosition(2); // TBarcode.TA_BOTTOM
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Barcode ErrorOption
	// 에러 발생시 동작 정의
	public string GetBarcodeErrorOption()
	{
		if (m_pComp == null)
			return "";

		// The option is a bit set (1 ShowErrorData, 2 ShowErrorSize, 4 ShowEmptyData) listed in
		// that order and joined by commas, so 5 gives "ShowErrorData,ShowEmptyData" and 0 gives
		// "".
		int nError = m_pComp.XTbbq();
		OZVector<string> strV = new OZVector<string>();
		if ((nError & 1) != 0) // TBarcode.SHOW_ERR_DATA
			strV.Add("ShowErrorData");
		if ((nError & 2) != 0) // TBarcode.SHOW_ERR_SIZE
			strV.Add("ShowErrorSize");
		if ((nError & 4) != 0) // TBarcode.SHOW_EMPTY_DATA
			strV.Add("ShowEmptyData");

		string str = "";
		int nCnt = strV.GetCount();
		for (int i = 0; i < nCnt; i++)
		{
			if (i != 0)
				str += ",";
			str += strV.GetAt(i);
		}
		return str;
	}
	public void SetBarcodeErrorOption(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
		int nError = 0;
		string str2 = str;
		// Each name is found by substring search, so order and separators do not matter; the value
		// starts at 0 and replaces the old one, so a name left out clears its flag.
		if (str2.IndexOf("ShowErrorData") >= 0) // TBarcode.SHOW_ERR_DATA
			nError |= 1;
		if (str2.IndexOf("ShowErrorSize") >= 0) // TBarcode.SHOW_ERR_SIZE
			nError |= 2;
		if (str2.IndexOf("ShowEmptyData") >= 0) // TBarcode.SHOW_EMPTY_DATA
			nError |= 4;
		m_pComp.setBarErrorOption(nError);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//Image Align
	// 이미지 정렬
    public string GetImageAlign()
    {
        // ImageAlign and PDF417ImageAlign read and write the same image style.
        return GetPDF417ImageAlign();
    }
    public void SetImageAlign(string str)
    {
        SetPDF417ImageAlign(str);
    }

	//PDF417Image Align
	public string GetPDF417ImageAlign() 
	{
		if (m_pComp == null)
			return "";

		// Codes 0 to 3 and 5 to 17 are named; 4 and anything else give "".
		int useImage = m_pComp.Xfcbq();
		switch (useImage)
		{
			case 0:
				return "Normal";
			case 1:
				return "Center";
			case 2:
				return "Fit";
			case 3:
				return "Tile";
			case 5:
				return "FitByWidth";
			case 6:
				return "FitByHeight";
			case 7:
				return "Isotropic";
			case 15:
				return "FitByWidth_Center";
			case 16:
				return "FitByHeight_Center";
			case 17:
				return "Isotropic_Center";
			case 8:
				return "TopCenter";
			case 9:
				return "TopRight";
			case 10:
				return "MiddleLeft";
			case 11:
				return "MiddleRight";
			case 12:
				return "BottomLeft";
			case 13:
				return "BottomCenter";
			case 14:
				return "BottomRight";
			default:
				return "";
		}
	}
	public void SetPDF417ImageAlign(string str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);

		string t = str;
		// An unmatched name leaves the image style unchanged; this setter refreshes without
		// remaking the buffer.
		if (JavaStringMethods.equals(t, "Normal"))
			m_pComp.setImageStyle(0);
		else if (JavaStringMethods.equals(t, "Center"))
			m_pComp.setImageStyle(1);
		else if (JavaStringMethods.equals(t, "Fit"))
			m_pComp.setImageStyle(2);
		else if (JavaStringMethods.equals(t, "Tile"))
			m_pComp.setImageStyle(3);
		else if (JavaStringMethods.equals(t, "FitByWidth"))
			m_pComp.setImageStyle(5);
		else if (JavaStringMethods.equals(t, "FitByHeight"))
			m_pComp.setImageStyle(6);
		else if (JavaStringMethods.equals(t, "Isotropic"))
			m_pComp.setImageStyle(7);
		else if (JavaStringMethods.equals(t, "FitByWidth_Center"))
			m_pComp.setImageStyle(15);
		else if (JavaStringMethods.equals(t, "FitByHeight_Center"))
			m_pComp.setImageStyle(16);
		else if (JavaStringMethods.equals(t, "Isotropic_Center"))
			m_pComp.setImageStyle(17);
		else if (JavaStringMethods.equals(t, "TopCenter"))
			m_pComp.setImageStyle(8);
		else if (JavaStringMethods.equals(t, "TopRight"))
			m_pComp.setImageStyle(9);
		else if (JavaStringMethods.equals(t, "MiddleLeft"))
			m_pComp.setImageStyle(10);
		else if (JavaStringMethods.equals(t, "MiddleRight"))
			m_pComp.setImageStyle(11);
		else if (JavaStringMethods.equals(t, "BottomLeft"))
			m_pComp.setImageStyle(12);
		else if (JavaStringMethods.equals(t, "BottomCenter"))
			m_pComp.setImageStyle(13);
		else if (JavaStringMethods.equals(t, "BottomRight"))
			m_pComp.setImageStyle(14);
		m_pComp.UpdatePage(true);
	}

    //PDF417 Row Number
	// PDF417 바코드 행수
	public int GetPDF417RowNumber()
	{
		if (m_pComp == null)
			return 0;

		// Row count is read through Xpcbq and returned as stored; the setter stores any integer it
		// receives.
		return m_pComp.Xpcbq();
	}
	public void SetPDF417RowNumber(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setPDFRowNum(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//PDF417 Col Number
	public int GetPDF417ColumnNumber()
	{
		if (m_pComp == null)
			return 0;

		// Column count is read through Xncbq and returned as stored.
		return m_pComp.Xncbq();
	}
	public void SetPDF417ColumnNumber(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setPDFColNum(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//PDF417 ECC
	// PDF417 바코드 오류수정 수준 (ECC 레벨)
	public int GetPDF417ECC()
	{
		if (m_pComp == null)
			return 0;

		// ECC level is returned as stored; the setter does not check its range.
		return m_pComp.Xocbq();
	}
	public void SetPDF417ECC(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setPDFECC(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//PDF417 XScale
	public int GetPDF417XScale()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.Xqcbq();
	}
	public void SetPDF417XScale(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setPDFXScale(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//PDF417 YScale
	public int GetPDF417YScale()
	{
		if (m_pComp == null)
			return 0;

		return m_pComp.Xrcbq();
	}
	public void SetPDF417YScale(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setPDFYScale(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//QR Encoding
	public string GetQREncoding()
	{
		if (m_pComp == null)
			return "";

		// 0 is UTF8 and 1 is ANSI; other codes give "".
		switch (m_pComp.Xycbq())
		{
			case 0:
				return "UTF8";
			case 1:
				return "ANSI";
			default:
				return "";
		}
	}
	public void SetQREncoding(string strEncoding)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        strEncoding = zyuZ.CMD_Check_String(strEncoding);

		string t = strEncoding;
		if (JavaStringMethods.equals(t, "UTF8"))
			m_pComp.setQREncoding(0); // OZUtil.UTF_8
		else if (JavaStringMethods.equals(t, "ANSI"))
			m_pComp.setQREncoding(1); // OZUtil.ANSI

		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//DataMartix Encoding
	public string GetDataMartixEncoding()
	{
		if (m_pComp == null)
			return "";

		// Same numbering as the QR encoding: 0 UTF8, 1 ANSI.
		switch (m_pComp.X5bbq())
		{
			case 0:
				return "UTF8";
			case 1:
				return "ANSI";
			default:
				return "";
		}
	}
	public void SetDataMatrixEncoding(string strEncoding)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Unmatched names leave the encoding unchanged; the buffer is still remade and the page
        // refreshed.
        if (JavaStringMethods.equals(strEncoding, "UTF8"))
			m_pComp.setDMEncoding(0);
		else if (JavaStringMethods.equals(strEncoding, "ANSI"))
			m_pComp.setDMEncoding(1);

		m_pComp.reMakeBuffer(16); 
		m_pComp.UpdatePage(true);
	}
	//QR ECC
	public string GetQRECC()
	{
		if (m_pComp == null)
			return "";

		// 0 L, 1 M, 2 Q, 3 H; other codes give "".
		switch (m_pComp.Xxcbq())
		{
			case 0:
				return "L";
			case 1:
				return "M";
			case 2:
				return "Q";
			case 3:
				return "H";
			default:
				return "";
		}
	}
	public void SetQRECC(string strECC)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // A null level becomes "", which matches none of the names, so the ECC stays as it was
        // while the buffer is still remade.
        if(strECC == null)
			strECC = "";

		string t = strECC;
		if (JavaStringMethods.equals(t, "L"))
			m_pComp.setQRECC(0);
		else if (JavaStringMethods.equals(t, "M"))
			m_pComp.setQRECC(1);
		else if (JavaStringMethods.equals(t, "Q"))
			m_pComp.setQRECC(2);
		else if (JavaStringMethods.equals(t, "H"))
			m_pComp.setQRECC(3);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//UserClass
	// 사용자 컴포넌트 클래스 명(전체 패키지 경로)
	public string GetUserClass()
	{
		if (m_pComp == null)
			return "";

		// This class name is the one SetCustomProperty passes to loadUserClass when it first
		// creates the OzUser.
		return m_pComp.XHcbq();
	}
	public void SetUserClass(string str)
	{		
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

        str = zyuZ.CMD_Check_String(str);
		// Only the name is stored; an OzUser already held in m_pUserComp is left as it is.
		m_pComp.setUserCompName(str);
		m_pComp.UpdatePage(true);
	}

    //DPI
	// 그림 DPI	
    public int GetDPI()
    {
		if (m_pComp == null)
			return 0;

		return m_pComp.Xecbq();
    }
    public void SetDPI(int i)
    {
        if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

        m_pComp.setImageDPI(i);
		m_pComp.UpdatePage(false);
	}

	//UseTheadAtImage
	public bool GetUseThreadAtImage()
	{
		if (m_pComp == null)
			return false;

		return m_pComp.Xhcbq();
	}
	public void SetUseThreadAtImage(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(33156992);

        m_pComp.setImageUseThread(b);		
		m_pComp.UpdatePage(false);
	}

	//Horizontal Write Direction
    // PDF417 barcode에서 column 책워짐개 열기 순서(방향) - true : 왼족 -> 오른쪽 false : 오른쪽 -> 왼쪽
    public string GetHorizontalWriteDirection()
    {
		if (m_pComp == null)
			return "";

        // The stored flag is true for "ToRight" and false for "ToLeft".
        if (m_pComp.getH_Stretch())
            return "ToRight";
        else
            return "ToLeft";
    }
    public void SetHorizontalWriteDirection(string str)
    {
        if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
        string t = str;
        // Matching ignores case; any other string leaves the flag unchanged.
        if (zyuZ.CompareNoCase(t, "ToRight") == 0)
            m_pComp.setH_Stretch(true);
        else if (zyuZ.CompareNoCase(t, "ToLeft") == 0)
            m_pComp.setH_Stretch(false);
        m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
        m_pComp.UpdatePage(true);
    }

	//Vertical Write Direction
	public string GetVerticalWriteDirection()
	{
		if (m_pComp == null)
			return "";

		// True reads as "ToBottom", false as "ToTop".
		if (m_pComp.getV_Stretch())
			return "ToBottom";
		else
			return "ToTop";
	}
	public void SetVerticalWriteDirection(String str)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        str = zyuZ.CMD_Check_String(str);
        string t = str;
        // Matching ignores case; any other string leaves the flag unchanged.
        if (zyuZ.CompareNoCase(t, "ToBottom") == 0)
            m_pComp.setV_Stretch(true);
        else if (zyuZ.CompareNoCase(t, "ToTop") == 0)
            m_pComp.setV_Stretch(false);
        m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
        m_pComp.UpdatePage(true);
	}

	//TextIndent

	// 문자열 들여쓰기 설정하기
	public double GetTextIndent()
	{
		if (m_pComp == null)
			return 0;

		// The indent is returned as stored, with no unit conversion.
		return m_pComp.getTextIndent();
	}
	public void SetTextIndent(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setTextIndent(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//FontStreth
	public int GetFontStretch()
	{
		// Returns 100 with no component, unlike the other numeric getters, which return 0.
		if (m_pComp == null)
			return 100;

		return m_pComp.X6dbq();
	}
	public void SetFontStretch(int i)
	{
		if(m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Only 1 to 600 inclusive is accepted; any other value is ignored after the event check,
        // with no store and no refresh.
        if (i < 1 || i > 600)
            return;

		m_pComp.setFontWidth(i);		
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}
	//HWPCellFieldName
	public string GetHwpCellFieldName()
	{
		if(m_pComp == null)
			return "";

		return m_pComp.Xdcbq();
	}
	public void SetHwpCellFieldName(string str)
	{
		if(m_pComp == null)
			return;

		// Stored without the string check or event check the other setters use, then refreshed
		// with false.
		m_pComp.setHwpCellFieldName(str);
		m_pComp.UpdatePage(false);
	}
	//TextRotation
	public int GetTextRotation()
	{
		if (m_pComp == null)
			return 0;

		// The rotation is read from getInclined.
		return m_pComp.getInclined();
	}
	public void SetTextRotation(int i)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Only -89 to 89 is accepted; 90 or -90 and beyond are ignored without a store or refresh.
        if (i >= 90 || i <= -90)
            return;

		m_pComp.setInclined(i);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//TRBorderRadius
	public string GetTopLeftBorderRadius()
	{
		if (m_pComp == null)
			return "";

		// Radius is read through XpMq and turned into a string by XJnq, like thickness.
		return m_pComp.XpMq().XJnq();
	}
	public void SetTopLeftBorderRadius(object v)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // The object argument is converted by OZCCompCmd.ChangeVariantToBorderRadius before
        // storing.
        m_pComp.setBorderRadiusTopLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));

        //Border Radius 사용할 경우 Frame에 대한 갱신 필요
		m_pComp.UpdatePage(true, 32);
	}
	public string GetTopRightBorderRadius()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XqMq().XJnq();
	}
	public void SetTopRightBorderRadius(object v)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Same conversion and refresh as the top-left radius.
        m_pComp.setBorderRadiusTopRight(OZCCompCmd.ChangeVariantToBorderRadius(v));

        //Border Radius 사용할 경우 Frame에 대한 갱신 필요
		m_pComp.UpdatePage(true, 32);
	}
	public string GetBottomRightBorderRadius()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XoMq().XJnq();
	}
	public void SetBottomRightBorderRadius(object v)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Same conversion and refresh as the top-left radius.
        m_pComp.setBorderRadiusBottomRight(OZCCompCmd.ChangeVariantToBorderRadius(v));

        //Border Radius 사용할 경우 Frame에 대한 갱신 필요
		m_pComp.UpdatePage(true, 32);
	}
	public string GetBottomLeftBorderRadius()
	{
		if (m_pComp == null)
			return "";

		return m_pComp.XnMq().XJnq();
	}
	public void SetBottomLeftBorderRadius(object v)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        // Same conversion and refresh as the top-left radius.
        m_pComp.setBorderRadiusBottomLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));

        //Border Radius 사용할 경우 Frame에 대한 갱신 필요
		m_pComp.UpdatePage(true, 32);
	}

	//TextRuns
	public string GetTextRuns()
	{
		// "[]" is returned both with no component and with no HTML drawer, so callers always get a
		// JSON array string.
		if (m_pComp == null)
			return "[]";

		oz.client.util.HTMLDraw pObj = m_pComp.getHTMLDraw();
		if (pObj == null)
			return "[]";

		TextRunCollector collector = new TextRunCollector();
		// The collector listens to the template's drawing context only for this paint pass; the
		// listener set before is put back afterwards. Painting with it captures the text runs
		// that are returned as JSON.
		OZCDC g = m_pComp.xmjbQ.Xikbq();
		TextLineListener oldListener = g.SetTextLineListener(collector);
		zbjZ pMargin = m_pComp.getMargin();
		// Paints the caption at origin 0,0 with the component's width, height, margins and
		// word-wrap flag, passing false and a grey of 160,160,160; the captured runs come from
		// this one pass.
		pObj.OnPaint(g, m_pComp.getCaption(), m_pComp, 0, 0, 
				m_pComp.getWidth(), m_pComp.getHeight(), 
				pMargin.left, pMargin.top, pMargin.right, pMargin.bottom, 
				false, zyuZ.RGB(160, 160, 160), m_pComp.isWordWrap());
		g.SetTextLineListener(oldListener);

		// Serialised after the old listener is back in place.
		return collector.toJSONString();
	}
	public double GetQRBarcodeMargin()
	{
		if (m_pComp == null)
			return 0;

		// The QR margin is returned as stored; the setter takes a float and stores it without unit
		// conversion.
		return m_pComp.Xwcbq();
	}
	public void SetQRBarcodeMargin(float f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setQRBarcodeMargin(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//DataMatrix Barcode Margin
	public double GetDataMatrixBarcodeMargin()
	{
		if (m_pComp == null)
			return 0;

		// The DataMatrix margin is returned as stored, like the QR margin.
		return m_pComp.XZbbq();
	}
	public void SetDataMatrixBarcodeMargin(double f)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setDataMatrixBarcodeMargin(f);
		m_pComp.reMakeBuffer(16); // 피규어로 jasper에서 사용. 폰트 속성 변경시 그림이 그려지면서 팅김. 버퍼 무효화.
		m_pComp.UpdatePage(true);
	}

	//DataMatrix GS1 Compatible
	public bool IsDataMatrixGS1Compatible()
	{
		if (m_pComp == null)
			return false;

		// The GS1 flag is read through X1bbq; the setter remakes the buffer with 16 before
		// refreshing.
		return m_pComp.X1bbq();
	}
	public void SetDataMatrixGS1Compatible(bool b)
	{
		if (m_pComp == null)
			return;

        m_pComp.xmjbQ.ThrowJSEventExcuteDeny(768);

        m_pComp.setDataMatrixGS1Compatible(b);
		m_pComp.reMakeBuffer(16);
		m_pComp.UpdatePage(true);
	}

	//Foamt ID
	public string GetFormID()
	{
		if (m_pComp == null)
			return "";

		// The form ID is read through X57q, the same value GetLastInputRevision requires to be
		// non-empty.
		return m_pComp.X57q();
	}
	public void SetFormID(string str)
	{
		if (m_pComp == null)
			return;

        // Uses Allow(26) and refreshes with false.
        m_pComp.xmjbQ.ThrowJSEventExcuteAllow(26); 

        str = zyuZ.CMD_Check_String(str);
		m_pComp.setFormID(str);		
		m_pComp.UpdatePage(false);
	}

	//IsEmpty
	// 입력값이 있는지 확인
	//입력값이 비었는지 확인 (Bridge 에서 _CMD_Empty_를 CMD_Empty로 지원)
	public virtual bool IsEmpty()
	{
		if (m_pComp == null)
			return true;

		// With no component this reports true; otherwise it tests the caption, not the parameter
		// value GetValue returns.
		return zyuZ.IsEmpty(m_pComp.getCaption());
	}

	// 마지막으로 작성한 양식 정보 리턴
	public virtual object GetLastInputRevision()
	{
		if (m_pComp == null)
			return null;
	
		// Returns null when there is no component, the form ID is empty or the caption is empty.
		m_pComp.xmjbQ.ThrowJSEventExcuteDeny(26);

		string strFormId = m_pComp.X57q();
		if (zyuZ.IsEmpty(strFormId))
			return null;
		if (zyuZ.IsEmpty(m_pComp.getCaption()))
			return null;

		// The component's own revision from X77q comes first; the template-wide revision from
		// xmjbQ is only the fallback.
		oz.client.util.OZInputHistoryRevision pRevision = m_pComp.X77q();
		if (pRevision == null)
            pRevision = m_pComp.xmjbQ.GetInputHistoryRevision();

		// A new revision command is built and filled on each call, so callers never share one
		// instance.
		oz.client.shape.cmd.OZCOZDRevisionCmd pRevisionCmd = new oz.client.shape.cmd.OZCOZDRevisionCmd();
		pRevisionCmd.Setting(pRevision);
		return pRevisionCmd;
	}
	public int GetPreferedFontSize(int nFontSize)
	{
		// The short form uses "True", which lets the font size both grow and shrink.
		return GetPreferedFontSize(nFontSize, "True");
	}
	public int GetPreferedFontSize(int nFontSize, object type)
	{
		if (m_pComp == null)
			return nFontSize;

		int nCalcAutoFontType = 0;

		// ChangeType_Bstr falls back to "True" for the object; names map as in GetAutoFontSize,
		// and an unrecognised name leaves 0, so the size comes back unchanged.
		string strtType = zyuZ.ChangeType_Bstr(null, type, "True");
		if (JavaStringMethods.equals(strtType, "False"))
			nCalcAutoFontType = 0;
		else if (JavaStringMethods.equals(strtType, "True"))
			nCalcAutoFontType = 1;
		else if (JavaStringMethods.equals(strtType, "SmallerOnly"))
			nCalcAutoFontType = 2;
		else if (JavaStringMethods.equals(strtType, "LargerOnly"))
			nCalcAutoFontType = 3;

		// "False" and unrecognised names skip the measurement and return the requested size
		// untouched.
		if (nCalcAutoFontType == 0)
			return nFontSize;

        // Measured on the same drawing context as GetPreferedSize.
		nFontSize = m_pComp.calcAutoFontSize(m_pComp.xmjbQ.Xikbq(), nFontSize, nCalcAutoFontType);
		return nFontSize;
	}

	// 입력값 확인
	public virtual string GetValue()
	{
		if (m_pComp == null)
			return "";

		// Returns the parameter value, which can differ from the caption that GetText returns.
		return m_pComp.getParamValue();
	}

	// 입력값 설정
	public virtual bool SetValue(string strV)
	{		
		if(m_pComp == null)
			return false;

		// Uses its own Allow code, 33133754.
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(33133754);

		// The page is refreshed with true and 15 only when setParamValue reports success, and the
		// return value mirrors that result.
		if (m_pComp.setParamValue(strV))
		{
			m_pComp.UpdatePage(true, 15);
			return true;
		}
		return false;
	}

	public void TriggerOZEFormInputEventCommand(string str)
	{
		// The single-argument form passes null, so the fallback below decides the flag.
		TriggerOZEFormInputEventCommand(str, null);
	}
	public void TriggerOZEFormInputEventCommand(string str, object arg1)
	{
		if(m_pComp == null)
			return;

		// Uses Allow(33156224) and then checks the command string before dispatching it.
		m_pComp.xmjbQ.ThrowJSEventExcuteAllow(33156224);

		str = zyuZ.CMD_Check_String(str);
		// When arg1 cannot be read as a bool, whether the template is the main screen is used.
		m_pComp.CallOZEFormInputEventCommand(str, zyuZ.ChangeType_Bool(null, arg1, m_pComp.xmjbQ.IsMain()));
	}
}
}
