/*
 * Models a whole workbook for export. It owns the font, format, sheet, defined-name,
 * external-reference, picture, chart and raw-record collections together with book-level flags,
 * and XlsBiffWriter reads all of it back through the short-named accessors. The constructor builds
 * each collection with defaults and ends with SetVersion, which pushes a buffer size into the
 * sheets and the version into the formula encoder; setVersion repeats that later. WriteToStream
 * checks the version, may register one EXTERNSHEET entry, then hands the book to the writer.
 * Colours go either through z3pZ or through a custom palette of at most 54 entries shared by
 * ColorToXColor and XColorToTColor.
 */
using System;
using System.Drawing;
internal class XlsBook
{
  // The engine's obfuscated files (the BIFF writer XlsBiffWriter, the print settings XlsPageSetup) read the
  // workbook under these names.
  public XlsSheetCollection XQBbq() { return getSheets(); }
  public int XQCq() { return getVersion(); }
  public XlsFontCollection XABbq() { return getFonts(); }
  public XlsFormatCollection XBBbq() { return getFormats(); }
  public XlsDefinedNames XmBbq() { return getAreaNames(); }
  public XlsExternalReferences XGBbq() { return getExternNames(); }
  public Window1Record XVBbq() { return getWorkbook(); }
  public XlsCalcOptions XIBbq() { return getOptionsDialog(); }
  public WorkbookExtraStreams XyBbq() { return getBookExtras(); }
  public XlsRawRecords XSBbq() { return getBookRecords(); }
  public zwoZ XBxbq() { return getFileCharts(); }
  public zDoZ XKBbq() { return getPictures(); }
  public XlsSheet XlBbq() { return getCurrentSheetItem(); }
  /// <summary>
  /// Exposes the live paletteColors list, so the writer sees whatever ColorToXColor has appended up
  /// to that moment.
  /// </summary>
  public IntArray xBdcQ { get { return paletteColors; } }
  public string X3ubq() { return getFilename(); }
  public string XTBbq() { return getUserName(); }
  public int XpBbq() { return getCodepage(); }
  public int XJBbq() { return getPictureOptions(); }
  public int XwBbq() { return getDefaultCountryIndex(); }
  public int XUBbq() { return getWinIniCountry(); }
  public bool XWBbq() { return getWriteDefaultData(); }
  public bool XLBbq() { return getPreserveMacros(); }
  public bool XDBbq() { return getIsMac(); }
  public bool XNBbq() { return getReadOnly(); }
  public bool XoBbq() { return getBookProtected(); }
  public bool XMBbq() { return getProt4Rev(); }
  public bool XnBbq() { return getBackup(); }
  public bool XvBbq() { return getDateSystem1904(); }
  public bool XOBbq() { return getRefreshAll(); }
  public bool XPBbq() { return getSaveRecalc(); }
  public int X2Bbq() { return GetTotalDrawingCount(); }
  public int XZBbq() { return GetTotalShapeCount(); }
  public int XhBbq() { return GetTotalNoteCount(); }
  public int XxCbq() { return GetTotalReferenceItemCount(); }
  private int version;
  /// <summary>
  /// Custom colours in the order ColorToXColor added them. Entry i is colour index i + 10, and that
  /// method stops appending at 54 entries.
  /// </summary>
  public IntArray paletteColors = new IntArray();
  private XlsFormatCollection formats;
  private XlsSheetCollection sheets;
  private int codepage;
  private bool bookProtected;
  private Window1Record workbook;
  private XlsCalcOptions optionsDialog;
  /// <summary>
  /// Maps a colour value to its paletteColors position. Besides exact entries it caches
  /// nearest-match results, so a colour mapped once by distance keeps that index. It is cleared
  /// together with paletteColors in ClearCells.
  /// </summary>
  public  IntIntMap paletteIndexMap = new IntIntMap();
  private bool backup;
  private bool refreshAll;
  private XlsFontCollection fonts;
  private XlsFormulaEncoder formulaContext;
  /// <summary>
  /// After construction, only SetVersion assigns this, choosing between XlsConstants.xHecQ and
  /// xGecQ.
  /// </summary>
  private int maxBufSize;
  private string funcArgSeparator;
  private byte[] strTrue;
  private byte[] strFalse;
  private bool isMac;
  private bool writeDefaultData;
  private bool dateSystem1904;
  private int defaultCountryIndex;
  private int winIniCountry;
  private bool prot4Rev;
  private bool saveRecalc;
  private bool showFormulas;
  private bool useDefaultColorPalette;
  private int pictureOptions;
  private zDoZ pictures;
  private XlsExternalReferences externNames;
  private XlsDefinedNames areaNames;
  private zwoZ fileCharts;
  private object extraObject;
  private XlsRawRecords bookRecords;
  private WorkbookExtraStreams bookExtras;
  private bool preserveMacros;
  private bool readOnly;
  /// <summary>
  /// The current* indexes start at -1 and are stored without range checks. The item getters pass
  /// them straight to the collections.
  /// </summary>
  private int currentSheet;
  private int currentCell;
  private int currentFont;
  private int currentPicture;
  private int currentShape;
  private string filename = "";
  private string userName = "";
  public XlsBook()
  {
    this.bookProtected = false;
    this.backup = false;
    this.refreshAll = false;
    this.dateSystem1904 = false;
    this.prot4Rev = false;
    this.showFormulas = false;
    this.preserveMacros = false;
    this.readOnly = false;
    this.useDefaultColorPalette = true;
    // Overwrites XlsConstants.xHjcQ with the contents of XlsConstants.xGjcQ. These are static arrays, so every
    // XlsBook shares them, and ClearCells repeats the same copy.
    Array.Copy(XlsConstants.xGjcQ, 0, XlsConstants.xHjcQ, 0, XlsConstants.xHjcQ.Length);
    this.bookExtras = new WorkbookExtraStreams();
    this.isMac = false;
    // Clear tests the bit with value 2 in this field before calling X5ubq on pictures; the default
    // 1 leaves that bit clear.
    this.pictureOptions = 1;
    this.pictures = new zDoZ(this);
    this.funcArgSeparator = XlsDefaults.xlecQ;
    this.writeDefaultData = true;
    this.strTrue = zyuZ.StringToMBString("TRUE");
    this.strFalse = zyuZ.StringToMBString("FALSE");
    // Assigned directly, so SetCodepage's rule that turns 0 into 1252 does not apply here.
    this.codepage = 1200;
    this.saveRecalc = true;
    this.workbook = new Window1Record();
    this.workbook.xZ9bQ = 56;
    this.workbook.xBscQ = 100;
    this.workbook.xAscQ = 100;
    this.workbook.xCscQ = 10000;
    this.workbook.xDscQ = 7000;
    this.optionsDialog = new XlsCalcOptions();
    this.fonts = new XlsFontCollection(this);
    this.formats = new XlsFormatCollection(this, this.fonts);
    // Leaves the format collection with one entry from the start. fonts is created first because
    // formats takes it in its constructor.
    this.formats.Add();
    this.externNames = new XlsExternalReferences();
    this.areaNames = new XlsDefinedNames(this, null, this.formulaContext);
    this.bookRecords = new XlsRawRecords();
    this.fileCharts = new zwoZ();
    this.sheets = new XlsSheetCollection(this);
    this.extraObject = null;
    this.formulaContext = new XlsFormulaEncoder();
    this.currentSheet = -1;
    this.currentCell = -1;
    this.currentFont = -1;
    this.currentPicture = -1;
    this.currentShape = -1;
    this.maxBufSize = 0;
    this.defaultCountryIndex = 0;
    this.winIniCountry = 0;
    this.version = 0;
    // Must run last because SetVersion pushes the buffer size into sheets and the version into
    // formulaContext, and both must already exist. Version 32 selects the larger XlsConstants.xHecQ
    // buffer.
    this.SetVersion(32);
  }
  /// <summary>
  /// With the default palette this defers to z3pZ. Otherwise any index below 8, and 8 itself, gives
  /// 0; 9 gives 16777215; and 10 and up read paletteColors at XC - 10, so XC = 12 returns the third
  /// custom colour.
  /// </summary>
  public int XColorToTColor(int XC)
  {
    if (this.useDefaultColorPalette)
    {
      return z3pZ.XColorToTColor(XC);
    }
    if (XC < 8)
    {
      return 0;
    }
    if (XC == 8)
    {
      return 0;
    }
    if (XC == 9)
    {
      return 16777215;
    }
    return this.paletteColors.GetAt(XC - 10);
  }
  /// <summary>
  /// Maps a colour value to a palette index, the reverse of XColorToTColor. Without the default
  /// palette it tries, in order: the cached map, black (0 gives 8), white (16777215 gives 9),
  /// appending a new entry while fewer than 54 exist, and finally the nearest existing entry. For
  /// example, on an empty palette 0x336699 is stored at position 0 and returns 10; a second call
  /// finds it in the map and returns 10 again.
  /// </summary>
  public int ColorToXColor(int Color)
  {
    if (this.useDefaultColorPalette)
    {
      return z3pZ.ColorToXColor(Color);
    }
    int a = 0;
    if (this.paletteIndexMap.ContainsKey(Color))
    {
      a = this.paletteIndexMap.get(Color);
      return a + 10;
    }
    if (Color == 0)
    {
      return 8;
    }
    if (Color == 16777215)
    {
      return 9;
    }
    // The position is recorded before Add, so the first custom colour gets position 0 and index
    // 10, and the 54th gets position 53 and index 63.
    if (this.paletteColors.GetCount() < 54)
    {
      this.paletteIndexMap.put(Color, this.paletteColors.GetCount());
      this.paletteColors.Add(Color);
      return this.paletteColors.GetCount() - 1 + 10;
    }
    // With the palette full, each byte of the colour is compared separately: b, c and d are the
    // low, middle and high bytes.
    int b = Color & 255;
    int c = (Color & 65280) >> 8;
    int d = (Color & 16711680) >> 16;
    int e = 0;
    // Starts above any reachable distance, whose maximum is 255 + 255*1.7 + 255*1.1 = 969, so the
    // first entry always becomes the current best.
    double f = 16777215.0;
    int num;
    int num2;
    for (num = this.paletteColors.GetCount(), num2 = 0; num2 < num; num2++)
    {
      int g = this.paletteColors.GetAt(num2);
      int h = g & 255;
      int j = (g & 65280) >> 8;
      int k = (g & 16711680) >> 16;
      // Weighted distance: the middle-byte difference counts 1.7 times and the high-byte
      // difference 1.1 times. The strict < below keeps the earlier entry on ties.
      double num3 = (double)(zyuZ.abs(b - h) + zyuZ.fabs((double)(c - j) * 1.7) + zyuZ.fabs((double)(d - k) * 1.1));
      if (zyuZ.fabs(num3) < zyuZ.fabs(f))
      {
        f = num3;
        // Stored as position + 2 so that 0 can mean black. e - 2 + 10 then gives index 8 for black
        // and position + 10 for a palette entry.
        e = num2 + 2;
      }
    }
    // Distance from the colour to black, using the same formula with every palette byte set to 0.
    // Black wins only when strictly closer, so a tie keeps the palette entry. For example, if the
    // colour differs from black by 16 in the low byte only and the best entry is at distance 4,
    // the entry wins, is cached, and its index is returned.
    double num4 = zyuZ.abs(b) + zyuZ.fabs((double)(c * 1.7)) + zyuZ.fabs((double)(d * 1.1));
    if (zyuZ.fabs(num4) < zyuZ.fabs(f))
    {
      f = num4;
      e = 0;
    }
    else
    {
      // Only palette matches are cached; a colour that resolved to black is measured again on the
      // next call.
      this.paletteIndexMap.put(Color, e - 2);
    }
    return e - 2 + 10;
  }
  /// <summary>
  /// Switching the flag does not clear paletteColors or paletteIndexMap, so turning the default
  /// palette back off reuses what was collected earlier.
  /// </summary>
  public void SetUseDefaultColorPalette(bool bUse)
  {
    this.useDefaultColorPalette = bUse;
  }
  public void ClearAll()
  {
    this.Clear();
  }
  /// <summary>
  /// A value of 32 or more selects xHecQ; anything lower selects xGecQ. setVersion calls this too,
  /// and it updates only the sheets collection held at that moment, so a collection passed to
  /// setSheets later receives no buffer size until the next call.
  /// </summary>
  private void SetVersion(int Value)
  {
    this.version = Value;
    if (this.version >= 32)
    {
      this.maxBufSize = XlsConstants.xHecQ;
    }
    else
    {
      this.maxBufSize = XlsConstants.xGecQ;
    }
    this.sheets.setMaxBufSize(this.maxBufSize);
    this.formulaContext.setExcelVersion(this.version);
  }
  /// <summary>
  /// Passes F to Assign on the existing first font instead of replacing that object. Throws when
  /// the collection has no fonts.
  /// </summary>
  private void SetFont(XlsFont F)
  {
    if (this.fonts.getCount() > 0)
    {
      this.fonts.getItems(0).Assign(F);
      return;
    }
    throw new OZReportException("No Fonts");
  }
  private XlsFont GetDefaultFont()
  {
    if (this.fonts.getCount() > 0)
    {
      return this.fonts.getItems(0);
    }
    throw new OZReportException("No Fonts");
  }
  /// <summary>
  /// A value of 0 is stored as 1252; any other value, negative included, is stored unchanged.
  /// </summary>
  private void SetCodepage(int Value)
  {
    if (Value == 0)
    {
      this.codepage = 1252;
      return;
    }
    this.codepage = Value;
  }
  private void SetFuncArgSeparator(string Value)
  {
    // Null restores the separator default from XlsDefaults.xlecQ.
    if (Value != null)
    {
      this.funcArgSeparator = Value;
      return;
    }
    this.funcArgSeparator = XlsDefaults.xlecQ;
  }
  /// <summary>
  /// Resets only the palette, the sheets and the external references; fonts, formats, defined names
  /// and pictures survive. Afterwards ColorToXColor starts handing out custom indexes from 10
  /// again.
  /// </summary>
  public void ClearCells()
  {
    Array.Copy(XlsConstants.xGjcQ, 0, XlsConstants.xHjcQ, 0, XlsConstants.xHjcQ.Length);
    this.paletteIndexMap.Clear();
    this.paletteColors.RemoveAll();
    this.sheets.Clear();
    this.externNames.Clear();
  }
  /// <summary>
  /// The picture loop must run before pictures.Clear() because it works on the items still held. It
  /// acts only when pictureOptions has the bit with value 2 set and the picture's X3ubq string is
  /// longer than 4 characters. Book flags, version and codepage are left as they are; only
  /// writeDefaultData is set back to true.
  /// </summary>
  public void Clear()
  {
    for (int i = 0; i < this.pictures.getCount(); i++)
    {
      if ((this.pictureOptions & 2) == 2 && JavaStringMethods.length(this.pictures.getItems(i).X3ubq()) > 4)
      {
        this.pictures.getItems(i).X5ubq();
      }
    }
    this.areaNames.Clear();
    this.writeDefaultData = true;
    this.ClearCells();
    this.pictures.Clear();
    this.formats.Clear();
    this.fonts.Clear();
    this.bookRecords.Clear();
    this.fileCharts.Clear();
    this.bookExtras.Clear();
    if (this.extraObject != null)
    {
      this.extraObject = null;
    }
  }
  public void Read()
  {
  }
  public void Write(System.Collections.Hashtable pMemExportFileMap)
  {
    // Forwards a null stream with the same file map, leaving both to XlsBiffWriter.WriteToStream.
    this.WriteToStream(null, pMemExportFileMap);
  }
  /// <summary>
  /// The version is checked twice. If it has the bit with value 2 or 4 set, this throws the 2.1/3.0
  /// error; then any version up to 8 throws after the writer has been created. The default 32
  /// passes both checks, 12 fails the first because it contains 4, and 8 passes the first and fails
  /// the second.
  /// </summary>
  public void WriteToStream(OZStreamBase Stream, System.Collections.Hashtable pMemExportFileMap)
  {
    if ((this.version & 2) != 0 || (this.version & 4) != 0)
    {
      throw new OZReportException("Can not write Excel 2.1/3.0 files");
    }
    XlsBiffWriter XlsBiffWriter = new XlsBiffWriter(this);
    if (this.version <= 8)
    {
      throw new OZReportException("Not support");
    }
    // Any sheet reference items force one EXTERNSHEET entry, pointing at a SUPBOOK keyed by
    // XlsSupBook.xulcQ, to be added before writing (once: the extern list returns the one it holds).
    if (this.GetTotalReferenceItemCount() > 0)
    {
      this.externNames.AddEXTERNSHEET(this.externNames.AddSUPBOOK(XlsSupBook.xulcQ, null), 0, 0, false);
    }
    XlsBiffWriter.WriteToStream(Stream, pMemExportFileMap);
    XlsBiffWriter = null;
  }
  /// <summary>
  /// Fixed at 65535 whatever version is set.
  /// </summary>
  public int getMaxRowIndex()
  {
    return 65535;
  }
  public string GetNameDefinition(int NameIndex) { return ""; }
  /// <summary>
  /// Copies in this order: Xwxbq by Assign, the rows, XJxbq by Assign, then the cell range from (0,
  /// 0) to the source's XOqbq column and XPqbq row. It neither adjusts cells nor locks the start
  /// row.
  /// </summary>
  public void CopySheet(int SrcSheet, int DestSheet)
  {
    this.sheets.getItems(DestSheet).Xwxbq().Assign(this.sheets.getItems(SrcSheet).Xwxbq());
    this.sheets.getItems(DestSheet).CopyRows(this.sheets.getItems(SrcSheet));
    this.sheets.getItems(DestSheet).XJxbq().Assign(this.sheets.getItems(SrcSheet).XJxbq());
    this.CopyCells(SrcSheet, 0, 0, this.sheets.getItems(SrcSheet).XOqbq(), this.sheets.getItems(SrcSheet).XPqbq(), DestSheet, 0, 0, false, false);
  }
  public void CopyCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow)
  {
  }
  public void MoveCells(int SrcSheet, int Col1, int Row1, int Col2, int Row2, int DestSheet, int DestCol, int DestRow, bool AdjustCells, bool LockStartRow)
  {
  }
  public object getExtraObject()
  {
    return null;
  }
  public bool hasExtraObject()
  {
    return this.extraObject != null;
  }
  public XlsFontCollection getFonts()
  {
    return this.fonts;
  }
  public bool getWriteDefaultData()
  {
    return this.writeDefaultData;
  }
  public void setWriteDefaultData(bool value)
  {
    this.writeDefaultData = value;
  }
  public int getMaxBufSize()
  {
    return this.maxBufSize;
  }
  public XlsFormulaEncoder getFormulaContext()
  {
    return this.formulaContext;
  }
  public XlsExternalReferences getExternNames()
  {
    return this.externNames;
  }
  public XlsRawRecords getBookRecords()
  {
    return this.bookRecords;
  }
  public zwoZ getFileCharts()
  {
    return this.fileCharts;
  }
  public void setFileCharts(zwoZ value)
  {
    this.fileCharts = value;
  }
  public WorkbookExtraStreams getBookExtras()
  {
    return this.bookExtras;
  }
  /// <summary>
  /// Resolves a name by NameType. Type 3 is the sheet name at SheetIndex. Type 2, when the extern
  /// sheet's SUPBOOK key matches XlsSupBook.xulcQ, becomes "First:Last!" for a range of sheets,
  /// "Name!" for one sheet inside the sheet count, or "#REF!" otherwise. Type 0 with NameIndex
  /// beyond XTubq reads a defined name. Everything else goes to externNames.GetName.
  /// </summary>
  public string GetName(int NameType, int SheetIndex, int NameIndex)
  {
    string text;
    if (NameType == 3)
    {
      text = zyuZ.MBStringToString(this.sheets.getItems(SheetIndex).getName());
    }
    else if (NameType == 2 && this.externNames.getSupBooks(this.externNames.getExternSheets(SheetIndex).XaBbq()).X3ubq() == XlsSupBook.xulcQ)
    {
      if (this.externNames.getExternSheets(SheetIndex).X8Abq() != this.externNames.getExternSheets(SheetIndex).X9Abq())
      {
        text = string.Concat(new object[]
        {
          zyuZ.MBStringToString(this.sheets.getItems(this.externNames.getExternSheets(SheetIndex).X8Abq()).getName()),
          ":",
          zyuZ.MBStringToString(this.sheets.getItems(this.externNames.getExternSheets(SheetIndex).X9Abq()).getName()),
          '!'
        });
      }
      else if (this.externNames.getExternSheets(SheetIndex).X8Abq() < this.sheets.getCount())
      {
        text = string.Concat(zyuZ.MBStringToString(this.sheets.getItems(this.externNames.getExternSheets(SheetIndex).X8Abq()).getName()), "!");
      }
      else
      {
        text = "#REF!";
      }
    }
    else if (NameType == 0 && NameIndex > this.externNames.XTubq())
    {
      // Defined names are numbered after the XTubq external ones, counted from 1: with XTubq = 3,
      // NameIndex 5 reads areaNames item 1.
      text = this.areaNames.getItems(NameIndex - this.externNames.XTubq() - 1).Xirbq();
    }
    else
    {
      text = this.externNames.GetName(NameType, SheetIndex, NameIndex);
    }
    return text;
  }
  /// <summary>
  /// Only type-2 references whose extern sheet has XaBbq equal to 0 and X8Abq at most 255 give a
  /// value, read with getAsFloat from that sheet at (Col, Row). Every other case throws zOpZ.x5jcQ.
  /// </summary>
  public object GetNameValue(int NameType, int Index, int Col, int Row)
  {
    object result = null;
    if (NameType == 2 && this.externNames.getExternSheets(Index).XaBbq() == 0 && this.externNames.getExternSheets(Index).X8Abq() <= 255)
    {
      if (this.externNames.getExternSheets(Index).X8Abq() >= 61440)
      {
        throw new OZReportException(zOpZ.x4jcQ);
      }
      int num = this.externNames.getExternSheets(Index).X8Abq();
      result = this.sheets.getItems(num).getAsFloat(Col, Row);
    }
    else
    {
      throw new OZReportException(zOpZ.x5jcQ);
    }
    return result;
  }
  /// <summary>
  /// The Get*Count totals re-sum the per-sheet collections on each call instead of keeping a
  /// running count.
  /// </summary>
  public int GetTotalNoteCount()
  {
    int num = 0;
    for (int i = 0; i < this.sheets.getCount(); i++)
    {
      num += this.sheets.getItems(i).XTxbq().getCount();
    }
    return num;
  }
  /// <summary>
  /// Counts the Xtxbq and XBxbq items of every sheet. A nonzero total makes WriteToStream register
  /// the EXTERNSHEET entry.
  /// </summary>
  public int GetTotalReferenceItemCount()
  {
    int num = 0;
    for (int i = 0; i < this.sheets.getCount(); i++)
    {
      num += this.sheets.getItems(i).Xtxbq().getCount() + this.sheets.getItems(i).XBxbq().getCount();
    }
    return num;
  }
  public int GetTotalDrawingCount()
  {
    int num = 0;
    for (int i = 0; i < this.sheets.getCount(); i++)
    {
      num += this.sheets.getItems(i).XKxbq().getCount();
    }
    return num;
  }
  public int GetTotalShapeCount()
  {
    int num = 0;
    for (int i = 0; i < this.sheets.getCount(); i++)
    {
      num += this.sheets.getItems(i).XSxbq().getCount();
    }
    return num;
  }
  public void AddNumberFormat(string Format, int Index)
  {
    this.formats.AddNumberFormat(Format, Index);
  }
  public void AddWideNumberFormat(string Format, int Index)
  {
    this.formats.AddWideNumberFormat(Format, Index);
  }
  public void AddNumberFormat40(string Format)
  {
    this.formats.AddNumberFormat40(Format);
  }
  public bool getDateSystem1904()
  {
    return this.dateSystem1904;
  }
  public void setDateSystem1904(bool value)
  {
    this.dateSystem1904 = value;
  }
  public int getDefaultCountryIndex()
  {
    return this.defaultCountryIndex;
  }
  public void setDefaultCountryIndex(int value)
  {
    this.defaultCountryIndex = value;
  }
  public int getWinIniCountry()
  {
    return this.winIniCountry;
  }
  public void setWinIniCountry(int value)
  {
    this.winIniCountry = value;
  }
  public bool getProt4Rev()
  {
    return this.prot4Rev;
  }
  public void setProt4Rev(bool value)
  {
    this.prot4Rev = value;
  }
  public bool getSaveRecalc()
  {
    return this.saveRecalc;
  }
  public void setSaveRecalc(bool value)
  {
    this.saveRecalc = value;
  }
  public int getCurrentSheet()
  {
    return this.currentSheet;
  }
  public void setCurrentSheet(int value)
  {
    this.currentSheet = value;
  }
  public XlsSheet getCurrentSheetItem()
  {
    return this.getSheets().getItems(this.getCurrentSheet());
  }
  public int getCurrentCell()
  {
    return this.currentCell;
  }
  public void setCurrentCell(int value)
  {
    this.currentCell = value;
  }
  public int getCurrentFont()
  {
    return this.currentFont;
  }
  public void setCurrentFont(int value)
  {
    this.currentFont = value;
  }
  public XlsFont getCurrentFontItem()
  {
    return this.getFonts().getItems(this.getCurrentFont());
  }
  public int getCurrentPicture()
  {
    return this.currentPicture;
  }
  public void setCurrentPicture(int value)
  {
    this.currentPicture = value;
  }
  public int getCurrentShape()
  {
    return this.currentShape;
  }
  public void setCurrentShape(int value)
  {
    this.currentShape = value;
  }
  public int getVersion()
  {
    return this.version;
  }
  /// <summary>
  /// Goes through SetVersion so that the buffer size and the encoder version follow the new value.
  /// </summary>
  public void setVersion(int value)
  {
    this.SetVersion(value);
  }
  public XlsFormatCollection getFormats()
  {
    return this.formats;
  }
  public void setFormats(XlsFormatCollection value)
  {
    this.formats = value;
  }
  /// <summary>
  /// Picks the format by currentCell, not by currentFont or a separate format index.
  /// </summary>
  public XlsFormat getCurrentFormat()
  {
    return this.getFormats().getItems(this.getCurrentCell());
  }
  public XlsSheetCollection getSheets()
  {
    return this.sheets;
  }
  public void setSheets(XlsSheetCollection value)
  {
    this.sheets = value;
  }
  public Window1Record getWorkbook()
  {
    return this.workbook;
  }
  public void setWorkbook(Window1Record value)
  {
    this.workbook = value;
  }
  public XlsCalcOptions getOptionsDialog()
  {
    return this.optionsDialog;
  }
  public void setOptionsDialog(XlsCalcOptions value)
  {
    this.optionsDialog = value;
  }
  public XlsFont getFont()
  {
    return this.GetDefaultFont();
  }
  /// <summary>
  /// Through SetFont: value is passed to Assign on the first font, and no font is added.
  /// </summary>
  public void setFont(XlsFont value)
  {
    this.SetFont(value);
  }
  public int getCodepage()
  {
    return this.codepage;
  }
  /// <summary>
  /// Goes through SetCodepage, so 0 is stored as 1252.
  /// </summary>
  public void setCodepage(int value)
  {
    this.SetCodepage(value);
  }
  public string getUserName()
  {
    return this.userName;
  }
  public void setUserName(string value)
  {
    this.userName = value;
  }
  public bool getBookProtected()
  {
    return this.bookProtected;
  }
  public void setBookProtected(bool value)
  {
    this.bookProtected = value;
  }
  public bool getBackup()
  {
    return this.backup;
  }
  public void setBackup(bool value)
  {
    this.backup = value;
  }
  public bool getRefreshAll()
  {
    return this.refreshAll;
  }
  public void setRefreshAll(bool value)
  {
    this.refreshAll = value;
  }
  public string getFuncArgSeparator()
  {
    return this.funcArgSeparator;
  }
  public void setFuncArgSeparator(string value)
  {
    this.SetFuncArgSeparator(value);
  }
  public byte[] getStrTRUE()
  {
    return this.strTrue;
  }
  public void setStrTRUE(byte[] value)
  {
    this.strTrue = value;
  }
  public byte[] getStrFALSE()
  {
    return this.strFalse;
  }
  public void setStrFALSE(byte[] value)
  {
    this.strFalse = value;
  }
  public bool getShowFormulas()
  {
    return this.showFormulas;
  }
  public void setShowFormulas(bool value)
  {
    this.showFormulas = value;
  }
  public int getPictureOptions()
  {
    return this.pictureOptions;
  }
  public void setPictureOptions(int value)
  {
    this.pictureOptions = value;
  }
  public zDoZ getPictures()
  {
    return this.pictures;
  }
  /// <summary>
  /// Replaces the collection without clearing the old one, so Clear only affects the collection
  /// held at that time.
  /// </summary>
  public void setPictures(zDoZ value)
  {
    this.pictures = value;
  }
  public string getFilename()
  {
    return this.filename;
  }
  public void setFilename(string value)
  {
    this.filename = value;
  }
  public bool getIsMac()
  {
    return this.isMac;
  }
  public void setIsMac(bool value)
  {
    this.isMac = value;
  }
  public XlsDefinedNames getAreaNames()
  {
    return this.areaNames;
  }
  public void setAreaNames(XlsDefinedNames value)
  {
    this.areaNames = value;
  }
  public bool getPreserveMacros()
  {
    return this.preserveMacros;
  }
  public void setPreserveMacros(bool value)
  {
    this.preserveMacros = value;
  }
  public bool getReadOnly()
  {
    return this.readOnly;
  }
  public void setReadOnly(bool value)
  {
    this.readOnly = value;
  }
}
