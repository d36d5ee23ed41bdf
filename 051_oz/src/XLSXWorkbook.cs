/*
 * Holds the in-memory model of an exported workbook: its sheets, workbook-wide lists of fonts,
 * formats, pictures and shapes, and maps keyed by font, format, fill, border, string and
 * picture-path content. Each list has a current-index cursor. The add methods append an entry and
 * move the cursor to it, and the current-item getters and setters then read or replace that entry.
 * Picture and shape adds go to the current sheet, so AddSheet must come first. XLSXWriter later
 * reads the sheets, shared strings, picture names and picture bytes to build the package. Clear
 * resets the flags, cursors, passwords and most collections.
 */
using System;

using common.io;
using common.io.file;


internal class XLSXWorkbook	//class OZXLSXWorkbook
{
	bool	bIsWorkbookProtected;
	bool	bIsWorkbookR1C1Mode;
	bool	bNeedBackup;	//工作簿備份
	string	workbookOpenPassword;	//打開工作簿密碼
	string	workbookWritePassword;	//設置工作簿寫入保護密碼
	string	workbookUserName;	//設置工作簿寫入保護用戶名

	/// <summary>
	/// Cursors into sheets, fonts, formats, pictures and shapes. The Set*Index methods write them
	/// unchecked, while the current-item getters and the SetCurrent* methods index the lists with
	/// them, so each cursor must point at an existing entry when those run.
	/// </summary>
	int m_nCurrentSheetIdx;		//當前作用頁的索引
	int m_nCurrentFontIdx;		//當前作用字體的索引
	int m_nCurrentFormatIdx;	//當前作用格式的索引
	int m_nCurrentPictureIdx;	//當前作用的图片索引
	int m_nCurrentShapeIdx;		//當前作用的图形索引

	OZList<XlsxSheet>	sheets = new OZList<XlsxSheet>();	//顯示頁集合，每個頁中保存了自己的所有格子（公共的字體、格式信息等信息保存在OZXLSXWorkbook中）
	OZList<ExcelFont>	fonts = new OZList<ExcelFont>();	//字體集合
	OZList<CellFormat>	formats = new OZList<CellFormat>();	//格式集合
	OZList<XlsxPicture>	pictures = new OZList<XlsxPicture>();	//图片集合
	OZList<XlsxPicture>	backgroundPictures = new OZList<XlsxPicture>();	//背景图片集合
	OZList<XlsxShape>	shapes = new OZList<XlsxShape>();	//图形集合
	JavaMap<string, StringEntry> sharedStrings = new JavaMap<string, StringEntry>();		//常量字符串集合[key=字符串, value=位置]

	/// <summary>
	/// On a miss, the TryAdd_* helpers store a fresh default object as the value. FindFont instead
	/// stores the candidate font as its own value.
	/// </summary>
	JavaMap<ExcelFont, ExcelFont> m_hashFonts = new JavaMap<ExcelFont, ExcelFont>();			//緩存字體信息, [key=字體信息, value=字體信息]
	JavaMap<CellFormat, CellFormat> m_hashFormats = new JavaMap<CellFormat, CellFormat>();		//緩存格式信息, [key=格式信息, value=格式信息]
	JavaMap<ExcelFill, ExcelFill> m_hashFills = new JavaMap<ExcelFill, ExcelFill>();		//緩存格式信息, [key=填充信息, value=填充信息]
	JavaMap<CellBorder, CellBorder> m_hashBorders = new JavaMap<CellBorder, CellBorder>();		//緩存格式信息, [key=邊框信息, value=邊框信息]
	JavaMap<string, StringEntry> pictureSheets = new JavaMap<string, StringEntry>();	//图片名稱集合
	JavaMap<string, StringEntry> numberFormats = new JavaMap<string, StringEntry>();	//數字格式集合
    /// <summary>
    /// Keyed by the same paths as pictureSheets; WriteImageFiles writes an entry only for paths
    /// present in both.
    /// </summary>
    public JavaMap<string, byte[]> x1CcQ = new JavaMap<string, byte[]>();			//pic file, [key=picPath, value=picData]


