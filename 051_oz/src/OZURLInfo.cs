using System;
using System.Text;
using oz.client.util;

internal class OZURLInfo
{

    public const string FROM_FILE = "FROM_FILE";

    public const string FROM_OZPSERVER = "FROM_OZPSERVER";

    public const string FROM_OZSERVER = "FROM_OZSERVER";

    public const string FROM_LOCAL = "FROM_LOCAL";

    public const string FROM_WEBSERVER = "FROM_WEBSERVER";

    public const string FROM_HTTP = "FROM_HTTP";

    public string strFrom;

    public string strUserID;

    public string strPassword;

    public string strServerIP;

    public int nPort;

    public string strURL;

    public string strOZPFilePath;

    public string strCategory;

    public string strItemName;

    public string strLocalRoot;

    public string strWebServerRoot;

    public string strAdditionalPath;

    // The names the repository agent and the exporters use for the same fields.
    public string xwlbQ { get => strFrom; set => strFrom = value; }
    public string xxlbQ { get => strUserID; set => strUserID = value; }
    public string xylbQ { get => strPassword; set => strPassword = value; }
    public string xzlbQ { get => strServerIP; set => strServerIP = value; }
    public int xAlbQ { get => nPort; set => nPort = value; }
    public string xBlbQ { get => strURL; set => strURL = value; }
    public string xClbQ { get => strOZPFilePath; set => strOZPFilePath = value; }
    public string xDlbQ { get => strCategory; set => strCategory = value; }
    public string xElbQ { get => strItemName; set => strItemName = value; }
    public string xFlbQ { get => strLocalRoot; set => strLocalRoot = value; }
    public string xGlbQ { get => strWebServerRoot; set => strWebServerRoot = value; }
    public string xHlbQ { get => strAdditionalPath; set => strAdditionalPath = value; }

    public string XNFq()
    {
        return GetItemPath();
    }

    /// <summary>
    /// Chains to the copy constructor with null, so every string field starts as "" and nPort as 0;
    /// GetFullURL, GetItemPath and the path converters call Length and Equals on these strings and
    /// expect them non-null.
    /// </summary>
    public OZURLInfo()
		: this(null)
	{
	}

    /// <summary>
    /// Copies field by field; strings are immutable and nPort is a value, so later assignments on
    /// either object do not affect the other.
    /// </summary>
    public OZURLInfo(OZURLInfo _ozurlinfo)
	{
		if (_ozurlinfo == null)
		{
			strFrom = "";
			strUserID = "";
			strPassword = "";
			strServerIP = "";
			nPort = 0;
			strURL = "";
			strOZPFilePath = "";
			strCategory = "";
			strItemName = "";
			strLocalRoot = "";
			strWebServerRoot = "";
			strAdditionalPath = "";
		}
		else
		{
			strFrom = _ozurlinfo.strFrom;
			strUserID = _ozurlinfo.strUserID;
			strPassword = _ozurlinfo.strPassword;
			strServerIP = _ozurlinfo.strServerIP;
			nPort = _ozurlinfo.nPort;
			strURL = _ozurlinfo.strURL;
			strOZPFilePath = _ozurlinfo.strOZPFilePath;
			strCategory = _ozurlinfo.strCategory;
			strItemName = _ozurlinfo.strItemName;
			strLocalRoot = _ozurlinfo.strLocalRoot;
			strWebServerRoot = _ozurlinfo.strWebServerRoot;
			strAdditionalPath = _ozurlinfo.strAdditionalPath;
		}
	}

