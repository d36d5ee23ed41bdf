// The sheet's cells, shared strings, merges, shapes, anchors and part writers are the engine's
// export types.
using XlsxCell = CellData;
using SharedString = StringEntry;
using MergeArea = CellRange;
using XlsxStream = OZStreamBase;
using ExtendedAnchor = PictureCrop;
using AnchorProperties = LineSettings;
using XlsxHelper = ExportUtil;
using StringHelper = JavaStringMethods;
using System;
using System.Collections.Generic;

/// <summary>
/// Holds one worksheet's in-memory model and its print and view settings, and is read by
/// SheetWriter and the drawing and workbook writers. Cells sit in a tree map under keys packed from
/// row and column. Merges, column widths, row heights, hyperlinks, shapes, pictures and background
/// pictures each have their own table. GetCell both finds and creates cells and records the last
/// key used, which GetCurrentCell then reads.
/// </summary>
internal class XlsxSheet
{
    // The workbook and drawing writers read the sheet under these names.
    public string XzFbq() { return GetSheetName(); }
    public int XtIbq() { return GetPictureCount(); }
    public int XvIbq() { return GetShapeCount(); }
    public int XfIbq() { return GetBackgroundPictureCount(); }
    public string XeIbq() { return GetBackgroundImageName(); }
    public HashMap<string, SharedString> XpIbq() { return GetHyperLinks(); }