	//查找時使用的默認鍵
	static readonly ExcelFont TEMP_OZXLSX_FONT = new ExcelFont();
    /// <summary>
    /// These defaults are static and shared by every workbook. AddFont and XRIbq look up the same
    /// key each time, so only their first call on a workbook creates a stored object, and later
    /// calls get that object back.
    /// </summary>
    static readonly CellFormat TEMP_OZXLSX_FORMAT = new CellFormat();
    static ExcelFill TEMP_OZXLSXFill = new ExcelFill();
    static readonly CellBorder TEMP_OZXLSXBorder = new CellBorder();
    static readonly StringEntry TEMP_OZXLSXString = new StringEntry();

	// The workbook writer (XLSXBook) reads the workbook under these names.
	public XlsxSheet getSheet() { return XYIbq(); }
	public CellFormat GetCurrentFormat() { return XVIbq(); }
	public ExcelFont GetCurrentFont() { return XUIbq(); }
	public XlsxPicture GetCurrentPicture() { return XWIbq(); }
	public XlsxShape GetCurrentShape() { return XXIbq(); }
	public JavaMap<CellFormat, CellFormat> getCellFormatIndexMap() { return X6Ibq(); }
	public JavaMap<ExcelFont, ExcelFont> getCellFontIndexMap() { return X3Ibq(); }
	public JavaMap<ExcelFill, ExcelFill> getCellFillIndexMap() { return XZIbq(); }
	public JavaMap<CellBorder, CellBorder> getCellBorderIndexMap() { return XTIbq(); }
	public JavaMap<string, StringEntry> getStrNumFmtMap() { return X7Ibq(); }
	public int getSheetIndex() { return XbJbq(); }
	public int getFormatIndex() { return X4Ibq(); }
	public int getFontIndex() { return X1Ibq(); }
	public int getPictureIndex() { return X9Ibq(); }
	public int getShapeIndex() { return XaJbq(); }
	public bool GetWorkbookProtected() { return XhJbq(); }
	public bool GetWorkbookR1C1Mode() { return XiJbq(); }
	public bool GetWorkbookBackup() { return XfJbq(); }
	public int GetFormatCount() { return X5Ibq(); }
	public int GetFontCount() { return X2Ibq(); }
	public int AddFormat() { return XRIbq(); }

	/// <summary>
	/// Empty password and user-name strings mean none is set. Save and the workbook part writer
	/// compare them with "" to decide on encryption and on fileSharing.
	/// </summary>
	public XLSXWorkbook()
	{
		bIsWorkbookProtected = false;
		bIsWorkbookR1C1Mode = false;
		bNeedBackup = false;

		m_nCurrentSheetIdx		= 0;
		m_nCurrentFontIdx		= 0;
		m_nCurrentFormatIdx		= 0;
		m_nCurrentPictureIdx	= 0;
		m_nCurrentShapeIdx		= 0;

		workbookOpenPassword = "";
		workbookWritePassword = "";
		workbookUserName = "";
	}

	public bool XhJbq()
	{
		return bIsWorkbookProtected;
	}
	public void SetWorkbookProtected(bool value)
	{
		bIsWorkbookProtected = value;
	}

	public bool XiJbq()
	{
		return bIsWorkbookR1C1Mode;
	}
	public void SetWorkbookR1C1Mode(bool value)
	{
		bIsWorkbookR1C1Mode = value;
	}

	public bool XfJbq()
	{
		return bNeedBackup;
	}
	public void SetWorkbookBackup(bool value)
	{
		bNeedBackup = value;
	}

	public string XgJbq()
	{
		return workbookOpenPassword;
	}

	public string XjJbq()
	{
		return workbookWritePassword;
	}