    public string GetFullURL()
	{
		if (strFrom == FROM_HTTP || strFrom == FROM_FILE)
		{
			return strURL;
		}
		string text = GetOZURLPath();
		if (strFrom == FROM_LOCAL)
		{
			if (strLocalRoot.Length > 0)
			{
				text = text + "://ozplocal://" + strLocalRoot;
				// A root ending in ':', such as "C:", gets a backslash so the suffix reads "C:\"
				// instead of a bare drive.
				char c = strLocalRoot[strLocalRoot.Length - 1];
				if (c == ':')
				{
					text += "\\";
				}
			}
		}
		else if (strFrom == FROM_WEBSERVER)
		{
			if (strWebServerRoot.Length > 0)
			{
				text = text + "://ozpwebserver://" + strWebServerRoot;
			}
		}
		else if (strFrom == FROM_OZSERVER)
		{
			// An empty strURL selects the TCP form, which carries the port; otherwise the HTTP
			// form is used and nPort is left out.
			if (strURL.Length == 0)
			{
				text = text + "://ozptcp://" + strUserID + ":" + strPassword + "@" + strServerIP + ":" + nPort;
			}
			else
			{
				// With a URL set, the user ID and password are embedded in an HTTP form; ':' and
				// '@' are replaced with "&#58;" and "&#64;" so they cannot be read as the
				// separators of "user:password@url". For example, user "a@b" becomes "a&#64;b".
				string text2 = strUserID;
				text2 = text2.Replace(":", "&#58;");
				text2 = text2.Replace("@", "&#64;");
				string text3 = strPassword;
				text3 = text3.Replace(":", "&#58;");
				text3 = text3.Replace("@", "&#64;");
				text = text + "://ozphttp://" + text2 + ":" + text3 + "@" + strURL;
			}
		}
		else if (string.Compare(strFrom, "FROM_OZP", StringComparison.OrdinalIgnoreCase) == 0)
		{
			text = text + "://ozpfile://file://" + strOZPFilePath;
		}
		return text;
	}

    /// <summary>
    /// Copies only the fields that locate the item (category, name, local and web roots, additional
    /// path); source, credentials, server, port, URL and OZP path stay as they are. A null argument
    /// throws NullReferenceException.
    /// </summary>
    public void CopyItemPathOnly(OZURLInfo _ozurlinfo)
	{
		strItemName = _ozurlinfo.strItemName;
		strCategory = _ozurlinfo.strCategory;
		strLocalRoot = _ozurlinfo.strLocalRoot;
		strWebServerRoot = _ozurlinfo.strWebServerRoot;
		strAdditionalPath = _ozurlinfo.strAdditionalPath;
	}

    /// <summary>
    /// Builds a path with one leading slash: category "/" and item "a" give "/a", "/x" gives
    /// "/x/a", and "x" gives "/x/a". Unlike ConvertToOZURLPath, no doubled slashes are collapsed
    /// here.
    /// </summary>
    public string GetItemPath()
	{
		if (strCategory.Equals("/"))
		{
			return "/" + strItemName;
		}
		if (strCategory.Length > 0 && strCategory[0] == '/')
		{
			return strCategory + "/" + strItemName;
		}
		return "/" + strCategory + "/" + strItemName;
	}

    public string GetOZURLPath()
	{
		return ConvertToOZURLPath(strCategory, strItemName);
	}

    public static string ConvertToOZURLPath(string strCategory, string strItemName)
	{
		string text;
		if (strCategory.Equals("/"))
		{
			text = "/" + strItemName;
		}
		else
		{
			text = strCategory + "/" + strItemName;
			if (strCategory.Length > 0 && text[0] == '/')
			{
				text = text.Substring(1, text.Length - 1);
			}
		}
		text = text.Replace("//", "/");
		return "ozp://" + text;
	}

    public static string ConvertToOZURLPathExceptOZP(string strCategory, string strItemName)
	{
		string text;
		if (strCategory.Equals("/"))
		{
			text = "/" + strItemName;
		}
		else
		{
			text = strCategory + "/" + strItemName;
			if (strCategory.Length > 0 && text[0] == '/')
			{
				text = text.Substring(1, text.Length - 1);
			}
		}
		text = text.Replace("//", "/");
		return text;
	}

    public bool IsFromOZServer()
	{
		return strFrom == FROM_OZSERVER;
	}

    /// <summary>
    /// Joins the root with GetItemPath, turns '/' into '\' and then collapses doubled backslashes
    /// once. Root "C:\data\", category "x" and item "a" give "C:\data\\x\a" and then "C:\data\x\a".
    /// </summary>
    public string GetLocalFilePath()
	{
		string text = strLocalRoot + GetItemPath();
		text = text.Replace('/', '\\');
		text = text.Replace("\\\\", "\\");
		return text;
	}

}

internal class OZTextBoxComponent : zUmZ
{
    /// <summary>
    /// The KEYBOARD_ values are what setKeyBoardType stores; nothing here limits the stored int to
    /// them, and new boxes default to 0.
    /// </summary>
    public const int KEYBOARD_DEFAULT = 0;

    public const int KEYBOARD_ASCII = 1;

    public const int KEYBOARD_NUMBERS_PUNCTUATION = 2;

    public const int KEYBOARD_URL = 3;

    public const int KEYBOARD_NUMBERPAD = 4;

    public const int KEYBOARD_PHONEPAD = 5;

    public const int KEYBOARD_NAMEPHONEPAD = 6;