    //
    // 概要:
    //     latin char -> base 26
    private const string ALPHABET = "ZABCDEFGHIJKLMNOPQRSTUVWXY";
    //
    // 概要:
    //     セルのキー値（ワークシート単位で変更）
    private long cellIndex;
    //
    // 概要:
    //     Sheetファイル名用rId
    private int sheetRId;
    //
    // 概要:
    //     Drawingファイル名用rId
    private int drawingRId;
    //
    // 概要:
    //     背景rId
    private int backgroundRId;
    //
    // 概要:
    //     印刷設定_用紙種類
    private int paperSize;
    //
    // 概要:
    //     印刷設定_印刷向き（Falseが縦,Trueが横）
    private bool landscape;
    //
    // 概要:
    //     印刷設定_ページに合わせる設定を使用するかどうか
    private bool fitToPage;
    //
    // 概要:
    //     印刷設定_打ち込んだ大きさまで縮小する場合の横軸ページ数を指定
    private int fitWidth;
    //
    // 概要:
    //     印刷設定_打ち込んだ大きさまで縮小する場合の縦軸ページ数を指定
    private int fitHeight;
    //
    // 概要:
    //     シートグリッド（罫線）表示状態
    private bool gridLines;
    //
    // 概要:
    //     行いないみ出す列の表示状態
    private bool rowColHeadings;
    //
    // 概要:
    //     数式表示状態
    private bool showFormula;
    //
    // 概要:
    //     拡大縮小倍率
    private int zoomScale;
    //
    // 概要:
    //     固定する行数
    private int freezePanesRow;
    //
    // 概要:
    //     固定する列数
    private string freezePanesColumn;
    //
    // 概要:
    //     背景画像名
    private string backgroundImageName;
    private XlsxPicture backgroundPicture;
    //
    // 概要:
    //     シート名
    private string sheetName = "";
    //
    // 概要:
    //     改ページ行
    private IntArray pageRowBreaks = new IntArray();
    //
    // 概要:
    //     ヘッダー文字列
    private string header = "";
    //
    // 概要:
    //     ファッター文字列
    private string footer = "";
    //
    // 概要:
    //     余白管理テーブル
    private MarginTable margins = new MarginTable();
    //
    // 概要:
    //     シートセル管理テーブル
    public OZTreeMap<long, XlsxCell> cells = new OZTreeMap<long, XlsxCell>();
    //
    // 概要:
    //     結合管理テーブル
    private MergeTable merges = new MergeTable();
    //
    // 概要:
    //     列幅管理テーブル
    private SizeTable colWidths = new SizeTable();
    //
    // 概要:
    //     行幅管理テーブル
    private SizeTable rowHeights = new SizeTable();
    //
    // 概要:
    //     ハイパーリンク管理テーブル
    private HashMap<string, SharedString> hyperlinks = new HashMap<string, SharedString>();
    //
    // 概要:
    //     シェイプ管理テーブル
    private OZList<XlsxShape> shapes = new OZList<XlsxShape>();
    //
    // 概要:
    //     画像管理テーブル
    private OZList<XlsxPicture> pictures = new OZList<XlsxPicture>();
    //
    // 概要:
    //     背景画像管理テーブル
    private OZList<XlsxPicture> backgroundPictures = new OZList<XlsxPicture>();
    //
    // 概要:
    //     コンストラクタ
    //
    // 引数:
    //   sheetName:
    //     シート名
    public XlsxSheet(string sheetName)
    {
        // The relationship ids start at -1, which means none is assigned yet. SheetWriter writes
        // the drawing and picture elements only when the matching id is not -1.
        cellIndex = 0L;
        this.sheetName = sheetName;
        sheetRId = -1;
        drawingRId = -1;
        backgroundRId = -1;
        // The paper size is written as it stands into the pageSetup paperSize attribute. Clear
        // restores this same value.
        paperSize = 9;
        landscape = false;
        fitToPage = false;
        // Both fit counts are always written to fitToWidth and fitToHeight. With fitToPage false,
        // sheetPr gets no pageSetUpPr, so these counts are written but not switched on.
        fitWidth = 1;
        fitHeight = 1;
        // Because this is false by default, WRITE_SHEETVIEWS writes showGridLines="0" unless
        // SetGridLines(true) is called.
        gridLines = false;
        rowColHeadings = false;
        showFormula = false;
        // When the zoom is exactly 100, WRITE_SHEETVIEWS leaves the zoomScale attribute out.
        zoomScale = 100;
        freezePanesRow = 0;
        // A column name with no characters converts to column 0, so no column is frozen unless
        // SetFreezePanesColumn is given a name.
        freezePanesColumn = "";
        backgroundImageName = "";
    }
    //
    // 概要:
    //     Sheetx.rIdを取得する
    //
    // 戻り値:
    //     返値_rId
    public int GetSheetRID()
    {
        return sheetRId;
    }
    //
    // 概要:
    //     Sheetx.rIdをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetSheetRID(int value)
    {
        sheetRId = value;
    }
    //
    // 概要:
    //     図面x.rIdを取得する
    //
    // 戻り値:
    //     返値_rId
    public int GetDrawingRID()
    {
        return drawingRId;
    }
    //
    // 概要:
    //     図面x.rIdをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetDrawingRID(int value)
    {
        drawingRId = value;
    }
    //
    // 概要:
    //     背景x.rIdを取得する
    //
    // 戻り値:
    //     返値_rId
    public int GetBackgroundRID()
    {
        return backgroundRId;
    }
    //
    // 概要:
    //     背景x.rIdをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetBackgroundRID(int value)
    {
        backgroundRId = value;
    }
    //
    // 概要:
    //     用紙サイズ
    //
    // 戻り値:
    //     返値_size
    public int GetPaperSize()
    {
        return paperSize;
    }
    //
    // 概要:
    //     用紙サイズをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetPaperSize(int value)
    {
        paperSize = value;
    }
    //
    // 概要:
    //     印刷向きを取得する
    //
    // 戻り値:
    //     返値_bool
    public bool GetOrientation()
    {
        // True means landscape. WRITE_PAGESETUP turns this flag into the orientation text
        // "landscape" or "portrait".
        return landscape;
    }
    //
    // 概要:
    //     印刷向きを設定する
    //
    // 引数:
    //   value:
    //     入力値
    public void SetOrientation(bool value)
    {
        landscape = value;
    }
    //
    // 概要:
    //     ページに合わせて印刷するかど
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetFitToPage(bool value)
    {
        // This flag only controls the pageSetUpPr fitToPage element in sheetPr. The fitWidth and
        // fitHeight counts are written whatever its value.
        fitToPage = value;
    }
    //
    // 概要:
    //     打ち込んだ大きさまで縮小する場合の横軸ページ数を指定
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetFitWidth(int value)
    {
        fitWidth = value;
    }
    //
    // 概要:
    //     打ち込んだ大きさまで縮小する場合の縦軸ページ数を指定
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetFitHeight(int value)
    {
        fitHeight = value;
    }
    public bool GetFitToPage()
    {
        return fitToPage;
    }
    public int GetFitWidth()
    {
        return fitWidth;
    }
    public int GetFitHeight()
    {
        return fitHeight;
    }
    //
    // 概要:
    //     シートの罫線を表示するかどうかの値をセットする
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetGridLines(bool value)
    {
        gridLines = value;
    }
    //
    // 概要:
    //     シートの罫線を表示するかどうかの値を開示する
    //
    // 戻り値:
    //     返値_
    public bool GetGridLines()
    {
        return gridLines;
    }
    //
    // 概要:
    //     はみ出す行と列を表示するかどうかの値をセットする
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetRowColHeadings(bool value)
    {
        // When true, WRITE_PRINTOPTION adds headings="1" to printOptions.
        rowColHeadings = value;
    }
    //
    // 概要:
    //     はみ出す行と列を表示するかどうかの値を開示する
    //
    // 戻り値:
    //     返値_bool
    public bool GetRowColHeadings()
    {
        return rowColHeadings;
    }
    //
    // 概要:
    //     シート内の数式を表示するかどうかの値をセットする
    //
    // 引数:
    //   value:
    //     入力値_bool
    public void SetShowFormula(bool value)
    {
        // When true, WRITE_SHEETVIEWS adds showFormulas="1" to the sheetView.
        showFormula = value;
    }
    public bool GetShowFormula()
    {
        return showFormula;
    }
    //
    // 概要:
    //     シートの名前を取得する
    //
    // 戻り値:
    //     返値_シート名
    public string GetSheetName()
    {
        return sheetName;
    }
    //
    // 概要:
    //     シートの名前をセットする
    //
    // 引数:
    //   name:
    //     入力値_シート名
    public void SetSheetName(string name)
    {
        sheetName = name;
    }
    //
    // 概要:
    //     セルのインデックスの取得
    //
    // 戻り値:
    //     インデックス
    public long GetCellIndex()
    {
        // This is the key of the cell last reached through GetCell, or 0L after TryRemoveCell.
        // GetCurrentCell reads the cell stored under this key.
        return cellIndex;
    }
    //
    // 概要:
    //     セルのインデックスのセット
    //
    // 引数:
    //   index:
    //     インデックス
    public void SetCellIndex(long index)
    {
        cellIndex = index;
    }
    public int GetCellCount()
    {
        // The count includes placeholder cells that AddColWidth, AddRowHeight and AddMerge create,
        // not only cells that hold values.
        return cells.Count;
    }
    //
    // 概要:
    //     ヘッダー文字列を開示する
    //
    // 戻り値:
    //     返値_ヘッダー文字列
    public string GetHeader()
    {
        return header;
    }
    //
    // 概要:
    //     ファッター文字列を開示する
    //
    // 戻り値:
    //     返値_ファッター文字列
    public string GetFooter()
    {
        return footer;
    }
    //
    // 概要:
    //     ヘッダー文字列をセットする
    //
    // 引数:
    //   value:
    //     入力値_ヘッダー文字列
    public void SetHeader(string value)
    {
        header = value;
    }
    //
    // 概要:
    //     ファッター文字列をセットする
    //
    // 引数:
    //   value:
    //     入力値_ファッター文字列
    public void SetFooter(string value)
    {
        footer = value;
    }
    public MergeTable GetMerges()
    {
        return merges;
    }
    public HashMap<string, SharedString> GetHyperLinks()
    {
        return hyperlinks;
    }
    public SizeTable GetColWidths()
    {
        return colWidths;
    }
    public SizeTable GetRowHeights()
    {
        return rowHeights;
    }
    //
    // 概要:
    //     印刷設定_余白設定のMarginを返却する
    //
    // 戻り値:
    //     返値_Margin
    public MarginTable GetMargin()
    {
        return margins;
    }
    //
    // 概要:
    //     シェイプを取得する
    //
    // 戻り値:
    //     返値_シェイプ
    public XlsxShape GetShape(int index)
    {
        // The index is passed straight to the list, so it must be below GetShapeCount.
        return shapes.GetAt(index);
    }
    public int GetShapeCount()
    {
        return shapes.GetSize();
    }
    //
    // 概要:
    //     画像を取得する
    //
    // 戻り値:
    //     返値_画像
    public XlsxPicture GetPicture(int index)
    {
        return pictures.GetAt(index);
    }
    public int GetPictureCount()
    {
        return pictures.GetSize();
    }
    public int GetBackgroundPictureCount()
    {
        return backgroundPictures.GetSize();
    }
    //
    // 概要:
    //     改ページ行を追加する
    public void AddPageRowBreak(int row)
    {
        // Rows are stored exactly as given. WRITE_PAGEROWBREAK adds 1 to each when it writes the
        // brk id.
        pageRowBreaks.Add(row);
    }
    public IntArray GetPageRowBreaks()
    {
        return pageRowBreaks;
    }
    //
    // 概要:
    //     index から アルファベットを取得する
    //
    // 引数:
    //   n:
    //
    // 戻り値:
    //     返値_カラム
    public string keyToName(int n)
    {
        //取得したカラム
        var _buf = new char[20];

        // Converts a 1-based column number to its letter name with bijective base 26. Traces: 1
        // gives "A", 26 gives "Z", 27 gives "AA", and 28 gives "AB". A zero or negative n skips
        // the loop. Letters fill the buffer from the right, so at most 20 letters fit.
        int _end = _buf.Length, s = 0, k = 26;
        while (n > 0)
        {
            // The remainder picks the lowest letter. A remainder of 0 stands for the 26th letter.
            int r = n % k;
            n /= k;
            if (r == 0)
            {
                // With a remainder of 0 the quotient is one too large, because 26 is "Z" and not
                // "A" followed by zero. Decrementing it fixes this: for 26, n becomes 1 and then
                // 0, so only "Z" is produced.
                n--;
            }

            // ALPHABET starts with Z, so index 0 yields 'Z' and indexes 1 to 25 yield 'A' to 'Y'.
            _buf[_end - s - 1] = StringHelper.charAt(ALPHABET, r);

            s++;
        }

        // Only the tail of the buffer that was filled is returned, in most-significant-first
        // order.
        return new string(_buf, _end - s, s);
    }
    //
    // 概要:
    //     セルを取得する
    //
    // 引数:
    //   col:
    //     列
    //
    //   row:
    //     行
    //
    // 戻り値:
    //     返値_セル
    public XlsxCell GetCell(int col, int row)
    {
        //検索用のキー_64bitにパック
        long cellIndex = XlsxHelper.key64(row, col);
        // Gets or creates the cell. A new empty cell is stored at once, so any later lookup at
        // this address returns the same object.
        XlsxCell _cell = null;
        if (!cells.containsKey(cellIndex))
        {
            _cell = new XlsxCell();

            cells.put(cellIndex, _cell);
        }
        else
        {
            _cell = cells.get(cellIndex);
        }

        // Every lookup moves the current-cell key, even when it only reads. GetCurrentCell
        // afterwards refers to this address.
        SetCellIndex(cellIndex);

        return _cell;
    }
    //
    // 概要:
    //     現在のセルのセルを取得する
    //
    // 戻り値:
    //     返値_セル
    public XlsxCell GetCurrentCell()
    {
        XlsxCell _cell = null;
        // If the current key has no cell, an empty one is created under it. After TryRemoveCell
        // the key is 0L, so this then creates or returns the cell stored under key 0L.
        if (!cells.containsKey(GetCellIndex()))
        {
            _cell = new XlsxCell();
            cells.put(GetCellIndex(), _cell);
        }

        _cell = cells.get(GetCellIndex());

        return _cell;
    }
    //
    // 概要:
    //     セルを削除する
    //
    // 引数:
    //   col1:
    //
    //   row1:
    //
    //   col2:
    //
    //   row2:
    public void TryRemoveCells(int col1, int row1, int col2, int row2)
    {
        // Both ranges are inclusive. When col1 > col2 or row1 > row2, nothing is removed.
        for (int column = col1; column <= col2; column++)
        {
            for (int row = row1; row <= row2; row++)
            {
                TryRemoveCell(column, row);
            }
        }
    }
    //
    // 概要:
    //     セルを削除する
    //
    // 引数:
    //   col:
    //
    //   row:
    //
    // 戻り値:
    //     返値_Bool
    public bool TryRemoveCell(int col, int row)
    {
        long cellIndex = XlsxHelper.key64(row, col);
        if (cells.containsKey(cellIndex))
        {
            // The current-cell key is reset whether or not a cell existed, so GetCurrentCell no
            // longer points at the removed address.
            SetCellIndex(0L);

            cells.Remove(cellIndex);

            return true;
        }
        else
        {
            SetCellIndex(0L);
            return false;
        }
    }
    //
    // 概要:
    //     結合情報を追加する
    //
    // 引数:
    //   col1:
    //
    //   row1:
    //
    //   col2:
    //
    //   row2:
    public void AddMerge(int col1, int row1, int col2, int row2)
    {
        //既に存在する場合はそのまま返す
        if (!merges.TryAdd(new MergeArea(col1, row1, col2, row2)))
        {
            // TryAdd fails when the merge area is already registered. A duplicate merge therefore
            // returns here and leaves the cells untouched.
            return;
        }

        //結合する時は、左上隅以外のセルも生成し、同じフォーマットを登録する(罫線を引くため)
        //また、値があれば、結合エリアの左上隅(一番先頭のセル)に登録する
        bool bFoundContent = false;
        // The first pass scans row by row, left to right, for the first cell whose type is not 0.
        // Its string or number value and its format are copied to the top-left cell. GetCell also
        // creates every cell it visits in the area as a side effect.
        for (int row = row1; row <= row2; row++)
        {
            for (int column = col1; column <= col2; column++)
            {
                XlsxCell cell_tmp = GetCell(column, row);
                if (cell_tmp.GetCellType() != 0)
                {
                    if (cell_tmp.GetCellType() == CELLTYPE.STRING)
                    {
                        // Only STRING and NUMBER values are copied. For other non-zero types, such
                        // as the formula types, only the format reaches the top-left cell.
                        GetCell(col1, row1).SetStringValue(cell_tmp.GetStringValue());
                    }

                    if (cell_tmp.GetCellType() == CELLTYPE.NUMBER)
                    {
                        GetCell(col1, row1).SetNumberValue(cell_tmp.GetNumberValue());
                    }

                    GetCell(col1, row1).SetFormat(cell_tmp.GetFormat());

                    bFoundContent = true;
                    // This break only leaves the column loop. The bFoundContent check below stops
                    // the row loop, so only the first content cell is used.
                    break;
                }
            }

            if (bFoundContent)
            {
                break;
            }
        }

        // The second pass gives every cell except the top-left one the top-left cell's format. The
        // format comes from the content cell found above, or is the top-left cell's own format if
        // no content was found. The borders of the whole area are then written through each cell's
        // style.
        for (int row = row1; row <= row2; row++)
        {
            for (int column = col1; column <= col2; column++)
            {
                // The top-left cell is skipped because it already holds the chosen format.
                if (row != row1 || column != col1)
                {
                    XlsxCell _cell = GetCell(column, row);
                    _cell.SetFormat(GetCell(col1, row1).GetFormat());
                }
            }
        }
    }
    //
    // 概要:
    //     ハイパーリンクを追加する
    //
    // 引数:
    //   col:
    //
    //   row:
    //
    //   url:
    //
    // 戻り値:
    //     返値_ハイパーリンク
    public SharedString AddHyperLink(int col, int row, string url)
    {
        //key生成
        var _name = new TextBuilder();
        // The key is the cell address in letter-and-row form. For example, column 3 and row 5 give
        // "C5". WRITE_HYPERLINK writes this key as the ref.
        _name.write(keyToName(col));
        _name.writeInt(row);
        string _key = _name.XJnq();

        SharedString _data = null;
        // Adding a link to the same cell twice reuses the same entry. The URL below then
        // overwrites the earlier one.
        if (hyperlinks.containsKey(_key))
        {
            _data = hyperlinks.get(_key);
        }
        else
        {
            _data = new SharedString();

            hyperlinks.put(_key, _data);
        }

        _data.SetValue(url);

        return _data;
    }
    //
    // 概要:
    //     列幅情報を追加する
    //
    // 引数:
    //   col:
    //
    //   width:
    public void AddColWidth(int col, double width)
    {
        // A placeholder cell is created in row 1 of this column, so the cell map has an entry
        // there. WRITE_ROWS will write it as an empty c element.
        GetCell(col, 1);
        colWidths.put(col, width);
    }
    //
    // 概要:
    //     行高情報を追加する
    //
    // 引数:
    //   row:
    //
    //   height:
    public void AddRowHeight(int row, double height)
    {
        // A cell is created in column 1 of this row. WRITE_ROWS writes a row element, with its ht
        // attribute, only for rows that have at least one cell, so without this the height would
        // not be written.
        GetCell(1, row);
        rowHeights.put(row, height);
    }
    //
    // 概要:
    //     列幅情報を取得する
    //
    // 引数:
    //   col:
    //
    // 戻り値:
    //     返値_列幅
    public double GetColWidth(int col)
    {
        if (!colWidths.containsKey(col))
        {
            // -1.0 tells the caller that no width was set for this column.
            return -1.0;
        }

        double _width = colWidths.get(col);

        return _width;
    }
    //
    // 概要:
    //     行高情報を取得する
    //
    // 引数:
    //   row:
    //
    // 戻り値:
    //     返値_行高
    public double GetRowHeight(int row)
    {
        if (!rowHeights.containsKey(row))
        {
            return -1.0; //"自動的に"
        }

        double _height = rowHeights.get(row);

        return _height;
    }
    //
    // 概要:
    //     拡大縮小倍率をセットする
    //
    // 引数:
    //   zoom:
    //     入力値_倍率
    public void SetZoomScale(int zoom)
    {
        zoomScale = zoom;
    }
    //
    // 概要:
    //     拡大縮小倍率を開示する
    //
    // 戻り値:
    //     返値_倍率
    public int GetZoomScale()
    {
        return zoomScale;
    }
    //
    // 概要:
    //     固定する行数の指定
    //
    // 戻り値:
    //     返値_固定する行の終わり
    public void SetFreezePanesRow(int rows)
    {
        // This is the number of rows frozen at the top. WRITE_SHEETVIEWS writes it as ySplit and
        // starts the scrolling area at the next row.
        freezePanesRow = rows;
    }
    //
    // 概要:
    //     固定する行数の取得
    //
    // 戻り値:
    //     返値_固定する行の終わり
    public long GetFreezePanesRow()
    {
        // The value is stored as int and widened to long here. WRITE_SHEETVIEWS casts it back to
        // int.
        return freezePanesRow;
    }
    //
    // 概要:
    //     固定する列数の指定
    //
    // 引数:
    //   strFreezePanesColumn:
    public void SetFreezePanesColumn(string strFreezePanesColumn)
    {
        // The name is the last frozen column. For "B", WRITE_SHEETVIEWS converts it to 2, writes
        // xSplit 2, and starts the scrolling area at column C.
        freezePanesColumn = strFreezePanesColumn;
    }
    //
    // 概要:
    //     固定する列数の取得
    //
    // 戻り値:
    //     返値_固定する列の終わり
    public string GetFreezePanesColumn()
    {
        return freezePanesColumn;
    }
    //
    // 概要:
    //     背景設定
    //
    // 引数:
    //   picPath:
    //
    // 戻り値:
    //     返値_画像
    public XlsxPicture AddBackgroundPicture(string picPath)
    {
        // The parameterless constructor marks the picture as not a sheet picture and leaves its
        // anchor at the default, so only the path is set here.
        var _data = new XlsxPicture();
        _data.SetPicPath(picPath);
        backgroundPictures.Add(_data);
        return _data;
    }
    //
    // 概要:
    //     シェイプを挿入する
    //
    // 引数:
    //   col1:
    //
    //   row1:
    //
    //   col2:
    //
    //   row2:
    //
    //   shapeType:
    //
    // 戻り値:
    //     返値_シェイプ
    public XlsxShape AddShape(int col1, int row1, int col2, int row2, int shapeType)
    {
        XlsxShape _data;
        // When the rows come in reverse order, they are swapped so the anchor runs top to bottom,
        // and the shape is flipped vertically to keep its drawn direction. Columns are passed as
        // they are, in either order.
        if (row1 > row2)
        {
            _data = new XlsxShape(col1, row2, col2, row1);
            _data.SetFlipV(true);
        }
        else
        {
            _data = new XlsxShape(col1, row1, col2, row2);
        }

        _data.SetShapeType(shapeType);

        shapes.Add(_data);
        return _data;
    }
    //
    // 概要:
    //     画像を挿入する
    //
    // 引数:
    //   col1:
    //
    //   row1:
    //
    //   col2:
    //
    //   row2:
    //
    //   picPath:
    //
    // 戻り値:
    //     返値_シェイプ
    public XlsxPicture AddPicture(int col1, int row1, int col2, int row2, string picPath)
    {
        // Sheet pictures are anchored by their start and end cells and are stored in insertion
        // order. GetPicture reads them back by index.
        XlsxPicture _data = new XlsxPicture(col1, row1, col2, row2, picPath);

        pictures.Add(_data);
        return _data;
    }
    //
    // 概要:
    //     各フィールドをリセット
    public void Clear()
    {
        // Clear resets the cells, the tables, the relationship ids, header and footer, print
        // settings, and grid, heading and formula display. Zoom, freeze panes, sheet name,
        // background image name and page row breaks keep their values.
        cellIndex = 0L;

        sheetRId = -1; //存在しない値で初期化
        drawingRId = -1; //存在しない値で初期化
        backgroundRId = -1; //存在しない値で初期化

        //ヘッダー、フッター文字列
        header = "";
        footer = "";

        //印刷設定
        paperSize = 9;
        landscape = false;
        fitToPage = false;
        fitWidth = 1;
        fitHeight = 1;

        //シートの画面表示設定
        gridLines = false;
        rowColHeadings = false;
        showFormula = false;

        // The tables are emptied but remain the same objects, so references taken earlier through
        // GetMerges or GetHyperLinks still see the emptied contents.
        margins.Clear();
        merges.Clear();
        hyperlinks.clear();
        colWidths.clear();
        rowHeights.clear();
        shapes.RemoveAll();
        pictures.RemoveAll();
        backgroundPictures.RemoveAll();
        cells.Clear();
    }
    //
    // 概要:
    //     表の背景画像名をセットする
    //
    // 引数:
    //   strBGImage:
    //     入力値_背景画像
    public void SetBackgroundImageName(string strBGImage)
    {
        // Only the name is stored. The background relationship id is set separately through
        // SetBackgroundRID.
        backgroundImageName = strBGImage;
    }
    public string GetBackgroundImageName()
    {
        return backgroundImageName;
    }
}
/// <summary>
/// Writes the shared-strings part from the table of unique strings. It assigns each entry its ID in
/// iteration order while writing, so any part that reads those IDs must be produced after
/// WriteDocument runs.
/// </summary>
internal class SharedStringsWriter : XlsxPartWriter
{
    public SharedStringsWriter(XlsxStream stream)
    : base(stream) { }