	public string XkJbq()
	{
		return workbookUserName;
	}

	public int XdJbq()
	{
		return sheets.GetSize();
	}

	public int X2Ibq()
	{
		return fonts.GetSize();
	}

	public int X5Ibq()
	{
		return formats.GetSize();
	}

	public int XvIbq()
	{
		return shapes.GetSize();
	}

	public void SetFormatIndex(int formatIndex)
	{
		m_nCurrentFormatIdx = formatIndex;
	}

	public void SetFontIndex(int fontIndex)
	{
		m_nCurrentFontIdx = fontIndex;
	}

	public void SetSheetIndex(int sheetIndex)
	{
		m_nCurrentSheetIdx = sheetIndex;
	}

	public void SetPictureIndex(int pictureIndex)
	{
		m_nCurrentPictureIdx = pictureIndex;
	}

	public void SetShapeIndex(int shapeIndex)
	{
		m_nCurrentShapeIdx = shapeIndex;
	}

	public int X4Ibq()
	{
		return m_nCurrentFormatIdx;
	}

	public int X1Ibq()
	{
		return m_nCurrentFontIdx;
	}

	public int XbJbq()
	{
		return m_nCurrentSheetIdx;
	}

	public int X9Ibq()
	{
		return m_nCurrentPictureIdx;
	}

	public int XaJbq()
	{
		return m_nCurrentShapeIdx;
	}

	public JavaMap<string, StringEntry> XeJbq()
	{
		return sharedStrings;
	}

	public JavaMap<ExcelFont, ExcelFont> X3Ibq()
	{
		return m_hashFonts;
	}

	public JavaMap<CellFormat, CellFormat> X6Ibq()
	{
		return m_hashFormats;
	}

    public JavaMap<ExcelFill, ExcelFill> XZIbq()
	{
		return m_hashFills;
	}

    public JavaMap<CellBorder, CellBorder> XTIbq()
	{
		return m_hashBorders;
	}

	public JavaMap<string, StringEntry> X8Ibq()
	{
		return pictureSheets;
	}

	public JavaMap<string, StringEntry> X7Ibq()
	{
		return numberFormats;
	}

	/// <summary>
	/// Names must be unique: a name already in use returns -1 and leaves the cursor where it was.
	/// Otherwise the sheet is appended and selected, so the third sheet returns 2.
	/// </summary>
	public int AddSheet(string sheetName)
	{
		int i;
		for(i=0; i<sheets.GetSize(); i++)
		{
			if (JavaStringMethods.equals(sheets.GetAt(i).XzFbq(), sheetName))	//SheetName不能重複
				return -1;
		}

		XlsxSheet sheet = new XlsxSheet(sheetName);
		sheets.Add(sheet);

		m_nCurrentSheetIdx = sheets.GetSize() - 1;
		return sheets.GetSize() - 1;
	}