    public const int KEYBOARD_EMAIL = 10;

    public const int KEYBOARD_DECIMAL = 11;

    public const int KEYBOARD_TWITTER = 12;

    public const int KEYBOARD_WEBSEARCH = 13;

    public const int KEYBOARD_CUSTOM = 113;

    /// <summary>
    /// The INPUTMODE_ values go through setTextInputMode; constructors and stream defaults use 1.
    /// </summary>
    public const int INPUTMODE_KEYBOARD = 1;

    public const int INPUTMODE_BARCODE = 2;

    public const int INPUTMODE_NFC = 3;

    /// <summary>
    /// The RETURNKEY_ values go through setReturnKeyType; the default is 0.
    /// </summary>
    public const int RETURNKEY_DEFAULT = 0;

    public const int RETURNKEY_GO = 1;

    public const int RETURNKEY_NEXT = 2;

    public const int RETURNKEY_SEARCH = 3;

    public const int RETURNKEY_SEND = 4;

    public const int RETURNKEY_DONE = 5;

    public const int RETURNKEY_JOIN = 6;

    /// <summary>
    /// Each of these three caches holds the last filter resolved for its kind and is reused only
    /// while its name equals the currently stored filter name; null means the next getter call
    /// looks the filter up again.
    /// </summary>
    private InputFilterShape m_textFilter;

    private NFCScanFilterShape m_nfcFilter;

    private BarcodeScanFilterComp m_barcodeFilter;

    /// <summary>
    /// Defaults for a new box: multi-line on, max length 0, input mode 1, all filter names empty.
    /// CSS state 1, which the other paths tie to an empty caption, is added here without checking
    /// the caption.
    /// </summary>
    public OZTextBoxComponent(OZContainer p)
		: base(p)
	{
		setType(54);
		setMaxLength(0);
		setMultiLine(true);
		setHidden(false);
		setKeyBoardType(0);
		setReturnKeyType(0);
		setVertAlign(1);
		setShowPasswordChar(false);
		setTextFilterName("");
		setTextInputMode(1);
		setBarcodeFilterName("");
		setNFCFilterName("");
		m_textFilter = null;
		m_barcodeFilter = null;
		m_nfcFilter = null;
		addCSSState(1);
		// Stores an empty xgIbQ entry so that writeMe and OnKeyReturn find a value.
		xmKbQ = xmKbQ.PutString(xgIbQ, "");
	}