    //
    // 概要:
    //     ドキュメントセーブメイン
    //
    // 引数:
    //   table:
    public void WriteDocument(JavaMap<string, SharedString> table)
    {
        //XMLヘッダーを付加
        XUJbq();

        //sharedStrings
        WRITE_SST(table);
    }
    //
    // 概要:
    //     sharedStrings 作成
    //
    // 引数:
    //   table:
    private void WRITE_SST(JavaMap<string, SharedString> table)
    {
        // The table is walked twice. The first pass totals the use count needed in the sst header,
        // and the second pass writes the items.
        var _content = new TextBuilder();

        int _use_count = 0;
        int _unique_count = 0;

        foreach (KeyValuePair<string, SharedString> _pair in table)
        {
            SharedString _data = _pair.Value; //in
            // Each entry's xvwcQ is added to the total that goes into the count attribute.
            _use_count += _data.xvwcQ;
        }

        _content.write("<sst xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" count=\"");
        _content.writeInt(_use_count);
        _content.write("\" uniqueCount=\"");
        // uniqueCount is the number of table entries. Each entry is written as one si element, so
        // the two values always match.
        _content.writeInt(table.size());
        _content.write("\">");

        // The opening sst tag is streamed before any item because both counts are already known
        // from the first pass.
        WriteToStream(_content.XJnq());

        //以下高速モード:挟み込みタグ方式、stringの先頭、末尾にタグあり
        //string_si_startタグ
        string _si_start = "<si><t xml:space=\"preserve\">";

        //string_si_endタグ
        string _si_end = "</t></si>";

        //値を登録する
        foreach (KeyValuePair<string, SharedString> _pair in table)
        {
            SharedString _data = _pair.Value;
            // IDs run from 0 in the same order the si elements are written. With three entries,
            // they get 0, 1 and 2, which are their positions in the part.
            _data.SetID(_unique_count++);

            string _item = _data.GetValue(); //stringを取得

            //実処理
            string _item_repl = XlsxHelper.writeTextNode(_item);

            // Each item is written as the fixed opening tags, the escaped text, and the fixed
            // closing tags. xml:space="preserve" keeps leading and trailing spaces.
            WriteToStream(_si_start);
            WriteToStream(_item_repl);
            WriteToStream(_si_end);
        }

        WriteToStream("</sst>");
    }
}
/// <summary>
/// Writes one worksheet part from an XlsxSheet by streaming each section in turn. The sheet
/// properties, view, columns and rows come first, then merges, links, print settings and breaks.
/// The drawing and background picture references come last, and only when their ids are set. Cell
/// and merge addresses are built with keyToName plus the row number.
/// </summary>
internal class SheetWriter : XlsxPartWriter
{
    public SheetWriter(XlsxStream stream)
    : base(stream)
    { }