	/// <summary>
	/// Returns the value already mapped to an equal key; otherwise stores value under key and
	/// returns value itself.
	/// </summary>
	private static ExcelFont TryAddValue_OZXLSXFont(JavaMap<ExcelFont, ExcelFont> map, ExcelFont key, ExcelFont value)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			map.put(key, value);
		}
		return value;
	}

	/// <summary>
	/// On a miss this stores a new default ExcelFont, not the key, as the value. The other TryAdd_
	/// helpers follow the same pattern for their own types.
	/// </summary>
	private static ExcelFont TryAdd_OZXLSXFont(JavaMap<ExcelFont, ExcelFont> map, ExcelFont key)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			ExcelFont val = new ExcelFont();
			map.put(key, val);
			return val;
		}
	}

	private static CellFormat TryAdd_OZXLSXFormat(JavaMap<CellFormat, CellFormat> map, CellFormat key)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			CellFormat val = new CellFormat();
			map.put(key, val);
			return val;
		}
	}

	private static ExcelFill TryAdd_OZXLSXFill(JavaMap<ExcelFill, ExcelFill> map, ExcelFill key)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			ExcelFill val = new ExcelFill();
			map.put(key, val);
			return val;
		}
	}

	private static CellBorder TryAdd_OZXLSXBorder(JavaMap<CellBorder, CellBorder> map, CellBorder key)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			CellBorder val = new CellBorder();
			map.put(key, val);
			return val;
		}
	}

	private static StringEntry TryAdd_OZXLSXString(JavaMap<string, StringEntry> map, string key)
	{
		if(map.containsKey(key))
		{
			return map.get(key);
		}
		else
		{
			StringEntry val = new StringEntry();
			map.put(key, val);
			return val;
		}
	}

	/// <summary>
	/// Appends whatever object the static default key maps to. Two calls therefore put the same
	/// ExcelFont instance at indexes 0 and 1, until SetCurrentFont replaces one of them. The new
	/// index becomes current.
	/// </summary>
	public int AddFont()
	{
		ExcelFont val = TryAdd_OZXLSXFont(m_hashFonts, TEMP_OZXLSX_FONT);
		fonts.Add(val);

		m_nCurrentFontIdx = fonts.GetSize() - 1;
		return m_nCurrentFontIdx;
	}

	/// <summary>
	/// Same scheme as AddFont, applied to formats and the format cursor.
	/// </summary>
	public int XRIbq()
	{
		CellFormat val = TryAdd_OZXLSXFormat(m_hashFormats, TEMP_OZXLSX_FORMAT);
		formats.Add(val);

		m_nCurrentFormatIdx = formats.GetSize() - 1;
		return m_nCurrentFormatIdx;
	}

	/// <summary>
	/// AddPicPath is called with the background flag, which also sets the current sheet's
	/// background image name. The picture is then added to the current sheet. Returns its index
	/// among background pictures without moving the picture cursor.
	/// </summary>
	public int AddBackgroundPicture(string picPath, byte[] picData)	//背景图片
	{
		StringEntry val = AddPicPath(picPath, picData, true);

		XlsxPicture pic = XYIbq().AddBackgroundPicture(val.GetValue());
		backgroundPictures.Add(pic);

		return backgroundPictures.GetSize()-1;
	}

	/// <summary>
	/// The anchor cells pass straight to the current sheet. The picture is registered under its
	/// media name and becomes the current picture.
	/// </summary>
	public int AddPicture2(int col1, int row1, int col2, int row2, string picPath, byte[] picData)
	{
		StringEntry val = AddPicPath(picPath, picData, false);

		XlsxPicture pic = XYIbq().AddPicture(col1, row1, col2, row2, val.GetValue());
		pictures.Add(pic);

		m_nCurrentPictureIdx = pictures.GetSize()-1;
		return m_nCurrentPictureIdx;
	}

	public int AddShape(int col1, int row1, int col2, int row2, int shapeType)
	{
		XlsxShape shape = XYIbq().AddShape(col1, row1, col2, row2, shapeType);
		shapes.Add(shape);

		m_nCurrentShapeIdx = shapes.GetSize()-1;
		return m_nCurrentShapeIdx;
	}

	public ExcelFont GetFont(int index)
	{
		return fonts.GetAt(index);
	}

	public CellFormat GetFormat(int index)
	{
		return formats.GetAt(index);
	}

	public XlsxPicture GetPicture(int index)
	{
		return pictures.GetAt(index);
	}

	public XlsxSheet GetSheet(int index)
	{
		return sheets.GetAt(index);
	}

	public string GetSheetsName(int index)
	{
		return sheets.GetAt(index).XzFbq();
	}

	public XlsxShape GetShape(int index)
	{
		return shapes.GetAt(index);
	}

	public int FindFont(string fontName, int size, int color, bool bold, bool italic)
	{
		return FindFont(fontName, size, color, bold, italic, false, false);
	}

	public int FindFont(string fontName, int size, int color, bool bold, bool italic, bool strikeOut)
	{
		return FindFont(fontName, size, color, bold, italic, strikeOut, false);
	}

	/// <summary>
	/// Builds a candidate font and looks it up by content. On a miss, the candidate is stored as
	/// its own key and value, appended to the list and made current. On a hit, the list is searched
	/// for the first entry that Equals the stored font, and its index is returned without moving
	/// the cursor. The result is -1 when no entry matches, as after SetCurrentFont has replaced the
	/// only such entry.
	/// </summary>
	public int FindFont(string fontName, int size, int color, bool bold, bool italic, bool strikeOut, bool underline)
	{
		ExcelFont val = new ExcelFont();
		val.SetName(fontName);
		val.SetSize(size);
		val.SetColor(color);
		val.SetBold(bold);
		val.SetItalic(italic);
		val.SetStrike(strikeOut);
		val.SetUnderline(underline ? 1 : 0);

		if (!m_hashFonts.containsKey(val))
		{
			ExcelFont fval = TryAddValue_OZXLSXFont(m_hashFonts, val, val);
			fonts.Add(fval);

			m_nCurrentFontIdx = fonts.GetSize() - 1;
			return m_nCurrentFontIdx;
		}
		else
		{
			ExcelFont oval = m_hashFonts.get(val);
			for(int i=0; i<fonts.GetSize(); i++)
			{
				if (GetFont(i).Equals(oval))
				{
					return i;
				}
			}

			return -1;
		}
	}

	public XlsxSheet XYIbq()
	{
		return sheets.GetAt(m_nCurrentSheetIdx);
	}

	public ExcelFont XUIbq()
	{
		return fonts.GetAt(m_nCurrentFontIdx);
	}

	public CellFormat XVIbq()
	{
		return formats.GetAt(m_nCurrentFormatIdx);
	}

	public XlsxPicture XWIbq()
	{
		return pictures.GetAt(m_nCurrentPictureIdx);
	}

	public XlsxShape XXIbq()
	{
		return shapes.GetAt(m_nCurrentShapeIdx);
	}

	/// <summary>
	/// Replaces only the list entry at the cursor; m_hashFonts still maps to the old object, and
	/// FindFont's hit path searches for that old object.
	/// </summary>
	public void SetCurrentFont(ExcelFont font)
	{
		fonts.SetAt(m_nCurrentFontIdx, font);
	}

	public void SetCurrentFormat(CellFormat format)
	{
		formats.SetAt(m_nCurrentFormatIdx, format);
	}
	
	public void SetCurrentPicture(XlsxPicture picture)
	{
		pictures.SetAt(m_nCurrentPictureIdx, picture);
	}
	
	public void SetCurrentShape(XlsxShape shape)
	{
		shapes.SetAt(m_nCurrentShapeIdx, shape);
	}

	/// <summary>
	/// Equal texts share one StringEntry. Each call sets its value to the text and raises xvwcQ by
	/// one, so adding the same text three times raises xvwcQ by three on a single entry.
	/// </summary>
	public StringEntry AddString(string key)
	{
		StringEntry val = TryAdd_OZXLSXString(sharedStrings, key);
        val.SetValue(key);
        val.xvwcQ = val.xvwcQ + 1;
		return val;
	}

	/// <summary>
	/// Takes the next number from the shared ViewerContext counter on every call, even for a path
	/// already seen. With the counter at 5, the candidate name is image5.jpeg and the counter
	/// becomes 6.
	/// </summary>
	public StringEntry AddPicPath(string path, byte[] picData, bool bBackgroundImage=false)
	{
		string strFileExtName = "image{0}.jpeg";	//圖片後綴名稱
		ViewerContext gCount = ViewerContext.XkSbq();
        int picIndex;
        gCount.xNedQ = (picIndex = gCount.xNedQ) + 1;
        string strPicName = string.Format( strFileExtName, picIndex );

		// The generated name is set only when XIIbq returns false for the path's entry; otherwise
		// the entry keeps its existing value.
		StringEntry val = TryAdd_OZXLSXString(pictureSheets, path);
		if (!val.XIIbq())
		{
			val.SetValue(strPicName);
		}
		if (bBackgroundImage)
			XYIbq().SetBackgroundImageName(val.GetValue());	//設置當前作用背景圖片名稱

        // Bytes are stored per path, and a later call with the same path replaces them.
        x1CcQ.put(path, picData);	//圖片數據
		return val;
	}

    /// <summary>
    /// A format without its own fill gets one shared default fill object per workbook, created by
    /// the first such call from the static default key.
    /// </summary>
    public ExcelFill GetFill(CellFormat format)
	{
		ExcelFill fill = format.XQGbq();
		if (fill != null)
			return fill;

		return TryAdd_OZXLSXFill(m_hashFills, TEMP_OZXLSXFill);
	}

	public CellBorder GetBorder(CellFormat format)
	{
		CellBorder border = format.XPGbq();
		if (border != null)
			return border;

		return TryAdd_OZXLSXBorder(m_hashBorders, TEMP_OZXLSXBorder);
	}

	/// <summary>
	/// Falls back to the numberFormats entry keyed by the text that XHIbq returns for the static
	/// default StringEntry.
	/// </summary>
	public StringEntry GetNumFmt(CellFormat format)
	{
		StringEntry numFmt = format.XRGbq();
		if (numFmt != null)
			return numFmt;

		return TryAdd_OZXLSXString(numberFormats, TEMP_OZXLSXString.XHIbq());
	}

	public void ClearCells()
	{
		for(int i=0; i<XdJbq(); i++)
			GetSheet(i).Clear();
	}

	public void Clear()
	{
		bIsWorkbookProtected = false;
		bIsWorkbookR1C1Mode = false;
		bNeedBackup = false;
		m_nCurrentSheetIdx = 0;
		m_nCurrentFontIdx = 0;
		m_nCurrentFormatIdx = 0;
		m_nCurrentPictureIdx = 0;
		m_nCurrentShapeIdx = 0;

		// ClearCells must run before sheets.RemoveAll, since it walks the sheet list by XdJbq.
		ClearCells();
		sheets.RemoveAll();
		fonts.RemoveAll();
		formats.RemoveAll();
		pictures.RemoveAll();
		shapes.RemoveAll();

		sharedStrings.clear();
		m_hashFonts.clear();
		m_hashFormats.clear();
		m_hashFills.clear();
		m_hashBorders.clear();
		pictureSheets.clear();
		numberFormats.clear();
		x1CcQ.clear();

		workbookOpenPassword = "";
		workbookWritePassword = "";
		workbookUserName = "";
	}

	/// <summary>
	/// Passwords longer than 255 characters are rejected: the stored value becomes empty and false
	/// is returned, so Save then writes an unencrypted file.
	/// </summary>
	public bool SetWorkbookOpenPassword(string strPassword)
	{
		workbookOpenPassword = strPassword;

		if (JavaStringMethods.length(workbookOpenPassword) > 255)
		{
			workbookOpenPassword = "";
			return false;
		}

		return true;
	}

	/// <summary>
	/// Both values are stored first. A password over 15 characters is then cleared and false is
	/// returned, but the user name stays. An empty user name also returns false yet leaves both
	/// values in place: ("abc", "") keeps "abc", which the workbook writer then uses for
	/// fileSharing.
	/// </summary>
	public bool SetWorkbookWritePassword(string strPassword, string strUserName)
	{
		workbookWritePassword	= strPassword;
		workbookUserName		= strUserName;

		if (JavaStringMethods.length(workbookWritePassword) > 15)
		{
			workbookWritePassword = "";
			return false;
		}

		if (workbookUserName.CompareTo("") == 0)	//用戶名不能為空
			return false;

		return true;
	}
}//end class OZXLSXWorkbook