    public OZTextBoxComponent(OZTextBoxComponent comp, OZContainer p)
		: base(comp, p)
	{
		// The cached filter references are shared with the source component, not looked up again.
		m_textFilter = comp.m_textFilter;
		m_barcodeFilter = comp.m_barcodeFilter;
		m_nfcFilter = comp.m_nfcFilter;
		if (zyuZ.IsEmpty(getCaption()))
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

    public OZTextBoxComponent(OZContainer p, common.io.CJDataInputStream ins, int version)
		: this(p, ins, version, null)
	{
	}

    /// <summary>
    /// With props null, every setting is read from the stream in the order writeMe writes it, and
    /// fields newer than the stream's version get defaults. With props given, the base has already
    /// filled xmKbQ and only missing keys get defaults. A new field must be appended at the same
    /// position in writeMe and in this reader, behind a new version check.
    /// </summary>
    public OZTextBoxComponent(OZContainer p, common.io.CJDataInputStream ins, int version, IntMap<OZProperty> props)
		: base(p, ins, version, props)
	{
		m_textFilter = null;
		m_barcodeFilter = null;
		m_nfcFilter = null;
		if (props == null)
		{
			setMultiLine(ins.readBoolean());
			if (version >= 5045)
			{
				setMaxLength(ins.readInt());
			}
			else
			{
				setMaxLength(0);
			}
			if (version >= 5053)
			{
				setHidden(ins.readBoolean());
			}
			else
			{
				setHidden(false);
			}
			if (version >= 6005)
			{
				setKeyBoardType(ins.readInt());
			}
			else
			{
				setKeyBoardType(0);
			}
			// The xcIbQ and xdIbQ strings exist only in streams from version 6035 up to 6082.
			// Before 6035 they are set to "", and from 6083 on they are neither read nor set, and
			// writeMe never writes them.
			if (version < 6083)
			{
				if (version >= 6035)
				{
					xmKbQ = xmKbQ.PutString(xcIbQ, ins.readUTF());
					xmKbQ = xmKbQ.PutString(xdIbQ, ins.readUTF());
				}
				else
				{
					xmKbQ = xmKbQ.PutString(xcIbQ, "");
					xmKbQ = xmKbQ.PutString(xdIbQ, "");
				}
			}
			if (version >= 6043)
			{
				setShowPasswordChar(ins.readBoolean());
			}
			else
			{
				setShowPasswordChar(false);
			}
			if (version >= 6071)
			{
				setTextFilterName(ins.readUTF());
			}
			else
			{
				setTextFilterName("");
			}
			if (version >= 6093)
			{
				setTextInputMode(ins.readInt());
				setBarcodeFilterName(ins.readUTF());
			}
			else
			{
				setTextInputMode(1);
				setBarcodeFilterName("");
			}
			if (version >= 7043)
			{
				xmKbQ = xmKbQ.PutString(xgIbQ, ins.readUTF());
			}
			else
			{
				xmKbQ = xmKbQ.PutString(xgIbQ, "");
			}
			if (version >= 7047)
			{
				setReturnKeyType(ins.readInt());
			}
			else
			{
				setReturnKeyType(0);
			}
			if (version >= 7061)
			{
				setNFCFilterName(ins.readUTF());
			}
			else
			{
				setNFCFilterName("");
			}
		}
		else
		{
			// Keys already present keep their loaded values; xcIbQ and xdIbQ get no default on
			// this path.
			if (!xmKbQ.ContainKey(xHHbQ))
			{
				setMaxLength(0);
			}
			if (!xmKbQ.ContainKey(xGHbQ))
			{
				setMultiLine(true);
			}
			if (!xmKbQ.ContainKey(xIHbQ))
			{
				setHidden(false);
			}
			if (!xmKbQ.ContainKey(xBIbQ))
			{
				setKeyBoardType(0);
			}
			if (!xmKbQ.ContainKey(xJHbQ))
			{
				setShowPasswordChar(false);
			}
			if (!xmKbQ.ContainKey(xaJbQ))
			{
				setTextFilterName("");
			}
			if (!xmKbQ.ContainKey(xoJbQ))
			{
				setTextInputMode(1);
			}
			if (!xmKbQ.ContainKey(xpJbQ))
			{
				setBarcodeFilterName("");
			}
			if (!xmKbQ.ContainKey(xUJbQ))
			{
				setNFCFilterName("");
			}
			if (!xmKbQ.ContainKey(xgIbQ))
			{
				xmKbQ = xmKbQ.PutString(xgIbQ, "");
			}
			if (!xmKbQ.ContainKey(xhIbQ))
			{
				setReturnKeyType(0);
			}
		}
		// CSS state 1 follows the caption: added when it is empty and removed otherwise, the same
		// rule used by setCaption_internal and the copy constructor.
		if (zyuZ.IsEmpty(getCaption()))
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

    // The names the text box's screen control and the exporters use for the same settings.
    public bool XG8q()
	{
		return isMultiLine();
	}

    public int XF8q()
	{
		return getMaxLength();
	}

    public int XE8q()
	{
		return getKeyBoardType();
	}

    public int XC9q()
	{
		return getReturnKeyType();
	}

    public InputFilterShape XD9q()
	{
		return getTextFilter();
	}

    public int XF9q()
	{
		return getTextInputMode();
	}

    public bool XG9q()
	{
		return isShowPasswordChar();
	}

    /// <summary>
    /// A hidden box reports both print-only and no-print as true.
    /// </summary>
    public override bool isPrintOnly()
	{
		if (isHidden())
		{
			return true;
		}
		return base.isPrintOnly();
	}

    public override bool isNoPrint()
	{
		if (isHidden())
		{
			return true;
		}
		return base.isNoPrint();
	}

    /// <summary>
    /// Hidden boxes are excluded from every export type except 2.
    /// </summary>
    public override bool isExportProperty_Check(int type)
	{
		if (type != 2 && isHidden())
		{
			return false;
		}
		return base.isExportProperty_Check(type);
	}

    /// <summary>
    /// XMbbq runs on this component before the copy constructor reads its state.
    /// </summary>
    public override OZCBaseComponent Clone(OZContainer p)
	{
		XMbbq();
		return new OZTextBoxComponent(this, p);
	}

    /// <summary>
    /// Written after the base data in the exact order the stream constructor reads it; writeMe
    /// writes every field whatever its version argument is.
    /// </summary>
    public override void writeMe(common.io.CJDataOutputStream os, int version)
	{
		base.writeMe(os, version);
		os.writeBoolean(isMultiLine());
		os.writeInt(getMaxLength());
		os.writeBoolean(isHidden());
		os.writeInt(getKeyBoardType());
		os.writeBoolean(isShowPasswordChar());
		os.writeUTF(getTextFilterName());
		os.writeInt(getTextInputMode());
		os.writeUTF(getBarcodeFilterName());
		os.writeUTF(xmKbQ.GetString(xgIbQ));
		os.writeInt(getReturnKeyType());
		os.writeUTF(getNFCFilterName());
	}

    public override string getParamValue()
	{
		return getCaption();
	}

    /// <summary>
    /// Only a text filter of type 301 converts the caption, through NumberFilterShape.toNumber;
    /// with no filter or another type, the base result is used.
    /// </summary>
    public override double getParamNumValue()
	{
		InputFilterShape filter = getTextFilter();
		if (filter != null && filter.getType() == 301)
		{
			return ((NumberFilterShape)filter).toNumber(getParamValue());
		}
		return base.getParamNumValue();
	}

    public void setMultiLine(bool b)
	{
		xmKbQ = xmKbQ.PutBool(xGHbQ, b);
	}

    public bool isMultiLine()
	{
		return xmKbQ.GetBool(xGHbQ);
	}

    /// <summary>
    /// Reads the same key as isMultiLine, so a multi-line box always word-wraps.
    /// </summary>
    public override bool isWordWrap()
	{
		return xmKbQ.GetBool(xGHbQ);
	}

    /// <summary>
    /// With bHideContents set, a hidden box draws nothing, and a visible one draws only background
    /// and frame (when XVbbq is null), never the caption. Otherwise the box is fully painted and
    /// treated as enabled if either flag is true.
    /// </summary>
    public override void paintInput(OZCDC pDC, bool bIgnoreDisableColorInputcomponent, bool bEnable, double x, double y, bool bHideContents)
	{
		if (bHideContents)
		{
			if (isHidden())
            {
                return;
            }
			else if (XVbbq() == null)
			{
				paintBackground(pDC, x, y);
				paintFrame(pDC, x, y);
			}
		}
		else
		{
			paintMySelf_(pDC, bIgnoreDisableColorInputcomponent || bEnable, x, y);
		}
	}

    /// <summary>
    /// Draws only when pDC.xF2Q is 2, 3 or 4; the background is drawn here only when XVbbq is set,
    /// because paintMySelf_ draws it when XVbbq is null.
    /// </summary>
    public override void paintMySelf(OZCDC pDC, double x, double y)
	{
		if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
		{
			if (XVbbq() != null)
			{
				paintBackground(pDC, x, y);
			}
			paintMySelf_(pDC, true, x, y);
		}
	}

    public override void paintContents(OZCDC pDC, double x, double y)
	{
		if (pDC.xF2Q == 2 || pDC.xF2Q == 3 || pDC.xF2Q == 4)
		{
			paintMySelf_(pDC, true, x, y);
		}
	}

    /// <summary>
    /// The caption is temporarily replaced by one password character per original character,
    /// painted, then restored from the saved text. No return sits between the two setCaption calls,
    /// so the real caption always comes back.
    /// </summary>
    public void paintMySelf_(OZCDC pDC, bool bEnable, double x, double y)
	{
		if (isHidden())
		{
            return;
		}
		if (XVbbq() == null)
		{
			paintBackground(pDC, x, y);
		}
		zbjZ margin = getMargin();
		string text = getCaption();
		if (isShowPasswordChar())
		{
			char textBox_PasswordChar = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetTextBox_PasswordChar();
			string text2 = "";
			for (int i = text.Length; i > 0; i--)
			{
				text2 += textBox_PasswordChar;
			}
			setCaption(text2);
		}
		// When the xMEbQ bit of xmjbQ.xyWbQ is clear, 2 is taken off the available height and the
		// xEibQ and xFibQ margins each grow by 1.0.
		bool flag = (xmjbQ.xyWbQ & xMEbQ) != 0;
		// Overflow check. With xRrQ 20 and the bit clear, a preferred height of 19 exceeds 18, so
		// the label is painted with its font selected and xEibQ shifted by pDC.XMvq() capped at 0.
		if (getPreferedSize(pDC, 51, false).xHibQ > xRrQ - ((!flag) ? 2 : 0))
		{
			OZCFont font = getOZFont();
			OZCFont oldFont = pDC.SelectFont(font);
			double num = pDC.XMvq();
			num = Math.Min(num, 0.0);
			// The label is painted only when Xtcbq() returns 1; otherwise only background and
			// frame appear.
			if (Xtcbq() == 1)
			{
				paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ + num, margin.xDibQ, margin.xFibQ, bEnable);
			}
			pDC.SelectFont(oldFont);
		}
		else
		{
			if (!flag)
			{
				margin.xEibQ += 1.0;
				margin.xFibQ += 1.0;
			}
			if (Xtcbq() == 1)
			{
				paintLabel(pDC, x, y, margin.xCibQ, margin.xEibQ, margin.xDibQ, margin.xFibQ, bEnable);
			}
		}
		if (isShowPasswordChar())
		{
			setCaption(text);
		}
		// When Xulbq() is false the frame is a fixed 0.4-thick black rectangle over xQrQ by xRrQ,
		// not the configured borders.
		if (XVbbq() == null && !isNoFrame())
		{
			if (xmjbQ.Xulbq())
			{
				paintFrame(pDC, x, y);
			}
			else
			{
				double num2 = 0.4;
				pDC.paintSolidFrame(1, x, y, xQrQ, xRrQ, num2, num2, num2, num2, zyuZ.RGB(0, 0, 0));
			}
		}
	}

    public void setMaxLength(int i)
	{
		xmKbQ = xmKbQ.PutInt(xHHbQ, i);
	}

    public int getMaxLength()
	{
		return xmKbQ.GetInt(xHHbQ);
	}

    public void setHidden(bool b)
	{
		xmKbQ = xmKbQ.PutBool(xIHbQ, b);
	}

    public bool isHidden()
	{
		return xmKbQ.GetBool(xIHbQ);
	}

    public override string getSaveMeValue(int version)
	{
		return getCaption();
	}

    public override void saveMe(OZInputValueList s, int version)
	{
		s.putN_One(this, version, getSaveMeValue(version));
	}

    /// <summary>
    /// The caption changes only when a stored value is found; setCaption_internal then updates CSS
    /// state 1.
    /// </summary>
    public override void loadMe(OZInputValueList s, int version)
	{
		string text = "";
		if (s.getN_One(this, version, ref text))
		{
			setCaption_internal(text);
		}
	}

    /// <summary>
    /// The CSS state is captured before the caption changes so UpdateICByCSSState receives the old
    /// state. The page-write flag and OnValueChanged fire only if the caption read back after
    /// setCaption differs from the previous one.
    /// </summary>
    public void OnChange(string str, bool bMain)
	{
		int cSSState = getCSSState();
		string str2 = getCaption();
		setCaption(str);
		if (!str2.Equals(getCaption()))
		{
			if (xFcbQ != null)
			{
				xFcbQ.setNeedWritePage(true);
			}
			OnValueChanged(bMain);
			UpdateICByCSSState(cSSState);
		}
	}

    public override void setCaption_internal(string s)
	{
		base.setCaption_internal(s);
		if (zyuZ.IsEmpty(getCaption()))
		{
			addCSSState(1);
		}
		else
		{
			removeCSSState(1);
		}
	}

    /// <summary>
    /// Returns whether the caption changed, but unlike OnChange raises no events and marks no page
    /// for writing.
    /// </summary>
    public override bool setParamValue(string v)
	{
		string str = getCaption();
		setCaption(v);
		return !str.Equals(getCaption());
	}

    public void setKeyBoardType(int i)
	{
		xmKbQ = xmKbQ.PutInt(xBIbQ, i);
	}

    public int getKeyBoardType()
	{
		return xmKbQ.GetInt(xBIbQ);
	}

    public void setReturnKeyType(int i)
	{
		xmKbQ = xmKbQ.PutInt(xhIbQ, i);
	}

    public int getReturnKeyType()
	{
		return xmKbQ.GetInt(xhIbQ);
	}

    public void setKeyBoardParameter(string s)
	{
		xmKbQ = xmKbQ.PutString(xWIbQ, s);
	}

    /// <summary>
    /// No constructor sets xWIbQ, so a box that never had setKeyBoardParameter called returns "".
    /// </summary>
    public string getKeyBoardParameter()
	{
		if (xmKbQ.ContainKey(xWIbQ))
		{
			return xmKbQ.GetString(xWIbQ);
		}
		return "";
	}

    public override bool isNoFrame()
	{
		return xmKbQ.GetBool(xtFbQ);
	}

    /// <summary>
    /// If bit 1 of xmjbQ.xyWbQ is clear the result is always 1. Otherwise a multi-line box without
    /// password masking uses the base value only with bit 0x80 and else 1; any other box uses the
    /// base with bit 0x40, 0 with bit 0x100, and else 1. For example, xyWbQ 0x101 on a single-line
    /// box gives 0.
    /// </summary>
    public override int getVertAlign()
	{
		if ((xmjbQ.xyWbQ & 1) != 0)
		{
			if (isMultiLine() && !isShowPasswordChar())
			{
				if ((xmjbQ.xyWbQ & 0x80) != 0)
				{
					return base.getVertAlign();
				}
				return 1;
			}
			if ((xmjbQ.xyWbQ & 0x40) != 0)
			{
				return base.getVertAlign();
			}
			if ((xmjbQ.xyWbQ & 0x100) != 0)
			{
				return 0;
			}
			return 1;
		}
		return 1;
	}

    public void setShowPasswordChar(bool b)
	{
		xmKbQ = xmKbQ.PutBool(xJHbQ, b);
	}

    public bool isShowPasswordChar()
	{
		return xmKbQ.GetBool(xJHbQ);
	}

    /// <summary>
    /// Returns one password character per caption character, as a single string with no line
    /// breaks.
    /// </summary>
    public override string getLinesToString(OZCDC pDC)
	{
		if (isShowPasswordChar())
		{
			char textBox_PasswordChar = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetTextBox_PasswordChar();
			string text = getCaption();
			string text2 = "";
			for (int i = 0; i < text.Length; i++)
			{
				text2 += textBox_PasswordChar;
			}
			return text2;
		}
		return base.getLinesToString(pDC);
	}

    public override OZList<OZLabelLine> getLinesToString2(OZCDC pDC)
	{
		if (isShowPasswordChar())
        {
            // The cached x2RbQ list is replaced with a new one when it already holds lines, so each
            // call returns a single masked line.
            var linesToString2 = (OZList<OZLabelLine>)x2RbQ;
            if (linesToString2 == null || linesToString2.GetCount() > 0)
            {
                linesToString2 = new OZList<OZLabelLine>();
                x2RbQ = linesToString2;
            }

            char textBox_PasswordChar = xmjbQ.Xwkbq().GetOptAll().GetOptEForm().GetTextBox_PasswordChar();
            string text = getCaption();
            string text2 = "";
            for (int i = 0; i < text.Length; i++)
            {
                text2 += textBox_PasswordChar;
            }
            linesToString2.Add(new OZLabelLine(text2));
            return linesToString2;
        }
        return base.getLinesToString2(pDC);
	}

    /// <summary>
    /// Returns the cache on a name match. Otherwise it looks the name up, accepts only types 301
    /// and 302, and caches the result. A missing or other-typed filter returns null and leaves the
    /// cache unchanged; since that cache's name no longer matches, it is not returned.
    /// </summary>
    public InputFilterShape getTextFilter()
	{
		string textFilterName = getTextFilterName();
		if (m_textFilter != null && m_textFilter.getName().Equals(textFilterName))
		{
			return m_textFilter;
		}
		OZInputFilter inputFilter = xmjbQ.FindInputFilter(textFilterName);
		if (inputFilter == null)
		{
			return null;
		}
		switch (inputFilter.getType())
		{
		case 301:
		case 302:
			m_textFilter = (InputFilterShape)inputFilter;
			return m_textFilter;
		default:
			return null;
		}
	}

    /// <summary>
    /// Same lookup and caching as getTextFilter, accepting only type 307.
    /// </summary>
    public NFCScanFilterShape getNFCFilter()
	{
		string nfcFilterName = getNFCFilterName();
		if (m_nfcFilter != null && m_nfcFilter.getName().Equals(nfcFilterName))
		{
			return m_nfcFilter;
		}
		OZInputFilter inputFilter = xmjbQ.FindInputFilter(nfcFilterName);
		if (inputFilter == null)
		{
			return null;
		}
		switch (inputFilter.getType())
		{
		case 307:
			m_nfcFilter = (NFCScanFilterShape)inputFilter;
			return m_nfcFilter;
		default:
			return null;
		}
	}

    /// <summary>
    /// Same lookup and caching as getTextFilter, accepting only type 303.
    /// </summary>
    public BarcodeScanFilterComp getBarcodeFilter()
	{
		string barcodeFilterName = getBarcodeFilterName();
		if (m_barcodeFilter != null && m_barcodeFilter.getName().Equals(barcodeFilterName))
		{
			return m_barcodeFilter;
		}
		OZInputFilter inputFilter = xmjbQ.FindInputFilter(barcodeFilterName);
		if (inputFilter == null)
		{
			return null;
		}
		switch (inputFilter.getType())
		{
		case 303:
			m_barcodeFilter = (BarcodeScanFilterComp)inputFilter;
			return m_barcodeFilter;
		default:
			return null;
		}
	}

    public void setTextFilterName(string s)
	{
		xmKbQ = xmKbQ.PutString(xaJbQ, s);
	}

    public string getTextFilterName()
	{
		return xmKbQ.GetString(xaJbQ);
	}

    public void setTextInputMode(int s)
	{
		xmKbQ = xmKbQ.PutInt(xoJbQ, s);
	}

    public int getTextInputMode()
	{
		return xmKbQ.GetInt(xoJbQ);
	}

    public void setBarcodeFilterName(string s)
	{
		xmKbQ = xmKbQ.PutString(xpJbQ, s);
	}

    public string getBarcodeFilterName()
	{
		return xmKbQ.GetString(xpJbQ);
	}

    public void setNFCFilterName(string s)
	{
		xmKbQ = xmKbQ.PutString(xUJbQ, s);
	}

    public string getNFCFilterName()
	{
		return xmKbQ.GetString(xUJbQ);
	}

    /// <summary>
    /// The result is empty borders unless XVbbq is set, or Xulbq() is true and the frame is not
    /// turned off.
    /// </summary>
    public override IntRect getBorders(double scale)
	{
		if (XVbbq() != null)
		{
			return _getBorders(scale, getFrameDrawingMode());
		}
		if (xmjbQ.Xulbq() && !isNoFrame())
		{
			return _getBorders(scale, getFrameDrawingMode());
		}
		return new IntRect(0, 0, 0, 0);
	}

    /// <summary>
    /// When Xulbq() is true, the four borders and line colors come from this component's own xmKbQ
    /// keys instead of the base lookup.
    /// </summary>
    public override OZBorderThick getBorderTop()
	{
		if (xmjbQ.Xulbq())
		{
			return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
		}
		return base.getBorderTop();
	}

    public override OZBorderThick getBorderLeft()
	{
		if (xmjbQ.Xulbq())
		{
			return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
		}
		return base.getBorderLeft();
	}

    public override OZBorderThick getBorderBottom()
	{
		if (xmjbQ.Xulbq())
		{
			return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
		}
		return base.getBorderBottom();
	}

    public override OZBorderThick getBorderRight()
	{
		if (xmjbQ.Xulbq())
		{
			return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
		}
		return base.getBorderRight();
	}

    public override int getLeftLineColor()
	{
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetColor(xOFbQ);
		}
		return base.getLeftLineColor();
	}