    //
    // 概要:
    //     ドキュメントセーブ
    //
    // 引数:
    //   sheet:
    public void WriteDocument(XlsxSheet sheet)
    {
        //XMLヘッダー付加
        XUJbq();

        WriteToStream("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">");
        // The sections follow the element order that the SpreadsheetML worksheet schema requires.
        // Reordering these calls can make the part unreadable.
        WRITE_SHEETPR(sheet);
        WRITE_SHEETVIEWS(sheet);
        WRITE_COLS(sheet);
        WriteToStream("<sheetData>");
        WRITE_ROWS(sheet);
        WriteToStream("</sheetData>");
        WRITE_MERGE(sheet);
        WRITE_HYPERLINK(sheet);
        WRITE_PRINTOPTION(sheet);
        WRITE_MARGIN(sheet);
        WRITE_PAGESETUP(sheet);
        WRITE_HEADERFOOTER(sheet);
        WRITE_PAGEROWBREAK(sheet);

        var _content = new TextBuilder();

        int _rIndex = sheet.GetDrawingRID();
        // A drawing reference is written only when a drawing relationship id has been assigned. -1
        // means none.
        if (_rIndex != -1)
        {
            _content.write("<drawing r:id=\"rId");
            _content.writeInt(_rIndex);
            _content.write("\"/>");

            WriteToStream(_content.XJnq());
        }

        //back
        _rIndex = sheet.GetBackgroundRID();
        // The background picture reference follows the same rule, using its own relationship id.
        if (_rIndex != -1)
        {
            _content.XKgq();

            _content.write("<picture r:id=\"rId");
            _content.writeInt(_rIndex);
            _content.write("\"/>");

            WriteToStream(_content.XJnq());
        }

        WriteToStream("</worksheet>");
    }
    //
    // 概要:
    //     指定フォーマットのドキュメント内cols部分作成
    //
    // 引数:
    //   sheet:
    private void WRITE_COLS(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        SizeTable _table = sheet.GetColWidths();
        // With no column widths set, the cols element is left out completely.
        if (_table.size() < 1)
        {
            return;
        }

        WriteToStream("<cols>");

        int _col; //テーブルからインクリメント
        double _width;

        var _enumerator = _table.GetEnumerator();
        while (_enumerator.MoveNext())
        {
            KeyValuePair<int, double> _pair = _enumerator.Current;
            // Each stored width becomes its own col element, with min and max both set to the
            // column number, so ranges are never merged.
            _col = _pair.Key; //in
            _width = _enumerator.Current.Value; //入力値はInner値として取り出す

            //col
            _content.write("<col min=\"");
            _content.writeInt(_col);
            _content.write("\" max=\"");
            _content.writeInt(_col);
            _content.write("\" width=\"");
            _content.writeDouble(_width);
            _content.write("\" customWidth=\"1\"/>");

            WriteToStream(_content.XJnq());

            _content.XKgq();
        }

        WriteToStream("</cols>");
    }
    //
    // 概要:
    //     指定フォーマットのドキュメント内row部分作成
    //
    // 引数:
    //   sheet:
    private void WRITE_ROWS(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        long _cellIndex;
        int _nowRow = -1; //行番号
        SizeTable _rowHeightTable = sheet.GetRowHeights();

        // The cells are walked in key order. The next entry is fetched before the current cell is
        // written, so writing does not affect the walk.
        var _entry = sheet.cells.getMin();
        while (_entry != null)
        {
            _cellIndex = _entry.getKey(); //in
            XlsxCell _data = _entry.getValue();

            _entry = sheet.cells.nextEntry(_entry);


            //キーから、行、列を抽出
            int _row = XlsxHelper.row64(_cellIndex);
            // The row and column are decoded from the packed key. A new row element is opened each
            // time the decoded row changes, so each row gets a single element only if key order
            // keeps a row's cells together.
            int _col = XlsxHelper.col64(_cellIndex);

            if (_nowRow != _row)
            {
                if (_nowRow != -1)
                {
                    //前の行が無ければ前の行を閉じる
                    WriteToStream("</row>");
                }

                //row
                _content.XKgq();
                _content.write("<row r=\"");
                _content.writeInt(_row);
                _content.write("\"");

                // The custom height is written only for rows that have cells. AddRowHeight makes
                // sure of this by creating a cell in column 1.
                if (_rowHeightTable.containsKey(_row))
                {
                    double _height = _rowHeightTable.get(_row);
                    _content.write(" ht=\"");
                    _content.writeDouble(_height);
                    _content.write("\" customHeight=\"1\">");
                }
                else
                {
                    _content.write(">");
                }

                WriteToStream(_content.XJnq());

                _nowRow = _row;
            }

            WRITE_COLUMN(sheet, _data, _col, _row);
        }

        // This closes the last open row. An empty sheet writes no row elements, so sheetData stays
        // empty.
        if (_nowRow != -1)
        {
            WriteToStream("</row>");
        }
    }
    //
    // 概要:
    //     行の中のセル部分を作成
    //
    // 引数:
    //   sheet:
    //
    //   cell:
    //
    //   col:
    //
    //   row:
    private void WRITE_COLUMN(XlsxSheet sheet, XlsxCell cell, int col, int row)
    {
        var _content = new TextBuilder();

        _content.write("<c r=\"");
        _content.write(keyToName(col));
        _content.writeInt(row);
        _content.write("\" ");

        // The style index is written only when the cell has a format. Otherwise the default style
        // applies.
        if (cell.GetFormat() != null)
        {
            _content.write("s=\"");
            _content.writeInt(cell.GetFormat().GetID());
            _content.write("\" ");
        }

        // STRING maps to "s" and NUMBER to "n". FORMULA1 is typed numeric and FORMULA2 is typed as
        // a string result. Any other type gets no t attribute and no content below, so the cell is
        // written empty.
        int _type = cell.GetCellType();
        switch (_type)
        {
        case CELLTYPE.STRING:
            _content.write("t=\"s\" ");
            break;
        case CELLTYPE.NUMBER:
            _content.write("t=\"n\" ");
            break;
        case CELLTYPE.FORMULA1:
            _content.write("t=\"n\" ");
            break;
        case CELLTYPE.FORMULA2:
            _content.write("t=\"str\" ");
            break;
        default:
            //どれにもマッチしない
            break;
        }

        _content.write(">");

        switch (cell.GetCellType())
        {
        case CELLTYPE.STRING:
            _content.write("<v>");
            // The value of a string cell is not its text. It is the number that X9xq returns on
            // the cell's string entry.
            _content.writeInt(cell.GetStringValue().X9xq());
            _content.write("</v>");
            break;
        case CELLTYPE.NUMBER:
            _content.write("<v>");
            _content.writeDouble(cell.GetNumberValue());
            _content.write("</v>");
            break;
        case CELLTYPE.FORMULA1:
            _content.write("<f>");
            // Formula text is escaped before it is written. No cached result is written, so only
            // the formula is stored in the cell.
            _content.write(XlsxHelper.writeTextNode(cell.GetFormula()));
            _content.write("</f>");
            break;
        case CELLTYPE.FORMULA2:
            _content.write("<f>");
            _content.write(XlsxHelper.writeTextNode(cell.GetFormula()));
            _content.write("</f>");
            break;
        default:
            //どれにもマッチしない
            break;
        }

        _content.write("</c>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットのドキュメント内mergeCells部分作成
    //
    // 引数:
    //   sheet:
    private void WRITE_MERGE(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        MergeTable _tab = sheet.GetMerges();
        int _size = _tab.XDrq();

        // With no merges, the mergeCells element is left out, because an empty one would carry
        // count="0".
        if (_size == 0)
        {
            return;
        }

        _content.XKgq();
        _content.write("<mergeCells count=\"");
        _content.writeInt(_size);
        _content.write("\">");

        WriteToStream(_content.XJnq());

        string _tmp1 = "<mergeCell ref=\"";
        string _tmp2 = "\"/>";

        var _entry = _tab.xzvcQ.getMin();
        while (_entry != null)
        {
            MergeArea _data = _entry.getValue(); //in
            
            _entry = _tab.xzvcQ.nextEntry(_entry);
            _content.XKgq();
            _content.write(_tmp1);
            // Each ref joins the two corners. For example, columns 1 to 3 and rows 1 to 2 give
            // "A1:C2".
            _content.write(keyToName(_data.GetCol1()));
            _content.writeInt(_data.GetRow1());
            _content.write(":");
            _content.write(keyToName(_data.GetCol2()));
            _content.writeInt(_data.GetRow2());
            _content.write(_tmp2);

            WriteToStream(_content.XJnq());
        }

        WriteToStream("</mergeCells>");
    }
    //
    // 概要:
    //     指定フォーマットのハイパーリンク部分作成
    //
    // 引数:
    //   sheet:
    private void WRITE_HYPERLINK(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        HashMap<string, SharedString> _hyperlinks = sheet.GetHyperLinks();

        // With no links, the hyperlinks element is left out.
        if (_hyperlinks.size() == 0)
        {
            return;
        }

        _content.write("<hyperlinks>");

        foreach (KeyValuePair<string, SharedString> _pair in _hyperlinks)
        {
            //キーはセルのアドレス、値はリンクID
            string _key = _pair.Key; //in
            SharedString _data = _pair.Value;

            _content.write("<hyperlink ref=\"");
            _content.write(_key);
            _content.write("\" r:id=\"rId");
            // The relationship id comes from X9xq on the link entry. It must match the id used for
            // this link in the sheet's relationships part.
            _content.writeInt(_data.X9xq());
            _content.write("\"/>");
        }

        _content.write("</hyperlinks>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットの印刷設定作成
    //
    // 引数:
    //   sheet:
    private void WRITE_PRINTOPTION(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        // printOptions is always written, even when it has no attributes.
        _content.write("<printOptions ");
        if (sheet.GetRowColHeadings())
        {
            _content.write("headings=\"1\" ");
        }

        _content.write("/>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットの余白設定付加
    //
    // 引数:
    //   sheet:
    private void WRITE_MARGIN(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        MarginTable _tab = sheet.GetMargin();

        _content.write("<pageMargins left=\"");
        // Each side is read from the margin table by the code passed here. The order of these
        // calls fixes which value becomes left, right, top and bottom.
        _content.writeDouble(_tab.GetMargin(1, 0));
        _content.write("\" right=\"");
        _content.writeDouble(_tab.GetMargin(4, 0));
        _content.write("\" top=\"");
        _content.writeDouble(_tab.GetMargin(2, 0));
        _content.write("\" bottom=\"");
        _content.writeDouble(_tab.GetMargin(8, 0));
        _content.write("\" header=\"");
        _content.writeDouble(_tab.GetHeaderMargin(0));
        _content.write("\" footer=\"");
        _content.writeDouble(_tab.GetFooterMargin(0));
        _content.write("\"/>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットのヘッダー、フッターを付加
    //
    // 引数:
    //   sheet:
    private void WRITE_HEADERFOOTER(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        _content.write("<headerFooter><oddHeader>");
        // Header and footer text is escaped with writeTextNode.
        _content.write(XlsxHelper.writeTextNode(sheet.GetHeader()));
        _content.write("</oddHeader><oddFooter>");
        _content.write(XlsxHelper.writeTextNode(sheet.GetFooter()));
        _content.write("</oddFooter></headerFooter>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットのページ設定を付加
    //
    // 引数:
    //   sheet:
    private void WRITE_PAGESETUP(XlsxSheet sheet)
    {
        var _content = new TextBuilder();

        _content.write("<pageSetup paperSize=\"");
        // The orientation flag becomes the text "landscape" or "portrait". Both fit counts are
        // written whether or not fitToPage is on.
        _content.writeInt(sheet.GetPaperSize());
        _content.write("\" orientation=\"");
        _content.write(sheet.GetOrientation() ? "landscape" : "portrait");
        _content.write("\" fitToWidth=\"");
        _content.writeInt(sheet.GetFitWidth());
        _content.write("\" fitToHeight=\"");
        _content.writeInt(sheet.GetFitHeight());
        _content.write("\"/>");

        WriteToStream(_content.XJnq());
    }
    //
    // 概要:
    //     指定フォーマットのシート設定（基本情報）を付加
    //
    // 引数:
    //   sheet:
    private void WRITE_SHEETPR(XlsxSheet sheet)
    {
        WriteToStream("<sheetPr>");

        //印刷設定（ページに合わせるなら）
        if (sheet.GetFitToPage())
        {
            // pageSetUpPr is the only child ever written, so sheetPr is otherwise empty.
            WriteToStream("<pageSetUpPr fitToPage=\"1\"/>");
        }

        WriteToStream("</sheetPr>");
    }
    /// <summary>
    /// Converts a column name to its 1-based number. For example, "B" gives 2 and "AA" gives 1×26 +
    /// 1 = 27. Any exception inside the try returns 0.
    /// </summary>
    private int ColumnNameToColumnNumber(string strColName)
    {
        //変換対象列重み
        int _col_count = 0;

        //文字数
        int _col_size = StringHelper.length(strColName);

        try
        {
            strColName = strColName.ToUpper(); //大文字化

            //列番号をやっていく
            for (int _i = _col_size; _i > 0; _i--)
            {
                // Subtracting 64 maps 'A' to 'Z' onto 1 to 26. The letter at position _i is
                // weighted by 26 raised to its distance from the right end.
                _col_count += (int)((StringHelper.charAt(strColName, _i - 1) - 64) * Math.Pow(26, _col_size - _i));
            }
        }
        catch (Exception)
        {
            return 0;
        }

        return _col_count;
    }
    //
    // 概要:
    //     指定フォーマットのシート設定（ビュー情報）を付加
    //
    // 引数:
    //   sheet:
    private void WRITE_SHEETVIEWS(XlsxSheet sheet)
    {
        // The sheetView attributes are streamed one by one, so the start tag stays open until
        // workbookViewId closes it.
        WriteToStream("<sheetViews><sheetView ");

        if (sheet.GetShowFormula())
        {
            WriteToStream("showFormulas=\"1\" ");
        }

        //罫線を表示しない場合
        if (!sheet.GetGridLines())
        {
            WriteToStream("showGridLines=\"0\" ");
        }

        int _scale = sheet.GetZoomScale();
        if (_scale != 100)
        {
            //拡大縮小
            string _scaleStr = $"zoomScale=\"{_scale}\" ";

            WriteToStream(_scaleStr);
        }

        //末尾の属性
        WriteToStream("workbookViewId=\"0\">");

        // Frozen rows and columns decide the pane split. For a column name, its number is the
        // split width.
        int _rows = (int)sheet.GetFreezePanesRow();
        string _columnname = sheet.GetFreezePanesColumn();

        int _columns = ColumnNameToColumnNumber(_columnname);
        int _length = StringHelper.length(_columnname);

        //列の場合、１つ右の列から分割すべき。
        if (_length > 0)
        {
            // The scrolling area starts one column to the right of the frozen column. For example,
            // "B" gives 2 and becomes "C".
            _columnname = keyToName(_columns + 1);
        }

        //Excel記述の対応
        if (_rows > 0 || _columns > 0)
        {
            //それぞれFreezePanesは1つだけ
            //複数の矢印同時使用は出来ない！

            string _activePane = "";
            string _topLeftCell = "";
            string _paneProp1 = "";
            string _paneProp2 = "";
            string _paneProp3 = "";

            // With only a column frozen, for example "B", the top-left cell is C1 and the active
            // pane is topRight.
            if (_columns > 0)
            {
                _topLeftCell = $"{_columnname}1";

                _paneProp3 = $"<selection pane=\"topRight\" activeCell=\"{_columnname}1\" sqref=\"{_columnname}1\"/>";
                _paneProp2 = $"{_paneProp2}{_paneProp3}";

                _activePane = "topRight";
            }

            if (_rows > 0)
            {
                // With only rows frozen, for example 2, the top-left cell is A3 and the active
                // pane is bottomLeft.
                _topLeftCell = $"A{_rows + 1}";

                _paneProp3 = $"<selection pane=\"bottomLeft\" activeCell=\"{_topLeftCell}\" sqref=\"{_topLeftCell}\"/>";
                _paneProp2 = $"{_paneProp2}{_paneProp3}";

                _activePane = "bottomLeft";
            }

            // With both frozen, the top-left cell and active pane are replaced, but all three
            // selection elements stay in _paneProp2, in the order topRight, bottomLeft,
            // bottomRight.
            if (_columns > 0 && _rows > 0)
            {
                _topLeftCell = $"{_columnname}{_rows + 1}";

                _paneProp3 = $"<selection pane=\"bottomRight\" activeCell=\"{_topLeftCell}\" sqref=\"{_topLeftCell}\"/>";
                _paneProp2 = $"{_paneProp2}{_paneProp3}";

                _activePane = "bottomRight";
            }

            // For column "B" and 2 rows, this writes xSplit="2", ySplit="2", topLeftCell="C3" and
            // activePane="bottomRight". The selection elements must follow the pane element, so
            // the order of the two writes below matters.
            _paneProp1 = $"<pane xSplit=\"{_columns}\" ySplit=\"{_rows}\" topLeftCell=\"{_topLeftCell}\" activePane=\"{_activePane}\" state=\"frozen\"/>";

            WriteToStream(_paneProp1);
            WriteToStream(_paneProp2);
        }

        WriteToStream("</sheetView></sheetViews>");
    }
    //
    // 概要:
    //     指定フォーマットの改ページ行を付加
    //
    // 引数:
    //   sheet:
    private void WRITE_PAGEROWBREAK(XlsxSheet sheet)
    {
        IntArray _rowBreakTab = sheet.GetPageRowBreaks();

        int _counts = _rowBreakTab.GetCount();
        // With no breaks, the rowBreaks element is left out.
        if (_counts > 0)
        {
            var _content = new TextBuilder();

            _content.write("<rowBreaks count=\"");
            _content.writeInt(_counts);
            _content.write("\" manualBreakCount=\"");
            // Every break is written as manual, so manualBreakCount equals count.
            _content.writeInt(_counts);
            _content.write("\">");

            for (int _i = 0; _i < _counts; _i++)
            {
                _content.write("<brk id=\"");
                // 1 is added to each stored row. For example, a stored 9 is written as id 10.
                _content.writeInt(_rowBreakTab.GetAt(_i) + 1);
                _content.write("\" man=\"1\"/>");
            }

            _content.write("</rowBreaks>");

            WriteToStream(_content.XJnq());
        }
    }
}
/// <summary>
/// Describes one picture: its cell anchor, extended anchor and anchor properties, file path,
/// display name, IDs and an optional transparent colour. The five-argument constructor makes a
/// sheet picture placed by cell corners. The parameterless one makes a background picture whose
/// path is set afterwards. id and rId start at 0 until the workbook and drawing writers assign
/// them.
/// </summary>
internal class XlsxPicture
{
    // The workbook and drawing writers read the picture under these names.
    public int X9xq() { return GetID(); }
    public int XlHbq() { return GetRID(); }
    public string XjHbq() { return GetPicName(); }
    public string XkHbq() { return GetPicPath(); }
    public CellAnchor XgHbq() { return GetAnchor(); }
    public ExtendedAnchor XhHbq() { return GetExtendedAnchor(); }
    public AnchorProperties XPGbq() { return GetAnchorProperties(); }
    public bool XnHbq() { return GetUseTransparentColor(); }
    public string XmHbq() { return GetTransparentColor(); }
    // The workbook writer (XLSXBook) edits the picture's border line and crop under these names.
    public AnchorProperties getLine() { return GetAnchorProperties(); }
    public ExtendedAnchor getCrop() { return GetExtendedAnchor(); }

    //永続ID
    private int id;

    //シートrId
    private int rId;

    //シート上の画像か（背景はfalse）
    private bool isSheetPicture;

    // 概要:
    //     透過色使用するか
    private bool useTransparentColor;

    //位置情報
    private CellAnchor anchor = new CellAnchor();

    //位置情報_特殊タイプ
    private ExtendedAnchor extendedAnchor = new ExtendedAnchor();

    // 概要:
    //     画像パス
    private string picPath = "";

    // 概要:
    //     画像名
    private string picName = "";

    //位置情報_プロパティ
    private AnchorProperties anchorProperties = new AnchorProperties();

    // 概要:
    //     透過色
    private string transparentColor = "";

    //
    // 概要:
    //     コンストラクタ
    //
    // 引数:
    //   startCol:
    //
    //   startRow:
    //
    //   endCol:
    //
    //   endRow:
    //
    //   picPath:
    public XlsxPicture(int startCol, int startRow, int endCol, int endRow, string picPath)
    {
        // The anchor takes the start and end cells in the order given, without reordering them.
        anchor.SetStartCol(startCol);
        anchor.SetStartRow(startRow);
        anchor.SetEndCol(endCol);
        anchor.SetEndRow(endRow);

        // Every picture starts with the same display name until SetPicName changes it.
        picName = "Picture 1";

        this.picPath = picPath;

        id = 0;
        rId = 0;
        isSheetPicture = true; //背景はfalseを入れていくことになる
        useTransparentColor = false;

        transparentColor = "";
    }
    //
    // 概要:
    //     コンストラクタ
    public XlsxPicture()
    {
        // Here the anchor keeps its default state and picPath stays as initialised until
        // SetPicPath sets it. AddBackgroundPicture does this right after construction.
        picName = "Picture 1";

        id = 0;
        rId = 0;
        isSheetPicture = false;
        useTransparentColor = false;

        transparentColor = "";
    }
    //
    // 概要:
    //     位置情報を取得する
    //
    // 戻り値:
    //     返値_位置情報
    public CellAnchor GetAnchor()
    {
        return anchor;
    }
    //
    // 概要:
    //     位置情報_特殊タイプを取得する
    //
    // 戻り値:
    //     返値_位置情報
    public ExtendedAnchor GetExtendedAnchor()
    {
        return extendedAnchor;
    }
    //
    // 概要:
    //     位置情報_プロパティを取得する
    //
    // 戻り値:
    //     返値_位置情報
    public AnchorProperties GetAnchorProperties()
    {
        return anchorProperties;
    }
    //
    // 概要:
    //     画像パスを開示する
    //
    // 戻り値:
    //     返値_画像パス
    public string GetPicPath()
    {
        return picPath;
    }
    //
    // 概要:
    //     画像名を開示する
    //
    // 戻り値:
    //     返値_画像名
    public string GetPicName()
    {
        return picName;
    }
    //
    // 概要:
    //     画像のIDを返却
    //
    // 戻り値:
    //     返値_画像ID
    public int GetID()
    {
        return id;
    }
    //
    // 概要:
    //     シートで使用しているrIdを開示
    //
    // 戻り値:
    //     返値_シートrId
    public int GetRID()
    {
        return rId;
    }
    //
    // 概要:
    //     シート上の画像か取得（背景はfalse）
    //
    // 戻り値:
    //     返値_
    public bool IsSheetPicture()
    {
        return isSheetPicture;
    }
    //
    // 概要:
    //     画像パスをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetPicPath(string value)
    {
        picPath = value;
    }
    //
    // 概要:
    //     画像名をセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetPicName(string value)
    {
        picName = value;
    }
    //
    // 概要:
    //     画像のIDをセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetID(int value)
    {
        id = value;
    }
    //
    // 概要:
    //     シートで使用しているrIdにセットする
    //
    // 引数:
    //   value:
    //     入力値
    public void SetRID(int value)
    {
        // This should be the relationship id used for the picture in the sheet or drawing
        // relationships. Both constructors start it at 0.
        rId = value;
    }
    //
    // 概要:
    //     透過色取得
    //
    // 戻り値:
    //     返値_
    public string GetTransparentColor()
    {
        return transparentColor;
    }
    //
    // 概要:
    //     透過色使用するか取得
    //
    // 戻り値:
    //     返値_
    public bool GetUseTransparentColor()
    {
        return useTransparentColor;
    }
    //
    // 概要:
    //     透過色 設定
    //
    // 引数:
    //   value:
    //
    // 戻り値:
    //     返値_
    public void SetTransparentColor(string value)
    {
        // Setting a colour also turns on useTransparentColor, so a caller only needs this one
        // call.
        useTransparentColor = true;
        transparentColor = value;
    }
}