    public override int getTopLineColor()
	{
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetColor(xQFbQ);
		}
		return base.getTopLineColor();
	}

    public override int getRightLineColor()
	{
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetColor(xPFbQ);
		}
		return base.getRightLineColor();
	}

    public override int getBottomLineColor()
	{
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetColor(xRFbQ);
		}
		return base.getBottomLineColor();
	}

    /// <summary>
    /// A non-null XVbbq forces frame mode 2 regardless of the stored value.
    /// </summary>
    public override int getFrameDrawingMode()
	{
		if (XVbbq() != null)
		{
			return 2;
		}
		if (xmjbQ.Xulbq())
		{
			return xmKbQ.GetInt(xiGbQ);
		}
		return base.getFrameDrawingMode();
	}

    /// <summary>
    /// The result defaults to true and changes only when a non-empty xgIbQ handler runs, with its
    /// return converted to bool (defaulting to true). CallOZEFormInputEventCommand runs afterwards
    /// whatever the result.
    /// </summary>
    public bool OnKeyReturn(bool bMain)
	{
		bool result = true;
		if (xmKbQ.ContainKey(xgIbQ))
		{
			string text = xmKbQ.GetString(xgIbQ);
			if (!zyuZ.IsEmpty(text))
			{
				object retOutObj = _InvokeEventWithIsMain(text, xgIbQ, bMain);
				result = zyuZ.ChangeType_Bool(null, retOutObj, true);
			}
		}
		CallOZEFormInputEventCommand("OnKeyReturn", bMain);
		return result;
	}
}

/// <summary>
/// Adds only a parameterless constructor; all ordering and lookup come from OZTreeMap with double
/// keys.
/// </summary>
internal class OZDoubleKeyMap<V> : OZTreeMap<double, V>
{
    public OZDoubleKeyMap()
	{
	}
}
